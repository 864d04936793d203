namespace VidyalayaWin
{
    /// <summary>
    /// The menu module the merit report screen keeps an instance of; the screen calls nothing on
    /// it.
    /// </summary>
    public class ModMenu
    {
    }
}
