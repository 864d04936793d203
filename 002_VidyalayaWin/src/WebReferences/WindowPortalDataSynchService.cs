/*
 * Carries the desktop client's data to the web portal over two transports that have matching
 * method signatures. The SOAP client sends each call as a wrapped document/literal request through
 * the inherited Invoke, to the SyncServiceUrl setting plus an .asmx path. The REST client
 * serializes the same arguments to JSON and POSTs them through one private helper. Most calls pass
 * an XML string of records with an organisation id and return an int, while one takes a query
 * string and returns a DataSet. Neither client keeps state between calls beyond its endpoint
 * address.
 */
#pragma warning disable 1591

namespace VidyalayaWin
{
    using System.Configuration;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Web.Services.Protocols;
    using Newtonsoft.Json;

    /// <remarks>The web portal's data sync web reference (WebPortaldataUpload, MDIMain): the calls they make.</remarks>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "WindowPortalDataSynchServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class WindowPortalDataSynchService : SoapHttpClientProtocol
    {
        public WindowPortalDataSynchService()
        {
            // Url is fixed per instance and reads the same SyncServiceUrl key as the biometric
            // client, so both endpoints share one base address.
            this.Url = ConfigurationManager.AppSettings["SyncServiceUrl"] + "/Services/WindowPortalDataSynchService.asmx";
        }

        /// <summary>
        /// As in every method here, the wrapped style names the request element after the method
        /// and each child element after a C# parameter, so the parameter names are part of the wire
        /// message.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalGetQueryData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet WindowPortalGetQueryData(string Query)
        {
            // The query text is sent as given, and the result is a DataSet rebuilt from the
            // response XML.
            object[] results = this.Invoke("WindowPortalGetQueryData", new object[] { Query });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalClassMasterAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalClassMasterAdd(string StrXml, int OrgId)
        {
            // Invoke finds this method's metadata by the name string, so the string must match the
            // method name. StrXml travels as the text of a string element and is XML-escaped, not
            // nested as markup.
            object[] results = this.Invoke("WindowPortalClassMasterAdd", new object[] { StrXml, OrgId });
            // The int is whatever the service returns; it is passed back unchanged and not checked
            // here.
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalDivisionMasterAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalDivisionMasterAdd(string StrXml, int OrgId)
        {
            object[] results = this.Invoke("WindowPortalDivisionMasterAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalSubjectMasterAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalSubjectMasterAdd(string StrXml, int OrgId)
        {
            object[] results = this.Invoke("WindowPortalSubjectMasterAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalDesignationMasterAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalDesignationMasterAdd(string StrXml, int OrgId)
        {
            object[] results = this.Invoke("WindowPortalDesignationMasterAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalClassSubjectAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalClassSubjectAdd(string StrXml, int OrgId)
        {
            object[] results = this.Invoke("WindowPortalClassSubjectAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalEventHoliday", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalEventHoliday(string StrXml, int OrgId)
        {
            // This name has no Add suffix, but it must still match the method name and the action
            // in the attribute exactly.
            object[] results = this.Invoke("WindowPortalEventHoliday", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalEmployeeMasterAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalEmployeeMasterAdd(string StrXml, int OrgId)
        {
            // Each upload is an independent call with no shared state, so nothing here orders the
            // uploads; any order between them is left to the caller.
            object[] results = this.Invoke("WindowPortalEmployeeMasterAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalFeeDetailAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalFeeDetailAdd(string StrXml, int OrgId)
        {
            object[] results = this.Invoke("WindowPortalFeeDetailAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalStudentMasterAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalStudentMasterAdd(string StrXml, int OrgId)
        {
            // Student data goes up in four separate calls (master, communication, other and
            // academic), each with its own XML string; a failure in one leaves the calls already
            // made as they were sent.
            object[] results = this.Invoke("WindowPortalStudentMasterAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalStudentCommunicationAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalStudentCommunicationAdd(string StrXml, int OrgId)
        {
            object[] results = this.Invoke("WindowPortalStudentCommunicationAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalStudentOtherAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalStudentOtherAdd(string StrXml, int OrgId)
        {
            object[] results = this.Invoke("WindowPortalStudentOtherAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalStudentAcademicAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalStudentAcademicAdd(string StrXml, int OrgId)
        {
            object[] results = this.Invoke("WindowPortalStudentAcademicAdd", new object[] { StrXml, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalDailyPresenceAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalDailyPresenceAdd(int OrgId, long ReadDate, int DivisionId, string StrXml)
        {
            // Here OrgId comes first and StrXml last, the reverse of the other uploads, so the
            // array must follow this order; ReadDate travels as a long, not as a date.
            object[] results = this.Invoke("WindowPortalDailyPresenceAdd", new object[] { OrgId, ReadDate, DivisionId, StrXml });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalViewResultAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalViewResultAdd(string StrXml, int BatchId, int ClassId, int DivisionId, int ResultTypeId, int ExamId, int OrgId)
        {
            object[] results = this.Invoke("WindowPortalViewResultAdd", new object[] { StrXml, BatchId, ClassId, DivisionId, ResultTypeId, ExamId, OrgId });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/WindowPortalViewResultDetailAdd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WindowPortalViewResultDetailAdd(string StrXml, int BatchId, int ClassId, int DivisionId, int ResultTypeId, int ExamId, int OrgId)
        {
            // This has the same signature as WindowPortalViewResultAdd and differs only in the
            // operation name, so swapping the two strings would send rows to the other operation
            // without a compile error.
            object[] results = this.Invoke("WindowPortalViewResultDetailAdd", new object[] { StrXml, BatchId, ClassId, DivisionId, ResultTypeId, ExamId, OrgId });
            return ((int)(results[0]));
        }
    }

    /// <summary>
    /// The same calls over the portal's REST API (IsMigratedAPIEnabled): each one a POST of its
    /// arguments as JSON to SyncServiceAPIUrl + "/api/V1/WindowPortalDataSynch/" + the call's name.
    /// </summary>
    public class WindowPortalDataSynchAPIService
    {
        /// <summary>
        /// Read once per instance when the object is constructed. If the key is missing, only a
        /// relative path is left, and WebRequest.Create rejects it with a UriFormatException on the
        /// first call.
        /// </summary>
        private string Url = ConfigurationManager.AppSettings["SyncServiceAPIUrl"] + "/api/V1/WindowPortalDataSynch";

        public DataSet WindowPortalGetQueryData(string Query)
        {
            // new { Query } serializes as {"Query":...}, so the anonymous property names become
            // the JSON keys. The DataSet is read back through Json.NET's DataSet conversion, which
            // expects an object of tables, each holding an array of row objects.
            return PostApi<DataSet>("WindowPortalGetQueryData", new { Query });
        }

        public int WindowPortalClassMasterAdd(string StrXml, int OrgId)
        {
            // Example: StrXml "<r/>" and OrgId 7 produce the body {"StrXml":"<r/>","OrgId":7},
            // posted to the base address plus "/WindowPortalClassMasterAdd".
            return PostApi<int>("WindowPortalClassMasterAdd", new { StrXml, OrgId });
        }

        public int WindowPortalDivisionMasterAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalDivisionMasterAdd", new { StrXml, OrgId });
        }

        public int WindowPortalSubjectMasterAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalSubjectMasterAdd", new { StrXml, OrgId });
        }

        public int WindowPortalDesignationMasterAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalDesignationMasterAdd", new { StrXml, OrgId });
        }

        public int WindowPortalClassSubjectAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalClassSubjectAdd", new { StrXml, OrgId });
        }

        public int WindowPortalEventHoliday(string StrXml, int OrgId)
        {
            // The name string is both the route segment here and the operation name on the SOAP
            // side; the two must stay equal for the transports to match.
            return PostApi<int>("WindowPortalEventHoliday", new { StrXml, OrgId });
        }

        public int WindowPortalEmployeeMasterAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalEmployeeMasterAdd", new { StrXml, OrgId });
        }

        public int WindowPortalFeeDetailAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalFeeDetailAdd", new { StrXml, OrgId });
        }

        public int WindowPortalStudentMasterAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalStudentMasterAdd", new { StrXml, OrgId });
        }

        public int WindowPortalStudentCommunicationAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalStudentCommunicationAdd", new { StrXml, OrgId });
        }

        public int WindowPortalStudentOtherAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalStudentOtherAdd", new { StrXml, OrgId });
        }

        public int WindowPortalStudentAcademicAdd(string StrXml, int OrgId)
        {
            return PostApi<int>("WindowPortalStudentAcademicAdd", new { StrXml, OrgId });
        }

        public int WindowPortalDailyPresenceAdd(int OrgId, long ReadDate, int DivisionId, string StrXml)
        {
            // Renaming a parameter renames its JSON key, because the anonymous object takes its
            // property names from the variables; ReadDate goes out as a JSON number, unchanged
            // from the long.
            return PostApi<int>("WindowPortalDailyPresenceAdd", new { OrgId, ReadDate, DivisionId, StrXml });
        }

        public int WindowPortalViewResultAdd(string StrXml, int BatchId, int ClassId, int DivisionId, int ResultTypeId, int ExamId, int OrgId)
        {
            return PostApi<int>("WindowPortalViewResultAdd", new { StrXml, BatchId, ClassId, DivisionId, ResultTypeId, ExamId, OrgId });
        }

        public int WindowPortalViewResultDetailAdd(string StrXml, int BatchId, int ClassId, int DivisionId, int ResultTypeId, int ExamId, int OrgId)
        {
            // As on the SOAP side, this call and WindowPortalViewResultAdd send identical bodies,
            // so only the route name tells them apart.
            return PostApi<int>("WindowPortalViewResultDetailAdd", new { StrXml, BatchId, ClassId, DivisionId, ResultTypeId, ExamId, OrgId });
        }

        /// <summary>
        /// A synchronous round trip used by every REST call: it builds the request, writes the JSON
        /// body, then blocks for the response and deserializes the whole body to T. A non-success
        /// status is raised as a WebException from GetResponse, and a body that does not parse as T
        /// throws from Json.NET; neither is caught here.
        /// </summary>
        private T PostApi<T>(string name, object data)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + "/" + name);
            request.Method = "POST";
            request.ContentType = "application/json";
            // Every request carries the OrgGroupId app setting as a header, read again on each
            // call, alongside whatever ids the body holds.
            request.Headers["OrgGroupId"] = ConfigurationManager.AppSettings["OrgGroupId"];
            // The writer must be disposed before GetResponse, because disposing flushes the JSON
            // and closes the request stream; StreamWriter's default UTF-8 without a byte-order
            // mark matches the declared JSON content type.
            using (StreamWriter sw = new StreamWriter(request.GetRequestStream()))
            {
                sw.Write(JsonConvert.SerializeObject(data));
            }
            // The response and its reader are both disposed by the using blocks, so the connection
            // is freed even if deserialization throws.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                // ReadToEnd buffers the whole body before parsing; for T = int the body must be a
                // bare JSON number such as 1.
                return JsonConvert.DeserializeObject<T>(sr.ReadToEnd());
            }
        }
    }
}
