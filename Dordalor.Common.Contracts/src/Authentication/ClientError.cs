using System;
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Authentication
{
    /// <summary>
    /// Error reported by the client, including its chain of inner errors.
    /// </summary>
    [DataContract(
                    Name = "ClientError",
                    Namespace = "http://schemas.dordalor.com/2008/03/15"
        )]
    public class ClientError
    {
        /// <summary>
        /// Backing fields filled from an exception. There is no parameterless constructor;
        /// deserialization sets these through the properties instead.
        /// </summary>
        private string fullTypeName;
        private string message;
        private string stackTrace;
        private string source;
        private ClientError innerError;

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientError"/> class from an exception.
        /// </summary>
        /// <param name="e">The exception to report.</param>
        public ClientError(Exception e)
        {
            // GetType and Message are read directly, so a null e throws NullReferenceException.
            fullTypeName = e.GetType().FullName;
            message = e.Message;
            // StackTrace is null for an exception that was never thrown, and Source can also be
            // null. Both are then sent as nil elements.
            stackTrace = e.StackTrace;
            source = e.Source;
            if (e.InnerException != null)
            {
                // Recurses once per inner exception, so an exception with two nested inner
                // exceptions yields a chain of three ClientError objects.
                innerError = new ClientError(e.InnerException);
            }
        }

        /// <summary>
        /// Gets or sets the full type name of the exception.
        /// </summary>
        [DataMember(Name = "FullTypeName", IsRequired = true, Order = 0)]
        public string FullTypeName
        {
            get { return fullTypeName; }
            set { fullTypeName = value; }
        }

        /// <summary>
        /// Gets or sets the exception message.
        /// </summary>
        [DataMember(Name = "Message", IsRequired = true, Order = 1)]
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// Gets or sets the stack trace of the exception.
        /// </summary>
        [DataMember(Name = "StackTrace", IsRequired = true, Order = 2)]
        public string StackTrace
        {
            get { return stackTrace; }
            set { stackTrace = value; }
        }

        /// <summary>
        /// Gets or sets the source of the exception.
        /// </summary>
        [DataMember(Name = "Source", IsRequired = true, Order = 3)]
        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        /// <summary>
        /// Gets or sets the error built from the inner exception, if any.
        /// </summary>
        [DataMember(Name = "InnerError", IsRequired = true, Order = 4)]
        public ClientError InnerError
        {
            // Null when there is no inner exception. Because IsRequired is true, null is sent as a
            // nil element rather than being left out.
            get { return innerError; }
            set { innerError = value; }
        }
    }
}
