/*
 * Carries one notification as plain data: the source id and source type, the text, the
 * organisation group and user it concerns, and a token key. Each property only reads or writes its
 * private field without checks, so nulls and zero ids pass through unchanged.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace VidyalayaWin
{
    public partial class NotificationList
    {
        /// <summary>
        /// The source id is 64-bit while the other ids are 32-bit, so it holds values beyond the
        /// Int32 range.
        /// </summary>
        private Int64 sourceId;
private Int32 sourceTypeId;
private String notificationText;
private Int32 orgGroupId;
private Int32 userId;
private String tokenKey;
public Int64 SourceId
{
get { return sourceId; }
set { sourceId = value; }
}

public Int32 SourceTypeId
{
get { return sourceTypeId; }
set { sourceTypeId = value; }
}

public String NotificationText
{
get { return notificationText; }
set { notificationText = value; }
}

public Int32 OrgGroupId
{
get { return orgGroupId; }
set { orgGroupId = value; }
}

public Int32 UserId
{
get { return userId; }
set { userId = value; }
}

public String TokenKey
{
get { return tokenKey; }
set { tokenKey = value; }
}

    }
}
