/*
 * Orders SyncPoint objects by Id, using the Id type's own CompareTo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dordalor.Common.Contracts.Rest;

class SyncPointIdComparer : IComparer<SyncPoint>
{
    /// <summary>
    /// A null SyncPoint argument throws NullReferenceException when its Id is read.
    /// </summary>
    public int Compare(SyncPoint a, SyncPoint b) => a.Id.CompareTo(b.Id);
}
