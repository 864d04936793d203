// Stands in for the SMS gateways the program calls: the mobi1 SOAP service (SendSMS), and the
// plain HTTP ones under /sms/: credit balance (as the mobi gateway answers it), send by URL (answers "100" when taken), the XML
// batch post, and the delivery reports. Each account (login) has a credit (portal.SmsAccount, 1000
// to start); each message taken is kept in portal.Sms with an id and costs one credit.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using MySqlConnector;

namespace WebServices
{
    public static class Sms
    {
        public static void Register(Dictionary<string, Func<Args, object>> ops)
        {
            // SendSMS(DataSet with rows MsgID, MobileNo, MsgText; login; password; sender id): the ids kept.
            ops["SendSMS"] = a => string.Join(",", a.X(0).Descendants().Where(e => e.Element("MobileNo") != null)
                .Select(e => Send(a.S(1), (string)e.Element("MsgID"), a.S(3), (string)e.Element("MobileNo"), (string)e.Element("MsgText")))
                .Where(id => id > 0));
        }

        /// <summary>/sms/credit?user= ; /sms/send?user=&amp;mobile=&amp;text=[&amp;sender=] ; /sms/xml ; /sms/dr?UserID= ; /sms/drxml?Userid=&amp;smsid=&amp;DAY=yyMMdd</summary>
        public static string Http(string route, NameValueCollection q, string body)
        {
            string user = q["user"] ?? q["UserID"] ?? q["username"] ?? "";
            switch (route)
            {
                case "credit":
                    return "logonyes||" + Credit(user);
                case "send":
                    return Send(user, null, q["sender"], q["mobile"], q["text"]) > 0 ? "100" : "101";
                case "xml":
                    return Batch(body);
                case "dr":
                    // Each report once, as the gateway hands them out; END when none is left.
                    string reports = string.Concat(Program.Query("SELECT IFNULL(Ref, Id), Status FROM portal.Sms WHERE Login=@p0 AND Reported=0 ORDER BY Id", user)
                        .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "," + r[1] + "\n"));
                    Program.Execute("UPDATE portal.Sms SET Reported=1 WHERE Login=@p0", user);
                    return reports == "" ? "END" : reports;
                case "drxml":
                    DateTime day = DateTime.ParseExact(q["DAY"] ?? "", "yyMMdd", null);
                    return new XElement("DLRLIST", Program.Query("SELECT IFNULL(Ref, Id), MobileNo, Status, SentAt FROM portal.Sms " +
                        "WHERE Login=@p0 AND IFNULL(Ref, Id)=@p1 AND CAST(SentAt AS DATE)=@p2", user, q["smsid"], day).Tables[0].Rows
                        .Cast<System.Data.DataRow>().Select(r => new XElement("DLR", new XAttribute("SMSID", r[0]), new XAttribute("MOBILE", r[1]),
                            new XAttribute("STATUS", r[2]), new XAttribute("DATE", ((DateTime)r[3]).ToString("yyyy-MM-dd HH:mm:ss"))))).ToString();
            }
            throw new InvalidOperationException("no SMS route " + route);
        }

        /// <summary>
        /// One XML post of many messages, either &lt;cil&gt;&lt;uid/&gt;...&lt;smses&gt;&lt;sms&gt;&lt;mobile/&gt;&lt;message/&gt;
        /// or [action=send&amp; data=]&lt;MESSAGE&gt;&lt;USER USERNAME=""/&gt;&lt;SMS TEXT=""&gt;&lt;ADDRESS FROM="" TO="" SEQ=""/&gt;.
        /// </summary>
        static string Batch(string body)
        {
            XElement root = XElement.Parse(body.Substring(body.IndexOf('<')));
            List<int> ids = new List<int>();
            string user;
            if (root.Name.LocalName == "cil")
            {
                user = (string)root.Element("uid");
                foreach (XElement sms in root.Descendants("sms"))
                    ids.Add(Send(user, null, (string)root.Element("senderid"), (string)sms.Element("mobile"), (string)sms.Element("message")));
            }
            else
            {
                XElement u = root.Element("USER");
                user = (string)u?.Attribute("USERNAME") ?? "";
                foreach (XElement sms in root.Elements("SMS"))
                    foreach (XElement to in sms.Elements("ADDRESS"))
                        ids.Add(Send(user, (string)to.Attribute("MID") ?? (string)to.Attribute("SEQ"),
                            (string)to.Attribute("FROM") ?? (string)u?.Attribute("GSMID"), (string)to.Attribute("TO"), (string)sms.Attribute("TEXT")));
            }
            return JsonSerializer.Serialize(new { status = ids.All(i => i > 0) ? "OK" : "NO CREDIT", ids = ids.Where(i => i > 0), credit = Credit(user) });
        }

        static long Credit(string user)
        {
            Program.Execute("INSERT IGNORE INTO portal.SmsAccount (Login) VALUES (@p0)", user);
            return Convert.ToInt64(Program.Query("SELECT Credit FROM portal.SmsAccount WHERE Login=@p0", user).Tables[0].Rows[0][0]);
        }

        /// <summary>Keeps one message and takes one credit: its id, or 0 when the credit is spent.</summary>
        static int Send(string user, string reference, string sender, string mobile, string text)
        {
            Credit(user);
            using (MySqlConnection con = Program.Open())
            using (MySqlTransaction tran = con.BeginTransaction())
            {
                MySqlCommand take = Program.Command(con, "UPDATE portal.SmsAccount SET Credit = Credit - 1 WHERE Login=@p0 AND Credit > 0", new object[] { user });
                take.Transaction = tran;
                if (take.ExecuteNonQuery() == 0)
                    return 0;
                MySqlCommand keep = Program.Command(con, "INSERT INTO portal.Sms (Login, Ref, SenderId, MobileNo, MsgText) VALUES (@p0, @p1, @p2, @p3, @p4); " +
                    "SELECT LAST_INSERT_ID()", new object[] { user, string.IsNullOrEmpty(reference) ? null : reference, sender, mobile, text });
                keep.Transaction = tran;
                int id = Convert.ToInt32(keep.ExecuteScalar());
                tran.Commit();
                return id;
            }
        }
    }
}
