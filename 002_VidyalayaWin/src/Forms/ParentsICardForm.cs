/*
 * Runs a student gate-pass and parent identity card screen. On load it seeds card rows for active
 * students. A GR number lookup then fills the student header and four card slots (father, mother
 * and two relatives), first from the Student table and then from any saved ParentsICardDetail
 * rows. Saving the card writes the slots back, clicking a photo picks the gate pass receiver, and
 * saving the pass inserts a GatePassEntry row, sends an SMS and renders the pass; the other tabs
 * record visitors and a student's return and build four RDLC reports. Handlers share state through
 * form fields (xSid, LngId, the slot ids and the reused ds and ds1), so a lookup must run before
 * any card or pass save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Microsoft.Reporting.WinForms;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using SortOrder = Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder;

namespace VidyalayaWin.Forms
{
    public partial class ParentsICardForm : Form
    {
        /// <summary>
        /// Capture device checked by CloseButton_Click, which signals it to stop and drops the
        /// reference only while IsRunning is true.
        /// </summary>
        private AForge.Video.DirectShow.VideoCaptureDevice videoSource;
        /// <summary>
        /// ParentsICardDetail row ids for the four card slots of the loaded student.
        /// GRNoTextBox_Validating zeroes them and refills them from the ParentId column, and each
        /// photo click copies one into ReceiverParentDetailId, which SaveGatePassButton_Click
        /// stores in the pass row. A slot with no detail row at lookup keeps 0.
        /// </summary>
        int FatherId = 0, MotherId = 0, RelativeId = 0, RelativeId1 = 0, ReceiverParentDetailId = 0;
        /// <summary>
        /// Page counter and rendered page streams shared by Export, CreateStream, Print and
        /// PrintPage. Export replaces m_streams, CreateStream appends to it, and PrintPage advances
        /// m_currentPageIndex until it reaches the stream count.
        /// </summary>
        private int m_currentPageIndex;
        private IList<Stream> m_streams;
        /// <summary>
        /// LngId is the language of the lookup organization: 2 when its LngId is 2, 1 for any other
        /// value, and 0 before any choice. It picks label texts, fonts, SMS wording and the gate
        /// pass layout. RptLngId is set the same way from the report organization and picks report
        /// layouts.
        /// </summary>
        int LngId = 0, RptLngId = 0;
        string SSQL = string.Empty;
        /// <summary>
        /// Database helper. Every read and write in this form goes through GetDataSet with a SQL
        /// string, including INSERT, UPDATE and DELETE statements whose returned set is ignored.
        /// </summary>
        DbConnect CF = new DbConnect();
        /// <summary>
        /// Shared scratch data sets that many methods overwrite. ds holds the result of whichever
        /// handler queried last, so no code may rely on its contents across handler calls.
        /// Tab1CloseButton_Click disposes both.
        /// </summary>
        DataSet ds = new DataSet(), ds1 = new DataSet();
        /// <summary>
        /// xSid is the SID of the student found by the last GR lookup, or 0 when none matched. The
        /// card save, gate pass save and back entry all refuse to run while it is 0. ParentsICardId
        /// and chkExist track the student being seeded in UpdateStudentData.
        /// </summary>
        int xSid = 0, ParentsICardId = 0, chkExist = 0;
        /// <summary>
        /// Filled by the GR lookup for the SMS calls: the student's mobile number and English name.
        /// SMSSmg holds the text built just before each send.
        /// </summary>
        string SMSSmg = string.Empty, SMSMobileNo = string.Empty, StudentNameEng = string.Empty;
        /// <summary>
        /// A fresh MDIMain instance. The close handlers pass it a ToolStripButton named Exit
        /// through toolStrip1_ItemClicked.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        public ParentsICardForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Seeds card rows before anything else, so that a later lookup finds detail rows for
        /// active students. The language setup then runs, and the lists are loaded last. Any
        /// exception is logged and ends the method, so a failure in seeding or in the font setup
        /// also skips LoadDropDownList.
        /// </summary>
        private void ParentsICardForm_Load(object sender, EventArgs e)
        {
            try
            {

                // Runs on every load. It adds rows only for students that lack them, so repeated
                // loads do not seed a second set of details for a student who already has any.
                UpdateStudentData();

                // A cache value of "3" is the only one that keeps both radio buttons visible and
                // the designer fonts. "2" and every other value hide the radio buttons and switch
                // the visitor name and reason fonts.
                if (AppGlobel.Cache["LngId"].ToString() != "3")
                {
                    EnglishRadioButton.Visible = false;
                    GujaratiRadioButton.Visible = false;
                    FontFamily fnt;
                    int Size;
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        // The FontFamily constructor throws ArgumentException when no installed
                        // font has this name. The catch below logs it, and the drop-down lists are
                        // then never loaded.
                        fnt = new FontFamily("Guj_Simple_Normal_SULEKH");
                        Size = 15;
                    }
                    else
                    {
                        fnt = new FontFamily("Calibri");
                        Size = 12;
                    }
                    // GraphicsUnit.Pixel makes Size a pixel height, so 15 and 12 are pixels rather
                    // than points.
                    Font FakE = new Font(fnt, Size, FontStyle.Regular, GraphicsUnit.Pixel);

                    VisitorNameTextBox.Font = FakE;
                    VisitorReasonTextbox.Font = FakE;
                }
                // Setting ReportComboBox.SelectedIndex to 0 inside this call raises
                // ReportComboBox_SelectedIndexChanged. That handler enables the report filter
                // controls, which the designer creates disabled.
                LoadDropDownList();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Fills the six database-backed combo boxes through LoadDropDownListValues and builds the
        /// two fixed lists. The positions of the report items are a contract: PrintButton_Click and
        /// ReportComboBox_SelectedIndexChanged branch on indexes 1 to 4, so reordering or inserting
        /// an item changes which report runs. A mode item at index n filters on ModeOfTransport = n
        /// + 1 in PrintButton_Click.
        /// </summary>
        public void LoadDropDownList()
        {
            try
            {
                LoadDropDownListValues(OrganizationCombobox, "Organization", "OrgId", "OrgNameeng", "", 0, SortOrder.Custom, "LngId", false, "Window");
                LoadDropDownListValues(OrganizationTab1ComboBox, "Organization", "OrgId", "OrgNameeng", "", 0, SortOrder.Custom, "LngId", false, "Window");
                // The four relation lists share one source, filtered by the literal LngId=1
                // condition and ordered by OrderIndex. Each list belongs to one card slot and is
                // read back through Text when the card is saved.
                LoadDropDownListValues(RelationCoboBox, "mstRelation", "Id", "cDesc", "LngId=1", 0, SortOrder.Custom, "OrderIndex", false, "Window");
                LoadDropDownListValues(cmbRelation, "mstRelation", "Id", "cDesc", "LngId=1", 0, SortOrder.Custom, "OrderIndex", false, "Window");
                LoadDropDownListValues(Relation1CoboBox, "mstRelation", "Id", "cDesc", "LngId=1", 0, SortOrder.Custom, "OrderIndex", false, "Window");
                LoadDropDownListValues(Relation2CoboBox, "mstRelation", "Id", "cDesc", "LngId=1", 0, SortOrder.Custom, "OrderIndex", false, "Window");
                ReportComboBox.Items.Clear();
                ReportComboBox.Items.Insert(0, "--Select Report--");
                ReportComboBox.Items.Insert(1, "GatePass List Report");
                ReportComboBox.Items.Insert(2, "Visitor List Report");
                ReportComboBox.Items.Insert(3, "Student In/Out Report");
                ReportComboBox.Items.Insert(4, "ParentICard Report");
                ReportComboBox.SelectedIndex = 0;
                ModeOfTransportCombobox.Items.Clear();
                ModeOfTransportCombobox.Items.Insert(0, "-Select-");
                ModeOfTransportCombobox.Items.Insert(1, "UpDown");
                ModeOfTransportCombobox.Items.Insert(2, "SelfUpDown");
                ModeOfTransportCombobox.Items.Insert(3, "Hostel");
                ModeOfTransportCombobox.Items.Insert(4, "Other");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Packs the arguments into a LoadDropDown descriptor and hands it to
        /// CommonFunctionWin.LoadComboBox with the platform string. Condition is passed on as a
        /// filter fragment, for example OrgId=5 when the selected value is 5. Callers treat index 0
        /// as no selection and check SelectedIndex &gt; 0 before they use SelectedValue. Errors are
        /// logged after Items has already been cleared.
        /// </summary>
        private void LoadDropDownListValues(ComboBox ComboboxControl, string TableName,
            string KeyFieldName, string FieldName, string Condition, int IncludeId,
            SortOrder SortOrderObj, string customSortField, bool ShowAll, string PlatForm)
        {
            try
            {
                VidyalayaNetWin.CommonFunctionWin CommonFunctionWinObj = new VidyalayaNetWin.CommonFunctionWin();
                LoadDropDown LoadDropDownObj = new LoadDropDown();

                // Cleared before loading, so a reload for a new parent value does not keep the
                // items of the old one.
                ComboboxControl.Items.Clear();

                LoadDropDownObj.ComboBoxControlName = ComboboxControl;
                LoadDropDownObj.TableName = TableName;
                LoadDropDownObj.KeyFieldName = KeyFieldName;
                LoadDropDownObj.FieldName = FieldName;
                LoadDropDownObj.Condition = Condition;
                LoadDropDownObj.IncludeId = IncludeId;
                LoadDropDownObj.SortOrderObject = SortOrderObj;
                LoadDropDownObj.DisplayDefaultTextAsAll = ShowAll;
                LoadDropDownObj.CustomSortField = customSortField;

                CommonFunctionWinObj.LoadComboBox(LoadDropDownObj, PlatForm);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Cascades the report organization to its departments. DataSource is set to null first, so
        /// the department and mode boxes drop any old binding. Departments reload only when a real
        /// item is chosen, so picking index 0 leaves the department list unbound.
        /// </summary>
        private void OrganizationCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                DepartmentCombobox.DataSource = null; ModeOfTransportCombobox.DataSource = null;
                if (OrganizationCombobox.SelectedIndex > 0)
                {

                    LoadDropDownListValues(DepartmentCombobox, "Department", "DeptId", "deptNameEng", "OrgId=" + OrganizationCombobox.SelectedValue + "", 0, SortOrder.Ascending, "", false, "Window");
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Switching the lookup organization first reruns the lookup with GR 0 and the department
        /// that is still selected; unless a student has GR number 0, this blanks the header and
        /// slots. It then loads the new departments and applies the organization's language. LngId
        /// 2 sets the LngId-2 label texts, a 15-pixel font and Tag 0 on the sixteen card and
        /// receiver boxes; any other value sets English texts, 12-pixel Calibri and Tag 3.
        /// </summary>
        private void OrganizationTab1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (OrganizationTab1ComboBox.SelectedIndex > 0)
                {
                    GrNumberTextBox.Text = "0";
                    GRNoTextBox_Validating(null, null);
                    DepartmentTab1ComboBox.DataSource = null;
                    LoadDropDownListValues(DepartmentTab1ComboBox, "Department", "DeptId", "DeptNameeng", "OrgId=" + OrganizationTab1ComboBox.SelectedValue + "", 0, SortOrder.Custom, "OrgId", false, "Window");
                    // Index 0 leaves the department unset, so GRNoTextBox_Validating does nothing
                    // until the user picks a department.
                    DepartmentTab1ComboBox.SelectedIndex = 0;
                    // Read once per organization choice. The result drives every
                    // language-dependent setting below.
                    ds = CF.GetDataSet("Select LngId From Organization Where OrgId=" + OrganizationTab1ComboBox.SelectedValue + "");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        FontFamily fnt;
                        int Size;
                        if (ds.Tables[0].Rows[0]["LngId"].ToString() == "2")
                        {
                            // If this font is not installed, the constructor throws here. The
                            // handler then stops with the new departments loaded, but LngId, the
                            // label texts and the Tags still belong to the previous organization.
                            fnt = new FontFamily("Guj_Simple_Normal_SULEKH");
                            Size = 15;
                            LngId = 2;
                            NameLabel.Text = "ÌâÑ ð ";
                            StandardLabel.Text = "ËíÓÇ ð ";
                            RollNoLabel.Text = "ÓíÔ Ìï. ð ";
                            AddressLabel.Text = "ÖÓÌâÑç ð ";
                            PhoneLabel.Text = "ÎíÌ ð ";
                            ModeofTransportLabel.Text = "ÑíÅ ð ";
                            FatherNameTextBox.Tag = 0; FatherAddressTextBox.Tag = 0; FatherPhonenoTextBox.Tag = 0; MotherNameTextBox.Tag = 0;
                            MotherAddressTextBox.Tag = 0; MotherPhoneNoTextBox.Tag = 0; RelativeNameTextbox.Tag = 0; RelativeAddressTextbox.Tag = 0;
                            RelativePhoneNoTextbox.Tag = 0; txtRelativeName.Tag = 0; txtRelativeAddress.Tag = 0; txtRelativePhoneNo.Tag = 0;
                            ReceiverNameTextBox.Tag = 0; ReceiverAddressTextBox.Tag = 0; ReceiverPhoneNoTextBox.Tag = 0; ReceiverReasonTextBox.Tag = 0;
                        }
                        else
                        {
                            fnt = new FontFamily("Calibri");
                            Size = 12;
                            LngId = 1;
                            NameLabel.Text = "Name";
                            StandardLabel.Text = "Standard";
                            RollNoLabel.Text = "RollNo";
                            AddressLabel.Text = "Address";
                            PhoneLabel.Text = "Phone";
                            ModeofTransportLabel.Text = "Mode";
                            FatherNameTextBox.Tag = 3; FatherAddressTextBox.Tag = 3; FatherPhonenoTextBox.Tag = 3; MotherNameTextBox.Tag = 3;
                            MotherAddressTextBox.Tag = 3; MotherPhoneNoTextBox.Tag = 3; RelativeNameTextbox.Tag = 3; RelativeAddressTextbox.Tag = 3;
                            RelativePhoneNoTextbox.Tag = 3; txtRelativeName.Tag = 3; txtRelativeAddress.Tag = 3; txtRelativePhoneNo.Tag = 3;
                            ReceiverNameTextBox.Tag = 3; ReceiverAddressTextBox.Tag = 3; ReceiverPhoneNoTextBox.Tag = 3; ReceiverReasonTextBox.Tag = 3;
                        }
                        Font FakE = new Font(fnt, Size, FontStyle.Regular, GraphicsUnit.Pixel);

                        FatherNameTextBox.Font = FakE; FatherAddressTextBox.Font = FakE; FatherPhonenoTextBox.Font = FakE; MotherNameTextBox.Font = FakE;
                        MotherAddressTextBox.Font = FakE; MotherPhoneNoTextBox.Font = FakE; RelativeNameTextbox.Font = FakE; RelativeAddressTextbox.Font = FakE;
                        RelativePhoneNoTextbox.Font = FakE; ReceiverNameTextBox.Font = FakE; ReceiverPhoneNoTextBox.Font = FakE; ReceiverAddressTextBox.Font = FakE;
                        ReceiverReasonTextBox.Font = FakE; txtRelativeName.Font = FakE; txtRelativeAddress.Font = FakE; txtRelativePhoneNo.Font = FakE;
                        NameLabel.Font = FakE; StandardLabel.Font = FakE; AddressLabel.Font = FakE; PhoneLabel.Font = FakE; ModeofTransportLabel.Font = FakE;
                        RollNoLabel.Font = FakE;
                        // Index 2 is the Reason column in the grid's column order: GPDate, GPTime,
                        // Reason, InOutStatus.
                        VisitorDataGrid.Columns[2].DefaultCellStyle.Font = FakE;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Uses two separate try blocks, so a failure while stopping the capture device cannot stop
        /// the exit request from reaching MDIMainObj. Both blocks swallow exceptions without
        /// logging them.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (videoSource != null)
                {
                    if (videoSource.IsRunning == true)
                    {
                        videoSource.SignalToStop();
                        videoSource = null;
                    }
                }
            }
            catch { }
            try
            {
                ToolStripButton btn = new ToolStripButton();
                btn.Name = "Exit";
                MDIMainObj.toolStrip1_ItemClicked(btn, null);
            }
            catch { }
        }

        #region ImageConvert
        ///  <summary>   
        /// convert Image to Base64  
        /// </summary>  
        public string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            // Saves the image in the given format, then converts the bytes to base64. Every 3
            // bytes become 4 characters, so a 30,000-byte JPEG yields a 40,000-character string.
            // The base64 alphabet has no single quote, so callers can splice the result into SQL
            // literals without EscapeSql. On failure the method logs and returns an empty string,
            // which the callers then store as the image.
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Convert Image to byte[]  
                    image.Save(ms, format);
                    byte[] imageBytes = ms.ToArray();
                    // Convert byte[] to Base64 String  
                    string base64String = Convert.ToBase64String(imageBytes);
                    return base64String;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return "";
            }

        }

        ///  <summary>   
        /// convert Base64 to Image  
        /// </summary>  
        public Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]  
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // FromBase64String throws FormatException for text that is not base64. In
            // GRNoTextBox_Validating that exception ends the whole lookup at the failing row, so
            // later slots and the history grids are not filled. The stream is not disposed because
            // GDI+ needs it open for the lifetime of an image created by Image.FromStream.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image  
            ms.Write(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);
            return image;
        }
        #endregion
        /// <summary>
        /// Tabs 0 (Parents ICard) and 3 (Student Back Entry) act on the looked-up student, so the
        /// lookup header panel5 is shown only for those two. The visitor and report tabs hide it.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 0 || tabControl1.SelectedIndex == 3) panel5.Visible = true;
                else panel5.Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Seeds identity card data in two passes. The first adds a ParentsICard row for each
        /// active student without one. The second copies data from Student into ParentsICardDetail
        /// for each active student whose card has no detail rows: the father with the office
        /// address and phone, the mother with her address and phone, and two rows named from
        /// relationName with empty address and phone. A failure deletes the detail rows of the
        /// student in progress, so that student again has none and is picked up on the next load.
        /// </summary>
        private void UpdateStudentData()
        {
            try
            {
                // Supplies only SID, without a column list. The NOT IN clause keeps a second run
                // from adding a second card row for the same student.
                SSQL = "INSERT INTO ParentsICard SELECT SID FROM Student WHERE active = 1 AND sId NOT IN (SELECT sId FROM ParentsICard)";
                CF.GetDataSet(SSQL);

                // Selects only students whose card has no detail rows at all, so a card already
                // edited on the card tab is never overwritten with Student values.
                SSQL = "SELECT sid,fatherName,officeAddress1 + ' ' + officeAddress2 + ' ' + officeCity AS FatherAddress,officePhone,MotherName, MotherAddress,phone,relationName " +
                        " FROM STUDENT " +
                        " WHERE active = 1 AND sid NOT IN (SELECT P.Sid FROM ParentsICard P INNER JOIN ParentsICardDetail PD ON P.Id =PD.ParentsICardId)";
                ds = CF.GetDataSet(SSQL);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Remembers the SID being processed, so the catch block knows whose partial
                    // rows to remove.
                    chkExist = int.Parse(ds.Tables[0].Rows[i][0].ToString());

                    // Reads the card id for this student. The first pass has already created a
                    // card row for every active student.
                    SSQL = "SELECT Id FROM ParentsICard WHERE SID=" + int.Parse(ds.Tables[0].Rows[i][0].ToString()) + "";
                    ds1 = CF.GetDataSet(SSQL);
                    if (ds1.Tables[0].Rows.Count > 0) ParentsICardId = int.Parse(ds1.Tables[0].Rows[0][0].ToString());

                    //Father
                    SSQL = "INSERT INTO ParentsICardDetail (ParentsICardId,Name,Address,PhoneNo,Relation) Values (" + ParentsICardId + ",'" + EscapeSql(ds.Tables[0].Rows[i]["fatherName"].ToString()) + "',  '" + CommonObj.SetQuote(CommonObj.checknullstring(ds.Tables[0].Rows[i]["FatherAddress"])) + "','" + EscapeSql(ds.Tables[0].Rows[i]["officePhone"].ToString()) + "','Father' )";
                    CF.GetDataSet(SSQL);

                    SSQL = "INSERT INTO ParentsICardDetail (ParentsICardId,Name,Address,PhoneNo,Relation) Values (" + ParentsICardId + ",'" + EscapeSql(ds.Tables[0].Rows[i]["MotherName"].ToString()) + "',  '" + CommonObj.SetQuote(CommonObj.checknullstring(ds.Tables[0].Rows[i]["MotherAddress"])) + "','" + EscapeSql(ds.Tables[0].Rows[i]["phone"].ToString()) + "','Mother' )";
                    CF.GetDataSet(SSQL);

                    SSQL = "INSERT INTO ParentsICardDetail (ParentsICardId,Name,Address,PhoneNo,Relation) Values (" + ParentsICardId + ",'" + EscapeSql(ds.Tables[0].Rows[i]["relationName"].ToString()) + "',  '','','Relative' )";
                    CF.GetDataSet(SSQL);
                    SSQL = "INSERT INTO ParentsICardDetail (ParentsICardId,Name,Address,PhoneNo,Relation) Values (" + ParentsICardId + ",'" + EscapeSql(ds.Tables[0].Rows[i]["relationName"].ToString()) + "',  '','','Relative' )";
                    CF.GetDataSet(SSQL);

                }

            }
            catch (Exception ex)
            {
                // Removes only the current student's rows. Students completed earlier in the loop
                // keep theirs, and the students not yet reached are left for the next load.
                SSQL = "DELETE FROM ParentsICardDetail WHERE ParentsICardId IN (SELECT ID FROM ParentsICard WHERE SID = " + chkExist + ")";
                CF.GetDataSet(SSQL);
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Loads one student by department and GR number; nothing happens without a chosen
        /// department or with an empty box. The query returns one row per detail row of the
        /// student's card, or a single row with null detail columns when there are none. The first
        /// row fills the header, the SMS fields, xSid and the default slot values; then each
        /// Father, Mother, Relative or Relative1 row overrides its slot with saved non-empty values
        /// and sets that slot's id. The Enter key and the organization change call this method
        /// directly with null arguments.
        /// </summary>
        private void GRNoTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (DepartmentTab1ComboBox.SelectedIndex > 0)
                {
                    if (GrNumberTextBox.Text == "") return;
                    // Cleared before the query, so a slot without a detail row for the new student
                    // cannot keep the previous student's id, photo or receiver.
                    FatherId = 0; MotherId = 0; RelativeId = 0; RelativeId1 = 0; ReceiverParentDetailId = 0;
                    FatherPictureBox.Image = null; MotherPictureBox.Image = null; RelativePictureBox.Image = null; picRelative.Image = null;
                    ClearGatePassEntry();
                    if (RelationCoboBox.Items.Count > 0) RelationCoboBox.SelectedIndex = 0;
                    else { RelationCoboBox.Text = ""; }
                    if (cmbRelation.Items.Count > 0) cmbRelation.SelectedIndex = 0;
                    else { cmbRelation.Text = ""; }
                    // Parses with the invariant culture, so "125" and "12.5" both succeed. Text
                    // that cannot be parsed throws FormatException, which is only logged, and the
                    // form stays cleared by the lines above.
                    decimal grNo = decimal.Parse(GrNumberTextBox.Text, CultureInfo.InvariantCulture);
                    string strgrnoq = string.Empty;
                    // The department, GR number and active filters sit in the ON clause of the
                    // Division join. Because it is an INNER JOIN, they filter rows just as a WHERE
                    // clause would. The LEFT joins let a student without a card or a photo still
                    // return a row.
                    strgrnoq = "SELECT Division.divName, STUDENT.SID,STUDENT.ROLLNO,surname + ' ' + Student.Name + ' ' + father as STUDENTNAME ,"
                         + " Student.surnameEng + ' ' + Student.NameEng + ' ' + Student.fatherEng as STUDENTNAMEEng, Division.DivName,  STANDARD.STDNAME,STUDENTIMAGE.StudentPhoto,fatherName,MotherName,officePhone,phone,STUDENT.ModeOfTransport, STUDENT.address1 + ' ' + STUDENT.address2 + ' ' + STUDENT.Area  + ' ' + STUDENT.city + ' ' + STUDENT.Dist AS Address, STUDENT.Officeaddress1 + ' ' + STUDENT.Officeaddress2 + ' ' + STUDENT.OfficeArea  + ' ' + STUDENT.Officecity + ' ' + STUDENT.OfficeDist AS OfficeAddress, CONVERT(NVARCHAR,STUDENT.MobileNo) As PhoneNo,FatherMobileNo,MotherMobileNo,STUDENT.RelationName,STUDENT.relationName2,STUDENT.relationId,STUDENT.relationId2, PD.Id As ParentId,PD.ParentImage,PD.Name AS ParentName,PD.Address AS ParentAddress,PD.PhoneNo AS ParentPhoneno,PD.Relation,PD.Relation2,PD.Relation1,PD.Relation2 FROM"
                         + " STUDENT STUDENT"
                         + "  LEFT JOIN STUDENTIMAGE STUDENTIMAGE ON STUDENTIMAGE.SID=STUDENT.SID "
                         + "  LEFT JOIN ParentsICard ParentsICard ON ParentsICard.SID = STUDENT.sId"
                         + "  LEFT JOIN ParentsICardDetail PD ON PD.ParentsICardId=ParentsICard.Id "
                         + "  INNER JOIN STANDARD STANDARD ON STUDENT.STDID= STANDARD.STDID "
                         + "  INNER JOIN Division Division  ON STUDENT.divId = Division.divId and STUDENT.deptid = " + DepartmentTab1ComboBox.SelectedValue + " and STUDENT.GRNo = " + grNo.ToString(CultureInfo.InvariantCulture) + " AND STUDENT.ACTIVE = 1 ";


                    ds = CF.GetDataSet(strgrnoq);
                    int i = 0;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only LngId 1 gets the English prefixes. LngId 2, and 0 before any
                        // organization choice, get the LngId-2 texts.
                        if (LngId == 1)
                        {
                            NameLabel.Text = "Name : " + ds.Tables[0].Rows[i]["STUDENTNAME"].ToString();
                            StandardLabel.Text = "Standard : " + ds.Tables[0].Rows[i]["STDNAME"].ToString() + "-" + ds.Tables[0].Rows[0]["DivNAME"].ToString();
                            RollNoLabel.Text = "RollNo : " + ds.Tables[0].Rows[i]["ROLLNO"].ToString();
                            AddressLabel.Text = "Address : " + ds.Tables[0].Rows[i]["Address"].ToString();
                            PhoneLabel.Text = "Phone :" + ds.Tables[0].Rows[i]["PhoneNo"].ToString();
                        }
                        else
                        {
                            NameLabel.Text = "ÌâÑ ð " + ds.Tables[0].Rows[i]["STUDENTNAME"].ToString();
                            StandardLabel.Text = "ËíÓÇ ð " + ds.Tables[0].Rows[i]["STDNAME"].ToString() + "-" + ds.Tables[0].Rows[0]["DivNAME"].ToString();
                            RollNoLabel.Text = "ÓíÔ Ìï. ð " + ds.Tables[0].Rows[i]["ROLLNO"].ToString();
                            AddressLabel.Text = "ÖÓÌâÑç ð " + ds.Tables[0].Rows[i]["Address"].ToString();
                            PhoneLabel.Text = "ÎíÌ ð " + ds.Tables[0].Rows[i]["PhoneNo"].ToString();
                        }
                        SMSMobileNo = ds.Tables[0].Rows[i]["PhoneNo"].ToString();
                        StudentNameEng = ds.Tables[0].Rows[i]["STUDENTNAMEEng"].ToString();
                        // xSid is set only here and reset to 0 in the no-match branch. The save
                        // handlers rely on it to know that a student is loaded.
                        xSid = int.Parse(ds.Tables[0].Rows[i]["SID"].ToString());
                        // ModeOfTransport codes 1 to 10 each map to one label text, and an empty
                        // value gets the same text as code 1. Any other code leaves the previous
                        // label in place. The text depends on the code, not on LngId. A
                        // non-numeric value throws at int.Parse and ends the lookup.
                        if (string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString())) ModeofTransportLabel.Text = "ÑíÅ ð ";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 1) ModeofTransportLabel.Text = "ÑíÅ ð ";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 2) ModeofTransportLabel.Text = "ÑíÅ ð áÍ ÅâéÌ";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 3) ModeofTransportLabel.Text = "ÑíÅ ð áÍ ÅâéÌ ÍíÈâÌä ÁâÈë";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 4) ModeofTransportLabel.Text = "ÑíÅ ð ÚísÃëÔ";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 5) ModeofTransportLabel.Text = "ÑíÅ ð ánÒ";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 6) ModeofTransportLabel.Text = "Mode : ";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 7) ModeofTransportLabel.Text = "Mode : UpDown";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 8) ModeofTransportLabel.Text = "Mode : SelfUpDown";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 9) ModeofTransportLabel.Text = "Mode : Hostel";
                        else if (int.Parse(ds.Tables[0].Rows[i]["ModeOfTransport"].ToString()) == 10) ModeofTransportLabel.Text = "Mode : Other";

                        // StudentPhoto is read as raw bytes. Its ToString is empty only for
                        // DBNull, and in that case no photo is shown.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["StudentPhoto"].ToString()))
                        {
                            byte[] imgg = (byte[])ds.Tables[0].Rows[i]["StudentPhoto"];
                            MemoryStream ms = new MemoryStream(imgg);
                            StudentImage.Image = Image.FromStream(ms);
                        }
                        else
                        {
                            StudentImage.Image = null;
                        }

                        // These defaults come from Student, and the loop below replaces each one
                        // with the saved card value when that value is non-empty. The father gets
                        // the office address and the mother the home address. The relatives start
                        // with a name only.
                        FatherNameTextBox.Text = ds.Tables[0].Rows[i]["FatherName"].ToString();
                        FatherAddressTextBox.Text = ds.Tables[0].Rows[i]["OfficeAddress"].ToString();
                        FatherPhonenoTextBox.Text = ds.Tables[0].Rows[i]["FatherMobileNo"].ToString();
                        MotherNameTextBox.Text = ds.Tables[0].Rows[i]["MotherName"].ToString();
                        MotherAddressTextBox.Text = ds.Tables[0].Rows[i]["Address"].ToString();
                        MotherPhoneNoTextBox.Text = ds.Tables[0].Rows[i]["MotherMobileNo"].ToString();
                        RelativeNameTextbox.Text = ds.Tables[0].Rows[i]["RelationName"].ToString();
                        RelativeAddressTextbox.Text = string.Empty;
                        RelativePhoneNoTextbox.Text = string.Empty;

                        txtRelativeName.Text = ds.Tables[0].Rows[i]["relationName2"].ToString();
                        txtRelativeAddress.Text = string.Empty;
                        txtRelativePhoneNo.Text = string.Empty;
                    }
                    else
                    {
                        // No student matched. The header labels are reset in the organization's
                        // language, every slot is blanked, and xSid is set to 0 so that the saves
                        // refuse to run.
                        if (LngId == 2)
                        {
                            NameLabel.Text = "ÌâÑ ð ";
                            StandardLabel.Text = "ËíÓÇ ð ";
                            RollNoLabel.Text = "ÓíÔ Ìï. ð ";
                            AddressLabel.Text = "ÖÓÌâÑç ð ";
                            PhoneLabel.Text = "ÎíÌ ð ";
                            ModeofTransportLabel.Text = "ÑíÅ ð ";
                        }
                        else
                        {
                            NameLabel.Text = "Name";
                            StandardLabel.Text = "Standard";
                            RollNoLabel.Text = "RollNo";
                            AddressLabel.Text = "Address";
                            PhoneLabel.Text = "Phone";
                            ModeofTransportLabel.Text = "Mode";
                        }
                        xSid = 0;
                        StudentImage.Image = null; FatherPictureBox.Image = null; MotherPictureBox.Image = null; RelativePictureBox.Image = null; picRelative.Image = null;
                        FatherNameTextBox.Text = string.Empty; FatherAddressTextBox.Text = string.Empty; FatherPhonenoTextBox.Text = string.Empty;
                        MotherNameTextBox.Text = string.Empty; MotherAddressTextBox.Text = string.Empty; MotherPhoneNoTextBox.Text = string.Empty;
                        RelativeNameTextbox.Text = string.Empty; RelativeAddressTextbox.Text = string.Empty; RelativePhoneNoTextbox.Text = string.Empty;

                        txtRelativeName.Text = string.Empty; txtRelativeAddress.Text = string.Empty; txtRelativePhoneNo.Text = string.Empty;
                    }

                    // The Relation value picks the slot. For example, a Father row with an empty
                    // Name keeps the father name from Student but takes the card's address, phone
                    // and photo where they are set. Rows with any other Relation value, or with
                    // null detail columns, are skipped, and a later row with the same Relation
                    // overrides an earlier one.
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (ds.Tables[0].Rows[i]["Relation"].ToString().Equals("Father"))
                        {
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentName"].ToString())) FatherNameTextBox.Text = ds.Tables[0].Rows[i]["ParentName"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentAddress"].ToString())) FatherAddressTextBox.Text = ds.Tables[0].Rows[i]["ParentAddress"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentPhoneno"].ToString())) FatherPhonenoTextBox.Text = ds.Tables[0].Rows[i]["ParentPhoneno"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentImage"].ToString()))
                            {
                                FatherPictureBox.Image = Base64ToImage(ds.Tables[0].Rows[i]["ParentImage"].ToString());
                            }
                            else
                            {
                                FatherPictureBox.Image = null;
                            }
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentId"].ToString())) FatherId = int.Parse(ds.Tables[0].Rows[i]["ParentId"].ToString());
                            // The father's relation label is read from Relation2 and the mother's
                            // from Relation1, the same columns that SaveButton_Click writes them
                            // to.
                            Relation2CoboBox.Text = ds.Tables[0].Rows[i]["Relation2"].ToString();
                        }
                        else if (ds.Tables[0].Rows[i]["Relation"].ToString().Equals("Mother"))
                        {
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentName"].ToString())) MotherNameTextBox.Text = ds.Tables[0].Rows[i]["ParentName"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentAddress"].ToString())) MotherAddressTextBox.Text = ds.Tables[0].Rows[i]["ParentAddress"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentPhoneno"].ToString())) MotherPhoneNoTextBox.Text = ds.Tables[0].Rows[i]["ParentPhoneno"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentImage"].ToString()))
                            {
                                MotherPictureBox.Image = Base64ToImage(ds.Tables[0].Rows[i]["ParentImage"].ToString());
                            }
                            else
                            {
                                MotherPictureBox.Image = null;
                            }
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentId"].ToString())) MotherId = int.Parse(ds.Tables[0].Rows[i]["ParentId"].ToString());
                            Relation1CoboBox.Text = ds.Tables[0].Rows[i]["Relation1"].ToString();
                        }
                        else if (ds.Tables[0].Rows[i]["Relation"].ToString().Equals("Relative"))
                        {
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentName"].ToString())) RelativeNameTextbox.Text = ds.Tables[0].Rows[i]["ParentName"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentAddress"].ToString())) RelativeAddressTextbox.Text = ds.Tables[0].Rows[i]["ParentAddress"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentPhoneno"].ToString())) RelativePhoneNoTextbox.Text = ds.Tables[0].Rows[i]["ParentPhoneno"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentImage"].ToString()))
                            {
                                RelativePictureBox.Image = Base64ToImage(ds.Tables[0].Rows[i]["ParentImage"].ToString());
                            }
                            else
                            {
                                RelativePictureBox.Image = null;
                            }
                            // An empty saved relation resets the list to its first item instead of
                            // leaving the previous student's choice.
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[i]["Relation1"]) == "")
                            {
                                if (RelationCoboBox.Items.Count > 0) RelationCoboBox.SelectedIndex = 0;
                                else { RelationCoboBox.Text = ""; }
                            }
                            else
                            {
                                RelationCoboBox.Text = ds.Tables[0].Rows[i]["Relation1"].ToString();
                            }
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentId"].ToString())) RelativeId = int.Parse(ds.Tables[0].Rows[i]["ParentId"].ToString());
                        }
                        else if (ds.Tables[0].Rows[i]["Relation"].ToString().Equals("Relative1"))
                        {
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentName"].ToString())) txtRelativeName.Text = ds.Tables[0].Rows[i]["ParentName"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentAddress"].ToString())) txtRelativeAddress.Text = ds.Tables[0].Rows[i]["ParentAddress"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentPhoneno"].ToString())) txtRelativePhoneNo.Text = ds.Tables[0].Rows[i]["ParentPhoneno"].ToString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentImage"].ToString()))
                            {
                                picRelative.Image = Base64ToImage(ds.Tables[0].Rows[i]["ParentImage"].ToString());
                            }
                            else
                            {
                                picRelative.Image = null;
                            }
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["ParentId"].ToString())) RelativeId1 = int.Parse(ds.Tables[0].Rows[i]["ParentId"].ToString());
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[i]["Relation1"]) == "")
                            {
                                if (cmbRelation.Items.Count > 0) cmbRelation.SelectedIndex = 0;
                                else { cmbRelation.Text = ""; }
                            }
                            else
                            {
                                cmbRelation.Text = ds.Tables[0].Rows[i]["Relation1"].ToString();
                            }
                        }

                    }
                    // Refreshes the pass and SMS grids for xSid, which is 0 when no student
                    // matched.
                    visitorGrid();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Binds two history grids for xSid. The first shows the latest 10 gate pass rows (newest
        /// date first, times ascending within a date), with the status shown as OUT, IN, or -- for
        /// anything else. The second shows every SMS row of type GatePass, newest first.
        /// AutoGenerateColumns is off, so only the designer columns whose DataPropertyName matches
        /// a query alias show data.
        /// </summary>
        private void visitorGrid()
        {
            try
            {
                string str = string.Empty;
                // TOP 10 is taken after the ORDER BY, so the rows kept are those with the latest
                // dates.
                str = "select Top 10 GatePassDate AS GPDate,GatePassTime AS GpTime,Reason, Case When InOutStatus='OUT' Then 'OUT' When InOutStatus='IN' Then 'IN' else '--' End InOutStatus from GatePassEntry " +
                       " where Sid = " + xSid + " Order By GatePassDate desc,GatePassTime asc";

                VisitorDataGrid.AutoGenerateColumns = false;
                // Binding Tables[0] of a freshly fetched set replaces the grid's previous source.
                // The SMS history below has no row limit.
                VisitorDataGrid.DataSource = CF.GetDataSet(str).Tables[0];

                str = "SELECT AddDate SMSDATE,Message SMSMessage FROM SmsHistory where sid = " + xSid + " AND SMSType = 'GatePass' Order By AddDate Desc";
                SMSHisotryGridView.AutoGenerateColumns = false;
                SMSHisotryGridView.DataSource = CF.GetDataSet(str).Tables[0];


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// F3 with a chosen department sets Utils.DeptId, opens FrmHelp_Student and copies its
        /// returnstr into the GR box; the lookup itself then runs on Validating or Enter. Enter
        /// with a department runs the lookup at once. Every other key, including F3 without a
        /// department, sets Utils.DeptId to 0.
        /// </summary>
        private void GRNoTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3 && DepartmentTab1ComboBox.SelectedIndex > 0)
                {
                    FrmHelp_Student pk = new FrmHelp_Student();
                    VidyalayaNetWin.Utils.DeptId = int.Parse(DepartmentTab1ComboBox.SelectedValue.ToString());
                    pk.ShowDialog();
                    GrNumberTextBox.Text = pk.returnstr;

                }

                else if (e.KeyCode == Keys.Return && DepartmentTab1ComboBox.SelectedIndex > 0) GRNoTextBox_Validating(null, null);
                else VidyalayaNetWin.Utils.DeptId = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Browses for the father's photo. Abort or Cancel clears the picture box, but
        /// SaveButton_Click writes ParentImage only when the box holds an image, so the stored
        /// photo remains until another image is saved. Image.FromFile keeps the file locked while
        /// the image is alive.
        /// </summary>
        private void Image1Button_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "image files|*.jpg;*.jpeg;*.png;*.gif;*.icon;.*;";
                DialogResult result = openFileDialog1.ShowDialog();
                if (result == DialogResult.Abort)
                    FatherPictureBox.Image = null;
                else if (result == DialogResult.Cancel)
                    FatherPictureBox.Image = null;
                else
                    FatherPictureBox.Image = Image.FromFile(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Mother's photo, with the same dialog handling as Image1Button_Click.
        /// </summary>
        private void Image2Button_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "image files|*.jpg;*.jpeg;*.png;*.gif;*.icon;.*;";
                DialogResult result = openFileDialog1.ShowDialog();
                if (result == DialogResult.Abort)
                    MotherPictureBox.Image = null;
                else if (result == DialogResult.Cancel)
                    MotherPictureBox.Image = null;
                else
                    MotherPictureBox.Image = Image.FromFile(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// First relative's photo, with the same handling. A gate pass copies this picture when
        /// that relative is the receiver.
        /// </summary>
        private void Image3Button_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "image files|*.jpg;*.jpeg;*.png;*.gif;*.icon;.*;";
                DialogResult result = openFileDialog1.ShowDialog();
                if (result == DialogResult.Abort)
                    RelativePictureBox.Image = null;
                else if (result == DialogResult.Cancel)
                    RelativePictureBox.Image = null;
                else
                    RelativePictureBox.Image = Image.FromFile(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Second relative's photo, with the same handling. A gate pass copies this picture when
        /// the second relative is the receiver.
        /// </summary>
        private void cmbBrowsePic_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "image files|*.jpg;*.jpeg;*.png;*.gif;*.icon;.*;";
                DialogResult result = openFileDialog1.ShowDialog();
                if (result == DialogResult.Abort)
                    picRelative.Image = null;
                else if (result == DialogResult.Cancel)
                    picRelative.Image = null;
                else
                    picRelative.Image = Image.FromFile(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Writes the four slots of the loaded student to the card. For each of Father, Mother,
        /// Relative and Relative1, it inserts the detail row only when the row is missing, replaces
        /// ParentImage only when the box holds a picture, and then updates the name, address, phone
        /// and relation label. Each UPDATE matches every row of the card with that Relation, so
        /// where seeding left two Relative rows, both get the same values. The slot id fields are
        /// not reread, so a row inserted here gets its id only on the next lookup.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {

                string strget = string.Empty;
                Common CommonObj = new Common();
                // Does nothing without a looked-up student. The photo click handlers call this
                // method with null arguments and rely on the same guard.
                if (CommonObj.checknullint(xSid) > 0)
                {

                    /*--Inserting in ParentsICard Table---*/
                    strget = "IF NOT EXISTS (SELECT 1 FROM ParentsICard WHERE SID=" + xSid + ") BEGIN INSERT INTO ParentsICard (sid) VALUES (" + xSid + ")  END";
                    // Creates the card row if seeding has not, so that the id read on the next
                    // line exists.
                    CF.GetDataSet(strget);
                    /*---Declaring Variable---*/
                    DataSet ds1 = CF.GetDataSet("Select Id From ParentsICard Where Sid = " + xSid + "");
                    /*---Inserting in ParentsICardDetail Table---*/
                    strget = " IF NOT EXISTS (SELECT 1 FROM ParentsICardDetail where Relation='Father' AND ParentsICardId= " + ds1.Tables[0].Rows[0][0] + ")  INSERT INTO ParentsICardDetail (ParentsIcardId,Name,Address,PhoneNo,Relation,ParentImage) Values  (" + ds1.Tables[0].Rows[0][0] + ",'" + EscapeSql(FatherNameTextBox.Text) + "','" + EscapeSql(FatherAddressTextBox.Text) + "','" + EscapeSql(FatherPhonenoTextBox.Text) + "', 'Father','')";
                    // The existence check and the insert run in one statement, so repeated saves
                    // do not add a second Father row.
                    CF.GetDataSet(strget);
                    if (FatherPictureBox.Image != null)
                    {
                        // Stored as base64 JPEG, which GRNoTextBox_Validating decodes with
                        // Base64ToImage. A failed encode stores an empty string, which the lookup
                        // treats as no photo.
                        strget = "UPDATE ParentsICardDetail SET ParentImage='" + ImageToBase64(FatherPictureBox.Image, System.Drawing.Imaging.ImageFormat.Jpeg) + "' WHERE ParentsIcardId = " + ds1.Tables[0].Rows[0][0] + " and Relation ='Father'";
                        CF.GetDataSet(strget);
                    }

                    // The father's relation label goes to Relation2 and the mother's to Relation1.
                    // Both relatives use Relation1 and are told apart by their Relation value.
                    strget = "UPDATE ParentsICardDetail SET Relation='Father',Relation2='" + EscapeSql(Relation2CoboBox.Text) + "',Name='" + EscapeSql(FatherNameTextBox.Text) + "', Address='" + EscapeSql(FatherAddressTextBox.Text) + "', Phoneno='" + EscapeSql(FatherPhonenoTextBox.Text) + "' WHERE ParentsIcardId = " + ds1.Tables[0].Rows[0][0] + " and Relation ='Father'";
                    CF.GetDataSet(strget);

                    /*---Inserting in ParentsICardDetail Table---*/
                    strget = " IF NOT EXISTS (SELECT 1 FROM ParentsICardDetail where Relation='Mother' AND ParentsICardId= " + ds1.Tables[0].Rows[0][0] + ")  INSERT INTO ParentsICardDetail (ParentsIcardId,Name,Address,PhoneNo,Relation,ParentImage) Values  (" + ds1.Tables[0].Rows[0][0] + ",'" + EscapeSql(MotherNameTextBox.Text) + "','" + EscapeSql(MotherAddressTextBox.Text) + "','" + EscapeSql(MotherPhoneNoTextBox.Text) + "', 'Mother','')";
                    CF.GetDataSet(strget);
                    if (MotherPictureBox.Image != null)
                    {
                        strget = "UPDATE ParentsICardDetail SET ParentImage='" + ImageToBase64(MotherPictureBox.Image, System.Drawing.Imaging.ImageFormat.Jpeg) + "' WHERE ParentsIcardId = " + ds1.Tables[0].Rows[0][0] + " and Relation ='Mother'";
                        CF.GetDataSet(strget);
                    }
                    strget = "UPDATE ParentsICardDetail SET Relation='Mother',Relation1='" + EscapeSql(Relation1CoboBox.Text) + "',Name='" + EscapeSql(MotherNameTextBox.Text) + "', Address='" + EscapeSql(MotherAddressTextBox.Text) + "', Phoneno='" + EscapeSql(MotherPhoneNoTextBox.Text) + "' WHERE ParentsIcardId = " + ds1.Tables[0].Rows[0][0] + " and Relation ='Mother'";
                    CF.GetDataSet(strget);

                    /*---Inserting in ParentsICardDetail Table---*/
                    strget = " IF NOT EXISTS (SELECT 1 FROM ParentsICardDetail where Relation='Relative' AND ParentsICardId= " + ds1.Tables[0].Rows[0][0] + ")  INSERT INTO ParentsICardDetail (ParentsIcardId,Name,Address,PhoneNo,Relation,ParentImage) Values  (" + ds1.Tables[0].Rows[0][0] + ",'" + EscapeSql(RelativeNameTextbox.Text) + "','" + EscapeSql(RelativeAddressTextbox.Text) + "','" + EscapeSql(RelativePhoneNoTextbox.Text) + "', 'Relative','')";
                    CF.GetDataSet(strget);
                    if (RelativePictureBox.Image != null)
                    {
                        strget = "UPDATE ParentsICardDetail SET ParentImage='" + ImageToBase64(RelativePictureBox.Image, System.Drawing.Imaging.ImageFormat.Jpeg) + "' WHERE ParentsIcardId = " + ds1.Tables[0].Rows[0][0] + " and Relation ='Relative'";
                        CF.GetDataSet(strget);
                    }
                    strget = "UPDATE ParentsICardDetail SET Relation1='" + EscapeSql(RelationCoboBox.Text) + "',Name='" + EscapeSql(RelativeNameTextbox.Text) + "', Address='" + EscapeSql(RelativeAddressTextbox.Text) + "', Phoneno='" + EscapeSql(RelativePhoneNoTextbox.Text) + "' WHERE ParentsIcardId = " + ds1.Tables[0].Rows[0][0] + " AND Relation ='Relative'";
                    CF.GetDataSet(strget);

                    /*---Inserting in ParentsICardDetail Table---*/
                    strget = " IF NOT EXISTS (SELECT 1 FROM ParentsICardDetail where Relation='Relative1' AND ParentsICardId= " + ds1.Tables[0].Rows[0][0] + ")  INSERT INTO ParentsICardDetail (ParentsIcardId,Name,Address,PhoneNo,Relation,ParentImage) Values  (" + ds1.Tables[0].Rows[0][0] + ",'" + EscapeSql(txtRelativeName.Text) + "','" + EscapeSql(txtRelativeAddress.Text) + "','" + EscapeSql(txtRelativePhoneNo.Text) + "', 'Relative1','')";
                    CF.GetDataSet(strget);
                    if (picRelative.Image != null)
                    {
                        strget = "UPDATE ParentsICardDetail SET ParentImage='" + ImageToBase64(picRelative.Image, System.Drawing.Imaging.ImageFormat.Jpeg) + "' WHERE ParentsIcardId = " + ds1.Tables[0].Rows[0][0] + " and Relation='Relative1'";
                        CF.GetDataSet(strget);
                    }
                    strget = "UPDATE ParentsICardDetail SET Relation1='" + EscapeSql(cmbRelation.Text) + "',Name='" + EscapeSql(txtRelativeName.Text) + "', Address='" + EscapeSql(txtRelativeAddress.Text) + "', Phoneno='" + EscapeSql(txtRelativePhoneNo.Text) + "' WHERE ParentsIcardId = " + ds1.Tables[0].Rows[0][0] + " AND Relation='Relative1'";
                    CF.GetDataSet(strget);

                    MessageBox.Show("Record Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// The designer starts this timer along with the form. VisitDateTextBox is disabled and
        /// VisitTimeTextbox is read-only, so these two writes are the only source of the date and
        /// time that every save records.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer ticks every 1000 ms, so saved dates and times are the clock time to
                // within a second. "HH" is the 24-hour clock, so 14:05:09 is shown and stored as
                // 14:05:09.
                VisitDateTextBox.Value = DateTime.Now;
                VisitTimeTextbox.Text = DateTime.Now.ToString("HH:mm:ss");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Clicking a photo first saves the whole card, which shows its own message when a student
        /// is loaded, and then makes that person the gate pass receiver. Father details are copied
        /// read-only. The label uses the relation list text when an item past the first is chosen,
        /// and Father otherwise. ReceiverParentDetailId takes FatherId, which is 0 when the card
        /// had no Father row at lookup.
        /// </summary>
        private void FatherPictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                SaveButton_Click(null, null);
                ReceiverReasonTextBox.Focus();

                if (Relation2CoboBox.SelectedIndex > 0) ReceiverLabel.Text = Relation2CoboBox.Text;
                else ReceiverLabel.Text = "Father";
                ReceiverNameTextBox.Text = FatherNameTextBox.Text;
                ReceiverNameTextBox.ReadOnly = true;
                ReceiverAddressTextBox.Text = FatherAddressTextBox.Text;
                ReceiverAddressTextBox.ReadOnly = true;
                ReceiverPhoneNoTextBox.Text = FatherPhonenoTextBox.Text;
                ReceiverPhoneNoTextBox.ReadOnly = true;
                ReceiverParentDetailId = FatherId;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same as FatherPictureBox_Click for the mother's slot, using Relation1CoboBox, the
        /// default label Mother and MotherId.
        /// </summary>
        private void MotherPictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                SaveButton_Click(null, null);
                ReceiverReasonTextBox.Focus();

                if (Relation1CoboBox.SelectedIndex > 0) ReceiverLabel.Text = Relation1CoboBox.Text;
                else ReceiverLabel.Text = "Mother";
                ReceiverNameTextBox.Text = MotherNameTextBox.Text;
                ReceiverNameTextBox.ReadOnly = true;
                ReceiverAddressTextBox.Text = MotherAddressTextBox.Text;
                ReceiverAddressTextBox.ReadOnly = true;
                ReceiverPhoneNoTextBox.Text = MotherPhoneNoTextBox.Text;
                ReceiverPhoneNoTextBox.ReadOnly = true;
                ReceiverParentDetailId = MotherId;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Relative receivers stay editable, so the pass can record a receiver name or phone other
        /// than the card's. The pass stores the receiver boxes, not the card row.
        /// </summary>
        private void RelativePictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                SaveButton_Click(null, null);
                ReceiverReasonTextBox.Focus();

                if (RelationCoboBox.SelectedIndex > 0) ReceiverLabel.Text = RelationCoboBox.Text;
                else ReceiverLabel.Text = "Relative";
                ReceiverNameTextBox.Text = RelativeNameTextbox.Text;
                ReceiverNameTextBox.ReadOnly = false;
                ReceiverAddressTextBox.Text = RelativeAddressTextbox.Text;
                ReceiverAddressTextBox.ReadOnly = false;
                ReceiverPhoneNoTextBox.Text = RelativePhoneNoTextbox.Text;
                ReceiverPhoneNoTextBox.ReadOnly = false;
                ReceiverParentDetailId = RelativeId;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Makes the second relative the receiver, with cmbRelation for the label, editable fields
        /// and RelativeId1.
        /// </summary>
        private void picRelative_Click(object sender, EventArgs e)
        {
            try
            {
                SaveButton_Click(null, null);
                ReceiverReasonTextBox.Focus();

                if (cmbRelation.SelectedIndex > 0) ReceiverLabel.Text = cmbRelation.Text;
                else ReceiverLabel.Text = "Relative";
                ReceiverNameTextBox.Text = txtRelativeName.Text;
                ReceiverNameTextBox.ReadOnly = false;
                ReceiverAddressTextBox.Text = txtRelativeAddress.Text;
                ReceiverAddressTextBox.ReadOnly = false;
                ReceiverPhoneNoTextBox.Text = txtRelativePhoneNo.Text;
                ReceiverPhoneNoTextBox.ReadOnly = false;
                ReceiverParentDetailId = RelativeId1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Records a pass for the loaded student with the chosen receiver, then texts the student's
        /// phone and renders the pass. The insert has no column list, so the values go in table
        /// order: SID, receiver label, detail id, reason, date as yyyy-MM-dd, time, receiver name,
        /// receiver phone, OUT, and the image text. With no photo click, the receiver id is 0; if
        /// RelativeId is also 0 and the first relative box holds a picture, the first branch runs.
        /// </summary>
        private void SaveGatePassButton_Click(object sender, EventArgs e)
        {
            string strget = string.Empty;
            try
            {
                // Complete is reached only after the insert, the SMS call and the pass report. An
                // exception or the early return leaves the scope uncompleted, which rolls back any
                // work that enlisted in it. An SMS already handed off is not recalled. Under Mono a
                // transaction that a pooled SqlClient connection enlisted in aborts in its own commit,
                // once committed (mono/mono#16440): there the pass is saved outside one.
                using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(Type.GetType("Mono.Runtime") == null ? System.Transactions.TransactionScopeOption.Required : System.Transactions.TransactionScopeOption.Suppress))
                {
                    // An empty GR box, or a lookup that matched no student (xSid 0), stops the
                    // method before any insert.
                    if (string.IsNullOrEmpty(GrNumberTextBox.Text) || xSid == 0)
                    {
                        MessageBox.Show("Select Proper GRNumber !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // A relative photo is attached only when that relative is the chosen
                    // receiver. The image is copied into the pass row as base64 JPEG,
                    // so later changes to the card do not alter it.
                    if (RelativePictureBox.Image != null && ReceiverParentDetailId == RelativeId)
                    {
                        /*---Inserting in GatePassEntry Table---*/
                        strget = "INSERT INTO GatePassEntry VALUES (" + xSid + ",'" + EscapeSql(ReceiverLabel.Text) + "'," + ReceiverParentDetailId + ",'" + EscapeSql(ReceiverReasonTextBox.Text) + "','" + VisitDateTextBox.Value.ToString("yyyy-MM-dd") + "','" + EscapeSql(VisitTimeTextbox.Text) + "','" + EscapeSql(ReceiverNameTextBox.Text) + "','" + EscapeSql(ReceiverPhoneNoTextBox.Text) + "','OUT','" + ImageToBase64(RelativePictureBox.Image, System.Drawing.Imaging.ImageFormat.Jpeg) + "')";
                        CF.GetDataSet(strget);
                    }
                    else if (picRelative.Image != null && ReceiverParentDetailId == RelativeId1)
                    {
                        /*---Inserting in GatePassEntry Table---*/
                        strget = "INSERT INTO GatePassEntry VALUES (" + xSid + ",'" + EscapeSql(ReceiverLabel.Text) + "'," + ReceiverParentDetailId + ",'" + EscapeSql(ReceiverReasonTextBox.Text) + "','" + VisitDateTextBox.Value.ToString("yyyy-MM-dd") + "','" + EscapeSql(VisitTimeTextbox.Text) + "','" + EscapeSql(ReceiverNameTextBox.Text) + "','" + EscapeSql(ReceiverPhoneNoTextBox.Text) + "','OUT','" + ImageToBase64(picRelative.Image, System.Drawing.Imaging.ImageFormat.Jpeg) + "')";
                        CF.GetDataSet(strget);
                    }
                    else
                    {
                        /*---Inserting in GatePassEntry Table---*/
                        strget = "INSERT INTO GatePassEntry VALUES (" + xSid + ",'" + EscapeSql(ReceiverLabel.Text) + "'," + ReceiverParentDetailId + ",'" + EscapeSql(ReceiverReasonTextBox.Text) + "','" + VisitDateTextBox.Value.ToString("yyyy-MM-dd") + "','" + EscapeSql(VisitTimeTextbox.Text) + "','" + EscapeSql(ReceiverNameTextBox.Text) + "','" + EscapeSql(ReceiverPhoneNoTextBox.Text) + "','OUT','')";
                        CF.GetDataSet(strget);
                    }

                    // LngId 1 builds an English text from NameLabel's current text and the
                    // receiver name. Any other LngId builds a transliterated text from the English
                    // student name, the receiver label, the time and the organization name.
                    if (LngId == 1)
                        SMSSmg = "Your child " + NameLabel.Text + " going out from school with Mr/Ms " + ReceiverNameTextBox.Text + " Today at " + VisitTimeTextbox.Text;
                    else SMSSmg = "Aapna Balak " + StudentNameEng + " ne " + ReceiverLabel.Text + " sathe raja apel chhe. samay " + VisitTimeTextbox.Text + " - " + OrganizationTab1ComboBox.Text;

                    // One licence number selects a fixed text ending in the school's name instead
                    // of the organization text, whatever LngId is.
                    if (CommonObj.checknullstring(AppGlobel.gVarSchoolLicenceNo) == "562")
                    {
                        SMSSmg = "Aapna Balak " + StudentNameEng + " ne " + ReceiverLabel.Text + " sathe raja apel chhe. samay " + VisitTimeTextbox.Text + "  GREENFIELD ACADEMY";
                    }
                    VidyalayaNetWin.CommonFunctionWin CommonFunctionWinObj = new VidyalayaNetWin.CommonFunctionWin();
                    // The GR text must parse as an int here. A lookup typed as 12.5 passes the
                    // decimal parse but throws here, after the insert; the catch then logs the
                    // error, and the pass is neither printed nor cleared.
                    CommonFunctionWinObj.SendSMS(SMSSmg, SMSMobileNo, xSid, int.Parse(GrNumberTextBox.Text.ToString()));

                    // printReport reads the newest GatePassEntry id, so it must run after the
                    // insert.
                    printReport();
                    ClearGatePassEntry();
                    scope.Complete();

                    MessageBox.Show("Record Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Renders the pass just saved into reportViewer2. It takes the highest GatePassEntry id as
        /// that pass and joins it to the student, card detail, standard, division, organization and
        /// department. A pass whose detail id matches no ParentsICardDetail row gives an empty data
        /// set. On an empty table, MAX returns one NULL row, so int.Parse throws and only the log
        /// records it.
        /// </summary>
        private void printReport()
        {
            try
            {
                string str = string.Empty;
                reportViewer2.Reset();
                reportViewer2.ProcessingMode = ProcessingMode.Local;
                // Chooses the layout by LngId: GatePass.rdlc for 1 and GatePass_Guj.rdlc for
                // anything else, under the folder in ModMain.gStrReportPath.
                if (LngId == 1) reportViewer2.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\GatePass.rdlc";
                else reportViewer2.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\GatePass_Guj.rdlc";
                ReportDataSource rds = null;

                // The newest row is taken as the pass that SaveGatePassButton_Click has just
                // inserted.
                ds = CF.GetDataSet("select Max(Id) From GatePassEntry");
                int GPId = 0;
                if (ds.Tables[0].Rows.Count > 0) GPId = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                str = "SELECT GP.*,"
                     + "S.surname + ' ' + S.Name + ' ' + S.Father AS StudentName,RollNo,Grno,D.DeptName As DepartmentName,  "
                     + "STD.stdName AS Standard,DIV.divName AS Division,SI.StudentPhoto,PD.Name AS ParentName,O.OrgNameEng AS OrganizationName, "
                     + "PD.Address AS ParentAddress,PD.PhoneNo AS ParentContactNo,PD.ParentImage,S.DeptId,S.OrgId,S.ModeOfTransport, case when S.ModeOfTransport = 2 then 'áÍ ÅâéÌ' "
                     + "when S.ModeOfTransport = 3 then 'áÍ ÅâéÌ ÍíÈâÌä ÁâÈë' "
                     + "when S.ModeOfTransport = 4 then 'ÚísÃëÔ' when S.ModeOfTransport = 5 then 'ánÒ' when S.ModeOfTransport = 7 then 'UpDown' when S.ModeOfTransport = 8 then 'SelfUpDown' when S.ModeOfTransport = 9 then 'Hostel' when S.ModeOfTransport = 10 then 'Other' end TransMode ,S.Bus As BusNo "
                     + "FROM GATEPASSENTRY GP "
                     + "INNER JOIN Student S ON GP.SID = S.sId "
                     + " INNER JOIN ParentsICardDetail PD ON PD.Id = GP.ParentICardDetailId "
                     + "INNER JOIN Standard STD ON STD.stdId = S.stdId "
                     + "INNER JOIN Division DIV ON DIV.divId = S.divId "
                     + "INNER JOIN Organization O ON O.OrgId = S.OrgId "
                     + "INNER JOIN Department D ON D.DeptId = S.DeptId "
                     + "LEFT JOIN StudentImage SI ON SI.sId = S.sId";

                if (DepartmentTab1ComboBox.SelectedIndex > 0) str += " AND S.DeptId=" + DepartmentTab1ComboBox.SelectedValue;
                if (OrganizationTab1ComboBox.SelectedIndex > 0) str += " AND S.OrgId = " + OrganizationTab1ComboBox.SelectedValue;
                str += " WHERE GP.Id=" + GPId;
                ds = CF.GetDataSet(str);

                // The data source name GatePass has to match the data set name inside the RDLC
                // layout, or the viewer reports a missing data source.
                rds = new ReportDataSource("GatePass", ds.Tables[0]);
                reportViewer2.LocalReport.DataSources.Clear();
                reportViewer2.LocalReport.DataSources.Add(rds);
                reportViewer2.RefreshReport();

                reportViewer2.RefreshReport();
                // Print layout at page width shows the pass as it will print.
                reportViewer2.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer2.ZoomMode = ZoomMode.PageWidth;
                reportViewer2.ZoomPercent = 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Sends the streams made by Export to the default printer. Nothing prints when Export has
        /// not run or has rendered nothing. With one stream, the first PrintPage call moves the
        /// index to 1 and sets HasMorePages to false, so one page is printed.
        /// </summary>
        private void Print()
        {
            try
            {
                if (m_streams == null || m_streams.Count == 0)
                    return;

                PrintDocument printDoc = new PrintDocument();
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                printDoc.Print();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// PrintDocument calls this once per page, and HasMorePages decides whether it is called
        /// again.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            try
            {
                m_currentPageIndex++;
                ev.HasMorePages = m_currentPageIndex < m_streams.Count;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Callback for LocalReport.Render. Each stream the renderer requests becomes a file two
        /// folders above the current directory, named from the renderer's name with a .PDF
        /// extension. The stream is kept in m_streams so Export can rewind it and Print can count
        /// pages. The extension, encoding, MIME type and seek arguments are not used.
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding,
                                    string mimeType, bool willSeek)
        {
            Stream stream = new FileStream(@"..\..\" + name + "." +
                             "PDF", System.IO.FileMode.Create);
            m_streams.Add(stream);
            return stream;
        }

        /// <summary>
        /// Renders the report to PDF on a page 5.83 by 4.13 inches (an A6 sheet turned landscape)
        /// with 0.25-inch margins, which leaves 5.33 by 3.63 inches for content. m_streams is
        /// replaced before Render, so each export starts with an empty list. Afterwards every
        /// stream is rewound, so readers start at the first byte.
        /// </summary>
        private void Export(LocalReport report)
        {
            try
            {
                string deviceInfo =
                    "<DeviceInfo>" +
                    "  <OutputFormat>PDF</OutputFormat>" +
                    "  <PageWidth>5.83in</PageWidth>" +
                    "  <PageHeight>4.13in</PageHeight>" +
                    "  <MarginTop>0.25in</MarginTop>" +
                    "  <MarginLeft>0.25in</MarginLeft>" +
                    "  <MarginRight>0.25in</MarginRight>" +
                    "  <MarginBottom>0.25in</MarginBottom>" +
                    "</DeviceInfo>";
                m_streams = new List<Stream>();
                Warning[] warnings;
                report.Render("PDF", deviceInfo, CreateStream, out warnings);
                foreach (Stream stream in m_streams)
                    stream.Position = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Clears only the receiver text boxes and label. ReceiverParentDetailId and the ReadOnly
        /// flags stay as the last photo click left them, so a following pass saved without a new
        /// click reuses that detail id.
        /// </summary>
        private void ClearGatePassEntry()
        {
            try
            {
                ReceiverNameTextBox.Text = string.Empty; ReceiverPhoneNoTextBox.Text = string.Empty; ReceiverReasonTextBox.Text = string.Empty;
                ReceiverLabel.Text = string.Empty; ReceiverAddressTextBox.Text = string.Empty;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This button is also the form's CancelButton, so pressing Escape runs it. It disposes the
        /// shared data sets before asking MDIMainObj to exit.
        /// </summary>
        private void Tab1CloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                ds1.Dispose();
                ds.Dispose();
                ToolStripButton btn = new ToolStripButton();
                btn.Name = "Exit";
                MDIMainObj.toolStrip1_ItemClicked(btn, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Shared by both GR boxes. It keeps control keys, digits and a single '.': typing 1, 2,
        /// '.', 5 gives 12.5, and a second '.' is dropped because the text already has one. Pasted
        /// text is not filtered, because KeyPress sees only typed characters.
        /// </summary>
        private void GrNumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if (e.KeyChar == '.'
                    && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the webcam dialog modally. Afterwards, whatever ReturnImage holds replaces the
        /// first relative's picture, even when it holds null.
        /// </summary>
        private void CamButton_Click(object sender, EventArgs e)
        {
            try
            {
                FrmHelp_WebCam pk = new FrmHelp_WebCam();
                pk.ShowDialog();
                RelativePictureBox.Image = pk.ReturnImage;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same as CamButton_Click, for the second relative's picture.
        /// </summary>
        private void WebCam2_Click(object sender, EventArgs e)
        {
            try
            {
                FrmHelp_WebCam pk = new FrmHelp_WebCam();
                pk.ShowDialog();
                picRelative.Image = pk.ReturnImage;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Inserts a visitor row with no column list: name, contact number, reason, date as
        /// yyyy-MM-dd, and time. No field is required, so an empty form still saves a row. The form
        /// is cleared only after a successful insert; an exception jumps to the log and keeps the
        /// typed values.
        /// </summary>
        private void SaveVisitButton_Click(object sender, EventArgs e)
        {
            string strget = string.Empty;
            try
            {
                strget = "INSERT INTO VisitorEntry VALUES ('" + EscapeSql(VisitorNameTextBox.Text) + "','" + EscapeSql(VisitorContactNoTextBox.Text) + "','" + EscapeSql(VisitorReasonTextbox.Text) + "','" + VisitDateTextBox.Value.ToString("yyyy-MM-dd") + "','" + EscapeSql(VisitTimeTextbox.Text) + "')";
                CF.GetDataSet(strget);

                MessageBox.Show("Record Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearVisitorEntry();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void ClearVisitorEntry()
        {
            try
            {
                VisitorNameTextBox.Text = string.Empty;
                VisitorContactNoTextBox.Text = string.Empty;
                VisitorReasonTextbox.Text = string.Empty;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes LngId 1 to the user settings and saves them at once; label9_Click shows the file
        /// they are written to. This form never reads the setting back, because its language checks
        /// use AppGlobel.Cache and the organization's LngId.
        /// </summary>
        private void EnglishRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                VidyalayaWin.Properties.Settings.Default["LngId"] = "1";
                VidyalayaWin.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same as EnglishRadioButton_CheckedChanged, but writes 2.
        /// </summary>
        private void GujaratiRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                VidyalayaWin.Properties.Settings.Default["LngId"] = "2";
                VidyalayaWin.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds one of four reports into reportViewer1 from the ReportComboBox index; index 0
        /// does nothing. Each branch queries into ds, names the ReportDataSource after the layout's
        /// data set and sets the layout path, English for RptLngId 1 and _Guj for anything else.
        /// Branches 1 and 3 require an organization and a department and refresh RptLngId, and
        /// branch 4 refreshes it without requiring them. Branch 2 keeps the value the last report
        /// left, and at the initial 0 it picks the _Guj layout.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {

                string strget = string.Empty;
                int Modeofvalue = 0;
                ReportDataSource rds = null;
                if (ReportComboBox.SelectedIndex > 0)
                {
                    if (ReportComboBox.SelectedIndex == 1)
                    {
                        if (OrganizationCombobox.SelectedIndex < 1)
                        {
                            MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            OrganizationCombobox.Focus(); return;
                        }
                        if (DepartmentCombobox.SelectedIndex < 1)
                        {
                            MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            DepartmentCombobox.Focus(); return;
                        }
                        // The organization's LngId picks the layout: 2 gives RptLngId 2, and any
                        // other value gives 1. With no matching row, RptLngId keeps its previous
                        // value.
                        ds = CF.GetDataSet("Select LngId From Organization Where OrgId=" + OrganizationCombobox.SelectedValue + "");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["LngId"].ToString() == "2") RptLngId = 2;
                            else RptLngId = 1;
                        }
                        // The receiver name and phone come from the pass row. The photo is the
                        // pass's own copy unless that is empty, in which case the card photo is
                        // used. The INNER JOIN on the detail row drops passes whose detail id
                        // matches no row.
                        strget = "SELECT GP.*,"
                         + "S.surname + ' ' + S.Name + ' ' + S.Father AS StudentName,RollNo,Grno,D.DeptName As DepartmentName,  "
                         + "STD.stdName AS Standard,DIV.divName AS Division,SI.studentPhoto,GP.RelativeName AS ParentName,O.OrgNameEng AS OrganizationName, "
                         + "PD.Address AS ParentAddress,GP.RelativeContactNo AS ParentContactNo,CASE WHEN GP.RelativeImage ='' THEN PD.ParentImage ELSE GP.RelativeImage END AS ParentImage ,S.DeptId,S.OrgId,S.ModeOfTransport "
                         + "FROM GATEPASSENTRY GP "
                         + "INNER JOIN Student S ON GP.SID = S.sId "
                         + " INNER JOIN ParentsICardDetail PD ON PD.Id = GP.ParentICardDetailId "
                         + "INNER JOIN Standard STD ON STD.stdId = S.stdId "
                         + "INNER JOIN Division DIV ON DIV.divId = S.divId "
                         + "INNER JOIN Organization O ON O.OrgId = S.OrgId "
                         + "INNER JOIN Department D ON D.DeptId = S.DeptId "
                         + "left JOIN StudentImage SI ON SI.sId = S.sId ";

                        strget += " WHERE 1=1 AND S.Active= 1 ";

                        if (ModeOfTransportCombobox.SelectedIndex > 0)
                        {
                            // The mode item index plus one is the stored code: index 1 filters on
                            // ModeOfTransport = 2, and index 4 filters on 5.
                            Modeofvalue = int.Parse(ModeOfTransportCombobox.SelectedIndex.ToString()) + 1;
                            strget += " AND S.ModeOfTransport = " + Modeofvalue;
                        }
                        if (DepartmentCombobox.SelectedIndex > 0) strget += " AND S.DeptId=" + DepartmentCombobox.SelectedValue;
                        if (OrganizationCombobox.SelectedIndex > 0) strget += " AND S.OrgId = " + OrganizationCombobox.SelectedValue;

                        // Because of int.Parse, a GR number with a decimal point, which the key
                        // filter allows, throws here and the report is not built.
                        if (!string.IsNullOrEmpty(GrNoRptTextBox.Text)) strget += " AND S.GRNo=" + int.Parse(GrNoRptTextBox.Text.ToString());
                        // Both bounds are inclusive and carry only the date part of the pickers,
                        // formatted month first.
                        strget = strget + " AND GP.GatePassDate>= '" + FromDateTimePicker.Value.ToString("MM-dd-yyyy") + "'";
                        strget = strget + " AND GP.GatePassDate <= '" + ToDateTimePicker.Value.ToString("MM-dd-yyyy") + "'";
                        // Lists only OUT passes, newest date and time first.
                        strget += " AND GP.INOUTSTATUS='OUT' Order By GP.GatePassDate Desc, GP.GatePassTime Desc";
                        ds = CF.GetDataSet(strget);

                        rds = new ReportDataSource("GatePass", ds.Tables[0]);
                        reportViewer1.Visible = true;
                        reportViewer1.Reset();
                        if (RptLngId == 1) reportViewer1.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\GatePassList.rdlc";
                        else reportViewer1.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\GatePassList_Guj.rdlc";


                    }
                    else if (ReportComboBox.SelectedIndex == 2)
                    {
                        // The visitor list filters on dates alone.
                        // ReportComboBox_SelectedIndexChanged disables the organization,
                        // department, mode and GR filters for this report.
                        strget = "SELECT * FROM VisitorEntry WHERE 1=1";
                        strget = strget + " AND VisitDate>= '" + FromDateTimePicker.Value.ToString("MM-dd-yyyy") + "'";
                        strget = strget + " AND VisitDate <= '" + ToDateTimePicker.Value.ToString("MM-dd-yyyy") + "'";
                        ds = CF.GetDataSet(strget);

                        rds = new ReportDataSource("VisitorList", ds.Tables[0]);
                        reportViewer1.Visible = true;
                        reportViewer1.Reset();
                        if (RptLngId == 1) reportViewer1.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\VisitorList.rdlc";
                        else reportViewer1.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\VisitorList_Guj.rdlc";


                    }
                    else if (ReportComboBox.SelectedIndex == 3)
                    {
                        if (OrganizationCombobox.SelectedIndex < 1)
                        {
                            MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            OrganizationCombobox.Focus(); return;
                        }
                        if (DepartmentCombobox.SelectedIndex < 1)
                        {
                            MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            DepartmentCombobox.Focus(); return;
                        }
                        ds = CF.GetDataSet("Select LngId From Organization Where OrgId=" + OrganizationCombobox.SelectedValue + "");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["LngId"].ToString() == "2") RptLngId = 2;
                            else RptLngId = 1;
                        }
                        // Unlike report 1, this query uses a LEFT join to the detail row, so the
                        // IN rows from button1_Click, saved with detail id 0, are listed too, with
                        // a null address.
                        strget = "SELECT GP.*,"
                         + "S.surname + ' ' + S.Name + ' ' + S.Father AS StudentName,RollNo,Grno,D.DeptName As DepartmentName,  "
                         + "STD.stdName AS Standard,DIV.divName AS Division,SI.studentPhoto,GP.RelativeName AS ParentName,O.OrgNameEng AS OrganizationName, "
                         + "PD.Address AS ParentAddress,GP.RelativeContactNo AS ParentContactNo,CASE WHEN GP.RelativeImage = '' THEN PD.ParentImage ELSE GP.RelativeImage END AS ParentImage ,S.DeptId,S.OrgId,S.ModeOfTransport "
                         + "FROM GATEPASSENTRY GP "
                         + "INNER JOIN Student S ON GP.SID = S.sId "
                         + " LEFT JOIN ParentsICardDetail PD ON PD.Id = GP.ParentICardDetailId "
                         + "INNER JOIN Standard STD ON STD.stdId = S.stdId "
                         + "INNER JOIN Division DIV ON DIV.divId = S.divId "
                         + "INNER JOIN Organization O ON O.OrgId = S.OrgId "
                         + "INNER JOIN Department D ON D.DeptId = S.DeptId "
                         + "left JOIN StudentImage SI ON SI.sId = S.sId ";

                        strget += " WHERE 1=1 AND S.Active= 1 ";

                        if (ModeOfTransportCombobox.SelectedIndex > 0)
                        {
                            Modeofvalue = int.Parse(ModeOfTransportCombobox.SelectedIndex.ToString()) + 1;
                            strget += " AND S.ModeOfTransport = " + Modeofvalue;
                        }
                        if (DepartmentCombobox.SelectedIndex > 0) strget += " AND S.DeptId=" + DepartmentCombobox.SelectedValue;
                        if (OrganizationCombobox.SelectedIndex > 0) strget += " AND S.OrgId = " + OrganizationCombobox.SelectedValue;

                        if (!string.IsNullOrEmpty(GrNoRptTextBox.Text)) strget += " AND S.GRNo=" + int.Parse(GrNoRptTextBox.Text.ToString());
                        strget = strget + " AND GP.GatePassDate>= '" + FromDateTimePicker.Value.ToString("yyyy-MM-dd") + "'";
                        strget = strget + " AND GP.GatePassDate <= '" + ToDateTimePicker.Value.ToString("yyyy-MM-dd") + "'";
                        // Out List keeps each OUT row that has no later IN row for the same
                        // student, comparing by Id. For example, rows 10 OUT, 12 IN and 15 OUT for
                        // one student leave only row 15, meaning the student is still out.
                        if (ChkOutListwise.Checked)
                        {
                            strget += " AND GP.InOutStatus = 'Out' AND NOT EXISTS (SELECT 1 FROM GATEPASSENTRY GP2 WHERE GP2.sid = GP.sid AND GP2.InOutStatus = 'IN' AND GP2.Id > GP.Id)";
                        }
                        // Sorts by student first, so each student's passes are grouped together,
                        // newest first within the group.
                        strget += " Order By Gp.Sid,GP.GatePassDate Desc, GP.GatePassTime Desc";
                        ds = CF.GetDataSet(strget);

                        rds = new ReportDataSource("GatePass", ds.Tables[0]);
                        reportViewer1.Visible = true;
                        reportViewer1.Reset();
                        if (RptLngId == 1) reportViewer1.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\StudentInOutList.rdlc";
                        else reportViewer1.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\StudentInOutList_Guj.rdlc";


                    }
                    else if (ReportComboBox.SelectedIndex == 4)
                    {
                        // The parent card report does no organization check here, but the
                        // organization's LngId still picks the layout.
                        ds = CF.GetDataSet("Select LngId From Organization Where OrgId=" + OrganizationCombobox.SelectedValue + "");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["LngId"].ToString() == "2") RptLngId = 2;
                            else RptLngId = 1;
                        }
                        // The inner query pivots a card's detail rows into one row per card. MAX
                        // over a CASE on Relation picks the father's and mother's name, image,
                        // address, phone and relation label, with an empty string where a relation
                        // is missing; Relative rows contribute nothing. The outer query adds the
                        // student photo through StudentImage, and the filters below then apply to
                        // the pivoted row's ids.
                        strget = "select StudentPhoto As StudentImage,SchoolLogo,TB1.* from StudentImage SI1 RIGHT JOIN ( "
                            + "select S.SID,S.StdId,S.DivId,ParentsICardId,S.surname + ' ' + S.Name + ' ' + S.Father AS StudentName,S.DeptId,S.OrgId, " +
                             " S.address1 + ' ' + S.address2 + ' ' + S.city AS Address,Std.stdName as Standard,Div.divName AS Division,S.RollNo,S.GRNo, " +
                             " case when S.ModeOfTransport = 2 then 'áÍ ÅâéÌ' when S.ModeOfTransport = 3 then 'áÍ ÅâéÌ ÍíÈâÌä ÁâÈë' when S.ModeOfTransport = 12 then 'ÏÖ'  " +
                             " when S.ModeOfTransport = 13 then 'áÍ ÅâéÌ ÕâÔä ÖâÉë' when S.ModeOfTransport = 4 then 'ÚísÃëÔ' when S.ModeOfTransport = 5 then 'ánÒ' when S.ModeOfTransport = 7 then 'UpDown' when S.ModeOfTransport = 8 then 'SelfUpDown' when S.ModeOfTransport = 9 then 'Hostel' when S.ModeOfTransport = 10 then 'Other' end ModeOfTransport, " +
                             " convert(nvarchar,S.MobileNo) + ',' + S.phone AS PhoneNo,ORG.OrgName AS OrganizatinName,  " +
                             "ORG.Address1 + ' ' + ORG.Address2 AS OrgAddress,   " +
                              "max(case when Relation = 'Father' then PCD.Name else '' end) FatherName,  " +
                              "max(case when Relation = 'Mother' then PCD.Name else '' end) MotherName,  " +
                              "max(case when Relation = 'Father' then ParentImage else '' end) FatherImage,  " +
                              "max(case when Relation = 'Mother' then ParentImage else '' end) MotherImage,  " +
                              "max(case when Relation = 'Father' then Address else '' end) FatherAddress,  " +
                              "max(case when Relation = 'Mother' then Address else '' end) MotherAddress,  " +
                              "max(case when Relation = 'Father' then PCD.PhoneNo else '' end) FatherContactNo,  " +
                              "max(case when Relation = 'Mother' then PCD.PhoneNo else '' end) MotherContactNo, " +
                              "max(case when Relation = 'Mother' then PCD.Relation1 else '' end) MotherRelation, " +
                              "max(case when Relation = 'Father' then PCD.Relation2 else '' end) FatherRelation,AcdYear FROM Student S   " +
                              "INNER JOIN ParentsICard PIC ON PIC.Sid = S.sId AND S.Active= 1 " +
                              "INNER JOIN Standard STD ON STD.stdId = S.stdId " +
                              "INNER JOIN Division DIV ON DIV.divId = S.divId   " +
                              "INNER JOIN ParentsICardDetail PCD ON PCD.ParentsICardId = PIC.Id " +
                              "INNER JOIN Organization ORG ON ORG.OrgId = S.OrgId " +
                              "group by ParentsICardId,S.surname,S.Name,S.Father,S.address1,S.address2,S.city,Std.stdName,Div.divName,S.RollNo,S.GRNo,  " +
                              "S.ModeOfTransport,S.MobileNo,S.phone,S.sId,S.DeptId,S.OrgId,ORG.OrgName,  " +
                               "ORG.Address1 , ORG.Address2,S.StdId,S.DivId,AcdYear " +
                                                    ") TB1 ON TB1.SID = SI1.SID INNER JOIN Organization ORG1 ON ORG1.orgId = TB1.orgId";
                        strget += " WHERE 1=1 ";
                        if (DepartmentCombobox.SelectedIndex > 0) strget += " AND TB1.DeptId=" + DepartmentCombobox.SelectedValue;
                        if (OrganizationCombobox.SelectedIndex > 0) strget += " AND TB1.OrgId = " + OrganizationCombobox.SelectedValue;
                        if (StandardCombobox.SelectedIndex > 0) strget += " AND TB1.StdId = " + StandardCombobox.SelectedValue;
                        if (DivisionCombobox.SelectedIndex > 0) strget += " AND TB1.DivId = " + DivisionCombobox.SelectedValue;
                        if (!string.IsNullOrEmpty(GrNoRptTextBox.Text)) strget += " AND TB1.GRNo=" + int.Parse(GrNoRptTextBox.Text.ToString());

                        ds = CF.GetDataSet(strget);

                        rds = new ReportDataSource("ParentICard", ds.Tables[0]);
                        reportViewer1.Visible = true;
                        reportViewer1.Reset();
                        if (RptLngId == 1) reportViewer1.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\Parent_IdentityCard.rdlc";
                        else reportViewer1.LocalReport.ReportPath = ModMain.gStrReportPath + @"ICardReport\\RDLCReport\Parent_IdentityCard_Guj.rdlc";
                    }
                    // Shared tail for every branch. The old data source is removed, so the viewer
                    // binds only the one just built, and the report is then shown in print layout
                    // at page width.
                    reportViewer1.LocalReport.DataSources.Clear();
                    reportViewer1.LocalReport.DataSources.Add(rds);
                    reportViewer1.RefreshReport();
                    reportViewer1.RefreshReport();
                    reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                    reportViewer1.ZoomMode = ZoomMode.PageWidth;
                    reportViewer1.ZoomPercent = 100;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sets which filters apply to the chosen report. It starts with standard and division off,
        /// dates on and Out List hidden. Index 2 disables organization, department, mode and GR,
        /// and every other index, including 0, enables them. Index 4 then disables dates and mode
        /// and enables standard and division, leaving organization, department, GR, standard and
        /// division usable. Index 3 shows Out List.
        /// </summary>
        private void ReportComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StandardCombobox.Enabled = false; DivisionCombobox.Enabled = false;
                FromDateTimePicker.Enabled = true; ToDateTimePicker.Enabled = true;
                ChkOutListwise.Visible = false;
                if (ReportComboBox.SelectedIndex != 2)
                {
                    OrganizationCombobox.Enabled = true;
                    DepartmentCombobox.Enabled = true;
                    ModeOfTransportCombobox.Enabled = true;
                    GrNoRptTextBox.Enabled = true;
                }
                else
                {
                    OrganizationCombobox.Enabled = false;
                    DepartmentCombobox.Enabled = false;
                    ModeOfTransportCombobox.Enabled = false;
                    GrNoRptTextBox.Enabled = false;
                }
                if (ReportComboBox.SelectedIndex == 4)
                {
                    FromDateTimePicker.Enabled = false;
                    ToDateTimePicker.Enabled = false;
                    ModeOfTransportCombobox.Enabled = false;
                    StandardCombobox.Enabled = true; DivisionCombobox.Enabled = true;

                }
                if (ReportComboBox.SelectedIndex == 3)
                {
                    ChkOutListwise.Visible = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// F3 with a report department opens the student help for that department. Unlike the
        /// lookup box, Enter does nothing here, and other keys leave Utils.DeptId unchanged.
        /// </summary>
        private void GrNoRptTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3 && DepartmentCombobox.SelectedIndex > 0)
                {
                    FrmHelp_Student pk = new FrmHelp_Student();
                    VidyalayaNetWin.Utils.DeptId = int.Parse(DepartmentCombobox.SelectedValue.ToString());
                    pk.ShowDialog();
                    GrNoRptTextBox.Text = pk.returnstr;

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Records the student's return as an IN pass with detail id 0, empty receiver fields and a
        /// NULL image. It then texts the student's phone and reloads the history grids. The success
        /// message appears before the SMS is sent, so a failure in the SMS step is only logged,
        /// after the row already exists.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string strget = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(GrNumberTextBox.Text) || xSid == 0)
                {
                    MessageBox.Show("Select Proper GRNumber !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // VisitTimeTextbox is filled only by timer1_Tick, in HH:mm:ss form, so it is
                // inserted without EscapeSql.
                strget = "INSERT INTO GatePassEntry VALUES (" + xSid + ",'',0,'','" + VisitDateTextBox.Value.ToString("yyyy-MM-dd") + "','" + VisitTimeTextbox.Text + "','','','IN',NULL)";
                CF.GetDataSet(strget);

                MessageBox.Show("Record Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (LngId == 1) SMSSmg = "Your child '" + StudentNameEng + "' come in school today at '" + VisitTimeTextbox.Text + "'";
                else SMSSmg = "Aapnu Balak " + StudentNameEng + " Shalama pahonchi gayel chhe. " + OrganizationTab1ComboBox.Text;

                if (CommonObj.checknullstring(AppGlobel.gVarSchoolLicenceNo) == "562")
                {
                    SMSSmg = "Aapnu Balak " + StudentNameEng + " Shalama pahonchi gayel chhe. GREENFIELD ACADEMY";
                }
                VidyalayaNetWin.CommonFunctionWin CommonFunctionWinObj = new VidyalayaNetWin.CommonFunctionWin();
                CommonFunctionWinObj.SendSMS(SMSSmg, SMSMobileNo, xSid, int.Parse(GrNumberTextBox.Text.ToString()));

                visitorGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clicking the Name label on the visitor tab shows the path of the per-user local
        /// configuration file, where the language radio buttons save LngId.
        /// </summary>
        private void label9_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath.ToString());
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FatherNameTextBox_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Cascades the department to its standards, showing StdCode and ordering by StdNo. Both
        /// lower lists are unbound first, so a new department never leaves a standard or division
        /// of another department selected.
        /// </summary>
        private void DepartmentCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StandardCombobox.DataSource = null; DivisionCombobox.DataSource = null;
                if (DepartmentCombobox.SelectedIndex > 0)
                {
                    LoadDropDownListValues(StandardCombobox, "Standard", "StdId", "StdCode", "DeptId=" + DepartmentCombobox.SelectedValue + "", 0, SortOrder.Custom, "StdNo", false, "Window");
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Cascades the standard to its divisions, showing DivCode and ordering by DivOrder.
        /// </summary>
        private void StandardCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DivisionCombobox.DataSource = null;
                if (StandardCombobox.SelectedIndex > 0)
                {
                    LoadDropDownListValues(DivisionCombobox, "Division", "DivId", "DivCode", "StdId=" + StandardCombobox.SelectedValue + "", 0, SortOrder.Custom, "DivOrder", false, "Window");
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside its SQL literal: it's becomes it''s.
        /// Null becomes an empty string, so the statement receives ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region Guajarati KeyBoard
        /// <summary>
        /// Remaps typed characters through CommonFunctionWin.sulekhKeyBoard when the cache language
        /// is 1, the lookup organization's LngId is 2, and the focused control's Tag is not 3. The
        /// organization handler sets Tag 0 on the card and receiver boxes for an LngId 2
        /// organization and 3 otherwise, and the designer starts them at 0. The Tag is read from
        /// ActiveControl rather than the sender. Exceptions are swallowed, so a failed mapping
        /// passes the key through unchanged.
        /// </summary>
        private void Common_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "1" && LngId == 2 && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }

        }

        /// <summary>
        /// Runs before KeyPress for the same key and sets the shared NumPadBool flag under the same
        /// conditions. The flag is true for KeyValue 96 to 105 (the keypad digits 0 to 9) and for
        /// the keypad plus, divide, minus and multiply keys, and false for any other key.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "1" && LngId == 2 && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyValue >= 96 && e.KeyValue <= 105) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply) VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }
        }
        #endregion
    }
}
