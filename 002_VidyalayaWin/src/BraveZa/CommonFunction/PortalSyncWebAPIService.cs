/*
 * Sends school-portal sync data from the desktop app to a remote service as JSON POST requests,
 * and returns the service's reply deserialized to an int or a DataSet. The constructor reads app
 * settings once to pick the base URL: either a REST route or an ASMX path, depending on the
 * IsMigratedAPIEnabled setting. Each public method appends its operation name to that base and
 * stores the result in APIUrl. It then wraps its arguments, mostly an XML string plus one or more
 * ids, in an anonymous or nested object and hands them to a PostApi overload. The generic PostApi
 * overloads add the OrgGroupId and IsEditorAllow headers, log the URL, body, response or error to
 * a text file through WriteLog, and rethrow any failure to the caller.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace BraveZa.CommonFunction
{
    public class PortalSyncWebAPIService
    {
        #region "API URL"
        /// <summary>
        /// Full endpoint of the current call. Each public method sets it to Url plus its operation
        /// name just before posting, so it holds the last endpoint used, such as Url +
        /// "/PortalReceiptUpdate".
        /// </summary>
        private string APIUrl = string.Empty;
        /// <summary>
        /// Base address chosen once in the constructor. It stays empty if reading the settings
        /// throws, and then every endpoint becomes a bare path such as "/HelloWorld".
        /// </summary>
        private string Url = string.Empty;
        /// <summary>
        /// Sent as the OrgGroupId header on each generic post. It comes from the OrgGroupId app
        /// setting, separate from the OrgGroupId arguments some methods put in the body.
        /// </summary>
        private string OrgGroupId = String.Empty;
        /// <summary>
        /// Read from config when the object is created. The constructor reads the same setting
        /// again into a local variable of the same name, so this field does not take part in
        /// building Url.
        /// </summary>
        string SyncServiceUrl = ConfigurationManager.AppSettings["SyncServiceUrl"];
        #endregion
        #region Constructor
        public PortalSyncWebAPIService()
        {
            // Any exception while reading settings is swallowed. A missing OrgGroupId key makes
            // ToString throw on null, which skips the Url assignment below and leaves both Url and
            // OrgGroupId empty.
            try
            {
                string SyncServiceUrl = ConfigurationManager.AppSettings["SyncServiceUrl"];
                // Convert.ToString turns a missing setting (null) into an empty string, so a
                // missing SyncServiceAPIUrl with the flag on yields Url = "/api/V1/PortalSync".
                string SyncServiceAPIUrl = Convert.ToString(ConfigurationManager.AppSettings["SyncServiceAPIUrl"]);
                OrgGroupId = ConfigurationManager.AppSettings["OrgGroupId"].ToString();
                // Convert.ToBoolean(null) returns false, so an absent flag selects the ASMX path.
                // Text other than true or false throws here and is swallowed by the catch below.
                bool IsMigratedAPIEnabled = Convert.ToBoolean(ConfigurationManager.AppSettings["IsMigratedAPIEnabled"]);

                // With SyncServiceAPIUrl set to X and the flag true, PortalReceiptUpdate posts to
                // X/api/V1/PortalSync/PortalReceiptUpdate. With the flag false it posts to
                // SyncServiceUrl + "/Services/PortalSyncWebService.asmx/PortalReceiptUpdate".
                if (IsMigratedAPIEnabled)
                    Url = SyncServiceAPIUrl + "/api/V1/PortalSync";
                else
                    Url = SyncServiceUrl + "/Services/PortalSyncWebService.asmx";
            }
            catch (Exception)
            {
            }
        }
        #endregion

        public string Helloworld()
        {
            APIUrl = Url + "/HelloWorld";
            // The (string)null cast selects the string overload of PostApi, which serializes null
            // to the JSON body null. The reply is read as a JSON string.
            return PostApi<string>(APIUrl, (string)null);
        }

        /// <summary>
        /// Returns the reply as a DataSet. Json.NET's DataSet converter expects an object whose
        /// properties are table names, each holding an array of row objects.
        /// </summary>
        public DataSet PortalStudentMaxDateGet(int orgId, int divisionId, int batchId)
        {
            APIUrl = Url + "/PortalStudentMaxDateGet";
            // API Call
            var data = new PortalStudentMaxDateGetIn
            {
                OrgId = orgId,
                DivisionId = divisionId,
                BatchId = batchId
            };
            // Sends a named class instead of an anonymous object. The body is
            // {"OrgId":..,"DivisionId":..,"BatchId":..}, with keys taken from its property names.
            return PostApi<DataSet>(APIUrl, data);
        }

        public int PortalStudentDetailsUpdate(string strXMLStudentMaster, string strXMLStudentAcademic, string strXMLcommunication,
            string strXMLOther, string strXMLStudentImages, int DivisionId, int OrgGroupBatchId, int OrgGroupId)
        {
            APIUrl = Url + "/PortalStudentDetailsUpdate";
            // Anonymous-object property names become the JSON keys exactly as written. This call
            // therefore sends keys such as "strXMLStudentMaster", while PortalOrgGroupMasterUpdate
            // sends "StrXMLStudentMaster", and renaming a member here changes the key the service
            // receives.
            var data = new
            {
                strXMLStudentMaster,
                strXMLStudentAcademic,
                strXMLcommunication,
                strXMLOther,
                strXMLStudentImages,
                DivisionId,
                OrgGroupBatchId,
                OrgGroupId
            };
            // The reply body is deserialized as an int, so a response of 1 returns 1. A body that
            // is not a JSON number makes Json.NET throw, which PostApi logs and rethrows.
            return PostApi<int>(APIUrl, data);
        }

        public int PortalOrgGroupMasterUpdate(string strXMLStudentMaster, string strXMLStudentAcademic, string strXMLcommunication,
             string strXMLOther, string strXMLStudentImages, int DivisionId, int OrgGroupBatchId, int OrgGroupId)
        {

            APIUrl = Url + "/PortalOrgGroupMasterUpdate";
            var data = new
            {
                StrXMLStudentMaster = strXMLStudentMaster,
                StrXMLStudentAcademic = strXMLStudentAcademic,
                StrXMLcommunication = strXMLcommunication,
                StrXMLOther = strXMLOther,
                StrXMLStudentImages = strXMLStudentImages,
                DivisionId,
                OrgGroupBatchId,
                OrgGroupId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalOrgGroupBatchMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalOrgGroupBatchMasterUpdate";
            // For strxml "<Rows/>" and orgId 5 the body is {"StrXml":"<Rows/>","OrgId":5}. Many of
            // the update methods below send this same StrXml/OrgId shape.
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalOrganizationMasterUpdate(string strXML, int OrgId, int OrgGroupId)
        {
            APIUrl = Url + "/PortalOrganizationMasterUpdate";
            // OrgId and OrgGroupId keep their parameter names as JSON keys. OrgGroupId here is the
            // caller's value placed in the body, independent of the OrgGroupId header taken from
            // config.
            var data = new
            {
                StrXml = strXML,
                OrgId,
                OrgGroupId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalBatchMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalBatchMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalClassMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalClassMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalBatchClassUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalBatchClassUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalDivisionMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalDivisionMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalClassSubjectUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalClassSubjectUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalDepartmentMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalDepartmentMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalOrgMainGroupMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalOrgMainGroupMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalOrgSubGroupMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalOrgSubGroupMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalSubjectMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalSubjectMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalTermMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalTermMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalUserAccessAdd(string strxml, long UserId)
        {
            APIUrl = Url + "/PortalUserAccessAdd";
            // UserId is a long and serializes as a JSON number, for example
            // {"StrXml":"...","UserId":42}.
            var data = new
            {
                StrXml = strxml,
                UserId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalUserOrganizationAdd(string strxml, long UserId)
        {
            APIUrl = Url + "/PortalUserOrganizationAdd";
            var data = new
            {
                StrXml = strxml,
                UserId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEventTypeMasterUpdate(string strxml)
        {
            APIUrl = Url + "/PortalEventTypeMasterUpdate";
            // The shorthand member yields the key "strxml" in lowercase, unlike the "StrXml" key
            // most other methods send.
            var data = new
            {
                strxml
            };
            return PostApi<int>(APIUrl, data);
        }

        public DataSet PortalEmployeeMaxDateGet(int OrgId, int BatchId)
        {
            APIUrl = Url + "/PortalEmployeeMaxDateGet";
            // Reuses the student class, so DivisionId keeps its default. For OrgId 3 and BatchId 7
            // the body is {"OrgId":3,"DivisionId":0,"BatchId":7}.
            var data = new PortalStudentMaxDateGetIn
            {
                OrgId = OrgId,
                BatchId = BatchId,
            };
            return PostApi<DataSet>(APIUrl, data);
        }

        public int PortalEmployeeMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalEmployeeMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEmployeePersonalDetailUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalEmployeePersonalDetailUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEmployeeJobDetailUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalEmployeeJobDetailUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEmployeeImagesUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalEmployeeImagesUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEmployeeGradeMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalEmployeeGradeMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEmployeeDesignationMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalEmployeeDesignationMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEmployeeTypeMasterUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalEmployeeTypeMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEmployeeCommunicationsUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalEmployeeCommunicationsUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalMonthlyRegisterUpdate(string StrXML, int DivisionId)
        {
            APIUrl = Url + "/PortalMonthlyRegisterUpdate";
            // The key is "StrXML" with this capitalization, taken from the parameter name,
            // alongside DivisionId.
            var data = new
            {
                StrXML,
                DivisionId
            };
            return PostApi<int>(APIUrl, data);
        }

        public DataSet PortalAttendanceMaxDateGet(int OrgId, int DivisionId, int BatchId)
        {
            APIUrl = Url + "/PortalAttendanceMaxDateGet";
            // PortalAttendanceMaxIn has the same three properties in the same order as the student
            // class, so the JSON shape is identical and only the endpoint differs.
            var data = new PortalAttendanceMaxIn
            {
                OrgId = OrgId,
                DivisionId = DivisionId,
                BatchId = BatchId,
            };

            return PostApi<DataSet>(APIUrl, data);
        }

        public int PortalUploadBookLogUpdate(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalUploadBookLogUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalViewResultAdd(string strXML, int BatchId, int ClassId, int DivisionId, short ExamTypeId, int ExamId)
        {
            APIUrl = Url + "/PortalViewResultAdd";
            // ExamTypeId is a short and serializes as a plain JSON number, just like the int ids.
            var data = new
            {
                StrXML = strXML,
                BatchId,
                ClassId,
                DivisionId,
                ExamTypeId,
                ExamId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalViewResultDetailAdd(string strXML, int BatchId, int ClassId, int DivisionId, short ExamTypeId, int ExamId)
        {
            APIUrl = Url + "/PortalViewResultDetailAdd";
            var data = new
            {
                StrXML = strXML,
                BatchId,
                ClassId,
                DivisionId,
                ExamTypeId,
                ExamId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalDailyPresenceAdd(string strXML, int OrgId, int DivisionId, int BatchId, int ClassId, short AttendanceTypeId, DateTime FromDate, DateTime ToDate, int SubjectId, bool IsAlertOnAutoSyncAttendanceWithPortal)
        {
            APIUrl = Url + "/PortalDailyPresenceAdd";
            // FromDate and ToDate are written by Json.NET in its default ISO 8601 text form. Each
            // value's DateTime Kind decides whether a zone suffix is added.
            var data = new
            {
                StrXML = strXML,
                OrgId,
                DivisionId,
                BatchId,
                ClassId,
                AttendanceTypeId,
                FromDate,
                ToDate,
                SubjectId,
                IsAlertOnAutoSyncAttendanceWithPortal
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalConfigurationSetupAdd(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalConfigurationSetupAdd";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEmailConfigurationAdd(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalEmailConfigurationAdd";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalSMSConfigurationAdd(string strxml, int orgId)
        {
            APIUrl = Url + "/PortalSMSConfigurationAdd";
            var data = new
            {
                StrXml = strxml,
                OrgId = orgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEventAttendancesUpdate(string strxml, int BatchId)
        {
            APIUrl = Url + "/PortalEventAttendancesUpdate";
            var data = new
            {
                StrXml = strxml,
                BatchId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEventAssignUpdate(string strxml, int BatchId)
        {
            APIUrl = Url + "/PortalEventAssignUpdate";
            var data = new
            {
                StrXml = strxml,
                BatchId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalEventScheduleUpdate(string strxml, int BatchId)
        {
            APIUrl = Url + "/PortalEventScheduleUpdate";
            var data = new
            {
                StrXml = strxml,
                BatchId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalTeacherSubjectUpdate(string strxml, int OrgId)
        {
            APIUrl = Url + "/PortalTeacherSubjectUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalTeacherSubjectDivisionUpdate(string strxml, int OrgId)
        {
            APIUrl = Url + "/PortalTeacherSubjectDivisionUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalFeeCollectionGroupUpdate(string strxml, int OrgGroupBatchId)
        {
            APIUrl = Url + "/PortalFeeCollectionGroupUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgGroupBatchId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalExemptionTypeDetailUpdate(string strxml)
        {
            APIUrl = Url + "/PortalExemptionTypeDetailUpdate";
            var data = new
            {
                strxml
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalExemptionTypeMasterUpdate(string strxml, short OrgGroupId)
        {
            APIUrl = Url + "/PortalExemptionTypeMasterUpdate";
            // OrgGroupId is a short here and goes in the body, separate from the header value of
            // the same name.
            var data = new
            {
                StrXml = strxml,
                OrgGroupId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int ReceiptBookOrgwiseUpdate(string strxml, short OrgId)
        {
            APIUrl = Url + "/ReceiptBookOrgwiseUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalReceiptBookMasterUpdate(string strxml, short OrgGroupId)
        {
            APIUrl = Url + "/PortalReceiptBookMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgGroupId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalReceiptUpdate(string strxml, int DivisionId)
        {
            APIUrl = Url + "/PortalReceiptUpdate";
            var data = new
            {
                StrXml = strxml,
                DivisionId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalReceiptDelete(string receiptId)
        {
            APIUrl = Url + "/PortalReceiptDelete";
            // receiptId is a plain string, so the string overload sends it as a JSON string
            // literal. Id text 15 becomes the body "15", quotes included, not an object.
            return PostApi<int>(APIUrl, receiptId);
        }

        public int PortalReceiptDetailUpdate(string strxml, int DivisionId)
        {
            APIUrl = Url + "/PortalReceiptDetailUpdate";
            var data = new
            {
                StrXml = strxml,
                DivisionId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalReceiptDetailDelete(string ReceiptId)
        {
            APIUrl = Url + "/PortalReceiptDetailDelete";
            // Same as PortalReceiptDelete: the id text is the whole body, sent as a quoted JSON
            // string.
            return PostApi<int>(APIUrl, ReceiptId);
        }

        public int PortalFeeAllocationUpdate(string strxml, int BatchId, int DivisionId)
        {
            APIUrl = Url + "/PortalFeeAllocationUpdate";
            // Carries both BatchId and DivisionId besides the XML, giving the keys StrXml, BatchId
            // and DivisionId.
            var data = new
            {
                StrXml = strxml,
                BatchId,
                DivisionId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalFeeDiscountUpdate(string strxml)
        {
            APIUrl = Url + "/PortalFeeDiscountUpdate";
            var data = new
            {
                strxml
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalFeeOptionalUpdate(string strxml, int BatchId, int DivisionId)
        {
            APIUrl = Url + "/PortalFeeOptionalUpdate";
            var data = new
            {
                StrXml = strxml,
                BatchId,
                DivisionId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalHeadMasterUpdate(string strxml, short OrgGroupId)
        {
            APIUrl = Url + "/PortalHeadMasterUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgGroupId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalHeadOrgwiseUpdate(string strxml, short OrgId)
        {
            APIUrl = Url + "/PortalHeadOrgwiseUpdate";
            var data = new
            {
                StrXml = strxml,
                OrgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalMainGroupMasterUpdate(string strxml)
        {
            APIUrl = Url + "/PortalMainGroupMasterUpdate";
            var data = new
            {
                strxml
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalMainGroupOrgGroupwise(string strxml, int OrgId)
        {
            APIUrl = Url + "/PortalMainGroupOrgGroupwise";
            var data = new
            {
                StrXml = strxml,
                OrgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalMainGroupOptionalFee(string strxml, int OrgId)
        {
            APIUrl = Url + "/PortalMainGroupOptionalFee";
            var data = new
            {
                StrXml = strxml,
                OrgId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalFeeMaster(string strxml, short OrgGroupId)
        {
            APIUrl = Url + "/PortalFeeMaster";
            var data = new
            {
                StrXml = strxml,
                OrgGroupId
            };
            return PostApi<int>(APIUrl, data);
        }

        public int PortalFeeSetup(string strxml, int BatchId)
        {
            APIUrl = Url + "/PortalFeeSetup";
            var data = new
            {
                StrXml = strxml,
                BatchId
            };
            return PostApi<int>(APIUrl, data);
        }

        /// <summary>
        /// The compiler picks this overload for every call that passes an anonymous object or a
        /// nested class. It serializes data with Json.NET, sends it with the two headers, reads the
        /// whole response as text and deserializes it to T. Failures such as a bad URL, a network
        /// error, a non-success status or unparseable JSON are logged with their full text and
        /// rethrown.
        /// </summary>
        private T PostApi<T>(string url, object data)
        {
            // These log writes run before the try, so an error writing the log file reaches the
            // caller without a "POST Error" entry.
            WriteLog("POST Request URL : " + url);

            string json = JsonConvert.SerializeObject(data);
            WriteLog("POST Request Body : " + json);

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json";
                // The header carries the config OrgGroupId, which is empty if the constructor's
                // settings read failed; IsEditorAllow is the fixed text true.
                request.Headers["OrgGroupId"] = OrgGroupId;
                request.Headers["IsEditorAllow"] = "true";

                WriteLog("POST OrgGroupId : " + request.Headers["OrgGroupId"]);

                // Disposing the writer flushes and closes the request stream, which must happen
                // before GetResponse so the full body is sent. StreamWriter encodes the text as
                // UTF-8.
                using (StreamWriter sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(json);
                }

                // GetResponse throws WebException for non-success HTTP status codes, so this block
                // runs only for successful replies.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    string result = sr.ReadToEnd();

                    WriteLog("POST Response : " + result);

                    // With T = int, a result of "3" gives 3. With T = DataSet,
                    // {"Table":[{"Col":1}]} becomes a DataSet holding one table with one row.
                    return JsonConvert.DeserializeObject<T>(result);
                }
            }
            catch (Exception ex)
            {
                WriteLog("POST Error : " + ex.ToString());
                // A bare throw keeps the original stack trace, so callers see the same exception
                // that was just logged.
                throw;
            }
        }

        /// <summary>
        /// Picked when the argument's static type is string, as in Helloworld and the receipt
        /// deletes. The string is serialized as a JSON string, with null becoming null. The rest
        /// matches the object overload, except that the body is serialized before the URL is
        /// logged.
        /// </summary>
        private T PostApi<T>(string url, string data)
        {
            string json = JsonConvert.SerializeObject(data);
            WriteLog("POST Request URL : " + url);
            WriteLog("POST Request Body : " + json);

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json";
                request.Headers["OrgGroupId"] = OrgGroupId;
                request.Headers["IsEditorAllow"] = "true";

                WriteLog("POST OrgGroupId : " + request.Headers["OrgGroupId"]);

                using (StreamWriter sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(json);
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    string result = sr.ReadToEnd();

                    WriteLog("POST Response : " + result);

                    return JsonConvert.DeserializeObject<T>(result);
                }
            }
            catch (Exception ex)
            {
                WriteLog("POST Error : " + ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Posts without reading the response body: it logs only the HTTP status code and, unlike
        /// the generic overloads, sends no IsEditorAllow header.
        /// </summary>
        private void PostApi(string url, object data)
        {
            string json = JsonConvert.SerializeObject(data);

            WriteLog("POST Request URL : " + url);
            WriteLog("POST Request Body : " + json);

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json";
                request.Headers["OrgGroupId"] = OrgGroupId;

                WriteLog("POST OrgGroupId : " + request.Headers["OrgGroupId"]);

                using (StreamWriter sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(json);
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // StatusCode is logged as its enum name, for example OK for 200, because
                    // string concatenation calls ToString on it.
                    WriteLog("POST Response Status : " + response.StatusCode);
                }
            }
            catch (Exception ex)
            {
                WriteLog("POST Error : " + ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Request body for the max-date queries. Json.NET writes these property names as the JSON
        /// keys, so renaming one changes what the service receives.
        /// </summary>
        public class PortalStudentMaxDateGetIn
        {
            public int OrgId { get; set; }
            public int DivisionId { get; set; }
            public int BatchId { get; set; }
        }

        /// <summary>
        /// Two-property shape holding only OrgId and BatchId, which serializes as
        /// {"OrgId":..,"BatchId":..}.
        /// </summary>
        public class PortalEmployeeMaxIn
        {
            public int OrgId { get; set; }
            public int BatchId { get; set; }
        }

        /// <summary>
        /// Same property set and order as PortalStudentMaxDateGetIn, so both produce identical JSON
        /// for the same values.
        /// </summary>
        public class PortalAttendanceMaxIn
        {
            public int OrgId { get; set; }
            public int DivisionId { get; set; }
            public int BatchId { get; set; }
        }

		#region WebLogging
		/// <summary>
		/// Appends one timestamped line to Logs/WindowPortalDataSynchService.txt under the
		/// application's base directory, creating the Logs folder first if needed. Each call opens
		/// and closes the file, and any IO exception propagates to the caller.
		/// </summary>
		private void WriteLog(string message)
		{
			string logDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
			string filePath = Path.Combine(logDir, "WindowPortalDataSynchService.txt");

			string folder = Path.GetDirectoryName(filePath);
			if (!Directory.Exists(folder))
				Directory.CreateDirectory(folder);

			// Each line is the local time with milliseconds, then " : " and the message, for
			// example "... 14:05:09.123 : POST Response : 1". Request bodies are logged in full,
			// so whole XML payloads end up in this file.
			File.AppendAllText(filePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " : " + message + Environment.NewLine);
		}
		#endregion
	}
}
