// Stand-in for WCF Data Services 5 (System.Data.Services) and OData (Microsoft.Data.OData), not served here.
// Here: the error a data service reports (status code, error code, message) and the annotations an error
// response carries; the stand-in host (XafDataService) writes them into its error answer.
using System;

namespace System.Data.Services
{
    public class DataServiceException : InvalidOperationException
    {
        public DataServiceException(int statusCode, string message) : this(statusCode, null, message, null, null) { }
        public DataServiceException(int statusCode, string errorCode, string message, string messageXmlLang, Exception innerException)
            : base(message, innerException)
        {
            StatusCode = statusCode;
            ErrorCode = errorCode;
            MessageLanguage = messageXmlLang;
        }
        public int StatusCode { get; }
        public string ErrorCode { get; }
        public string MessageLanguage { get; }
    }

    /// <summary>Marks a service operation the client calls by name (not bound to an entity set).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NonBindableActionAttribute : Attribute { }
}

namespace Microsoft.Data.OData
{
    public sealed class ODataPrimitiveValue
    {
        public ODataPrimitiveValue(object value) { Value = value; }
        public object Value { get; }
    }

    /// <summary>A named value added to an answer (here: to an error answer).</summary>
    public sealed class ODataInstanceAnnotation
    {
        public ODataInstanceAnnotation(string name, ODataPrimitiveValue value) { Name = name; Value = value; }
        public string Name { get; }
        public ODataPrimitiveValue Value { get; }
    }
}
