/*
 * Provides in-place editing of one chosen student field across the rows of DetailGridView, and a
 * webcam panel that captures a student photo. A cell click in column 5 records the cell in rowid
 * and columnid. Depending on CmbField.Text, it then lays comboBox1 (filled from a lookup query) or
 * dateTextBox1 over that cell. The Leave, KeyUp and KeyDown handlers of those two editors write
 * the edited value back to the recorded cell and hide the editor. The webcam handlers start the
 * first video input device at its widest resolution and show each frame in ImgPic. The capture
 * step saves the shown frame under the GR number that the lookup in txtcamgrno_Leave has resolved.
 */
namespace VidyalayaWin
{
    using AForge.Video;
    using AForge.Video.DirectShow;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class UpdateStudentData : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterSave, EventAddNew
    {
        /// <summary>
        /// comboBox1 and dateTextBox1 sit at fixed coordinates over a cell, so after a scroll they
        /// would cover the wrong cell; hiding them forces a fresh click to reposition them.
        /// </summary>
        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {
            this.comboBox1.Visible = false;
            this.dateTextBox1.Visible = false;
        }

        /// <summary>
        /// Toggles the sField checkbox for the yes/no style fields named in the switch; fields not
        /// listed are ignored here.
        /// </summary>
        private void DetailGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                switch (this.CmbField.Text)
                {
                    case "Left":
                    case "Activee":
                    case "Ear Defect":
                    case "Throat Defect":
                    case "Eye Defect":
                    case "Handicapt Defect":
                    case "Oversease Defect":
                    case "Other Defect":
                    case "Hostel":
                    case "Minority":
                    case "IsScholarshipEligible":
                    case "RTE":
                    case "Gyan Sadhana":
                    case "Gyan Setu":
                    case "Namolakshmi":
                    case "Namo Saraswati":
                        // Header clicks (index -1) and clicks in columns whose name does not
                        // contain "sField" are skipped, so only the flag column toggles.
                        if ((e.ColumnIndex > -1) && (e.RowIndex > -1) && this.DetailGridView.Columns[e.ColumnIndex].Name.Contains("sField"))
                        {
                            // Reads the clicked cell's current value as a string: "0" flips it to
                            // true, and any other value such as "1" or "True" flips it to false. A
                            // null value throws here and is only logged.
                            if (this.DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
                            {
                                (this.DetailGridView.Rows[e.RowIndex].Cells["sField"] as DataGridViewCheckBoxCell).Value = true;
                            }
                            else
                            {
                                (this.DetailGridView.Rows[e.RowIndex].Cells["sField"] as DataGridViewCheckBoxCell).Value = false;
                            }
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Remembers the clicked cell and opens the editor that fits the selected field. rowid and
        /// columnid are the only link the editor handlers below have to the target cell.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.rowid = e.RowIndex;
                this.columnid = e.ColumnIndex;
                // Both editors are hidden first, so a click on a non-editable cell, or on a field
                // with no editor, leaves none showing.
                this.comboBox1.Visible = false;
                this.dateTextBox1.Visible = false;
                // Only column index 5 opens an editor; clicks on any other column just update
                // rowid and columnid.
                if (e.ColumnIndex == 5)
                {
                    // When LngId is "2", the combo gets the optional-language font; the Blood
                    // Group case below overrides this with the English font because it runs later.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        this.comboBox1.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    // The first switch only builds the lookup query in SSQL; the second switch
                    // decides which editor to show, so a field must appear in both to get a combo.
                    switch (this.CmbField.Text)
                    {
                        case "Religion":
                            // Most lookups filter by the session's LngId from AppGlobel.Cache, so
                            // the list shows descriptions in the current language.
                            this.SSQL = " Select ID, cdesc  FROM mstReligion where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Category":
                            this.SSQL = " Select ID, cdesc  FROM mstCatagory where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Scholarship Category":
                            this.SSQL = " Select ID, cdesc  FROM mstScholarshipcatagory where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Sex":
                            this.SSQL = "Select ID, cdesc  FROM mstSex where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Reshan Card Holder":
                            this.SSQL = " Select ID, cdesc  FROM mstResanCardHolder where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Original Organizaiton":
                            this.SSQL = " Select OrgId as Id,OrgName as cdesc from Organization where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Previous School Type":
                            this.SSQL = " Select ID, cdesc  FROM mstSchoolType where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Blood Group":
                            this.SSQL = " Select ID, cdesc  FROM mstBloodGroup ";
                            this.comboBox1.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                            break;

                        case "Admission Standard":
                        case "Left Standard":
                            // Standards are filtered by the cached DeptId rather than by language.
                            this.SSQL = " Select STDID AS  ID, STDNAME AS  cdesc  FROM STANDARD WHERE DEPTID =" + AppGlobel.Cache["DeptId"].ToString();
                            break;

                        case "Fee Category":
                            this.SSQL = " Select ID, cdesc  FROM mstFeeCategory where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Contact Area":
                        case "Permanent Area":
                            // For these text-valued masters cdesc is returned as both ID and
                            // cdesc, so the value written into the neighbouring column equals the
                            // shown text.
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstArea where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Contact City":
                        case "Permanent City":
                        case "Birthtaluka":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstCity where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Contact District":
                        case "Permanent Dist":
                        case "BirthDistrict":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstDistrict where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "StateName":
                            this.SSQL = " Select cdesc AS Id,cDesc From MstState where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Birthplace":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstBirthPlace where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Caste":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstCaste where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Sub Caste":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstSubCaste where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Previous School":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstSchool where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Hobby1":
                        case "Hobby2":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstHobby where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Father Occupation":
                        case "Mother Occupation":
                        case "Relation Occupation":
                        case "Current Occupation":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstOccupation where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Father Qualification":
                        case "Mother Qualification":
                        case "Relation Qualification":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstQualification where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Bus Root":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstBusRoot where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Pickup Point":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstPickUpPoint where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Bus":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstBus where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "BusShift":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstBusShift where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Hostel Name":
                            this.SSQL = " Select cdesc AS ID, cdesc  FROM mstHostel where lngId = " + AppGlobel.Cache["LngId"].ToString();
                            break;

                        case "Surname":
                            // Surnames are the only lookup with an explicit order, sorted by
                            // surname.
                            this.SSQL = "Select surname as ID,surname as cdesc from mstsurname where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by surname ";
                            break;
                    }
                    switch (this.CmbField.Text)
                    {
                        case "Religion":
                        case "Category":
                        case "Scholarship Category":
                        case "Sex":
                        case "Reshan Card Holder":
                        case "Original Organizaiton":
                        case "Previous School Type":
                        case "Blood Group":
                        case "Admission Standard":
                        case "Left Standard":
                        case "Fee Category":
                        case "Contact Area":
                        case "Permanent Area":
                        case "Contact City":
                        case "Permanent City":
                        case "Birthtaluka":
                        case "Contact District":
                        case "Permanent Dist":
                        case "BirthDistrict":
                        case "StateName":
                        case "Birthplace":
                        case "Caste":
                        case "Sub Caste":
                        case "Previous School":
                        case "Hobby1":
                        case "Hobby2":
                        case "Father Occupation":
                        case "Mother Occupation":
                        case "Relation Occupation":
                        case "Current Occupation":
                        case "Father Qualification":
                        case "Mother Qualification":
                        case "Relation Qualification":
                        case "Bus Root":
                        case "Pickup Point":
                        case "Bus":
                        case "BusShift":
                        case "Hostel Name":
                        case "Surname":
                            // Fills comboBox1 from the query built above, binding ID as the value
                            // member and cDesc as the display member, then lays the combo over the
                            // clicked cell.
                            this.DbConnectObj.LoadDropDownListValuesWithQuery(this.comboBox1, this.SSQL, "ID", "cDesc", "", 0, "", true);
                            this.Show_Combobox_TextBox(e.RowIndex, e.ColumnIndex, "Combobox");
                            break;

                        case "Birthdate":
                        case "Admission Date":
                        case "Date Of Leaving":
                        case "Lc Date":
                        case "InActive Date":
                        case "Old Lc Date":
                        case "Hostel Admission Date":
                        case "Old Leaving Date":
                        case "Current Standard Admission Date":
                            // Date fields use the free-text date box instead of a list; its
                            // content is checked with CheckDateValid when it is written back.
                            this.Show_Combobox_TextBox(e.RowIndex, e.ColumnIndex, "TextBox");
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Same hiding as DetailGridView_Scroll, for the same reason.
        /// </summary>
        private void DetailGridView_Scroll_1(object sender, ScrollEventArgs e)
        {
            this.comboBox1.Visible = false;
            this.dateTextBox1.Visible = false;
        }

        /// <summary>
        /// When focus leaves the date box, the text goes into the remembered cell only if
        /// CheckDateValid accepts it. The box is hidden either way, so an invalid entry is silently
        /// dropped.
        /// </summary>
        private void dateTextBox1_Leave_2(object sender, EventArgs e)
        {
            try
            {
                if (this.CommonObj.CheckDateValid(this.dateTextBox1.Text))
                {
                    this.DetailGridView.Rows[this.rowid].Cells[this.columnid].Value = this.dateTextBox1.Text;
                }
                this.dateTextBox1.Visible = false;
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Writes the date into the cell on every key release once the text is a valid date, so the
        /// cell follows the typing without waiting for Leave.
        /// </summary>
        private void dateTextBox1_KeyUp_1(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.CommonObj.CheckDateValid(this.dateTextBox1.Text))
                {
                    this.DetailGridView.Rows[this.rowid].Cells[this.columnid].Value = this.dateTextBox1.Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On Enter, moves the grid's current cell to column 5 of the next row and returns focus to
        /// the grid. On the last row, rowIndex + 1 is out of range and the exception is swallowed.
        /// </summary>
        private void dateTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((this.DetailGridView.Rows.Count > 0) && (e.KeyData == Keys.Return))
                {
                    int previousColumnIndex = 0;
                    if (this.DetailGridView.CurrentCell.ColumnIndex > 0)
                    {
                        previousColumnIndex = this.DetailGridView.CurrentCell.ColumnIndex - 1;
                    }
                    int rowIndex = this.DetailGridView.CurrentCell.RowIndex;
                    this.DetailGridView.CurrentCell = this.DetailGridView[5, rowIndex + 1];
                    this.DetailGridView.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the text without CheckDateValid, using only a length test: an entry must have at
        /// least ten characters to reach the cell.
        /// </summary>
        private void dateTextBox1_Leave(object sender, EventArgs e)
        {
            if ((this.dateTextBox1.Text != "") && (this.dateTextBox1.Text.Length > 9))
            {
                this.DetailGridView.Rows[this.rowid].Cells[this.columnid].Value = this.dateTextBox1.Text;
            }
        }

        /// <summary>
        /// Lays comboBox1 or dateTextBox1 exactly over a grid cell, preloads it with the cell's
        /// text and gives it focus; Type must be exactly "Combobox" or "TextBox".
        /// </summary>
        private void Show_Combobox_TextBox(int iRowIndex, int iColumnIndex, string Type)
        {
            try
            {
                int left;
                int top;
                int width;
                int height;
                // The date box is cleared for both types, so an old date never shows when the
                // combo is opened.
                this.dateTextBox1.Text = "";
                Rectangle cellDisplayRectangle = new Rectangle();
                if (Type == "Combobox")
                {
                    // GetCellDisplayRectangle is relative to the grid, so the grid's Left and Top
                    // are added to place the editor in the grid's parent coordinates. For example,
                    // a cell at X 120 in a grid with Left 10 puts the editor's left edge at 130.
                    // Passing false returns the full cell even if it is partly scrolled out.
                    cellDisplayRectangle = this.DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                    left = cellDisplayRectangle.X + this.DetailGridView.Left;
                    top = cellDisplayRectangle.Y + this.DetailGridView.Top;
                    width = cellDisplayRectangle.Width;
                    height = cellDisplayRectangle.Height;
                    // checknullstring turns the cell's value into text for the editor.
                    this.comboBox1.Text = this.CommonObj.checknullstring(this.DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                    this.comboBox1.SetBounds(left, top, width, height);
                    this.comboBox1.Visible = true;
                    this.comboBox1.Focus();
                }
                if (Type == "TextBox")
                {
                    cellDisplayRectangle = this.DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                    left = cellDisplayRectangle.X + this.DetailGridView.Left;
                    top = cellDisplayRectangle.Y + this.DetailGridView.Top;
                    width = cellDisplayRectangle.Width;
                    height = cellDisplayRectangle.Height;
                    this.dateTextBox1.Text = this.CommonObj.checknullstring(this.DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                    this.dateTextBox1.SetBounds(left, top, width, height);
                    this.dateTextBox1.Visible = true;
                    this.dateTextBox1.Focus();
                }
            }
            catch
            {
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBox1.SelectedIndex > 0)
                {
                }
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Writes the combo choice back when focus leaves it. For a selection past index 0, the
        /// display text goes into the edited cell and SelectedValue goes into the column to its
        /// right (columnid + 1).
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBox1.SelectedIndex > 0)
                {
                    this.DetailGridView.Rows[this.rowid].Cells[this.columnid].Value = this.comboBox1.Text;
                    this.DetailGridView.Rows[this.rowid].Cells[this.columnid + 1].Value = this.comboBox1.SelectedValue;
                }
                // The display text is written to the edited cell again regardless of
                // SelectedIndex, so text typed into the combo without choosing an item still
                // reaches the cell.
                this.DetailGridView.Rows[this.rowid].Cells[this.columnid].Value = this.comboBox1.Text;
                this.comboBox1.Visible = false;
            }
            catch
            {
            }
        }

        private void cmbFieldType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any key pressed in the combo closes it and returns focus to the grid. Enter additionally
        /// moves to column 5 of the next row, and focus leaving the combo then runs comboBox1_Leave
        /// to commit the value.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.DetailGridView.Rows.Count > 0)
                {
                    int previousColumnIndex = 0;
                    if (this.DetailGridView.CurrentCell.ColumnIndex > 0)
                    {
                        previousColumnIndex = this.DetailGridView.CurrentCell.ColumnIndex - 1;
                    }
                    int rowIndex = this.DetailGridView.CurrentCell.RowIndex;
                    if (e.KeyData == Keys.Return)
                    {
                        this.DetailGridView.CurrentCell = this.DetailGridView[5, rowIndex + 1];
                    }
                    this.comboBox1.Visible = false;
                    this.DetailGridView.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same commit-on-leave rule as dateTextBox1_Leave_2: only a CheckDateValid-accepted date
        /// is written, and the box is always hidden.
        /// </summary>
        private void dateTextBox1_Leave_1(object sender, EventArgs e)
        {
            try
            {
                if (this.CommonObj.CheckDateValid(this.dateTextBox1.Text))
                {
                    this.DetailGridView.Rows[this.rowid].Cells[this.columnid].Value = this.dateTextBox1.Text;
                }
                this.dateTextBox1.Visible = false;
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Same live write-back as dateTextBox1_KeyUp_1: each key release commits the text once it
        /// forms a valid date.
        /// </summary>
        private void dateTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.CommonObj.CheckDateValid(this.dateTextBox1.Text))
                {
                    this.DetailGridView.Rows[this.rowid].Cells[this.columnid].Value = this.dateTextBox1.Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the txtapplyall text into the current column of every row. For example, with the
        /// cursor in column 6 and 30 rows, all 30 cells in column 6 get that text.
        /// </summary>
        private void BtnApplyAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DetailGridView.Rows.Count > 0)
                {
                    int columnIndex = this.DetailGridView.CurrentCell.ColumnIndex;
                    for (int i = 0; i < this.DetailGridView.Rows.Count; i++)
                    {
                        // Columns before index 5 are never overwritten, so the leading columns of
                        // the grid keep their values.
                        if (columnIndex >= 5)
                        {
                            this.DetailGridView.Rows[i].Cells[this.DetailGridView.CurrentCell.ColumnIndex].Value = this.txtapplyall.Text;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Once a real standard is chosen (index above 0), loads its divisions into CmbDivision,
        /// ordered by divOrder, and enables that combo.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.CmbStandard.SelectedIndex > 0)
                {
                    // divId is converted to nvarchar(10) in SQL, so the division combo's values
                    // are strings.
                    this.SSQL = " Select Convert(Nvarchar(10),divId) As DivId,divName from Division   where stdId = " + this.CmbStandard.SelectedValue + " order by divOrder";
                    this.DbConnectObj.LoadDropDownListValuesWithQuery(this.CmbDivision, this.SSQL, "divId", "divName", "", 0, "", false);
                    this.CmbDivision.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only shows the webcam panel on top; the camera itself starts with StartButton_Click.
        /// </summary>
        private void btnwebcam_Click(object sender, EventArgs e)
        {
            try
            {
                this.PNLWebcam.Visible = true;
                this.PNLWebcam.BringToFront();
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Hides the panel and stops capture. videoSource is set to null after SignalToStop so a
        /// later start always creates a new device object.
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.PNLWebcam.Visible = false;
                this.PNLWebcam.SendToBack();
                try
                {
                    // Nothing is stopped when no source exists or it has already stopped, so this
                    // handler can be called repeatedly, as CaptureButton_Click does.
                    if ((this.videoSource != null) && this.videoSource.IsRunning)
                    {
                        this.videoSource.SignalToStop();
                        this.videoSource = null;
                        this.imgCapture.Visible = false;
                    }
                }
                catch (Exception exception)
                {
                    this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, true);
                }
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Opens the first video input device, chooses its widest frame size, and starts streaming
        /// frames into videoSource_NewFrame.
        /// </summary>
        private void StartButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no camera attached, videoDevices[0] below throws, and the outer catch only
                // logs it.
                FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                this.imgCapture.Visible = true;
                if (videoDevices != null)
                {
                    // A running source is unhooked from the frame handler before it is signalled
                    // to stop, so its last frames no longer reach ImgPic once the new source is
                    // assigned.
                    if ((this.videoSource != null) && this.videoSource.IsRunning)
                    {
                        this.videoSource.NewFrame -= new NewFrameEventHandler(this.videoSource_NewFrame);
                        this.videoSource.SignalToStop();
                    }
                    this.videoSource = new VideoCaptureDevice(videoDevices[0].MonikerString);
                    try
                    {
                        if (this.videoSource.VideoCapabilities.Length > 0)
                        {
                            // Tracks the best choice as "width;index". For example, with widths
                            // 640, 1280 and 320 it becomes "640;0", then "1280;1", and stays
                            // there, so capability 1 is used. On equal widths the earlier entry
                            // wins because the test is strictly greater.
                            string widestWidthAndIndex = "0;0";
                            for (int i = 0; i < this.videoSource.VideoCapabilities.Length; i++)
                            {
                                Size frameSize = this.videoSource.VideoCapabilities[i].FrameSize;
                                if (frameSize.Width > Convert.ToInt32(widestWidthAndIndex.Split(new char[] { ';' })[0]))
                                {
                                    frameSize = this.videoSource.VideoCapabilities[i].FrameSize;
                                    widestWidthAndIndex = frameSize.Width.ToString() + ";" + i.ToString();
                                }
                            }
                            this.videoSource.VideoResolution = this.videoSource.VideoCapabilities[Convert.ToInt32(widestWidthAndIndex.Split(new char[] { ';' })[1])];
                        }
                    }
                    catch (Exception exception)
                    {
                        // A failure while choosing a resolution is logged, and streaming still
                        // starts at the device's default resolution.
                        this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
                    }
                    // The handler is attached before Start so the first frames are not missed.
                    this.videoSource.NewFrame += new NewFrameEventHandler(this.videoSource_NewFrame);
                    this.videoSource.Start();
                }
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, true);
            }
        }

        /// <summary>
        /// Saves the frame on show as "&lt;GR number&gt;.jpg" in the current working directory,
        /// then stops the camera and closes the form.
        /// </summary>
        private void CaptureButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the GR number and the standard must be filled in; the standard is filled
                // only when txtcamgrno_Leave finds the student, so an unknown GR number blocks the
                // capture.
                if ((this.txtcamgrno.Text != "") && (this.txtcamstandard.Text != ""))
                {
                    ImageFormat jpeg = ImageFormat.Jpeg;
                    // Keeping the image in ReturnImage stops videoSource_NewFrame from disposing
                    // it when the next frame replaces it.
                    this.ReturnImage = this.ImgPic.BackgroundImage;
                    this.ReturnImage.Save(Path.Combine(Environment.CurrentDirectory, this.txtcamgrno.Text + ".jpg"));
                    this.StopButton_Click(null, null);
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, true);
            }
        }

        /// <summary>
        /// The grid reuses its editing control, so both key handlers are removed before being added
        /// again; otherwise each edit would stack another subscription and run the handlers several
        /// times per key.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox control = e.Control as TextBox;
                e.Control.KeyPress -= new KeyPressEventHandler(this.Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(this.Column_KeyDown);
                control = e.Control as TextBox;
                // Only TextBox editors get the handlers, so checkbox or combo cells are
                // unaffected.
                if (control != null)
                {
                    control.KeyPress += new KeyPressEventHandler(this.Column_KeyPress);
                }
                control = e.Control as TextBox;
                if (control != null)
                {
                    control.KeyDown += new KeyEventHandler(this.Column_KeyDown);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Filters and maps keys typed into a grid text cell according to the field chosen in
        /// CmbField.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // For the listed CmbField positions only digits and control keys such as Backspace
                // are accepted; setting Handled drops any other character.
                if ((((this.CmbField.SelectedIndex == 0x1f) || (this.CmbField.SelectedIndex == 0x62)) || ((this.CmbField.SelectedIndex == 0x63) || (this.CmbField.SelectedIndex == 0x68))) || ((this.CmbField.SelectedIndex == 0x83) || (this.CmbField.SelectedIndex == 0xa7)) || (this.CmbField.SelectedIndex == 0xac))
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
                // For this one position, digits, control keys and a single-character '.' are
                // accepted, so decimal numbers can be typed.
                if (this.CmbField.SelectedIndex == 0x7e)
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                    {
                        e.Handled = true;
                    }
                }
                // When LngId is "2" and the current column uses the default font, each typed
                // character is replaced by the result of sulekhKeyBoard before it reaches the
                // cell.
                if ((AppGlobel.Cache["LngId"].ToString() == "2") && (this.DetailGridView.Columns[this.DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName))
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the shared static NumPadBool to whether the key came from the numeric keypad.
        /// KeyDown fires before KeyPress, so any code reading the flag during Column_KeyPress sees
        /// the value for the current key.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The flag is updated only for LngId "2", and not when the active control's Tag is
                // "3".
                if ((AppGlobel.Cache["LngId"].ToString() == "2") && (this.CommonObj.checknullstring(this.ActiveControl.Tag) != "3"))
                {
                    if (((e.KeyCode >= Keys.NumPad0) && (e.KeyCode <= Keys.NumPad9)) || (((e.KeyCode == Keys.Add) || (e.KeyCode == Keys.Divide)) || (e.KeyCode == Keys.Subtract)) || (e.KeyCode == Keys.Multiply))
                    {
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    }
                    else
                    {
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handling DataError with an empty body stops DataGridView from showing its default error
        /// dialog for bad cell values.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void videoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // The frame is cloned because the frame in the event arguments belongs to the capture
            // source. This handler runs on the capture thread, so the image is set on the UI thread.
            Bitmap frame = (Bitmap)eventArgs.Frame.Clone();
            try
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    // The previous image is swapped out first and then disposed, except when it is
                    // the captured ReturnImage, which must stay valid after capture.
                    Image old = this.ImgPic.BackgroundImage;
                    this.ImgPic.BackgroundImage = frame;
                    if ((old != null) && (old != this.ReturnImage))
                    {
                        old.Dispose();
                    }
                }));
            }
            catch (InvalidOperationException)
            {
                frame.Dispose();
            }
        }

        /// <summary>
        /// Encodes the image as JPEG into a memory stream and returns the encoded bytes.
        /// </summary>
        public byte[] ImageToByteArray(Image img)
        {
            MemoryStream stream = new MemoryStream();
            img.Save(stream, ImageFormat.Jpeg);
            return stream.ToArray();
        }

        /// <summary>
        /// F3 opens StudentSearch modally for the cached department. A GR number the dialog leaves
        /// in AppGlobel.Cache["GrNoDialog"] is put into the box and looked up at once.
        /// </summary>
        private void txtcamgrno_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    // StudentSearch is given the department through AppGlobel.gVarDeptId, copied
                    // from the cache before the dialog opens.
                    AppGlobel.gVarDeptId = this.CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    new StudentSearch().ShowDialog();
                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        // A null or empty result means no student was picked, so focus simply
                        // returns to the GR box.
                        if (string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            this.txtcamgrno.Focus();
                        }
                        else
                        {
                            this.txtcamgrno.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                            this.txtcamgrno_Leave(null, null);
                            this.txtcamgrno.Focus();
                        }
                    }
                    else
                    {
                        this.txtcamgrno.Focus();
                    }
                }
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Looks up the active student in the cached department whose feeCardNo equals the typed GR
        /// number. It fills the standard-division, roll number and name boxes and stores the
        /// student id in Sid.
        /// </summary>
        private void txtcamgrno_Leave(object sender, EventArgs e)
        {
            try
            {
                // Single quotes in the typed text are doubled so they stay inside the string
                // literal of the query.
                this.SSQL = " SELECT Division.divName, STUDENT.SID,student.stdId,STUDENT.ROLLNO,surname + ' ' + name + ' ' + father as STUDENTNAME ,  STANDARD.STDNAME, STANDARD.FEEGROUP,Student.PickUpPoint,Student.BusRoot FROM STUDENT,STANDARD,Division  WHERE student.stdId = Standard.stdId  and Student.divId = Division.divId  and student.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and student.feeCardNo = '" + this.txtcamgrno.Text.Replace("'", "''") + "' AND STUDENT.ACTIVE = 1 ";
                DataSet dataSet = new DataSet();
                dataSet = this.DbConnectObj.GetDataSet(this.SSQL);
                if (this.CommonObj.Checknullds(dataSet))
                {
                    // Only the first row is used; the standard box shows "standard-division" built
                    // from stdName and DIVNAME.
                    this.txtcamstandard.Text = dataSet.Tables[0].Rows[0]["stdName"].ToString() + "-" + dataSet.Tables[0].Rows[0]["DIVNAME"].ToString();
                    this.txtcamrollno.Text = dataSet.Tables[0].Rows[0]["rollNo"].ToString();
                    this.txtcamname.Text = dataSet.Tables[0].Rows[0]["studentName"].ToString();
                    this.Sid = this.CommonObj.checknullint(dataSet.Tables[0].Rows[0]["Sid"]);
                }
                else
                {
                    // When Checknullds rejects the result, all boxes are cleared and Sid is reset
                    // to 0, which also keeps CaptureButton_Click from saving until a valid number
                    // is entered.
                    this.txtcamstandard.Text = "";
                    this.txtcamrollno.Text = "";
                    this.txtcamname.Text = "";
                    this.Sid = 0L;
                    MessageBox.Show("Gr No Not Found !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Exports the grid as it currently appears; the title is the MDI parent's current label
        /// plus " Report", so the form must be hosted in MDIMain.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)base.MdiParent).CurrentUILabel.Text + " Report", true, false, "");
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        /// <summary>
        /// Lets the user pick an .xls or .xlsx file and records only its path in lblpath; the label
        /// is cleared first, so cancelling leaves it empty.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.lblpath.Text = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel 1997-2003 (*.xls)|*.xls|Excels 2007-2010 (*.xlsx)|*.xlsx";
            dialog.DefaultExt = "xls";
            dialog.Title = "Select File";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = dialog.FileName;
                try
                {
                    this.lblpath.Text = fileName.ToString();
                }
                catch (Exception exception)
                {
                    this.AuditHelperObj.ErrorLog(base.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
                }
            }
        }
    }
}
