namespace VidyalayaWin
{
    /// <summary>
    /// The program's name, the caption of its message boxes.
    /// </summary>
    public static class TVidyalaya
    {
        public const string PubSoftName = "Vidyalaya";
    }
}
