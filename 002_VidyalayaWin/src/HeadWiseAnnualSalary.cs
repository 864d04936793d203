/*
 * A Windows Forms dialog gathers payroll filters and opens Crystal reports built from monthly
 * pyPaybill figures. The filters are head, department, employee type, year, month, status, a
 * checklist of employees and a data-status choice. On load the combos are filled from ReportMaster
 * and the employee master tables. Changing department, type or status refills the employee
 * checklist through FILLLIST, and changing the year rebuilds the month list from a configured
 * start month. The OK button compares the chosen head's ReportMaster number with
 * enuHeadwiseAnnualSalary to pick either one pyPaybill column or a whole report. For most heads it
 * empties pyTempAnnualSalary, refills it per employee with monthly amounts and a show flag, and
 * opens a CrystalReportForm whose selection formula repeats the same filters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using Sapphire.Ohu.BusinessEntity.Framework;
using Brimeria.VidyalayaWinFramework;
using VidyalayaNetWin;
namespace VidyalayaWin
{
    public partial class HeadWiseAnnualSalary
    {
        /// <summary>
        /// Holds designer-created components. The designer code here never assigns it, so in this
        /// class Dispose only acts on it when something else has filled it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only on an explicit dispose. A finalizer call passes
        /// false, and managed objects must not be touched then. The base Form still disposes its
        /// child controls in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check matters because nothing in this class creates the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The head and data-status combos, and their labels, are tagged "3";
        /// the key handlers read that tag to exempt them from character remapping. The change
        /// events of department, type and status are wired to handlers that call FILLLIST, and the
        /// year combo's event rebuilds the month list. OK and Cancel are anchored bottom-left. The
        /// form's KeyDown and KeyPress events are wired to the keyboard handlers, which only run
        /// first for every key because Load turns on KeyPreview.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.CmbShowData = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CmbMonth = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lstEmployee = new System.Windows.Forms.CheckedListBox();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblemployee = new System.Windows.Forms.Label();
            this.CmbYear = new System.Windows.Forms.ComboBox();
            this.LBLYEAR = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.CmbEmpType = new System.Windows.Forms.ComboBox();
            this.lbltype = new System.Windows.Forms.Label();
            this.CmbDepartment = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.CmbHead = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.CmbShowData);
            this.HeadingPanel.Controls.Add(this.label4);
            this.HeadingPanel.Controls.Add(this.CmbMonth);
            this.HeadingPanel.Controls.Add(this.lblMonth);
            this.HeadingPanel.Controls.Add(this.lstEmployee);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.lblemployee);
            this.HeadingPanel.Controls.Add(this.CmbYear);
            this.HeadingPanel.Controls.Add(this.LBLYEAR);
            this.HeadingPanel.Controls.Add(this.btnok);
            this.HeadingPanel.Controls.Add(this.CmbStatus);
            this.HeadingPanel.Controls.Add(this.lblStatus);
            this.HeadingPanel.Controls.Add(this.CmbEmpType);
            this.HeadingPanel.Controls.Add(this.lbltype);
            this.HeadingPanel.Controls.Add(this.CmbDepartment);
            this.HeadingPanel.Controls.Add(this.lblDepartment);
            this.HeadingPanel.Controls.Add(this.CmbHead);
            this.HeadingPanel.Controls.Add(this.Label1);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(552, 380);
            this.HeadingPanel.TabIndex = 0;
            // 
            // CmbShowData
            // 
            this.CmbShowData.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbShowData.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowData.FormattingEnabled = true;
            this.CmbShowData.Location = new System.Drawing.Point(136, 280);
            this.CmbShowData.Name = "CmbShowData";
            this.CmbShowData.Size = new System.Drawing.Size(356, 21);
            this.CmbShowData.TabIndex = 17;
            this.CmbShowData.Tag = "3";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 283);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 18);
            this.label4.TabIndex = 16;
            this.label4.Tag = "3";
            this.label4.Text = "Data Status :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbMonth
            // 
            this.CmbMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbMonth.FormattingEnabled = true;
            this.CmbMonth.Location = new System.Drawing.Point(361, 94);
            this.CmbMonth.Name = "CmbMonth";
            this.CmbMonth.Size = new System.Drawing.Size(131, 21);
            this.CmbMonth.TabIndex = 9;
            this.CmbMonth.Tag = "";
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(273, 97);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(82, 18);
            this.lblMonth.TabIndex = 8;
            this.lblMonth.Tag = "";
            this.lblMonth.Text = "Month :";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstEmployee
            // 
            this.lstEmployee.FormattingEnabled = true;
            this.lstEmployee.Location = new System.Drawing.Point(136, 150);
            this.lstEmployee.Name = "lstEmployee";
            this.lstEmployee.Size = new System.Drawing.Size(356, 124);
            this.lstEmployee.TabIndex = 13;
            this.lstEmployee.Tag = "";
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(22, 223);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(96, 23);
            this.btndeselectall.TabIndex = 15;
            this.btndeselectall.Tag = "";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(22, 194);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 23);
            this.btnSelectAll.TabIndex = 14;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblemployee
            // 
            this.lblemployee.Location = new System.Drawing.Point(4, 151);
            this.lblemployee.Name = "lblemployee";
            this.lblemployee.Size = new System.Drawing.Size(122, 18);
            this.lblemployee.TabIndex = 12;
            this.lblemployee.Tag = "";
            this.lblemployee.Text = "Employee :";
            this.lblemployee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbYear
            // 
            this.CmbYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbYear.FormattingEnabled = true;
            this.CmbYear.Location = new System.Drawing.Point(136, 94);
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new System.Drawing.Size(131, 21);
            this.CmbYear.TabIndex = 7;
            this.CmbYear.Tag = "";
            this.CmbYear.SelectedIndexChanged += new System.EventHandler(this.CmbYear_SelectedIndexChanged);
            // 
            // LBLYEAR
            // 
            this.LBLYEAR.Location = new System.Drawing.Point(4, 97);
            this.LBLYEAR.Name = "LBLYEAR";
            this.LBLYEAR.Size = new System.Drawing.Size(122, 18);
            this.LBLYEAR.TabIndex = 6;
            this.LBLYEAR.Tag = "";
            this.LBLYEAR.Text = "Year :";
            this.LBLYEAR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(212, 323);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 18;
            this.btnok.Tag = "";
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // CmbStatus
            // 
            this.CmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(137, 121);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(355, 21);
            this.CmbStatus.TabIndex = 11;
            this.CmbStatus.Tag = "";
            this.CmbStatus.SelectedIndexChanged += new System.EventHandler(this.CmbStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(4, 124);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(122, 18);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbEmpType
            // 
            this.CmbEmpType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbEmpType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbEmpType.FormattingEnabled = true;
            this.CmbEmpType.Location = new System.Drawing.Point(136, 67);
            this.CmbEmpType.Name = "CmbEmpType";
            this.CmbEmpType.Size = new System.Drawing.Size(356, 21);
            this.CmbEmpType.TabIndex = 5;
            this.CmbEmpType.Tag = "";
            this.CmbEmpType.SelectedIndexChanged += new System.EventHandler(this.CmbType_SelectedIndexChanged);
            // 
            // lbltype
            // 
            this.lbltype.Location = new System.Drawing.Point(4, 71);
            this.lbltype.Name = "lbltype";
            this.lbltype.Size = new System.Drawing.Size(122, 18);
            this.lbltype.TabIndex = 4;
            this.lbltype.Tag = "";
            this.lbltype.Text = "Type :";
            this.lbltype.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDepartment
            // 
            this.CmbDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDepartment.FormattingEnabled = true;
            this.CmbDepartment.Location = new System.Drawing.Point(136, 40);
            this.CmbDepartment.Name = "CmbDepartment";
            this.CmbDepartment.Size = new System.Drawing.Size(356, 21);
            this.CmbDepartment.TabIndex = 3;
            this.CmbDepartment.Tag = "";
            this.CmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(4, 45);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(122, 18);
            this.lblDepartment.TabIndex = 2;
            this.lblDepartment.Tag = "";
            this.lblDepartment.Text = "Department :";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbHead
            // 
            this.CmbHead.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbHead.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbHead.FormattingEnabled = true;
            this.CmbHead.Location = new System.Drawing.Point(136, 13);
            this.CmbHead.Name = "CmbHead";
            this.CmbHead.Size = new System.Drawing.Size(356, 21);
            this.CmbHead.TabIndex = 1;
            this.CmbHead.Tag = "3";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(4, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(122, 18);
            this.Label1.TabIndex = 0;
            this.Label1.Tag = "3";
            this.Label1.Text = "Head :";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(563, 387);
            this.panel3.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(325, 323);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 138;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // HeadWiseAnnualSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 393);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "HeadWiseAnnualSalary";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Headwise Annual Salary Statement Reports";
            this.Activated += new System.EventHandler(this.HeadWiseAnnualSalary_Activated);
            this.Load += new System.EventHandler(this.HeadWiseAnnualSalary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    public partial class HeadWiseAnnualSalary : System.Windows.Forms.Form
    {
        /// <summary>
        /// Inner bordered panel holding every input control; it sits inside panel3, which is the
        /// form's only direct child.
        /// </summary>
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox CmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox CmbEmpType;
        private System.Windows.Forms.Label lbltype;
        private System.Windows.Forms.ComboBox CmbDepartment;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox CmbHead;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label lblemployee;
        private System.Windows.Forms.ComboBox CmbYear;
        private System.Windows.Forms.Label LBLYEAR;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckedListBox lstEmployee;
        private System.Windows.Forms.ComboBox CmbMonth;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.ComboBox CmbShowData;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdCancel;
        /// <summary>
        /// Shared helper for colour scheme, edit lock, null-safe conversions and the account and
        /// academic year strings used in titles and queries.
        /// </summary>
        private Common CommonObj = new Common();
        /// <summary>
        /// Database gateway used for every query, for loading combos and for inserting the
        /// temporary report rows.
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();

        /// <summary>
        /// Numbers that ReportMaster rows carry in ReportNo. They are compared with
        /// CmbHead.SelectedValue in btnok and in QuaterEarningDeducton, so each value must match
        /// the database row that offers that choice.
        /// </summary>
        public enum enuHeadwiseAnnualSalary
        {
            /// <summary>
            /// Values 3001 to 3051 each name one salary column in pyPaybill; btnok turns each into
            /// a column name for the head-wise report.
            /// </summary>
            enuHeadBasic = 3001,
            enuHeadDa = 3002,
            enuHeadCla = 3003,
            enuHeadHra = 3004,
            enuHeadSpPay = 3005,
            enuHeadMedical = 3006,
            enuHeadPt = 3007,
            enuHeadNp = 3008,
            enuHeadWa = 3009,
            enuHeadBc = 3010,
            enuHeadRonAll = 3011,
            enuHeadIr = 3012,
            enuHeadAddDa = 3013,
            enuHeadLevEnc = 3014,
            enuHeadSupAll = 3015,
            enuHeadHsAll = 3016,
            enuHeadCasAll = 3017,
            enuHeadCaph = 3018,
            enuHeadIntRe2 = 3019,
            enuHeadIntRe3 = 3020,
            enuHeadOther1 = 3021,
            enuHeadBonus = 3022,
            enuHeadArrear = 3023,
            enuHeadTotalEarning = 3024,
            enuHeadCpf = 3025,
            enuHeadPTax = 3026,
            enuHeadPfAdnl = 3027,
            enuHeadITax = 3028,
            enuHeadGpf = 3029,
            enuHeadGpfAdv = 3030,
            enuHeadFesAdv = 3031,
            enuHeadMisR1 = 3032,
            enuHeadGriDed = 3033,
            enuHeadRbRec = 3034,
            enuHeadSgiGen = 3035,
            enuHeadSgiIns = 3036,
            enuHeadSgiSav = 3037,
            enuHeadPli = 3038,
            enuHeadPayRec = 3039,
            enuHeadHbaPri = 3040,
            enuHeadHbaInt = 3041,
            enuHeadFanAdv = 3042,
            enuHeadHdfc = 3043,
            enuHeadCreSoc = 3044,
            enuHeadLic = 3045,
            enuHeadGpfHm = 3046,
            enuHeadRecDed = 3047,
            enuHeadMisR2 = 3048,
            enuHeadGriHm = 3049,
            enuHeadTotalDeduction = 3050,
            enuHeadNetPay = 3051,
            /// <summary>
            /// 3052, 3053, 3054 and 3056 to 3059 select whole reports in btnok rather than a single
            /// column. 3055 and 3060 to 3063 again name single columns.
            /// </summary>
            enuAnnualEarningDeduction = 3052,
            enuAnnualEarningDeductionDetail = 3053,
            enuGPFStatement = 3054,
            enuDPay = 3055,
            /// <summary>
            /// The four quarter values share one handler; QuaterEarningDeducton re-reads CmbHead to
            /// decide which three months to fetch.
            /// </summary>
            enuQ1EarningDeduction = 3056,
            enuQ2EarningDeduction = 3057,
            enuQ3EarningDeduction = 3058,
            enuQ4EarningDeduction = 3059,
            enuLTC = 3060,
            enuTravellAll = 3061,
            enuSociety = 3062,
            enuHeadArreasII = 3063,
        }

        /// <summary>
        /// Scratch SQL text shared by every method. Each query overwrites it, so a value built in
        /// one method must not be relied on after calling another.
        /// </summary>
        private string SSQL = string.Empty;
        /// <summary>
        /// Employee list source bound to lstEmployee by FILLLIST. btnok and the two report methods
        /// declare their own local ds, which hides this field inside them.
        /// </summary>
        private DataSet ds = new DataSet();
        private MDIMain MdiMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Error sink; every handler catches exceptions and logs them here with the form name and
        /// current method instead of letting them reach the caller.
        /// </summary>
        private AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Report viewer used by AnnualEarningDeducton and QuaterEarningDeducton, which replace it
        /// with a new instance each run. btnok uses a local viewer of the same name instead.
        /// </summary>
        private CrystalReportForm crf = new CrystalReportForm();
        /// <summary>
        /// Name of the combo box on which Enter was last pressed; ProcessCmdKey uses it to tell a
        /// first Enter from a repeated one.
        /// </summary>
        private string LastActiveControl = "";

        /// <summary>
        /// Only builds the controls; data loading waits for the Load event, so the combos are empty
        /// until the form is shown.
        /// </summary>
        public HeadWiseAnnualSalary()
        {
            this.InitializeComponent();
        }

        private void HeadWiseAnnualSalary_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prepares the form before first display: key preview, edit lock, colours, translated
        /// captions, then combo data. An exception at any step is logged and the later steps are
        /// skipped.
        /// </summary>
        private void HeadWiseAnnualSalary_Load(object sender, EventArgs e)
        {
            // Lets the form see every key before the focused control does. Form_KeyPress and
            // Form_KeyDown depend on this to remap keys for the focused control.
            this.KeyPreview = true;
            try
            {
                CommonObj.UpdateFormEditLock(this, true);
                CommonObj.ApplyColorScheme(this);

                // Captions are replaced before the colour scheme is applied a second time, and
                // before the combos are filled.
                setLableCaption();

                CommonObj.ApplyColorScheme(this);

                // Runs last so the captions and colours are already in place when the lists
                // arrive.
                LoadCombo();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces the English designer captions with the texts stored here when the cached
        /// language id is "2". Any other id keeps the designer captions. The head and data-status
        /// labels are not changed here.
        /// </summary>
        private void setLableCaption()
        {
            // The language id comes from the global cache, so it must already be set before this
            // form loads, or ToString on a missing entry throws and Load logs it.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                //Controls
                btnSelectAll.Text = "ÍÖïÊ";
                btndeselectall.Text =  "Ìâ ÍÖïÊ";
                lbltype.Text =  "Íý»âÓ";
                lblemployee.Text = "ã×Ü»";
                LBLYEAR.Text = "ÕØô";
                lblMonth.Text = "ÑâÖ";
                lblStatus.Text = "sÃëÃÖ";
                lblDepartment.Text = " ãÕÐâ½";
                btnok.Text =  " áí»ë";
                cmdCancel.Text = "»ënÖÔ";
            }


        }

        /// <summary>
        /// Fills every selection list once, at load. Head, type and department come from the
        /// database; status comes from a shared helper; data status and year are fixed lists built
        /// here.
        /// </summary>
        private void LoadCombo()
        {
            try
            {

                // Only report rows in group 3001 with reportSelect = 1 are offered, in reportOrder
                // order. ReportNo becomes the selected value that btnok compares with the enum.
                SSQL = "SELECT ReportNo,reportName from ReportMaster " +
                       " where reportGroup = " + 3001 + " and reportSelect = 1 Order by reportOrder ";

                DbConnectObj.LoadDropDownListValuesWithQuery(CmbHead, SSQL, "ReportNo", "reportName", "");

                //Employee Type Load

                SSQL = "Select * from mstEmployeeType WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";

                // Employee types are limited to the current language id and sorted by description;
                // Id becomes the value appended to the TypeId filters.
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbEmpType, SSQL, "Id", "cDesc", "");

                //Department Load

                SSQL = "Select * from mstEmployeeDepartment WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";

                // Departments are loaded the same way. Their Id is matched against
                // emp.kschooldeptid, not emp.deptId, which holds the cached session department.
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbDepartment, SSQL, "Id", "cDesc", "");

                //Status Combo Loading

                Common.Fillstatuscombo(CmbStatus, true);

                // Index 0 "All" adds no filter. Index 1 makes every report keep only rows whose
                // show flag is 1, that is, rows with a non-zero total.
                CmbShowData.Items.Clear();
                CmbShowData.Items.Add("All");
                CmbShowData.Items.Add(" Value > 0 Only ");

                // Index 0 is a blank entry. Index 1 is the first four characters of the account
                // year with "Acc : " removed, and index 2 is its last four characters.
                // CmbYear_SelectedIndexChanged relies on exactly these positions.
                CmbYear.Items.Clear();
                CmbYear.Items.Add("");
                CmbYear.Items.Add(VbFunction.Left(CommonObj.gVarAccountYear.Replace("Acc : ", ""), 4));
                CmbYear.Items.Add(VbFunction.Right(CommonObj.gVarAccountYear, 4));

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached language id is "2", each typed character is passed through
        /// CommonFunctionWin.sulekhKeyBoard before it reaches the focused control. Controls tagged
        /// "3", the head and data-status combos, keep the raw character. With no focused control,
        /// ActiveControl is null and the empty catch swallows the error, so the key goes through
        /// unchanged.
        /// </summary>
        private void Form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }
        }
        /// <summary>
        /// Records in CommonFunctionWin.NumPadBool whether the key came from the numeric keypad,
        /// under the same language and tag conditions as Form_KeyPress. The key codes 96 to 105 are
        /// NumPad0 to NumPad9, and the four keypad operators are added explicitly. For any other
        /// key the flag is reset to false, so it only ever describes the most recent key.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || (e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract) || e.KeyCode == Keys.Multiply))
                        CommonFunctionWin.NumPadBool = true;
                    else
                        CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Department changes rebuild the employee checklist so that the employees on offer match
        /// the new filter.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                FILLLIST();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebinds lstEmployee to employees of the cached session department, narrowed by the
        /// chosen department, type and status. Index 0 of each combo is treated as no filter. The
        /// status combo adds active = 1 for index 1, active = 0 for index 2, and nothing for any
        /// other index. Any checks the user had set are lost when the list is rebound.
        /// </summary>
        private void FILLLIST()
        {
            try
            {

                // Display text joins surname, name and father's name with single spaces; the Id
                // column is what the report methods read back from checked items.
                SSQL = " Select Id,Surname + ' ' + Name + ' ' + Father as empName  from emp where deptId = " + AppGlobel.Cache["DeptId"].ToString();

                if (CmbDepartment.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND EMP.KSCHOOLDEPTID = " + CmbDepartment.SelectedValue;
                }

                if (CmbEmpType.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND EMP.TypeId = " + CmbEmpType.SelectedValue;
                }

                if (CmbStatus.SelectedIndex == 1)
                {
                    SSQL = SSQL + " and emp.active =  1 ";
                }
                else if (CmbStatus.SelectedIndex == 2)
                {
                    SSQL = SSQL + " and emp.active =  0 ";
                }

                DbConnectObj.GetDataSet(SSQL);

                ds = DbConnectObj.GetDataSet(SSQL);

                // When Checknullds rejects the result, the previous binding stays in place, so the
                // list can still show employees from an earlier filter.
                if (CommonObj.Checknullds(ds))
                {
                    // Binding a DataTable makes each checklist item a DataRowView. The report
                    // builders cast checked items to DataRowView, so this binding style must be
                    // kept.
                    lstEmployee.DataSource = ds.Tables[0];

                    lstEmployee.DisplayMember = "empName";

                    lstEmployee.ValueMember = "Id";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Validates that a head is chosen and maps it to a pyPaybill column name. It then either
        /// hands off to the annual or quarterly report method, or builds one of three reports
        /// itself: the detail report, the GPF statement or the head-wise report. Every failure is
        /// logged through ErrorLog with its last argument set to true, where the other handlers
        /// here pass false.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // This local viewer and the local ds hide the fields of the same names, so the
                // class-level crf and ds are not touched by this method.
                CrystalReportForm crf = new CrystalReportForm();
                string strDisplay = "1=1";
                string strPath = "";
                DataSet ds = new DataSet();
                DataSet dsInsert = new DataSet();

                // Index 0 or no selection stops here with a message. Every later step assumes
                // SelectedValue holds a ReportNo.
                if (CmbHead.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Head. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Stays empty for heads that select a whole report. Only the default branch uses
                // the mapped column; the GPF branch sets its own.
                string vColunm = "";
                string vTital = "";

                // Head value to column. For example 3004 (enuHeadHra) gives "ieHRA". Values 3052
                // to 3054 and 3056 to 3059 match no case here and leave vColunm empty.
                switch (CommonObj.checknullint(CmbHead.SelectedValue.ToString()))
                {
                    case (int)enuHeadwiseAnnualSalary.enuHeadBasic:
                        vColunm = "ieBasic"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadDa:
                        vColunm = "ieDa"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadCla:
                        vColunm = "ieCLA"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadHra:
                        vColunm = "ieHRA"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadSpPay:
                        vColunm = "ieSPPay"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadMedical:
                        vColunm = "ieMedAll"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadPt:
                        vColunm = "iePTAll"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadNp:
                        vColunm = "ieNpALL"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadWa:
                        vColunm = "ieWashAl"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadBc:
                        vColunm = "ieBcAll"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadRonAll:
                        vColunm = "ieRonAll"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadIr:
                        vColunm = "ieIR"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadAddDa:
                        vColunm = "ieAddDa"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadLevEnc:
                        vColunm = "ieLevEnc"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadSupAll:
                        vColunm = "ieSupAll"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadHsAll:
                        vColunm = "ieHsAll"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadCasAll:
                        vColunm = "ieCasAll"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadCaph:
                        vColunm = "ieCaph"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadIntRe2:
                        vColunm = "ieIntre2"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadIntRe3:
                        vColunm = "ieIntre3"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadOther1:
                        vColunm = "ieOther1"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadBonus:
                        vColunm = "ieBonus"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadArrear:
                        vColunm = "ieArrea"; break;
                    case (int)enuHeadwiseAnnualSalary.enuLTC:
                        vColunm = "ieLTC"; break;
                    // The travel allowance head reads column ieArr1; enuHeadArreasII below reads
                    // ieArr2.
                    case (int)enuHeadwiseAnnualSalary.enuTravellAll:
                        vColunm = "ieArr1"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadTotalEarning:
                        vColunm = "ieTotalEarning"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadCpf:
                        vColunm = "idCpf"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadPTax:
                        vColunm = "idPTax"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadPfAdnl:
                        vColunm = "idPfAdNL"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadITax:
                        vColunm = "idITAx"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadGpf:
                        vColunm = "idGpf"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadGpfAdv:
                        vColunm = "idGPfAdv"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadFesAdv:
                        vColunm = "idFesAdv"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadMisR1:
                        vColunm = "idMISr1"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadGriDed:
                        vColunm = "idGriDeo"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadRbRec:
                        vColunm = "idRbRec"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadSgiGen:
                        vColunm = "idSgiGen"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadSgiIns:
                        vColunm = "idSgiIns"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadSgiSav:
                        vColunm = "idSgiSav"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadPli:
                        vColunm = "idPli"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadPayRec:
                        vColunm = "idPayREc"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadHbaPri:
                        vColunm = "idHbaPri"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadHbaInt:
                        vColunm = "idHbaInt"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadFanAdv:
                        vColunm = "idFanAdv"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadHdfc:
                        vColunm = "idHdfc"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadCreSoc:
                        vColunm = "idCreSoc"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadLic:
                        vColunm = "idLic"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadGpfHm:
                        vColunm = "idGpfHm"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadRecDed:
                        vColunm = "idRecDed"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadMisR2:
                        vColunm = "idMisR2"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadGriHm:
                        vColunm = "idGriHm"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadTotalDeduction:
                        vColunm = "idTotalDeduction"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadNetPay:
                        vColunm = "iNetPay"; break;
                    case (int)enuHeadwiseAnnualSalary.enuDPay:
                        vColunm = "ieDPay"; break;
                    case (int)enuHeadwiseAnnualSalary.enuSociety:
                        vColunm = "idsociety"; break;
                    case (int)enuHeadwiseAnnualSalary.enuHeadArreasII:
                        vColunm = "ieArr2"; break;

                }

                // Second pass over the same value chooses the report. The annual and quarterly
                // summaries each run in their own method; the detail, GPF and default paths
                // continue below.
                switch (CommonObj.checknullint(CmbHead.SelectedValue.ToString()))
                {
                    // Builds one temporary row per head for every selected employee and opens
                    // pb_AnnEarDed.rpt.
                    case (int)(enuHeadwiseAnnualSalary.enuAnnualEarningDeduction):
                        AnnualEarningDeducton();
                        break;

                    case (int)(enuHeadwiseAnnualSalary.enuQ1EarningDeduction):
                    case (int)(enuHeadwiseAnnualSalary.enuQ2EarningDeduction):
                    case (int)(enuHeadwiseAnnualSalary.enuQ3EarningDeduction):
                    case (int)(enuHeadwiseAnnualSalary.enuQ4EarningDeduction):
                        QuaterEarningDeducton();
                        break;

                    // Detail report: no temporary table is used. The report reads pyPaybill
                    // itself, limited by a Crystal selection formula built from the filters.
                    case (int)(enuHeadwiseAnnualSalary.enuAnnualEarningDeductionDetail):
                        // Report files are found under the configured report path in a folder
                        // named "Report" plus the version from Common.getversion(), then a
                        // subfolder named after the cached language in upper case.
                        strPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\pb_AnnEarDedDetail.rpt";
                        strDisplay = "1=1";
                        // Selection formulas use Crystal field syntax, {table.field}, and start
                        // from "1=1" so that each filter can be appended with a leading "and".
                        strDisplay = strDisplay + " and {emp.deptid} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbDepartment.SelectedIndex > 0)
                        {
                            strDisplay = strDisplay + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        // The account year text has "Acc :" removed and is trimmed before being
                        // compared with pyPaybill.accYear. The same cleanup is used in every
                        // pyPaybill query in this class.
                        strDisplay = strDisplay + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            strDisplay = strDisplay + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }

                        // Checked employees become one OR group. For ids 5 and 9 the text is " and
                        // ( {emp.Id} = 5 or {emp.Id} = 9 or {emp.Id} = -1 ) ". The final -1 term
                        // closes the trailing "or".
                        if (lstEmployee.CheckedItems.Count > 0)
                        {
                            strDisplay = strDisplay + " and ( ";
                            foreach (object zItem in lstEmployee.CheckedItems)
                            {
                                DataRowView drv = zItem as DataRowView;
                                strDisplay = strDisplay + " {emp.Id} = " + drv["id"].ToString() + " or ";
                            }
                            strDisplay = strDisplay + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            strDisplay = strDisplay + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            strDisplay = strDisplay + " and {emp.ACTIVE} =  0 ";
                        }

                        // The two-argument GenerateRep passes only the file and formula; no
                        // formula fields or parameters are set for this report.
                        crf = new CrystalReportForm();
                        crf.GenerateRep(strPath, strDisplay);
                        crf.Show();

                        break;
                    // GPF statement: for each employee it fetches twelve monthly idGpf amounts and
                    // twelve monthly idGPfAdv amounts, stores them in pyTempAnnualSalary, and
                    // opens pb_HeadwiseSalaryForGPF.rpt.
                    case (int)(enuHeadwiseAnnualSalary.enuGPFStatement):
                        // The title text shows the first and last four characters of the academic
                        // year; language id "2" uses the stored translated wording instead of the
                        // English one.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            vTital = "ÌâÇâ»äÒ ÕØô ð Ñâ¿ô ÍëæÅ áëãÍýÔ, " + VbFunction.Left(CommonObj.gVarAcademicYear, 4) + "    Éä    ÎëÏýçáâÓä ÍëæÅ Ñâ¿ô, " + VbFunction.Right(CommonObj.gVarAcademicYear, 4) + "      Í½âÓÌç ÕâãØô» ÍÝ» ð ";
                        }
                        else
                        {
                            vTital = "Financial Year March Paid In April , " + VbFunction.Left(CommonObj.gVarAcademicYear, 4) + " To February Paid In March , " + VbFunction.Right(CommonObj.gVarAcademicYear, 4) + "      Annual Salary Patrak : ";
                        }
                        strPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\pb_HeadwiseSalaryForGPF.rpt";

                        // pyTempAnnualSalary is shared by every report in this form, so it is
                        // emptied first; otherwise rows from an earlier run would appear in this
                        // report.
                        DbConnectObj.GetDataSet(" Delete  from pyTempAnnualSalary ");

                        // "where 1 = 0" returns no rows but gives the table's columns, so dsInsert
                        // has the right schema for the inserts below.
                        SSQL = " select * from pyTempAnnualSalary where 1 = 0 ";
                        dsInsert = DbConnectObj.GetDataSet(SSQL);

                        vColunm = "";
                        vColunm = "idGpf";
                        string vColunm1 = "idGPfAdv";

                        // Twelve correlated subqueries per employee fill columns January to
                        // December from idGpf. Twelve more, named with an "ad" suffix, read
                        // idGPfAdv. Each subquery matches emp.Id, a month number from 1 to 12 and
                        // the cleaned account year.
                        SSQL = " select Id,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 1  and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as January ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 2 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as February ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 3 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as march ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 4 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as April ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 5 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as May ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 6 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as June ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 7 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as july ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 8 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as August ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 9 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as September ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 10 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as OCTOBER ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 11 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as November ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 12 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as December,  " + //Advance No from Here
                               " (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 1  and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Januaryad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 2 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Februaryad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 3 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as marchad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 4 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Aprilad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 5 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Mayad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 6 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Junead ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 7 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as julyad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 8 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Augustad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 9 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Septemberad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 10 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as OCTOBERad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 11 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Novemberad ,  (select " + vColunm1 + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 12 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Decemberad  ";  //advance No up to here.

                        // Only employees of the cached session department are considered; the
                        // optional filters below narrow the set further.
                        SSQL = SSQL + " from emp   where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and emp.TypeId = " + CmbEmpType.SelectedValue;
                        }

                        if (CmbDepartment.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and emp.kschooldeptid = " + CmbDepartment.SelectedValue;
                        }

                        // Same OR-group construction as the detail report, using plain SQL column
                        // names instead of Crystal fields.
                        if (lstEmployee.CheckedItems.Count > 0)
                        {
                            SSQL = SSQL + " and ( ";
                            foreach (object zItem in lstEmployee.CheckedItems)
                            {
                                DataRowView drv = zItem as DataRowView;
                                SSQL = SSQL + " emp.Id = " + drv["id"].ToString() + " or ";
                            }
                            SSQL = SSQL + " emp.Id =  -1 ) ";
                        }

                        SSQL = SSQL + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        // Employees are only included when emp.bPaybill is 1.
                        SSQL = SSQL + " and emp.bPaybill = 1 ";

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            SSQL = SSQL + " and emp.ACTIVE =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            SSQL = SSQL + " and emp.ACTIVE =  0 ";
                        }

                        // One row per employee, each carrying the 24 monthly values read above.
                        ds = DbConnectObj.GetDataSet(SSQL);

                        // For each employee a row is added to dsInsert, its values are copied in,
                        // and the table is passed to InsertDT for pyTempAnnualSalary.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            dsInsert.Tables[0].Rows.Add();

                            // Column names differ only in letter case from the aliases in the
                            // query (for example "March" and "march"). DataRow lookups are
                            // case-insensitive when the name is not ambiguous, so they still
                            // match.
                            dsInsert.Tables[0].Rows[0]["KEMPId"] = VbFunction.CheckNull(dr["id"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["January"] = VbFunction.CheckNull(dr["January"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["February"] = VbFunction.CheckNull(dr["February"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["March"] = VbFunction.CheckNull(dr["March"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["April"] = VbFunction.CheckNull(dr["April"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["May"] = VbFunction.CheckNull(dr["May"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["June"] = VbFunction.CheckNull(dr["June"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["July"] = VbFunction.CheckNull(dr["July"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["August"] = VbFunction.CheckNull(dr["August"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["September"] = VbFunction.CheckNull(dr["September"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["October"] = VbFunction.CheckNull(dr["October"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["November"] = VbFunction.CheckNull(dr["November"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["December"] = VbFunction.CheckNull(dr["December"], true, "").ToString();
                            //Advance Number of 12 Month
                            dsInsert.Tables[0].Rows[0]["Januaryad"] = VbFunction.CheckNull(dr["Januaryad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Februaryad"] = VbFunction.CheckNull(dr["Februaryad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Marchad"] = VbFunction.CheckNull(dr["Marchad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Aprilad"] = VbFunction.CheckNull(dr["Aprilad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Mayad"] = VbFunction.CheckNull(dr["Mayad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Junead"] = VbFunction.CheckNull(dr["Junead"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Julyad"] = VbFunction.CheckNull(dr["Julyad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Augustad"] = VbFunction.CheckNull(dr["Augustad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Septemberad"] = VbFunction.CheckNull(dr["Septemberad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Octoberad"] = VbFunction.CheckNull(dr["Octoberad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Novemberad"] = VbFunction.CheckNull(dr["Novemberad"], true, "").ToString();
                            dsInsert.Tables[0].Rows[0]["Decemberad"] = VbFunction.CheckNull(dr["Decemberad"], true, "").ToString();

                            // The show flag is set when the 24 GPF and advance amounts add up to
                            // more than zero. The data-status choice "Value > 0 Only" filters the
                            // report on this flag.
                            if (CommonObj.checknullint(VbFunction.CheckNull(dr["January"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["February"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["March"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["April"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["May"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["June"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["JULY"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["AUGUST"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["SEPTEMBER"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["OCTOBER"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["NOVEMBER"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["DECEMBER"], true, "").ToString())

                                + CommonObj.checknullint(VbFunction.CheckNull(dr["JanuaryAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["FebruaryAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["MarchAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["AprilAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["MayAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["JuneAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["JULYAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["AUGUSTAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["SEPTEMBERAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["OCTOBERAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["NOVEMBERAD"], true, "").ToString())
                                + CommonObj.checknullint(VbFunction.CheckNull(dr["DECEMBERAD"], true, "").ToString()) > 0)
                            {
                                dsInsert.Tables[0].Rows[0]["show"] = 1;
                            }

                            // AcceptChanges marks the row as unchanged before dsInsert is handed
                            // to InsertDT, which writes it into pyTempAnnualSalary.
                            dsInsert.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(dsInsert, "pyTempAnnualSalary");

                        }

                        // The report reads only the temporary table, so the employee filters are
                        // already applied; only the show flag may still be added.
                        strDisplay = "1=1";

                        if (CmbShowData.SelectedIndex > 0)
                        {
                            strDisplay = strDisplay + " and {pyTempAnnualSalary.show} = 1 ";
                        }
                        crf = new CrystalReportForm();

                        // Parameter slots 25 and 26 and formula fields Tital and Particular carry
                        // the title and the head's display text. The names must match the fields
                        // defined in the .rpt file.
                        var reportparamList = new List<ReportParams<int, string>>
                        {
                            new ReportParams<int, string>(25, "Tital = '" + vTital+ "'"),
                            new ReportParams<int, string>(26, "Particular = '" + CmbHead.Text + "'"),
                        };

                        string[] formulaFields = { "Tital", "Particular" };

                        string[] formulaValues = { vTital.ToString(), CmbHead.Text };


                        // The long GenerateRep form passes the parameter list and the formula
                        // names and values together; the two arrays are matched by position.
                        crf.GenerateRep(strPath, strDisplay, "", 0, reportparamList, formulaFields, formulaValues, false, false, "");
                        crf.Show();

                        break;
                    // Head-wise report for one column chosen in the first switch. It fills January
                    // to December for that column (or a single month when one is chosen) and the
                    // matching "Ad" columns from ieBasic, whatever the head.
                    default:
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            vTital = "ÌâÇâ»äÒ ÕØô ð Ñâ¿ô ÍëæÅ áëãÍýÔ, " + VbFunction.Left(CommonObj.gVarAcademicYear, 4) + "    Éä    ÎëÏýçáâÓä ÍëæÅ Ñâ¿ô, " + VbFunction.Right(CommonObj.gVarAcademicYear, 4) + "      Í½âÓÌç ÕâãØô» ÍÝ» ð ";
                        }
                        else
                        {
                            vTital = "Financial Year March Paid In April , " + VbFunction.Left(CommonObj.gVarAcademicYear, 4) + " To February Paid In March , " + VbFunction.Right(CommonObj.gVarAcademicYear, 4) + "      Annual Salary Patrak : ";
                        }
                        // Same reset as the GPF path: emptying the shared temporary table keeps
                        // old rows out of this report.
                        DbConnectObj.GetDataSet("Delete  from pyTempAnnualSalary");

                        SSQL = " select * from pyTempAnnualSalary where 1 = 0 ";
                        dsInsert = DbConnectObj.GetDataSet(SSQL);

                        // A chosen month (index above 0) reads only that month. Common.getmonthid
                        // turns the month text into a month number for the current language, and
                        // the result is stored under the aliases January and JanuaryAd.
                        if (CmbMonth.SelectedIndex > 0)
                        {
                            // With the single-month query the month's amount always lands in
                            // column January, whichever month was picked. pb_HeadwiseMonthSal.rpt
                            // and the MonthName formula give it its label.
                            SSQL = " select Id,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString()) + "  and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as January,   (select IeBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString()) + "  and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as JanuaryAd   from emp   where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString();
                        }
                        else
                        {
                            // The full-year query has the same shape as the GPF one: twelve
                            // subqueries for the chosen column, followed by twelve ieBasic
                            // subqueries aliased with the "ad" suffix.
                            SSQL = " select Id,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 1  and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as January ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 2 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as February ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 3 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as march ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 4 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as April ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 5 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as May ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 6 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as June ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 7 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as july ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 8 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as August ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 9 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as September ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 10 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as OCTOBER ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 11 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as November ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 12 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as December ,  " +
                                   //Advance No from Here
                                   " (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 1  and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Januaryad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 2 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Februaryad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 3 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as marchad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 4 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Aprilad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 5 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Mayad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 6 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Junead ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 7 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as julyad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 8 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Augustad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 9 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Septemberad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 10 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as OCTOBERad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 11 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Novemberad ,  (select ieBasic from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 12 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Decemberad   from emp   where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString();   //advance No up to here.
                        }

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and emp.TypeId = " + CmbEmpType.SelectedValue;
                        }

                        if (CmbDepartment.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and emp.kschooldeptid = " + CmbDepartment.SelectedValue;
                        }

                        // Checked employees narrow the query by the same OR group, ending in the
                        // -1 term.
                        if (lstEmployee.CheckedItems.Count > 0)
                        {
                            SSQL = SSQL + " and ( ";
                            foreach (object zItem in lstEmployee.CheckedItems)
                            {
                                DataRowView drv = zItem as DataRowView;
                                SSQL = SSQL + " emp.Id = " + drv["id"].ToString() + " or ";
                            }
                            SSQL = SSQL + " emp.Id =  -1 ) ";
                        }

                        SSQL = SSQL + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        SSQL = SSQL + " and emp.bPaybill = 1 ";

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            SSQL = SSQL + " and emp.ACTIVE =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            SSQL = SSQL + " and emp.ACTIVE =  0 ";
                        }


                        // The employee filters and the bPaybill condition match the GPF path, so
                        // both reports cover the same employees for the same selections.
                        ds = DbConnectObj.GetDataSet(SSQL);

                        // When Checknullds rejects the result, nothing is inserted; the report
                        // then opens on an empty temporary table.
                        if (CommonObj.Checknullds(ds))
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                dsInsert.Tables[0].Rows.Add();

                                // Only January and JanuaryAd are copied unconditionally, because
                                // they are the only columns the single-month query returns.
                                dsInsert.Tables[0].Rows[0]["KEMPId"] = dr["id"].ToString();
                                dsInsert.Tables[0].Rows[0]["January"] = VbFunction.CheckNull(dr["January"], true, "").ToString();
                                dsInsert.Tables[0].Rows[0]["JanuaryAd"] = VbFunction.CheckNull(dr["JanuaryAd"], true, "").ToString();

                                // The remaining eleven months and the show flag are filled only
                                // when CmbMonth has no month chosen (index -1 or the blank item).
                                // This matches the condition used for choosing the twelve-month report.
                                if (CmbMonth.SelectedIndex <= 0)
                                {
                                    dsInsert.Tables[0].Rows[0]["February"] = VbFunction.CheckNull(dr["February"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["March"] = VbFunction.CheckNull(dr["March"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["April"] = VbFunction.CheckNull(dr["April"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["May"] = VbFunction.CheckNull(dr["May"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["June"] = VbFunction.CheckNull(dr["June"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["July"] = VbFunction.CheckNull(dr["July"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["August"] = VbFunction.CheckNull(dr["August"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["September"] = VbFunction.CheckNull(dr["September"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["October"] = VbFunction.CheckNull(dr["October"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["November"] = VbFunction.CheckNull(dr["November"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["December"] = VbFunction.CheckNull(dr["December"], true, "").ToString();
                                    //Advance Number of 12 Month
                                    dsInsert.Tables[0].Rows[0]["FebruaryAd"] = VbFunction.CheckNull(dr["FebruaryAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["MarchAd"] = VbFunction.CheckNull(dr["MarchAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["AprilAd"] = VbFunction.CheckNull(dr["AprilAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["MayAd"] = VbFunction.CheckNull(dr["MayAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["JuneAd"] = VbFunction.CheckNull(dr["JuneAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["JulyAd"] = VbFunction.CheckNull(dr["JulyAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["AugustAd"] = VbFunction.CheckNull(dr["AugustAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["SeptemberAd"] = VbFunction.CheckNull(dr["SeptemberAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["OctoberAd"] = VbFunction.CheckNull(dr["OctoberAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["NovemberAd"] = VbFunction.CheckNull(dr["NovemberAd"], true, "").ToString();
                                    dsInsert.Tables[0].Rows[0]["DecemberAd"] = VbFunction.CheckNull(dr["DecemberAd"], true, "").ToString();

                                    if (CommonObj.checknullint(VbFunction.CheckNull(dr["January"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["February"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["March"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["April"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["May"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["June"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["JULY"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["AUGUST"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["SEPTEMBER"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["OCTOBER"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["NOVEMBER"], true, "").ToString())
                                        + CommonObj.checknullint(VbFunction.CheckNull(dr["DECEMBER"], true, "").ToString()) > 0)
                                    {
                                        dsInsert.Tables[0].Rows[0]["show"] = 1;
                                    }
                                }
                                else if (CommonObj.checknullint(VbFunction.CheckNull(dr["January"], true, "").ToString()) > 0)
                                {
                                    dsInsert.Tables[0].Rows[0]["show"] = 1;
                                }

                                // Each employee's values are written to pyTempAnnualSalary before
                                // the next employee is read.
                                dsInsert.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(dsInsert, "pyTempAnnualSalary");

                            }
                        }



                        // The twelve-month layout is used when CmbMonth has no month chosen
                        // (index -1 or the blank item). Any selected month picks the
                        // single-month report.
                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            strPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\pb_HeadwiseSal.rpt";
                        }
                        else
                        {
                            strPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\pb_HeadwiseMonthSal.rpt";
                        }

                        // As in the GPF path, only the show flag can narrow the report, because
                        // the temporary table already holds just the filtered employees.
                        strDisplay = "1=1";

                        if (CmbShowData.SelectedIndex > 0)
                        {
                            strDisplay = strDisplay + " and {pyTempAnnualSalary.show} = 1 ";
                        }
                        crf = new CrystalReportForm();

                        // The single-month report gets a third parameter and formula, MonthName.
                        // For example, year item "X" and month "May" give "X-May".
                        if (CmbMonth.SelectedIndex > 0)
                        {
                            var reportparamList1 = new List<ReportParams<int, string>>
                            {
                                new ReportParams<int, string>(25, "Tital = '" + vTital+ "'"),
                                new ReportParams<int, string>(26, "Particular = '" + CmbHead.Text + "'"),
                                new ReportParams<int, string>(27, "MonthName = '" + CmbYear.Text +"-"+ CmbMonth.Text+ "'"),
                            };

                            string[] formulaFields1 = { "Tital", "Particular", "MonthName" };

                            string[] formulaValues1 = { vTital.ToString(), CmbHead.Text, CmbYear.Text+"-"+CmbMonth.Text };

                            crf.GenerateRep(strPath, strDisplay, "", 0, reportparamList1, formulaFields1, formulaValues1, false, false, "");
                            crf.Show();

                        }
                        else
                        {
                            // The twelve-month report uses only the title and head formulas.
                            var reportparamList2 = new List<ReportParams<int, string>>
                            {
                                new ReportParams<int, string>(25, "Tital = '" + vTital+ "'"),
                                new ReportParams<int, string>(26, "Particular = '" + CmbHead.Text + "'"),
                            };

                            string[] formulaFields2 = { "Tital", "Particular" };

                            string[] formulaValues2 = { vTital.ToString(), CmbHead.Text };


                            crf.GenerateRep(strPath, strDisplay, "", 0, reportparamList2, formulaFields2, formulaValues2, false, false, "");
                            crf.Show();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Checks every employee currently listed. FILLLIST's rebinding clears these checks again.
        /// </summary>
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstEmployee.Items.Count; i++)
                {
                    lstEmployee.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clears all checks. With nothing checked, the report builders add no employee OR group
        /// and include every employee that passes the other filters.
        /// </summary>
        private void btndeselectall_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstEmployee.Items.Count; i++)
                {
                    lstEmployee.SetItemChecked(i, false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Type changes refill the checklist just as department changes do.
        /// </summary>
        private void CmbType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FILLLIST();
        }

        /// <summary>
        /// Status changes refill the checklist with the active or inactive filter applied.
        /// </summary>
        private void CmbStatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FILLLIST();
        }

        /// <summary>
        /// Rebuilds the month list for the chosen half of the account year. The start month comes
        /// from configuration entry 2, and 4 is used when no row exists. Year index 1 lists months
        /// from the start month to 12; index 2 lists months from 1 to one before the start month.
        /// With start 4, index 1 offers April to December and index 2 offers January to March.
        /// Index 0 leaves only the blank item.
        /// </summary>
        private void CmbYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                int vfrom = 0;
                DataSet dt1 = new DataSet();
                // An organisation-specific ConfigurationSetup value, matched on the cached OrgId,
                // overrides the ConfigurationMaster default for entry 2. The left join keeps the
                // default when no override exists.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE  C.Id = 2";
                dt1 = DbConnectObj.GetDataSet(SSQL);
                if (dt1.Tables[0].Rows.Count > 0)
                {
                    vfrom = CommonObj.checknullint(dt1.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                }
                else
                {
                    vfrom = 4;
                }
                // The blank first item keeps CmbMonth.SelectedIndex at 0 or -1 when no month is
                // chosen, which btnok reads as "all twelve months".
                CmbMonth.Items.Clear();
                CmbMonth.Items.Add("");
                if (CmbYear.SelectedIndex == 1)
                {
                    for (int i = vfrom; i <= 12; i++)
                    {
                        // Month names come from NumberToWord in the cached language;
                        // Common.getmonthid in btnok must map these same names back to numbers.
                        CmbMonth.Items.Add(NumberToWord.GetMonthName(i, AppGlobel.Cache["Lng"].ToString()));
                    }
                }
                else if (CmbYear.SelectedIndex == 2)
                {
                    for (int i = 1; i <= vfrom - 1; i++)
                    {
                        CmbMonth.Items.Add(NumberToWord.GetMonthName(i, AppGlobel.Cache["Lng"].ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds the annual earnings and deductions report. For each selected employee it stores
        /// one temporary row per head (56 heads) with the twelve monthly amounts, a type code, the
        /// order number and a show flag. It then opens pb_AnnEarDed.rpt filtered to rows with show
        /// = 1. Each head needs its own query, so 10 employees cost 560 queries and inserts.
        /// </summary>
        public void AnnualEarningDeducton()
        {
            try
            {
                String strPath = "";
                String strDisplay = "";
                DataSet ds = new DataSet();
                DataSet dt = new DataSet();
                DataSet dsInsert = new DataSet();

                String SelSSQL = "";

                string vColunm = "";
                int vType = 0;
                string vTitleText = "";
                double n1, n2, n3, n4, n5, n6, n7, n8, n9, n10, n11, n12 = 0.00;
                double nTot = 0;

                // Clears the shared temporary table so that only this run's rows are reported.
                DbConnectObj.GetDataSet(" Delete  from pyTempAnnualSalary ");

                SSQL = " select * from pyTempAnnualSalary where 1 = 0 ";
                dsInsert = DbConnectObj.GetDataSet(SSQL);

                // The employee selection uses the session department, type, department and checked
                // employees, but not status. Status is only applied in the report formula.
                SelSSQL = "select Id from Emp where deptId = " + AppGlobel.Cache["DeptId"].ToString();

                if (CmbEmpType.SelectedIndex > 0)
                {
                    SelSSQL = SelSSQL + " and emp.TypeId = " + CmbEmpType.SelectedValue;
                }

                if (CmbDepartment.SelectedIndex > 0)
                {
                    SelSSQL = SelSSQL + " and emp.kschooldeptid = " + CmbDepartment.SelectedValue;
                }

                if (lstEmployee.CheckedItems.Count > 0)
                {
                    SelSSQL = SelSSQL + " and ( ";
                    foreach (object zItem in lstEmployee.CheckedItems)
                    {
                        DataRowView drv = zItem as DataRowView;
                        SelSSQL = SelSSQL + " emp.Id = " + drv["id"].ToString() + " or ";
                    }
                    SelSSQL = SelSSQL + " emp.Id =  -1 ) ";
                }

                ds = DbConnectObj.GetDataSet(SelSSQL);

                // The outer loop is over employees and the inner loop over heads, so rows are
                // inserted employee by employee in head order.
                foreach (DataRow drSel in ds.Tables[0].Rows)
                {
                    for (int i = 1; i <= 56; i++)
                    {




                        // Each i fixes the column, the display title and a type code. Code 2 is
                        // given only to Total Earning, 4 only to Total Deduction and 5 only to Net
                        // Pay; every other head gets 1 or 3.
                        switch (i)
                        {
                            case 1: vColunm = "ieBasic"; vType = 1; vTitleText = "Basic"; break;
                            case 2: vColunm = "ieDa"; vType = 1; vTitleText = "D.A."; break;
                            case 3: vColunm = "ieCLA"; vType = 1; vTitleText = "C.L.A."; break;
                            case 4: vColunm = "ieHRA"; vType = 1; vTitleText = "H.R.A."; break;
                            case 5: vColunm = "ieSPPay"; vType = 1; vTitleText = "SP. Pay"; break;
                            case 6: vColunm = "ieMedAll"; vType = 1; vTitleText = "Med. Allowance"; break;
                            case 7: vColunm = "iePTAll"; vType = 1; vTitleText = "P.T. Allowance"; break;
                            case 8: vColunm = "ieNpALL"; vType = 1; vTitleText = "N.P. Allowance"; break;
                            case 9: vColunm = "ieWashAl"; vType = 1; vTitleText = "Wash Allowance"; break;
                            case 10: vColunm = "ieBcAll"; vType = 1; vTitleText = "B.C. Allowance"; break;
                            case 11: vColunm = "ieRonAll"; vType = 1; vTitleText = "Ron. Allowance"; break;
                            case 12: vColunm = "ieIR"; vType = 1; vTitleText = "I.R."; break;
                            case 13: vColunm = "ieAddDa"; vType = 1; vTitleText = "Add. D.A."; break;
                            case 14: vColunm = "ieLevEnc"; vType = 1; vTitleText = "Lev. Enc."; break;
                            case 15: vColunm = "ieSupAll"; vType = 1; vTitleText = "Sup. Allowance"; break;
                            case 16: vColunm = "ieHsAll"; vType = 1; vTitleText = "H.S. Allowance"; break;
                            case 17: vColunm = "ieCasAll"; vType = 1; vTitleText = "Cas. Allowance"; break;
                            case 18: vColunm = "ieCaph"; vType = 1; vTitleText = "C.A.P.H."; break;
                            case 19: vColunm = "ieIntre2"; vType = 1; vTitleText = "Int. Re2"; break;
                            case 20: vColunm = "ieIntre3"; vType = 1; vTitleText = "Int. Re3"; break;
                            case 21: vColunm = "ieOther1"; vType = 1; vTitleText = "Other - 1"; break;
                            case 22: vColunm = "ieBonus"; vType = 1; vTitleText = "Bonus"; break;
                            case 23: vColunm = "ieArrea"; vType = 1; vTitleText = "Arrear"; break;
                            case 24: vColunm = "ieTotalEarning"; vType = 2; vTitleText = "Total Earning"; break;
                            case 25: vColunm = "idCpf"; vType = 3; vTitleText = "C.P.F."; break;
                            case 26: vColunm = "idPTax"; vType = 3; vTitleText = "P. Tax"; break;
                            case 27: vColunm = "idPfAdNL"; vType = 3; vTitleText = "PF(Adnl)"; break;
                            case 28: vColunm = "idITAx"; vType = 3; vTitleText = "I. Tax"; break;
                            case 29: vColunm = "idGpf"; vType = 3; vTitleText = "GPF"; break;
                            case 30: vColunm = "idGPfAdv"; vType = 3; vTitleText = "GPF Adv."; break;
                            case 31: vColunm = "idFesAdv"; vType = 3; vTitleText = "Fes Adv."; break;
                            case 32: vColunm = "idMISr1"; vType = 3; vTitleText = "Mis-R-1"; break;
                            case 33: vColunm = "idGriDeo"; vType = 3; vTitleText = "Gri(Deo)"; break;
                            case 34: vColunm = "idRbRec"; vType = 3; vTitleText = "R.B. Rec"; break;
                            case 35: vColunm = "idSgiGen"; vType = 3; vTitleText = "Sgi Gen"; break;
                            case 36: vColunm = "idSgiIns"; vType = 3; vTitleText = "Sgi Ins"; break;
                            case 37: vColunm = "idSgiSav"; vType = 3; vTitleText = "Sgi Sav"; break;
                            case 38: vColunm = "idPli"; vType = 3; vTitleText = "Pli"; break;
                            case 39: vColunm = "idPayREc"; vType = 3; vTitleText = "Pay Rec."; break;
                            case 40: vColunm = "idHbaPri"; vType = 3; vTitleText = "Hba-Pri"; break;
                            case 41: vColunm = "idHbaInt"; vType = 3; vTitleText = "Hba-Int"; break;
                            case 42: vColunm = "idFanAdv"; vType = 3; vTitleText = "Fan Adv."; break;
                            case 43: vColunm = "idHdfc"; vType = 3; vTitleText = "H.D.F.C."; break;
                            case 44: vColunm = "idCreSoc"; vType = 3; vTitleText = "Cre. Soc."; break;
                            case 45: vColunm = "idLic"; vType = 3; vTitleText = "LIC"; break;
                            case 46: vColunm = "idGpfHm"; vType = 3; vTitleText = "Gpf Hm"; break;
                            case 47: vColunm = "idRecDed"; vType = 3; vTitleText = "Rec. Ded."; break;
                            case 48: vColunm = "idMisR2"; vType = 3; vTitleText = "Mis-R-2"; break;
                            case 49: vColunm = "idGriHm"; vType = 3; vTitleText = "Gri Hm"; break;
                            case 50: vColunm = "idTotalDeduction"; vType = 4; vTitleText = "Total Deduction"; break;
                            case 51: vColunm = "iNetPay"; vType = 5; vTitleText = "Net Pay"; break;

                            case 52: vColunm = "ieDPay"; vType = 1; vTitleText = "D. Pay"; break;
                            case 53: vColunm = "ieArr1"; vType = 1; vTitleText = "Arr1"; break;
                            case 54: vColunm = "ieArr2"; vType = 1; vTitleText = "Arr2"; break;
                            case 55: vColunm = "idsociety"; vType = 1; vTitleText = "Society"; break;
                            case 56: vColunm = "idCMFund"; vType = 3; vTitleText = "CMFund"; break;

                        }

                        // One row for this employee with the chosen column for months 1 to 12 of
                        // the cleaned account year. The emp.id condition limits it to the current
                        // outer-loop employee.
                        SSQL = " select Id,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 1  and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as January ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 2 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as February ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 3 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as march ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 4 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as April ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 5 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as May ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 6 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as June ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 7 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as july ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 8 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as August ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 9 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as September ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 10 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as OCTOBER ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 11 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as November ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 12 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as December   from emp   where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and emp.id  = " + drSel["id"].ToString();

                        ds = DbConnectObj.GetDataSet(SSQL);

                        // Heads are skipped for this employee when Checknullds rejects the result;
                        // otherwise one row is stored.
                        if (CommonObj.Checknullds(ds))
                        {
                            n1 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["January"], true, "").ToString());
                            n2 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["February"], true, "").ToString());
                            n3 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["March"], true, "").ToString());
                            n4 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["April"], true, "").ToString());
                            n5 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["May"], true, "").ToString());
                            n6 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["June"], true, "").ToString());
                            n7 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["July"], true, "").ToString());
                            n8 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["August"], true, "").ToString());
                            n9 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["September"], true, "").ToString());
                            n10 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["October"], true, "").ToString());
                            n11 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["November"], true, "").ToString());
                            n12 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["December"], true, "").ToString());

                            // nTot becomes the show flag: 0 when the twelve amounts add up to
                            // zero, 1 otherwise. The report formula keeps only show = 1, so heads
                            // whose year adds up to zero drop out.
                            if (n1 + n2 + n3 + n4 + n5 + n6 + n7 + n8 + n9 + n10 + n11 + n12 == 0)
                            {
                                nTot = 0;
                            }
                            else
                            {
                                nTot = 1;
                            }

                            dsInsert.Tables[0].Rows.Add();

                            dsInsert.Tables[0].Rows[0]["KEMPId"] = ds.Tables[0].Rows[0]["id"].ToString();
                            dsInsert.Tables[0].Rows[0]["January"] = n1;
                            dsInsert.Tables[0].Rows[0]["February"] = n2;
                            dsInsert.Tables[0].Rows[0]["March"] = n3;
                            dsInsert.Tables[0].Rows[0]["April"] = n4;
                            dsInsert.Tables[0].Rows[0]["May"] = n5;
                            dsInsert.Tables[0].Rows[0]["June"] = n6;
                            dsInsert.Tables[0].Rows[0]["July"] = n7;
                            dsInsert.Tables[0].Rows[0]["August"] = n8;
                            dsInsert.Tables[0].Rows[0]["September"] = n9;
                            dsInsert.Tables[0].Rows[0]["October"] = n10;
                            dsInsert.Tables[0].Rows[0]["November"] = n11;
                            dsInsert.Tables[0].Rows[0]["December"] = n12;
                            dsInsert.Tables[0].Rows[0]["HeadName"] = vTitleText;
                            dsInsert.Tables[0].Rows[0]["Type"] = vType;
                            // OrderNo keeps the loop position, so the report can list heads in
                            // this switch's order rather than by title.
                            dsInsert.Tables[0].Rows[0]["OrderNo"] = i;
                            dsInsert.Tables[0].Rows[0]["Show"] = nTot;

                            dsInsert.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(dsInsert, "pyTempAnnualSalary");
                        }
                    }
                }


                // The report reads pyTempAnnualSalary together with emp. The formula below repeats
                // the employee filters and adds the status filter, which the employee query did
                // not apply.
                strPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\pb_AnnEarDed.rpt";

                strDisplay = "1=1";
                strDisplay = strDisplay + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                // The show filter is always applied here, unlike the head-wise reports, where
                // CmbShowData decides.
                strDisplay = strDisplay + " and {pyTempAnnualSalary.show} = 1";

                if (CmbEmpType.SelectedIndex > 0)
                {
                    strDisplay = strDisplay + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                }


                if (CmbDepartment.SelectedIndex > 0)
                {
                    strDisplay = strDisplay + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                }

                if (lstEmployee.CheckedItems.Count > 0)
                {
                    strDisplay = strDisplay + " and ( ";
                    foreach (object zItem in lstEmployee.CheckedItems)
                    {
                        DataRowView drv = zItem as DataRowView;
                        strDisplay = strDisplay + " {emp.Id} = " + drv["id"].ToString() + " or ";
                    }
                    strDisplay = strDisplay + " {emp.Id} =  -1 ) ";
                }

                if (CmbStatus.SelectedIndex == 1)
                {
                    strDisplay = strDisplay + " and {emp.ACTIVE} =  1 ";
                }
                else if (CmbStatus.SelectedIndex == 2)
                {
                    strDisplay = strDisplay + " and {emp.ACTIVE} =  0 ";
                }

                // The class-level viewer is replaced with a new instance for this run and shown
                // without formula fields.
                crf = new CrystalReportForm();
                crf.GenerateRep(strPath, strDisplay);
                crf.Show();


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Builds the quarterly earnings and deductions report for the quarter chosen in CmbHead.
        /// For each employee and each of 54 heads it reads three months, stores them as Month1 to
        /// Month3 with a show flag, and opens pb_QuaterEarDed.rpt with formula Q set to the quarter
        /// label. The quarter's months are counted from the configured start month.
        /// </summary>
        public void QuaterEarningDeducton()
        {
            try
            {
                String strPath = "";
                String strDisplay = "";
                DataSet ds = new DataSet();
                DataSet dt = new DataSet();
                DataSet dsInsert = new DataSet();

                String SelSSQL = "";

                string vColunm = "";
                int vType = 0;
                string vTitleText = "";
                string vquater = "";
                // Only n3 gets 0.00 here; n1 and n2 are assigned before use inside the Checknullds
                // block.
                double n1, n2, n3 = 0.00;
                double nTot = 0;

                // Same reset as the annual report; the quarterly rows replace whatever the last
                // report left in the shared table.
                DbConnectObj.GetDataSet(" Delete  from pyTempAnnualSalary ");

                SSQL = " select * from pyTempAnnualSalary where 1 = 0 ";
                dsInsert = DbConnectObj.GetDataSet(SSQL);

                SelSSQL = "select Id from Emp where deptId = " + AppGlobel.Cache["DeptId"].ToString();

                if (CmbEmpType.SelectedIndex > 0)
                {
                    SelSSQL = SelSSQL + " and emp.TypeId = " + CmbEmpType.SelectedValue;
                }

                if (CmbDepartment.SelectedIndex > 0)
                {
                    SelSSQL = SelSSQL + " and emp.kschooldeptid = " + CmbDepartment.SelectedValue;
                }

                if (lstEmployee.CheckedItems.Count > 0)
                {
                    SelSSQL = SelSSQL + " and ( ";
                    foreach (object zItem in lstEmployee.CheckedItems)
                    {
                        DataRowView drv = zItem as DataRowView;
                        SelSSQL = SelSSQL + " emp.Id = " + drv["id"].ToString() + " or ";
                    }
                    SelSSQL = SelSSQL + " emp.Id =  -1 ) ";
                }

                ds = DbConnectObj.GetDataSet(SelSSQL);

                foreach (DataRow drSel in ds.Tables[0].Rows)
                {
                    // The head list matches the annual report up to 54; Society and CMFund are not
                    // included in the quarterly rows.
                    for (int i = 1; i <= 54; i++)
                    {


                        switch (i)
                        {
                            case 1: vColunm = "ieBasic"; vType = 1; vTitleText = "Basic"; break;
                            case 2: vColunm = "ieDa"; vType = 1; vTitleText = "D.A."; break;
                            case 3: vColunm = "ieCLA"; vType = 1; vTitleText = "C.L.A."; break;
                            case 4: vColunm = "ieHRA"; vType = 1; vTitleText = "H.R.A."; break;
                            case 5: vColunm = "ieSPPay"; vType = 1; vTitleText = "SP. Pay"; break;
                            case 6: vColunm = "ieMedAll"; vType = 1; vTitleText = "Med. Allowance"; break;
                            case 7: vColunm = "iePTAll"; vType = 1; vTitleText = "P.T. Allowance"; break;
                            case 8: vColunm = "ieNpALL"; vType = 1; vTitleText = "N.P. Allowance"; break;
                            case 9: vColunm = "ieWashAl"; vType = 1; vTitleText = "Wash Allowance"; break;
                            case 10: vColunm = "ieBcAll"; vType = 1; vTitleText = "B.C. Allowance"; break;
                            case 11: vColunm = "ieRonAll"; vType = 1; vTitleText = "Ron. Allowance"; break;
                            case 12: vColunm = "ieIR"; vType = 1; vTitleText = "I.R."; break;
                            case 13: vColunm = "ieAddDa"; vType = 1; vTitleText = "Add. D.A."; break;
                            case 14: vColunm = "ieLevEnc"; vType = 1; vTitleText = "Lev. Enc."; break;
                            case 15: vColunm = "ieSupAll"; vType = 1; vTitleText = "Sup. Allowance"; break;
                            case 16: vColunm = "ieHsAll"; vType = 1; vTitleText = "H.S. Allowance"; break;
                            case 17: vColunm = "ieCasAll"; vType = 1; vTitleText = "Cas. Allowance"; break;
                            case 18: vColunm = "ieCaph"; vType = 1; vTitleText = "C.A.P.H."; break;
                            case 19: vColunm = "ieIntre2"; vType = 1; vTitleText = "Int. Re2"; break;
                            case 20: vColunm = "ieIntre3"; vType = 1; vTitleText = "Int. Re3"; break;
                            case 21: vColunm = "ieOther1"; vType = 1; vTitleText = "Other - 1"; break;
                            case 22: vColunm = "ieBonus"; vType = 1; vTitleText = "Bonus"; break;
                            case 23: vColunm = "ieArrea"; vType = 1; vTitleText = "Arrear"; break;
                            case 24: vColunm = "ieTotalEarning"; vType = 2; vTitleText = "Total Earning"; break;
                            case 25: vColunm = "idCpf"; vType = 3; vTitleText = "C.P.F."; break;
                            case 26: vColunm = "idPTax"; vType = 3; vTitleText = "P. Tax"; break;
                            case 27: vColunm = "idPfAdNL"; vType = 3; vTitleText = "PF(Adnl)"; break;
                            case 28: vColunm = "idITAx"; vType = 3; vTitleText = "I. Tax"; break;
                            case 29: vColunm = "idGpf"; vType = 3; vTitleText = "GPF"; break;
                            case 30: vColunm = "idGPfAdv"; vType = 3; vTitleText = "GPF Adv."; break;
                            case 31: vColunm = "idFesAdv"; vType = 3; vTitleText = "Fes Adv."; break;
                            case 32: vColunm = "idMISr1"; vType = 3; vTitleText = "Mis-R-1"; break;
                            case 33: vColunm = "idGriDeo"; vType = 3; vTitleText = "Gri(Deo)"; break;
                            case 34: vColunm = "idRbRec"; vType = 3; vTitleText = "R.B. Rec"; break;
                            case 35: vColunm = "idSgiGen"; vType = 3; vTitleText = "Sgi Gen"; break;
                            case 36: vColunm = "idSgiIns"; vType = 3; vTitleText = "Sgi Ins"; break;
                            case 37: vColunm = "idSgiSav"; vType = 3; vTitleText = "Sgi Sav"; break;
                            case 38: vColunm = "idPli"; vType = 3; vTitleText = "Pli"; break;
                            case 39: vColunm = "idPayREc"; vType = 3; vTitleText = "Pay Rec."; break;
                            case 40: vColunm = "idHbaPri"; vType = 3; vTitleText = "Hba-Pri"; break;
                            case 41: vColunm = "idHbaInt"; vType = 3; vTitleText = "Hba-Int"; break;
                            case 42: vColunm = "idFanAdv"; vType = 3; vTitleText = "Fan Adv."; break;
                            case 43: vColunm = "idHdfc"; vType = 3; vTitleText = "H.D.F.C."; break;
                            case 44: vColunm = "idCreSoc"; vType = 3; vTitleText = "Cre. Soc."; break;
                            case 45: vColunm = "idLic"; vType = 3; vTitleText = "LIC"; break;
                            case 46: vColunm = "idGpfHm"; vType = 3; vTitleText = "Gpf Hm"; break;
                            case 47: vColunm = "idRecDed"; vType = 3; vTitleText = "Rec. Ded."; break;
                            case 48: vColunm = "idMisR2"; vType = 3; vTitleText = "Mis-R-2"; break;
                            case 49: vColunm = "idGriHm"; vType = 3; vTitleText = "Gri Hm"; break;
                            case 50: vColunm = "idTotalDeduction"; vType = 4; vTitleText = "Total Deduction"; break;
                            case 51: vColunm = "iNetPay"; vType = 5; vTitleText = "Net Pay"; break;
                            case 52: vColunm = "ieDPay"; vType = 1; vTitleText = "D. Pay"; break;
                            case 53: vColunm = "ieArr1"; vType = 1; vTitleText = "Arr1"; break;
                            case 54: vColunm = "ieArr2"; vType = 1; vTitleText = "Arr2"; break;


                        }

                        DataSet dsloadmonth = new DataSet();

                        // The start month is read again for every head of every employee, using
                        // the same organisation override rule as CmbYear_SelectedIndexChanged; 4
                        // is used when no row exists.
                        SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE  C.Id = 2";
                        dsloadmonth = DbConnectObj.GetDataSet(SSQL);

                        int vfrom = 0;

                        if (dsloadmonth.Tables[0].Rows.Count > 0)
                        {
                            vfrom = CommonObj.checknullint(VbFunction.CheckNull(dsloadmonth.Tables[0].Rows[0]["ITEMVALUE"], true, "").ToString());
                        }
                        else
                        {
                            vfrom = 4;
                        }

                        // The head value picks the quarter. Its months are derived from vfrom with
                        // (vfrom + k) % 12 + 1, which wraps past December back to 1.
                        if (CommonObj.checknullint(CmbHead.SelectedValue.ToString()) == (int)enuHeadwiseAnnualSalary.enuQ4EarningDeduction)
                        {
                            vquater = "Q4";

                            // When the year starts in April (vfrom 4), the fourth quarter is
                            // months 1, 2 and 3. For any other start month this branch reads
                            // the last three months counted from vfrom, wrapping past 12.
                            if (vfrom == 4)
                            {
                                SSQL = " select Id,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 1  and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month1 ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 2 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month2,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 3 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month3   from emp   where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and emp.id  = " + drSel["id"].ToString();
                            }
                            else
                            {
                                SSQL = " select Id,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 8) % 12 + 1) + "  and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month1 ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 9) % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month2,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 10) % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month3   from emp   where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and emp.id  = " + drSel["id"].ToString();
                            }
                        }
                        else if (CommonObj.checknullint(CmbHead.SelectedValue.ToString()) == (int)enuHeadwiseAnnualSalary.enuQ1EarningDeduction)
                        {
                            vquater = "Q1";
                            // Q1 reads vfrom, vfrom % 12 + 1 and (vfrom + 1) % 12 + 1. With vfrom
                            // 4 these are months 4, 5 and 6; with vfrom 12 they are 12, 1 and 2.
                            SSQL = " select Id,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + vfrom + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month1 ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + (vfrom % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month2 ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 1) % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month3  from emp   where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and emp.id  = " + drSel["id"].ToString();
                        }
                        else if (CommonObj.checknullint(CmbHead.SelectedValue.ToString()) == (int)enuHeadwiseAnnualSalary.enuQ2EarningDeduction)
                        {
                            vquater = "Q2";
                            // Q2 starts three months after the first month. With vfrom 4: (6 % 12)
                            // + 1 = 7, then 8 and 9. With vfrom 7: 10, 11 and 12.
                            SSQL = " select Id,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 2) % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month1 ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 3) % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month2 ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 4) % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month3   from emp   where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and emp.id  = " + drSel["id"].ToString();
                        }
                        else if (CommonObj.checknullint(CmbHead.SelectedValue.ToString()) == (int)enuHeadwiseAnnualSalary.enuQ3EarningDeduction)
                        {
                            vquater = "Q3";
                            // Q3 starts six months after the first month. With vfrom 4 it reads
                            // 10, 11 and 12; with vfrom 7 it wraps to (12 % 12) + 1 = 1, then 2
                            // and 3.
                            SSQL = " select Id,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 5) % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month1 ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 6) % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month2 ,  (select " + vColunm + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = " + ((vfrom + 7) % 12 + 1) + " and pyPaybill.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Month3   from emp   where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and emp.id  = " + drSel["id"].ToString();
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(ds))
                        {

                            // The aliases Month1 to Month3 are the same for every quarter, so one
                            // report layout serves all four; formula Q tells them apart.
                            n1 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["Month1"], true, "").ToString());
                            n2 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["Month2"], true, "").ToString());
                            n3 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["Month3"], true, "").ToString());


                            // The show flag follows the annual report's rule: the three amounts
                            // adding up to zero give 0, anything else gives 1.
                            if (n1 + n2 + n3 == 0)
                            {
                                nTot = 0;
                            }
                            else
                            {
                                nTot = 1;
                            }

                            dsInsert.Tables[0].Rows.Add();

                            dsInsert.Tables[0].Rows[0]["KEMPId"] = ds.Tables[0].Rows[0]["id"].ToString();
                            dsInsert.Tables[0].Rows[0]["Month1"] = n1;
                            dsInsert.Tables[0].Rows[0]["Month2"] = n2;
                            dsInsert.Tables[0].Rows[0]["Month3"] = n3;
                            dsInsert.Tables[0].Rows[0]["HeadName"] = vTitleText;
                            dsInsert.Tables[0].Rows[0]["Type"] = vType;
                            dsInsert.Tables[0].Rows[0]["OrderNo"] = i;
                            dsInsert.Tables[0].Rows[0]["Show"] = nTot;



                            dsInsert.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(dsInsert, "pyTempAnnualSalary");
                        }
                    }
                }


                // Filtering mirrors the annual report: session department, show = 1, then type,
                // department, checked employees and status.
                strPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\pb_QuaterEarDed.rpt";

                strDisplay = "1=1";
                strDisplay = strDisplay + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                strDisplay = strDisplay + " and {pyTempAnnualSalary.show} = 1";

                if (CmbEmpType.SelectedIndex > 0)
                {
                    strDisplay = strDisplay + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                }

                if (CmbDepartment.SelectedIndex > 0)
                {
                    strDisplay = strDisplay + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                }

                if (lstEmployee.CheckedItems.Count > 0)
                {
                    strDisplay = strDisplay + " and ( ";
                    foreach (object zItem in lstEmployee.CheckedItems)
                    {
                        DataRowView drv = zItem as DataRowView;
                        strDisplay = strDisplay + " {emp.Id} = " + drv["id"].ToString() + " or ";
                    }
                    strDisplay = strDisplay + " {emp.Id} =  -1 ) ";
                }

                if (CmbStatus.SelectedIndex == 1)
                {
                    strDisplay = strDisplay + " and {emp.ACTIVE} =  1 ";
                }
                else if (CmbStatus.SelectedIndex == 2)
                {
                    strDisplay = strDisplay + " and {emp.ACTIVE} =  0 ";
                }

                // Formula field Q receives "Q1" to "Q4", as set by the branch that built the
                // query. It stays empty only if no quarter branch ran.
                string[] formulaFields = { "Q" };

                string[] formulaValues = { vquater.ToString() };

                crf = new CrystalReportForm();
                // Null is passed for the third and fifth arguments; the parameter list used by the
                // other reports is not set here.
                crf.GenerateRep(strPath, strDisplay, null, 0, null, formulaFields, formulaValues);
                crf.Show();






            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Marks the main window as having no active form before closing, so that the main window's
        /// mode does not point at this closed form.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes Enter act like Tab, except on a combo box, where the first Enter only records the
        /// combo and a second Enter on the same combo moves on. For example, focus on CmbHead: the
        /// first Enter stores "CmbHead", and the next Enter sends Tab. Escape sets MDIMain.isModel
        /// and closes the form. The key is still passed to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // The focused control's exact type name is compared, so only a plain ComboBox
                    // gets the two-press behaviour; any other control, including the checklist,
                    // tabs at once.
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        // LastActiveControl is not cleared after tabbing away. Coming back to the
                        // same combo later, one Enter already tabs on unless another combo
                        // received an Enter in between.
                        if (LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
                        }
                        else
                        {
                            // SendKeys queues a Tab keystroke, so focus moves after this handler
                            // returns, following the tab order.
                            SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        SendKeys.Send("{Tab}");
                    }
                }

                // Escape is checked separately from Enter, so it always closes the form, whatever
                // has focus.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    Close();
                } // End if
            }
            catch { }
            // Returning the base result means Enter and Escape are not reported as handled here,
            // so the focused control and the form still get their normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
