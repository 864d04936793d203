// Stands in for MSXML2's ServerXMLHTTP50 (COM): the synchronous request 004_CommunicationDll2
// makes (open, send, responseText), through HttpWebRequest.
using System.IO;
using System.Net;
using System.Text;

namespace MSXML2
{
    public interface ServerXMLHTTP50
    {
        void open(string bstrMethod, string bstrUrl, object varAsync, object bstrUser, object bstrPassword);
        void send(object varBody);
        string responseText { get; }
    }

    public class ServerXMLHTTP50Class : ServerXMLHTTP50
    {
        private HttpWebRequest request;
        private string response;

        public void open(string bstrMethod, string bstrUrl, object varAsync, object bstrUser, object bstrPassword)
        {
            request = (HttpWebRequest)WebRequest.Create(bstrUrl);
            request.Method = bstrMethod;
            request.Proxy = null;
            request.ServicePoint.Expect100Continue = false;
            response = null;
        }

        // Blocks until the reply is read; an HTTP error status still gives its body, as the
        // component does, and only a failed connection throws.
        public void send(object varBody)
        {
            if (varBody != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(varBody.ToString());
                request.ContentType = "text/xml; charset=utf-8";
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            WebResponse reply;
            try
            {
                reply = request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                reply = ex.Response;
            }
            using (reply)
            using (StreamReader reader = new StreamReader(reply.GetResponseStream(), Encoding.UTF8))
                response = reader.ReadToEnd();
        }

        public string responseText
        {
            get { return response; }
        }
    }
}
