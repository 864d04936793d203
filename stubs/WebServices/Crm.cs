// Stands in for the CRM support-ticket service (SOAP CRMSyncWebService) the SupportTicket screen
// calls: tickets and their activity log are kept in portal.Ticket and portal.TicketLog.
using System;
using System.Collections.Generic;
using System.Data;

namespace WebServices
{
    public static class Crm
    {
        const string TicketColumns = "SELECT T.Id, T.ProductId, T.LicenseNo, T.ModuleId, T.SupportCategoryId, T.SupportPriorityId, " +
            "T.IssueSteps, T.IssueDescription, T.ContactName, T.ContactNo, T.AlternateContactNo, T.FromConvenientTime, " +
            "T.ToConvenientTime, T.SupportTicketStatusId, S.Title AS SupportTicketStatus, T.UserName, T.CreatedDateTime, " +
            "T.TicketClosingDateTime, T.VidyalayaExecutiveName, T.VidyalayaTicketNumber " +
            "FROM portal.Ticket T LEFT JOIN portal.TicketStatus S ON S.Id = T.SupportTicketStatusId WHERE T.IsDeleted = 0 ";

        public static void Register(Dictionary<string, Func<Args, object>> ops)
        {
            // (id, productId, licenceNo, orgGroupId, clientOrgGroupId, licShow, category, priority, description (the
            // screen sends its module and description), steps, contactName, contactNo, alternateNo, fromTime, toTime, status,
            // userName, userCode): the screen reads them back as IssueDescription and IssueSteps.
            // a new ticket's id, -11 when an existing one was updated, -1 when there is none.
            ops["CreateOrUpdateSupportTicket"] = a =>
            {
                object[] v = { a.L(1), a.S(2), a.L(3), a.L(4), a.L(5), a.L(6), a.L(7), a.S(8), a.S(9), a.S(10), a.S(11),
                    a.S(12), a.S(13), a.S(14), a.L(15), a.S(16), a.L(17), a.L(0) };
                if (a.L(0) != 0)
                    return Program.Execute("UPDATE portal.Ticket SET ProductId=@p0, LicenseNo=@p1, OrgGroupId=@p2, ClientOrgGroupId=@p3, " +
                        "LicShow=@p4, SupportCategoryId=@p5, SupportPriorityId=@p6, IssueDescription=@p7, IssueSteps=@p8, ContactName=@p9, " +
                        "ContactNo=@p10, AlternateContactNo=@p11, FromConvenientTime=@p12, ToConvenientTime=@p13, SupportTicketStatusId=@p14, " +
                        "UserName=@p15, UserCode=@p16 WHERE Id=@p17 AND IsDeleted=0", v) > 0 ? -11 : -1;
                return Convert.ToInt32(Program.Query("INSERT INTO portal.Ticket (ProductId, LicenseNo, OrgGroupId, ClientOrgGroupId, LicShow, " +
                    "SupportCategoryId, SupportPriorityId, IssueDescription, IssueSteps, ContactName, ContactNo, AlternateContactNo, " +
                    "FromConvenientTime, ToConvenientTime, SupportTicketStatusId, UserName, UserCode) VALUES (@p0, @p1, @p2, @p3, @p4, " +
                    "@p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16); SELECT LAST_INSERT_ID()", v).Tables[0].Rows[0][0]);
            };
            ops["DeleteSupportTicket"] = a => Program.Execute("UPDATE portal.Ticket SET IsDeleted=1 WHERE Id=@p0 AND IsDeleted=0", a.L(0)) > 0 ? 1 : -1;
            ops["CreateTicketActivityLog"] = a =>
            {
                Program.Execute("INSERT INTO portal.TicketLog (TicketId, UserName, Activity) VALUES (@p0, @p1, @p2)", a.L(2), a.S(0), a.S(1));
                return null;
            };
            // (id, orgGroupId, clientOrgGroupId, module, category, priority, status, from, to): 0 and
            // DateTime.MinValue match any.
            ops["GetSupportTicket"] = a => Program.Query(TicketColumns + "AND (@p0=0 OR T.Id=@p0) AND T.OrgGroupId=@p1 AND (@p2=0 OR T.ModuleId=@p2) " +
                "AND (@p3=0 OR T.SupportCategoryId=@p3) AND (@p4=0 OR T.SupportPriorityId=@p4) AND (@p5=0 OR T.SupportTicketStatusId=@p5) " +
                "AND (@p6 IS NULL OR CAST(T.CreatedDateTime AS DATE) BETWEEN @p6 AND @p7) ORDER BY T.Id",
                a.L(0), a.L(1), a.L(3), a.L(4), a.L(5), a.L(6), Date(a.D(7)), Date(a.D(8)));
            ops["GetLogDetail"] = a => Program.Query("SELECT UserName, Activity, Remark, AuditDate FROM portal.TicketLog WHERE TicketId=@p0 ORDER BY Id", a.L(0));
            // (id, level, orgGroupId): the ticket moved to that escalation level, none if it isn't that group's.
            ops["UpdateSupportTicketCategory"] = a =>
            {
                Program.Execute("UPDATE portal.Ticket SET SupportCategoryId=@p1 WHERE Id=@p0 AND OrgGroupId=@p2 AND IsDeleted=0", a.L(0), a.L(1), a.L(2));
                return Program.Query(TicketColumns + "AND T.Id=@p0 AND T.OrgGroupId=@p1 AND T.SupportCategoryId=@p2", a.L(0), a.L(2), a.L(1));
            };
            // (id, status, remark, closing date): DateTime.MinValue leaves no closing date.
            ops["UpdateSupportTicketStatus"] = a =>
            {
                Program.Execute("UPDATE portal.Ticket SET SupportTicketStatusId=@p1, Remark=@p2, TicketClosingDateTime=@p3 WHERE Id=@p0",
                    a.L(0), a.L(1), a.S(2), Date(a.D(3)));
                return null;
            };
        }

        static object Date(DateTime d) => d <= DateTime.MinValue.AddDays(1) ? null : (object)d;
    }
}
