/*
 * Wraps the support-ticket SOAP endpoint, whose address is the CRMServiceUrl app setting plus a
 * fixed .asmx path. Each method packs its arguments, in declaration order, into an object array
 * and passes it to the inherited Invoke. Invoke sends a wrapped document/literal request and
 * returns the decoded response, whose first element is the return value. Calls are synchronous and
 * share only the Url set in the constructor.
 */
#pragma warning disable 1591

namespace VidyalayaWin.CRMSyncWebService
{
    using System;
    using System.Data;
    using System.Web.Services.Protocols;

    /// <remarks>The CRM support-ticket web reference (SupportTicket): the calls it makes.</remarks>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "CRMSyncWebServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class CRMSyncWebService : SoapHttpClientProtocol
    {
        public CRMSyncWebService()
        {
            // Url is built once per instance; if the CRMServiceUrl key is missing, null
            // concatenates as empty and only the relative service path is left.
            this.Url = System.Configuration.ConfigurationManager.AppSettings["CRMServiceUrl"] + "/Services/CRMSyncWebService.asmx";
        }

        /// <summary>
        /// In the wrapped style the request element is named after the method, and each parameter
        /// becomes a child element named after the C# parameter, so renaming or reordering
        /// parameters changes the message the service receives.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/CreateOrUpdateSupportTicket", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int CreateOrUpdateSupportTicket(int Id, int ProductId, string LicenseNo, int OrgGroupId, int ClientOrgGroupId, int ModuleId, int SupportCategoryId, int SupportPriorityId, string IssueSteps, string IssueDescription, string ContactName, string ContactNo, string AlternateContactNo, string FromConvenientTime, string ToConvenientTime, short SupportTicketStatusId, string UserName, long UserCode)
        {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // equal the method's own name, and the array must list values in the same order as the
            // parameters.
            object[] results = this.Invoke("CreateOrUpdateSupportTicket", new object[] { Id, ProductId, LicenseNo, OrgGroupId, ClientOrgGroupId, ModuleId, SupportCategoryId, SupportPriorityId, IssueSteps, IssueDescription, ContactName, ContactNo, AlternateContactNo, FromConvenientTime, ToConvenientTime, SupportTicketStatusId, UserName, UserCode });
            // results[0] holds the deserialized return value, and the unboxing cast expects the
            // int the signature declares. A SOAP fault from the server is raised as a
            // SoapException inside Invoke, before this line runs.
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/DeleteSupportTicket", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DeleteSupportTicket(int Id)
        {
            object[] results = this.Invoke("DeleteSupportTicket", new object[] { Id });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/CreateTicketActivityLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void CreateTicketActivityLog(long UserCode, string Activity, int TicketId)
        {
            // Nothing is read from the response because the call is void; only a fault or a
            // transport error reaches the caller, as an exception.
            this.Invoke("CreateTicketActivityLog", new object[] { UserCode, Activity, TicketId });
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetSupportTicket", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetSupportTicket(int Id, int OrgGroupId, int ClientOrgGroupId, int ModuleId, int SupportCategoryId, int SupportPriorityId, int SupportTicketStatusId, DateTime FromDate, DateTime ToDate)
        {
            // The DataSet is rebuilt from the XML in the response, and FromDate and ToDate are
            // sent as dateTime elements.
            object[] results = this.Invoke("GetSupportTicket", new object[] { Id, OrgGroupId, ClientOrgGroupId, ModuleId, SupportCategoryId, SupportPriorityId, SupportTicketStatusId, FromDate, ToDate });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetLogDetail", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetLogDetail(int TicketId)
        {
            object[] results = this.Invoke("GetLogDetail", new object[] { TicketId });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateSupportTicketCategory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet UpdateSupportTicketCategory(int Id, int SupportCategoryId, int OrgGroupId)
        {
            object[] results = this.Invoke("UpdateSupportTicketCategory", new object[] { Id, SupportCategoryId, OrgGroupId });
            return ((DataSet)(results[0]));
        }

        /// <summary>
        /// ClosingDateTime is a non-nullable DateTime, so an element for it is always sent and a
        /// caller cannot leave it out.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateSupportTicketStatus", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateSupportTicketStatus(int Id, int SupportTicketStatusId, string Remark, DateTime ClosingDateTime)
        {
            this.Invoke("UpdateSupportTicketStatus", new object[] { Id, SupportTicketStatusId, Remark, ClosingDateTime });
        }
    }
}
