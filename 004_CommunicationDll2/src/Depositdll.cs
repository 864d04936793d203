using MSXML2;
using System;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using CommunicationDll2.My;
using Microsoft.VisualBasic.CompilerServices;
using System.Reflection;

namespace CommunicationDll2
{
    // TallyResponse : Respose : Response String from Tally
    // CreatedStatus : Bool True if LedgerCreated in Tally 
    // ErrorDescription : String Response Error String - RESPONSE Tag Parsed Data in Case of Ldgr Error
    // 
    // TallyDepResponse : ResponsDep : Response String from Tally
    // ErrorCodeDep : String Status - Done once the Response is Received

    public class Depositdll
    {
        /// <summary>
        /// Reply returned by DepositImport; ErrorCodeDep only reports that a reply arrived, not
        /// whether the import succeeded.
        /// </summary>
        public struct TallyDepResponse
        {
            public string ResponseDep;
            public string ErrorCodeDep;
        }

        String SystemName1;
        public Depositdll()
        {
        }
        /// <summary>
        /// DepositImport - This Function sends the Data in XMLDepInput to Tally using XMLHTTP Request and server responds with an XML response string. 
        /// And, TallyDepResponse is a structure that has amongst other strcutre variables a ResponseDep variable that stores the response string from Tally. 
        /// This (ResponseDep) is exposed to the client via this function DepositImport which returns TallyDepResponse.
        /// </summary>
        /// <param name="XMLDepInput"></param>
        /// <returns></returns>
        public TallyDepResponse DepositImport(string XMLDepInput)
        {
            // The request goes to the host and port the settings name (TallyHost, TallyPort).
            SystemName1 = MySettings.Default.TallyHost;

      
            // Create XML Document For Submission of Request to Server
            ServerXMLHTTP50 oXMLHTTP = new ServerXMLHTTP50Class();
            string Port = MySettings.Default.TallyPort; // Port on Which Tally is Configured to accept the Request
            // The third argument false makes the request synchronous: send blocks until the reply
            // arrives, which lets responseText be read straight after.
            oXMLHTTP.open("POST", "http://" + Strings.Trim(SystemName1) + ":" + Strings.Trim(Port), false, Missing.Value, Missing.Value);
            // Unlike TallyImport, a failure to connect is not caught here and reaches the caller
            // as an exception.
            oXMLHTTP.send(XMLDepInput); // Send the XML Doc to Server
            TallyDepResponse TallyDepResp = new TallyDepResponse();

            TallyDepResp.ResponseDep = oXMLHTTP.responseText.ToString(); // Response to String For Further Processing
            // Set to "Done" whenever send returns, whatever the reply text says.
            TallyDepResp.ErrorCodeDep = "Done";
            return TallyDepResp; // Return Response
        }
    }

    public class LdgrRequestFrmTally
    {
        public LdgrRequestFrmTally()
        {
        }
    }

    public class Ldgr
    {
        // Ledger Info Structure 
        public struct TallyResponse
        {
            public string Response;
            public bool CreatedStatus;
            public string ErrorDescription;
            /// <summary>
            /// Always left empty by TallyImport.
            /// </summary>
            public string ifTallyNotOpenened;
        }

        String SystemName1;
        public Ldgr()
        {
        }

