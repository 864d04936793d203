using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The manual SMS screen. Every SMS object creates one (SMS.cs), and SMS serves the login,
    /// ModMain and CommonFunctionWin; the screen's own pieces (ManualSMS*.cs) come into the build
    /// with the SMS module and join this declaration.
    /// </summary>
    public partial class ManualSMS : Form
    {
    }
}
