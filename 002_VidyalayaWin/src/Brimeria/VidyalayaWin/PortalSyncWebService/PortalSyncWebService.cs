#pragma warning disable 1591

namespace Brimeria.VidyalayaWin.PortalSyncWebService
{
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "PortalSyncWebServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class PortalSyncWebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;

        private System.Threading.SendOrPostCallback PortalStudentMaxDateGetOperationCompleted;

        private System.Threading.SendOrPostCallback PortalStudentDetailsUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalOrgGroupMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalOrgGroupBatchMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalOrganizationMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalBatchMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalClassMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalBatchClassUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalDivisionMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalClassSubjectUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalDepartmentMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalOrgMainGroupMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalOrgSubGroupMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalSubjectMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalTermMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalUserAccessAddOperationCompleted;

        private System.Threading.SendOrPostCallback PortalUserOrganizationAddOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEventTypeMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmployeeMaxDateGetOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmployeeMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmployeePersonalDetailUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmployeeJobDetailUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmployeeImagesUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmployeeGradeMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmployeeDesignationMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmployeeTypeMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmployeeCommunicationsUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalMonthlyRegisterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalAttendanceMaxDateGetOperationCompleted;

        private System.Threading.SendOrPostCallback PortalUploadBookLogUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalViewResultAddOperationCompleted;

        private System.Threading.SendOrPostCallback PortalViewResultDetailAddOperationCompleted;

        private System.Threading.SendOrPostCallback PortalDailyPresenceAddOperationCompleted;

        private System.Threading.SendOrPostCallback PortalConfigurationSetupAddOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEmailConfigurationAddOperationCompleted;

        private System.Threading.SendOrPostCallback PortalSMSConfigurationAddOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEventAttendancesUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEventAssignUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalEventScheduleUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalTeacherSubjectUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalTeacherSubjectDivisionUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback CheckNetVidyalayaPortalInConfigFileOperationCompleted;

        private System.Threading.SendOrPostCallback PortalFeeCollectionGroupUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalExemptionTypeDetailUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalExemptionTypeMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ReceiptBookOrgwiseUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalReceiptBookMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalReceiptUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalReceiptDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback PortalReceiptDetailUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalReceiptDetailDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback PortalFeeAllocationUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalFeeDiscountUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalFeeOptionalUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalHeadMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalHeadOrgwiseUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalMainGroupMasterUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PortalMainGroupOrgGroupwiseOperationCompleted;

        private System.Threading.SendOrPostCallback PortalMainGroupOptionalFeeOperationCompleted;

        private System.Threading.SendOrPostCallback PortalFeeMasterOperationCompleted;

        private System.Threading.SendOrPostCallback PortalFeeSetupOperationCompleted;
        private string SyncServiceUrl = System.Configuration.ConfigurationManager.AppSettings["SyncServiceUrl"];

        /// <remarks/>
        public PortalSyncWebService()
        {
            try
            {
                this.Url = SyncServiceUrl + "/Services/PortalSyncWebService.asmx";
            }
            catch { }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PortalMonthlyRegisterUpdate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PortalMonthlyRegisterUpdate(string StrXML, int DivisionId)
        {
            object[] results = this.Invoke("PortalMonthlyRegisterUpdate", new object[] { StrXML, DivisionId });
            return ((int)(results[0]));
        }

        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;

        /// <remarks/>
        public event PortalStudentMaxDateGetCompletedEventHandler PortalStudentMaxDateGetCompleted;

        /// <remarks/>
        public event PortalStudentDetailsUpdateCompletedEventHandler PortalStudentDetailsUpdateCompleted;

        /// <remarks/>
        public event PortalOrgGroupMasterUpdateCompletedEventHandler PortalOrgGroupMasterUpdateCompleted;

        /// <remarks/>
        public event PortalOrgGroupBatchMasterUpdateCompletedEventHandler PortalOrgGroupBatchMasterUpdateCompleted;

        /// <remarks/>
        public event PortalOrganizationMasterUpdateCompletedEventHandler PortalOrganizationMasterUpdateCompleted;

        /// <remarks/>
        public event PortalBatchMasterUpdateCompletedEventHandler PortalBatchMasterUpdateCompleted;

        /// <remarks/>
        public event PortalClassMasterUpdateCompletedEventHandler PortalClassMasterUpdateCompleted;

        /// <remarks/>
        public event PortalBatchClassUpdateCompletedEventHandler PortalBatchClassUpdateCompleted;

        /// <remarks/>
        public event PortalDivisionMasterUpdateCompletedEventHandler PortalDivisionMasterUpdateCompleted;

        /// <remarks/>
        public event PortalClassSubjectUpdateCompletedEventHandler PortalClassSubjectUpdateCompleted;

        /// <remarks/>
        public event PortalDepartmentMasterUpdateCompletedEventHandler PortalDepartmentMasterUpdateCompleted;

        /// <remarks/>
        public event PortalOrgMainGroupMasterUpdateCompletedEventHandler PortalOrgMainGroupMasterUpdateCompleted;

        /// <remarks/>
        public event PortalOrgSubGroupMasterUpdateCompletedEventHandler PortalOrgSubGroupMasterUpdateCompleted;

        /// <remarks/>
        public event PortalSubjectMasterUpdateCompletedEventHandler PortalSubjectMasterUpdateCompleted;

        /// <remarks/>
        public event PortalTermMasterUpdateCompletedEventHandler PortalTermMasterUpdateCompleted;

        /// <remarks/>
        public event PortalUserAccessAddCompletedEventHandler PortalUserAccessAddCompleted;

    }

    // The completion events' handler types; the program raises and subscribes none of these events.
    public delegate void HelloWorldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalAttendanceMaxDateGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalBatchClassUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalBatchMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalClassMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalClassSubjectUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalConfigurationSetupAddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalDailyPresenceAddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalDepartmentMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalDivisionMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmailConfigurationAddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmployeeCommunicationsUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmployeeDesignationMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmployeeGradeMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmployeeImagesUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmployeeJobDetailUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmployeeMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmployeeMaxDateGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmployeePersonalDetailUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEmployeeTypeMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEventAssignUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEventAttendancesUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEventScheduleUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalEventTypeMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalMonthlyRegisterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalOrgGroupBatchMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalOrgGroupMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalOrgMainGroupMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalOrgSubGroupMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalOrganizationMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalSMSConfigurationAddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalStudentDetailsUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalStudentMaxDateGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalSubjectMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalTeacherSubjectDivisionUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalTeacherSubjectUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalTermMasterUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalUploadBookLogUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalUserAccessAddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalUserOrganizationAddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalViewResultAddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PortalViewResultDetailAddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
#pragma warning restore 1591
