/*
 * Sends a DataSet to a SOAP SMS gateway in one call, together with the login, password and sender
 * id, and returns the gateway's reply string.
 */
#pragma warning disable 1591

namespace VidyalayaWin.com.blogdns.mobi1
{
    using System.Data;
    using System.Web.Services.Protocols;

    /// <remarks>The SMS gateway's web reference (used when the SMS vender is "mobi"): SendSMS only.</remarks>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class Service : SoapHttpClientProtocol
    {
        public Service()
        {
            // Unlike the sync clients, this setting is used as the whole endpoint address, with no
            // path appended.
            this.Url = System.Configuration.ConfigurationManager.AppSettings["SmsMobiServiceUrl"];
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/SendSMS", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SendSMS(DataSet ds, string LoginId, string Password, string SenderId)
        {
            object[] results = this.Invoke("SendSMS", new object[] { ds, LoginId, Password, SenderId });
            // The reply comes back as the raw string in results[0]; nothing here interprets it.
            return ((string)(results[0]));
        }
    }
}
