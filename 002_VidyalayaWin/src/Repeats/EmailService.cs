/*
 * Declares a notification record with auto-properties for source, type, text, group, user and
 * token key, all settable without validation, so unset values stay zero or null.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Net;
using System.Net.Security;
using System.Data;
using System.Security.Cryptography.X509Certificates;

namespace VidyalayaWin
{
    public class NotificationList
    {
        public long SourceId { get; set; }
        public int SourceTypeId { get; set; }
        public string NotificationText { get; set; }
        public int OrgGroupId { get; set; }
        public int UserId { get; set; }

        public string TokenKey { get; set; }
    }

}
