// Stands in for Tally's XML-over-HTTP import server (port 9000), which 004_CommunicationDll2 posts
// import XML to: takes the objects inside each TALLYMESSAGE and answers with the RESPONSE counts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Tally
{
    internal static class Program
    {
        // Masters taken so far, by kind and name: taking one again alters it.
        private static readonly HashSet<string> masters = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private static void Main(string[] args)
        {
            int port = args.Length > 1 && args[0] == "--port" ? int.Parse(args[1]) : 9000;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Tally stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string xml;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    xml = reader.ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes(Import(xml));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        // A voucher is always created; any other object is a master and needs a NAME. Line errors
        // come first in the answer.
        private static string Import(string xml)
        {
            int created = 0, altered = 0;
            List<string> errors = new List<string>();
            try
            {
                // Requests hold several top-level elements (DAYBEGIN, TALLYMESSAGE, DAYEND).
                XElement root = XElement.Parse("<ROOT>" + Regex.Replace(xml, @"^\s*<\?xml[^>]*\?>", "") + "</ROOT>");
                foreach (XElement message in root.Descendants().Where(e => e.Name.LocalName.Equals("TALLYMESSAGE", StringComparison.OrdinalIgnoreCase)))
                {
                    foreach (XElement item in message.Elements())
                    {
                        string kind = item.Name.LocalName.ToUpperInvariant();
                        string name = (string)item.Attribute("NAME") ?? (string)item.Element("NAME");
                        if (kind == "VOUCHER")
                            created++;
                        else if (string.IsNullOrWhiteSpace(name))
                            errors.Add(kind + " has no NAME");
                        else if (masters.Add(kind + "|" + name.Trim()))
                            created++;
                        else
                            altered++;
                    }
                }
            }
            catch (XmlException ex)
            {
                errors.Add(ex.Message);
            }
            StringBuilder answer = new StringBuilder("<RESPONSE>");
            foreach (string error in errors)
                answer.Append("<LINEERROR>").Append(error.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")).Append("</LINEERROR>");
            answer.Append("<CREATED>" + created + "</CREATED><ALTERED>" + altered + "</ALTERED><ERRORS>" + errors.Count + "</ERRORS></RESPONSE>");
            return answer.ToString();
        }
    }
}
