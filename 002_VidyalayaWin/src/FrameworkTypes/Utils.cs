namespace VidyalayaNetWin
{
    /// <summary>
    /// Values the portal and card screens share while they run: the platform the drop-down
    /// loaders read from ("Window" or "Web"), the portal's organization group and the department
    /// the student help list is limited to (0: every department).
    /// </summary>
    public static class Utils
    {
        public static string PlatForm = string.Empty;
        public static int OrgGroupId;
        public static int DeptId;
    }
}
