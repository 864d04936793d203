namespace Brimeria.VidyalayaWin.PortalSyncWebService
{
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class PortalSyncWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event PortalUserOrganizationAddCompletedEventHandler PortalUserOrganizationAddCompleted;
        
        public event PortalEventTypeMasterUpdateCompletedEventHandler PortalEventTypeMasterUpdateCompleted;
        
        public event PortalEmployeeMaxDateGetCompletedEventHandler PortalEmployeeMaxDateGetCompleted;
        
        public event PortalEmployeeMasterUpdateCompletedEventHandler PortalEmployeeMasterUpdateCompleted;
        
        public event PortalEmployeePersonalDetailUpdateCompletedEventHandler PortalEmployeePersonalDetailUpdateCompleted;
        
        public event PortalEmployeeJobDetailUpdateCompletedEventHandler PortalEmployeeJobDetailUpdateCompleted;
        
        public event PortalEmployeeImagesUpdateCompletedEventHandler PortalEmployeeImagesUpdateCompleted;
        
        public event PortalEmployeeGradeMasterUpdateCompletedEventHandler PortalEmployeeGradeMasterUpdateCompleted;
        
        public event PortalEmployeeDesignationMasterUpdateCompletedEventHandler PortalEmployeeDesignationMasterUpdateCompleted;
        
        public event PortalEmployeeTypeMasterUpdateCompletedEventHandler PortalEmployeeTypeMasterUpdateCompleted;
        
        public event PortalEmployeeCommunicationsUpdateCompletedEventHandler PortalEmployeeCommunicationsUpdateCompleted;
        
        public event PortalMonthlyRegisterUpdateCompletedEventHandler PortalMonthlyRegisterUpdateCompleted;
        
        public event PortalAttendanceMaxDateGetCompletedEventHandler PortalAttendanceMaxDateGetCompleted;
        
        public event PortalUploadBookLogUpdateCompletedEventHandler PortalUploadBookLogUpdateCompleted;
        
        public event PortalViewResultAddCompletedEventHandler PortalViewResultAddCompleted;
        
        public event PortalViewResultDetailAddCompletedEventHandler PortalViewResultDetailAddCompleted;
        
        public event PortalDailyPresenceAddCompletedEventHandler PortalDailyPresenceAddCompleted;
        
        public event PortalConfigurationSetupAddCompletedEventHandler PortalConfigurationSetupAddCompleted;
        
        public event PortalEmailConfigurationAddCompletedEventHandler PortalEmailConfigurationAddCompleted;
        
        public event PortalSMSConfigurationAddCompletedEventHandler PortalSMSConfigurationAddCompleted;
        
        public event PortalEventAttendancesUpdateCompletedEventHandler PortalEventAttendancesUpdateCompleted;
        
        public event PortalEventAssignUpdateCompletedEventHandler PortalEventAssignUpdateCompleted;
        
        public event PortalEventScheduleUpdateCompletedEventHandler PortalEventScheduleUpdateCompleted;
        
        public event PortalTeacherSubjectUpdateCompletedEventHandler PortalTeacherSubjectUpdateCompleted;
        
        public event PortalTeacherSubjectDivisionUpdateCompletedEventHandler PortalTeacherSubjectDivisionUpdateCompleted;
    }
}
