/*
 * Declares a WCF web contract: a GET taking the data service URL from the query, a JSON GET for
 * the log, and a POST mapping a body stream to a result stream.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace DevExpress.ExpressApp.Mobile.Services {
    [ServiceContract]
    public interface IMobileMetadataService {
        [OperationContract]
        [WebGet(UriTemplate = "AppConfig?dataServiceUrl={dataServiceUrl}")]
        Stream AppConfig(string dataServiceUrl);
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        string Log();
        [OperationContract]
        [WebInvoke(Method = "POST")]
        Stream PhoneGapConfig(Stream configTemplateStream);
    }
}
