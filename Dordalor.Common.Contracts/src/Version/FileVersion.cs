using System;
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Version
{
    /// <summary>
    /// This class contains version information about a single file.  This information 
    /// matches that provided by MS in their description of file versions
    /// </summary>
    [DataContract]
    public class FileVersion:IComparable
    {
        /// <summary>
        /// File major part, for example in 3.4.0.1 this would be 3
        /// </summary>
        [DataMember(Name = "FileMajorPart", Order = 0, IsRequired = true)]
        public int FileMajorPart;

        /// <summary>
        /// File minor part, for example in 3.4.0.1 this would be 4
        /// </summary>
        [DataMember(Name = "FileMinorPart", Order = 1, IsRequired = true)]
        public int FileMinorPart;

        /// <summary>
        /// File build part, for example in 3.4.0.1 this would be 0
        /// </summary>
        [DataMember(Name = "FileBuildPart", Order = 2, IsRequired = true)]
        public int FileBuildPart;

        /// <summary>
        /// File private part, for example in 3.4.0.1 this would be 1
        /// </summary>
        [DataMember(Name = "FilePrivatePart", Order = 3, IsRequired = true)]
        public int FilePrivatePart;

        /// <summary>
        /// Operators go through CompareTo, so all of them follow the same major and minor rule.
        /// </summary>
        public static bool operator >(FileVersion a, FileVersion b)
        {
            return a.CompareTo(b) > 0;
        }

        public override bool Equals(object o)
        {
            return (o is FileVersion) && (CompareTo(o) == 0);
        }

        public override int GetHashCode()
        {
            // Uses only major and minor, which matches the parts that Equals compares.
            return FileMajorPart ^ FileMinorPart;
        }

        #region IComparable Members

        /// <summary>
        /// Compares two FileVersion objects to see which is greater.
        /// </summary>
        /// <param name="o">FileVersion object to compare to</param>
        /// <returns> 1 if this file is greater, 0 if they are the same, -1 if this file is earlier</returns>
        /// <exception cref="ArgumentException">If we are passed an object that is not a FileVersion.</exception>
        public int CompareTo(object o)
        {
            if (o is FileVersion)
            {
                FileVersion other = (FileVersion)o;

                if (this.FileMajorPart == other.FileMajorPart)
                {
                    if (this.FileMinorPart == other.FileMinorPart)
                    {
                        return 0;
                    }
                    else
                    {
                        // Example: 3.5 against 3.4 gives 1.
                        return (this.FileMinorPart > other.FileMinorPart) ? 1 : -1;
                    }
                }
                else
                {
                    // The major part decides first. For example, 4.0 is greater than 3.9.
                    return (this.FileMajorPart > other.FileMajorPart) ? 1 : -1;
                }
            }
            // CompareTo throws for any other type; Equals answers false for it.
            throw new ArgumentException("o is not a FileVersion");
        }

        public static bool operator ==(FileVersion a, FileVersion b)
        {
            return object.Equals(a, b);
        }

        public static bool operator <(FileVersion a, FileVersion b)
        {
            return (a.CompareTo(b) < 0);
        }

        public static bool operator >=(FileVersion a, FileVersion b)
        {
            return (a.CompareTo(b) >= 0);
        }

        public static bool operator <=(FileVersion a, FileVersion b)
        {
            return (a.CompareTo(b) <= 0);
        }

        public static bool operator !=(FileVersion a, FileVersion b)
        {
            return !object.Equals(a, b);
        }

        #endregion

        /// <summary>
        /// Constructs a new file version object with all the parts set to the values passed
        /// in
        /// </summary>
        /// <param name="majorPart"> the file's major part</param>
        /// <param name="minorPart"> the file's minor part</param>
        /// <param name="buildPart"> the file's build part</param>
        /// <param name="privatePart"> the file's private part</param>
        public FileVersion(int majorPart, int minorPart, int buildPart, int privatePart)
        {
            this.FileMajorPart = majorPart;
            this.FileMinorPart = minorPart;
            this.FileBuildPart = buildPart;
            this.FilePrivatePart = privatePart;
        }

        /// <summary>
        /// Constructs a new file version object with all parts set to 0.
        /// </summary>
        public FileVersion()
            : this(0, 0, 0, 0)
        {
        }
    }
}
