using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
    }
}