        ///  <summary>
        ///     TallyImport - This function sends the XmlInput string to Tally and returns a TallyResponse structure
        ///     XML Input String should hold the tallymessage XML Tags necessary for the procss required along with 
        ///     the DAYBEGIN and DAYEND tags. 
        ///     Only Dates that apply to the Bank Being opened should be allowed
        /// </summary>
        /// <param name="XmlInput">
        ///     Exapmle XmlInput
        ///     <DAYBEGIN>GENLEDGRBANKSETUP</DAYBEGIN><Tallymesage xmlns:UDF=\"TallyUDF\">" & GENLEDGERBANKSETUPSTR & "</Tallymesage><DAYEND>GENLEDGRBANKSETUP</DAYEND>
        /// </param>
        /// <returns>TallyResponse</returns>
        public TallyResponse TallyImport(string XmlInput)
        {
            // When the XmlRequest is Sent - Tally Must Be Opened
            // On Error return a TallyResponse with the Response set to Null
            TallyResponse TR = new TallyResponse();
            TR.ifTallyNotOpenened = "";
            SystemName1 = MySettings.Default.TallyHost;


            ServerXMLHTTP50 oXMLHTTP;
            String strResponseStr = "";
            String Placeholder = MySettings.Default.TallyPort;
            oXMLHTTP = new ServerXMLHTTP50Class();
            String strErrorResponce = "";

            try
            {
                // Same host and port as DepositImport, synchronous.
                oXMLHTTP.open("POST", "http://" + Strings.Trim(SystemName1) + ":" + Strings.Trim(Placeholder), false, Missing.Value, Missing.Value);
                oXMLHTTP.send(XmlInput);
            }

            catch (Exception)
            {
                TR.CreatedStatus = false;
                TR.ErrorDescription = "Tally not Open";
                TR.Response = null;
                return TR;
            }

            strResponseStr = oXMLHTTP.responseText.ToString(); // This is the Response String from Tally to be Pased for the XmlResponses;

            
            // blnXml is true while characters of a tag are being collected into strChar, starting
            // at '<'.
            bool blnXml = false;
            int iStop = strResponseStr.Length; ;

            char chrChar = '\0';
            String strChar = "";
            String strTemp = "";
            String strCreatedChk = "";


            bool blnCreated = false;
            bool blnAltered = false;
            String strAltered = "";

            bool blnLineError = false;
            String strErrXML = "";

            // Single pass over the reply text, building tags one character at a time and acting
            // when a known tag is complete.
            for (int istr = 0; istr <= iStop - 1; istr++)
            {
                chrChar = Conversions.ToChar(strResponseStr.Substring(istr, 1));

                if (Operators.CompareString(Conversions.ToString(chrChar), ">", TextCompare: false) != 0)
                {
                    if (Operators.CompareString(Conversions.ToString(chrChar), "<", TextCompare: false) == 0)
                    {
                        blnXml = true;
                    }

                    if (blnXml)
                    {
                        strChar += Conversions.ToString(chrChar);
                        // Matched as soon as the tag name is complete, before its closing '>', so
                        // attributes on LINEERROR do not stop the match.
                        if (Operators.CompareString(strChar, "<LINEERROR", TextCompare: false) == 0)
                        {
                            blnLineError = true;
                            blnXml = false;
                            String tmpStr = "";
                            int iScan = istr;

                            while (Operators.CompareString(Conversions.ToString(chrChar), ">", TextCompare: false) != 0)
                            {
                                if (Operators.CompareString(Conversions.ToString(chrChar), "R", TextCompare: false) == 0)
                                {
                                    tmpStr = "";
                                    chrChar = Conversions.ToChar(strResponseStr.Substring(++iScan, 1));
                                }
                                else
                                {
                                    tmpStr += Conversions.ToString(chrChar);
                                    chrChar = Conversions.ToChar(strResponseStr.Substring(++iScan, 1));
                                }
                            }

                            // The offset is the length of the text kept after the last 'R' plus
                            // one; error text is then read from just past the tag.
                            int iLenKey = tmpStr.Length + 1;
                            String tmpTag = "";
                            int ii = istr;
                            // Copies characters up to and including the next '<', so the text of
                            // each line error ends with that '<', which the later pass drops.
                            while (Operators.CompareString(tmpTag, "<", TextCompare: false) != 0)
                            {
                                if (blnAltered)
                                {
                                    tmpTag = strResponseStr.Substring(ii + iLenKey + 1, 1);
                                    // When an earlier line error was already collected, blnAltered
                                    // is true and the new text is joined on with ". " as the
                                    // separator.
                                    strErrorResponce = ". " + strErrorResponce + tmpTag;
                                    ii++;
                                    blnAltered = false;
                                }
                                else
                                {
                                    tmpTag = strResponseStr.Substring(ii + iLenKey + 1, 1);
                                    strErrorResponce += tmpTag;
                                    ii++;
                                    blnAltered = false;
                                }
                            }
                            // Marks that at least one line error has been read, so the next one is
                            // joined with a separator.
                            blnAltered = true;
                        }
                    }
                }
                else
                {
                    if (Operators.CompareString(Conversions.ToString(chrChar), ">", TextCompare: false) == 0)
                    {
                        strChar += Conversions.ToString(chrChar);
                        int iNorm = 0;
                        if (Operators.CompareString(strChar, "<RESPONSE>", TextCompare: false) == 0)
                        {
                            blnXml = false;
                            String strRespInfo = "";
                            // iNorm is still 0, so scanning starts on the '>' that closes
                            // <RESPONSE>, which resets strRespInfo to empty.
                            chrChar = Conversions.ToChar(strResponseStr.Substring(istr + iNorm, 1));

                            // Gathers the response text up to the next '<', for example
                            // "<RESPONSE>Done</RESPONSE>" gives "Done".
                            while (Operators.CompareString(Conversions.ToString(chrChar), "<", TextCompare: false) != 0)
                            {
                                if (Operators.CompareString(Conversions.ToString(chrChar), ">", TextCompare: false) == 0)
                                    strRespInfo = "";
                                else
                                    strRespInfo += Conversions.ToString(chrChar);

                                iNorm += 1;
                                chrChar = Conversions.ToChar(strResponseStr.Substring(istr + iNorm, 1));
                            }

                            strTemp = "";
                            String StrxplCharsPart =  "";
                            for (int i = 0; i < strRespInfo.Length; i++)
                            {
                                StrxplCharsPart = strRespInfo.Substring(i, 1);

                                if ((Operators.CompareString(StrxplCharsPart, "<", TextCompare: false) != 0) && (Operators.CompareString(StrxplCharsPart, ">", TextCompare: false) != 0))
                                {
                                    // An ampersand and the five characters after it are skipped,
                                    // so a six-character entity such as "&quot;" is dropped whole.
                                    if (Operators.CompareString(StrxplCharsPart, "&", TextCompare: false) == 0)
                                        i += 5;
                                    else
                                        strTemp += StrxplCharsPart;
                                }
                            }

                            // strChar is cleared here after RESPONSE; other complete tags clear
                            // it further below.
                            strChar = "";
                        }

                        if (Operators.CompareString(strChar, "<CREATED>", TextCompare: false) == 0)
                        {
                            // The text right after the tag up to the next '<' is read, so
                            // "<CREATED>1</CREATED>" gives "1" and a longer count is read
                            // whole.
                            strCreatedChk = strResponseStr.Substring(istr + 1, strResponseStr.IndexOf('<', istr + 1) - istr - 1);
                            blnXml = false;
                            blnCreated = true;
                        }

                        if (Operators.CompareString(strChar, "<ALTERED>", TextCompare: false) == 0)
                        {
                            blnXml = false;
                            // Unlike CREATED, only the first character of the ALTERED value is
                            // kept.
                            strAltered = strResponseStr.Substring(istr + 1, 1);
                        }

                        if ((Operators.CompareString(strChar, "<RESPONSE>", TextCompare: false) != 0) && (Operators.CompareString(strChar, "<CREATED>", TextCompare: false) != 0) && (Operators.CompareString(strChar, "<ALTERED>", TextCompare: false) != 0))
                            blnXml = false;
                        strChar = "";


                        // Status is worked out again on every closing '>', so the last tag seen
                        // decides the final value.
                        if (blnCreated)
                        {
                            if (Conversion.Val(strCreatedChk) >= 1)
                                TR.CreatedStatus = true;

                            // With nothing created, an alteration of "1" still counts as success.
                            if (Operators.CompareString(strCreatedChk, "0", TextCompare: false) == 0)
                            {
                                if (Operators.CompareString(strAltered, "1", TextCompare: false) == 0)
                                    TR.CreatedStatus = true;
                                else
                                    TR.CreatedStatus = false;
                            }
                        }

                        if (!blnCreated)
                        {
                            if (Operators.CompareString(strAltered, "1", TextCompare: false) == 0)
                                TR.CreatedStatus = true;
                        }

                        if (!blnCreated)
                            TR.CreatedStatus = false;

                        // Any line error forces CreatedStatus false, whatever CREATED or ALTERED
                        // said.
                        if (blnLineError)
                        {
                            TR.CreatedStatus = false;
                            TR.ErrorDescription = strErrXML;
                        }
                    }
                }
            }

            // Second pass cleans the gathered line-error text the same way as the RESPONSE text.
            int iOrg = strErrorResponce.Length;



            char chrTmpTp = '\0';
            for (int iStr = 0; iStr <= iOrg - 1; iStr++)
            {
                chrTmpTp = Conversions.ToChar(strErrorResponce.Substring(iStr, 1));

                if ((Operators.CompareString(Conversions.ToString(chrTmpTp), "<", TextCompare: false) != 0) && (Operators.CompareString(Conversions.ToString(chrTmpTp), ">", TextCompare: false) != 0))
                {
                    // As above, an ampersand and the five characters after it are skipped.
                    if (Operators.CompareString(Conversions.ToString(chrTmpTp), "&", TextCompare: false) == 0)
                        iStr += 5;
                    else
                        strErrXML += Conversions.ToString(chrTmpTp);
                }
 
            }

            // The raw reply is kept in full alongside the parsed status.
            TR.Response = strResponseStr;
            // The final description is the RESPONSE text followed by the cleaned line-error text;
            // either part may be empty.
            TR.ErrorDescription = strTemp + strErrXML;
            return TR;
        }
    }
}
