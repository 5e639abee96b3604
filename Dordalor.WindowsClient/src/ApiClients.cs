using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using Dordalor.Common.Contracts.Rest;

/// <summary>
/// The client's REST calls to the service, whose address is the ServiceUrl setting of App.config.
/// </summary>
internal class ApiClients
{
    internal const string ErrorsPath = "1.0/errors";

    internal static readonly ApiClients Instance = new ApiClients();

    /// <summary>
    /// Posts the reports; an answer other than success throws a WebException.
    /// </summary>
    public void PostErrors(ClientUnhandledError[] errors)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(ConfigurationManager.AppSettings["ServiceUrl"]), ErrorsPath));
        request.Method = "POST";
        request.ContentType = "application/xml";
        using (Stream body = request.GetRequestStream())
            new DataContractSerializer(typeof(ClientUnhandledError[])).WriteObject(body, errors);
        request.GetResponse().Close();
    }
}
