/*
 * Declares the controls of one part of the UpdateStudentData form; none are created, laid out or
 * given handlers here. They include filter inputs for standard, division, a GR number range,
 * status and order-by, with a search button. There is also a field chooser whose value can be
 * applied to all rows and the DetailGridView with two overlaid editors. A webcam panel holds
 * start, stop and capture buttons, and import, browse, export and photo-update buttons complete
 * the set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Transactions;
using Communication;
using Sapphire.Ohu.DataAccess.Framework.BaseDA;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using System.Windows.Forms.PropertyGridInternal;
using Sapphire.Ohu.BaseFramework;
using AForge;
using AForge.Video;
using AForge.Video.DirectShow;
using Newtonsoft.Json.Linq;
using System.Net.Mail;
using System.Net.Mime;
using Newtonsoft.Json;

namespace VidyalayaWin
{
    public partial class UpdateStudentData
    {

        private Panel DetailPanel;
        private Panel HeadingPanel;
        private ComboBox CmbStatus;
        private ComboBox CmbOrderby;
        private Label label3;
        /// <summary>
        /// txtGrNoTo pairs with txtGrNoFrom as the two ends of a GR number range.
        /// </summary>
        private TextBox txtGrNoTo;
        private Label label2;
        private Button BtnSearch;
        private Label lblstatus;
        private Label lblorderby;
        private Label lblgrno;
        private TextBox txtGrNoFrom;
        private Label lbldivision;
        private Label lblstandard;
        private ComboBox CmbDivision;
        private ComboBox CmbStandard;
        private Button BtnApply;
        private TextBox txtapplyall;
        private Label lblfield;
        /// <summary>
        /// Hidden date editor overlaid on grid cells; its KeyDown, KeyUp and Leave handlers are
        /// wired above.
        /// </summary>
        private MaskedTextBox dateTextBox1;
        /// <summary>
        /// Hidden drop-down-list editor overlaid on grid cells, so it accepts only listed items.
        /// </summary>
        private ComboBox comboBox1;
        /// <summary>
        /// DetailGridView is the only grid declared here, so it is the one that dateTextBox1 and
        /// comboBox1 are overlaid on.
        /// </summary>
        private DataGridView DetailGridView;
        private CheckBox chkPresence;
        private ComboBox CmbField;
        private Panel PNLWebcam;
        private Button CaptureButton;
        private PictureBox imgCapture;
        private Button StopButton;
        private Button StartButton;
        private Label label6;
        private TextBox txtcamrollno;
        private Label label5;
        private TextBox txtcamstandard;
        private Label label4;
        private TextBox txtcamname;
        private Label label1;
        private TextBox txtcamgrno;
        private Button btnwebcam;
        private Button BtnImport;
        private Button btnBrowse;
        private Button btnExportExcel;
        private PictureBox ImgPic;
        private Label lblpath;
        private Button BtnUpdatePhoto;
    }
}
