/*
 * Points a SOAP client at the BiometricSyncWebService.asmx path under the SyncServiceUrl app
 * setting; no web methods are declared here, so it carries only the endpoint address.
 */
#pragma warning disable 1591

namespace VidyalayaWin
{
    using System.Web.Services.Protocols;

    /// <remarks>The biometric sync web reference: its users only create it.</remarks>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "BiometricSyncWebServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class BiometricSyncWebService : SoapHttpClientProtocol
    {
        public BiometricSyncWebService()
        {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["SyncServiceUrl"] + "/Services/BiometricSyncWebService.asmx";
        }
    }
}
