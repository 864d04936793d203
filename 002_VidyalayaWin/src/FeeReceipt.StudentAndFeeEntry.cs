/*
 * Looks up a student by fee card number and drives the fee entry on the receipt form. When the
 * card box is left in add mode, txtGrNo_Leave checks the department and receipt book, reads the
 * student's details and RTE and left flags, fills the form, sets the from and to fee order codes
 * from configuration flags, and loads the fee card. txtAmount_Leave spreads a typed amount over
 * the pending fees in fee order into DetailGrid. A floating CmbFeeName edits the fee-name cell:
 * Show_Combobox loads it and places it over the clicked cell, and CmbFeeName_Leave writes the
 * choice back. Receipt and net amounts are recalculated after these changes, and the payment type
 * turns the cheque, card, slip and UPI fields on or off. The handlers share SSQL, ds, Rowid,
 * columnid and xPickupPoint.
 */
using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Reflection;
using System.Transactions;
using System.Web;
using System.Drawing;
using System.Data;
namespace VidyalayaWin
{
    public partial class FeeReceipt : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save
    {
        /// <summary>
        /// Does its work only when blnExit is false and the form is in add mode; in any other mode,
        /// leaving the card box changes nothing. Every failure is logged by the catch below rather
        /// than thrown, so focus still moves on normally.
        /// </summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();

            try
            {
                if (blnExit == false)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        // Clears the group codes and both grids before checking anything, so a new
                        // card number never shows the previous student's fees, even when a check
                        // below returns early.
                        txtGroupCode.Text = "";
                        txtGroupCodeFrom.Text = "";
                        FeeDetailGrid.Rows.Clear();
                        DetailGrid.DataSource = null;
                        DetailGrid.Rows.Clear();
                        // Index 0 counts as no selection. The department is checked before the
                        // receipt book, and each failed check only moves focus to its combo when
                        // that combo is enabled.
                        if (CBOORG.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (CBOORG.Enabled) CBOORG.Focus();
                            return;
                        }
                        if (cboFeeSt.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Receipt Book!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (cboFeeSt.Enabled) cboFeeSt.Focus();
                            return;
                        }
                        DataSet ds1 = new DataSet();
                        DataSet ds2 = new DataSet();
                        // A student counts as RTE when any row for this department and card number
                        // has IsRTE = 1. Single quotes in the card number are doubled so they stay
                        // inside the SQL string literal.
                        SSQL = "Select sid From Student Where  deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " AND feeCardNo='" + txtGrNo.Text.Replace("'", "''") + "' And IsRTE = 1";
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds1))
                        {
                            lblRTEStudent.Visible = true;
                            lblRTEStudent.ForeColor = System.Drawing.Color.Blue;
                            lblRTEStudent.Font = new Font(ModMain.gVarDefaultFontName_English, 16);

                        }
                        else
                        {
                            lblRTEStudent.Visible = false;
                        }


                        //-------------------------Left Student-------------------
                        string SSQL1 = "";
                        // The left flag comes from the first row matching department and card
                        // number. It is compared as the string "1", so a null or any other value
                        // hides the label.
                        SSQL1 = "Select sid,bLeft From Student Where  deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " AND feeCardNo='" + CommonObj.checknullstring(txtGrNo.Text).Replace("'", "''") + "'";
                        ds2 = DbConnectObj.GetDataSet(SSQL1);
                        if (CommonObj.Checknullds(ds2))
                        {
                            if (CommonObj.checknullstring(ds2.Tables[0].Rows[0]["bLeft"]) == "1")
                            {
                                lblLeftStudent.Visible = true;
                                lblLeftStudent.ForeColor = System.Drawing.Color.Blue;
                                lblLeftStudent.Font = new Font(ModMain.gVarDefaultFontName_English, 14);
                            }
                            else
                            {
                                lblLeftStudent.Visible = false;
                            }
                        }
                        else
                        {
                            lblLeftStudent.Visible = false;
                        }



                        // Student, Standard and Division are joined through their id columns, so a
                        // student whose standard or division row is missing is reported as not
                        // found. The name expression comes from ModMain.gVarFullNameFormatString,
                        // and isnull turns missing text into '' and missing ids into 0.
                        SSQL = " SELECT isnull(Division.divName,'') as divName, isnull(STUDENT.SID,0) as SID,  isnull(student.stdId,0) as stdId,isnull(STUDENT.ROLLNO,0) as ROLLNO," + ModMain.gVarFullNameFormatString + "  as STUDENTNAME ,  isnull(STANDARD.STDNAME,'') as STDNAME, isnull(STANDARD.FEEGROUP,'') as FEEGROUP,isnull(Student.PickUpPoint,'') as PickUpPoint,  isnull(Student.BusRoot,'') as BusRoot,isnull(Student.Bus,'') as Bus ,Student.remark2,STUDENT.MobileNo  FROM STUDENT,STANDARD,Division  WHERE student.stdId = Standard.stdId  and Student.divId = Division.divId  and student.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " and student.feeCardNo = '" + CommonObj.checknullstring(txtGrNo.Text).Replace("'", "''") + "'";
                        // With FeeActiveInActive at 0, only active students are found. With any
                        // other value, inactive students can also be loaded.
                        if (FeeActiveInActive == 0)
                        {
                            SSQL = SSQL + " AND STUDENT.ACTIVE = 1 ";
                        }
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            // Only the first returned row is used, both here and for every field
                            // below.
                            lblStudentRemark.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["remark2"].ToString());
                            lblStudentRemark.ForeColor = System.Drawing.Color.Blue;
                            // Language id "2" gets a 13-point remark font; every other language
                            // gets 11 points.
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                lblStudentRemark.Font = new Font(ModMain.gVarDefaultFontName, 13);
                            }
                            else
                            {
                                lblStudentRemark.Font = new Font(ModMain.gVarDefaultFontName, 11);
                            }


                            TXTSID.Text = ds.Tables[0].Rows[0]["sid"].ToString();
                            txtstdid.Text = ds.Tables[0].Rows[0]["stdId"].ToString();
                            // Standard and division are joined with a hyphen, for example standard
                            // "V" and division "A" give "V-A".
                            txtstandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString() + "-" + ds.Tables[0].Rows[0]["DIVNAME"].ToString();
                            
                            txtDivision.Text = ds.Tables[0].Rows[0]["DIVNAME"].ToString();
                            txtrollno.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                            txtname.Text = ds.Tables[0].Rows[0]["studentName"].ToString();

                            MobileNotextBox.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();

                            // The bus, route and pickup labels are filled from the student record
                            // only while xPickupPoint is empty. Once btnPickupPoint_Click has
                            // stored a pickup point, later lookups leave these labels as they are.
                            if (xPickupPoint == "")
                            {
                                lblBus.Visible = true;
                                lblBusRoot.Visible = true;
                                lblPickup.Visible = true;
                                // Language "1" gets the English captions. Other languages get them
                                // only when gVarRoutePickInEnglish is 1, and otherwise use the
                                // literal captions below.
                                if (AppGlobel.Cache["LngId"].ToString() == "1")
                                {
                                    lblBus.Text = "Bus : " + ds.Tables[0].Rows[0]["Bus"].ToString();
                                    lblBusRoot.Text = "Bus Root : " + ds.Tables[0].Rows[0]["BusRoot"].ToString();
                                    lblPickup.Text = "PickUp Point : " + ds.Tables[0].Rows[0]["PickupPoint"].ToString();
                                }
                                else
                                {
                                    if (ModMain.gVarRoutePickInEnglish == 1)
                                    {
                                        lblBus.Text = "Bus : " + ds.Tables[0].Rows[0]["Bus"].ToString();
                                        lblBusRoot.Text = "Bus Root : " + ds.Tables[0].Rows[0]["BusRoot"].ToString();
                                        lblPickup.Text = "PickUp Point : " + ds.Tables[0].Rows[0]["PickupPoint"].ToString();
                                    }
                                    else
                                    {
                                        lblBus.Text = "ÏÖ ð " + ds.Tables[0].Rows[0]["Bus"].ToString();
                                        lblBusRoot.Text = "ÏÖ #Ã ð " + ds.Tables[0].Rows[0]["BusRoot"].ToString();
                                        lblPickup.Text = "Íä»áÍ ÍíånÃ ð" + ds.Tables[0].Rows[0]["PickupPoint"].ToString();
                                    }
                                }
                            }

                            
                            // With fee groups turned on, the student's standard fee group is shown
                            // first. The from/to code block further down may replace it.
                            if (ModMain.gVarActivateFeeGroup == 1)
                            {
                                txtGroupCode.Text = ds.Tables[0].Rows[0]["fEEgROUP"].ToString();
                            }
                            //---------------Display Student Sticky Notes---------------------------------------------
                            DataSet ds5 = new DataSet();
                            // Shows the student's sticky note in a message box, but only when a
                            // row exists and the note is not empty.
                            SSQL = "Select isnull(StickyNotes,'') as StickyNotes From StudentOtherDetails Where Sid = " + ds.Tables[0].Rows[0]["sid"].ToString() ;
                            ds5 = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds5))
                            {
                                if (ds5.Tables[0].Rows[0]["StickyNotes"].ToString() != "")
                                {
                                    MessageBox.Show(ds5.Tables[0].Rows[0]["StickyNotes"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                        else
                        {
                            // When the card number is not found, the student fields and bus labels
                            // are cleared before the message is shown.
                            lblStudentRemark.Text = "";
                            TXTSID.Text = "";
                            txtstandard.Text = "";
                            txtDivision.Text = "";
                            txtrollno.Text = "";
                            txtname.Text = "";
                            txtGroupCode.Text = "";
                            lblBus.Text = "";
                            lblBusRoot.Text = "";
                            lblPickup.Text = "";
                            MessageBox.Show("Fee Card No Not Found!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // When checknullint gives 0 for the card number, the event is
                            // cancelled and the method returns without loading a fee card.
                            // Otherwise it continues with an empty TXTSID.
                            if (CommonObj.checknullint(txtGrNo.Text) == 0)
                            {
                                clsEventManager.Cancel = true;
                                return;
                            }
                        }

                        // The from and to codes are fee orderIndex values, and each is chosen by
                        // its own set of configuration flags. If none of the to flags is set,
                        // txtGroupCode keeps the fee group set above, or stays empty.
                        if (ModMain.gVarActivateFeeGroup == 1)
                        {
                            if (ModMain.gVarFromFeeCodeLastPending == 1)
                            {
                                // Takes the smallest orderIndex among chosen fees that still have
                                // a balance (amount minus exemption minus paid above 0) in this
                                // department and fee structure. For example, pending fees with
                                // order 3, 5 and 8 give a from code of 3. Because of isnull, an
                                // empty match gives 0 rather than no row.
                                SSQL = " SELECT isnull(min(mstFee.orderIndex),0)  FROM mstFee,feeChoice,feeSetting   WHERE  feeSetting.feeSettingId = feeChoice.feeSettingId"
                                    + "  and feeSetting.feeId = mstFee.Id "
                                    + " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " and feeChoice.sId = '" + TXTSID.Text.Replace("'", "''") + "'"
                                    + " and feeChoice.choice = 1 "
                                    + " and (feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 "
                                    + " and FeeSetting.FeeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue)
                                    + " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString();
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ds))
                                {
                                    txtGroupCodeFrom.Text = ds.Tables[0].Rows[0][0].ToString();
                                }
                                else
                                {
                                    txtGroupCodeFrom.Text = "";
                                }
                            }
                            else if (ModMain.gVarFromFeeCodeBlank == 1)
                            {
                                txtGroupCodeFrom.Text = "";
                            }
                            if (ModMain.gVarToCodeUptoReceiptDate == 1)
                            {
                                // Takes the largest orderIndex among pending fees whose schedule
                                // date falls on or before the receipt date, which is compared as
                                // the number VbFunction.DateToNumber gives. For example, if order
                                // 5 is due before the receipt date and order 8 after it, the to
                                // code is 5.
                                SSQL = " SELECT isnull(max(mstFee.orderIndex),0)  FROM mstFee,feeChoice,feeSetting   WHERE  feeSetting.feeSettingId = feeChoice.feeSettingId"
                                    + "  and feeSetting.feeId = mstFee.Id "
                                    + " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " and feeChoice.sId = '" + TXTSID.Text.Replace("'", "''") + "'"
                                    + " and feeChoice.choice = 1 "
                                    + " and (feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 "
                                    + " and FeeSetting.FeeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue)
                                    + " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text)
                                    + " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString();
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ds))
                                {
                                    txtGroupCode.Text = ds.Tables[0].Rows[0][0].ToString();
                                }
                                else
                                {
                                    txtGroupCode.Text = "";
                                }
                            }
                            else if (ModMain.gVarToCodeAsFromCode == 1)
                            {
                                txtGroupCode.Text = txtGroupCodeFrom.Text;
                            }
                            else if (ModMain.gVarToCodeBlank == 1)
                            {
                                txtGroupCode.Text = "";
                            }
                        }
                        // Loads the fee card with the student id as an integer. This also runs
                        // after a not-found card whose number is not zero.
                        displayFeeCard((CommonObj.checknullint(TXTSID.Text)));
                        // With the bounce alert on, one notice is shown if any earlier receipt for
                        // this student has either of the two status literals in ChqClearStatus.
                        if (FeeChqBounceAlert == 1)
                        {
                            DataSet ds4 = new DataSet();

                            ds4 = DbConnectObj.GetDataSet("Select ISNULL(ChqClearStatus,'') AS ChqClearStatus from FeeReceipt WHERE Sid = " + CommonObj.checknullBigint(TXTSID.Text) + " AND (ISNULL(ChqClearStatus,'')='Bounce' OR ISNULL(ChqClearStatus,'')='" + "Ïâé" + "nÖ')");
                            if (CommonObj.Checknullds(ds4))
                            {
                                MessageBox.Show("Student's Cheque Also Bounced in Past!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }


                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // The error is written to the audit log together with this form's name and the
                // method signature.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Accepts backspace (character 8) and any single character that parses as an integer,
        /// which means digits only. Every other key is swallowed by setting Handled.
        /// </summary>
        private void txtGrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != Convert.ToChar(8))
                {
                    int x = 0;
                    if (int.TryParse(e.KeyChar.ToString(), out x) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same filter as the card box, so a decimal point cannot be typed and the amount stays a
        /// whole number.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != Convert.ToChar(8))
                {
                    int x = 0;
                    if (int.TryParse(e.KeyChar.ToString(), out x) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when the floating fee combo loses focus. It commits the chosen fee into the cell
        /// saved in Rowid and columnid, then recalculates the totals.
        /// </summary>
        private void CmbFeeName_Leave(object sender, EventArgs e)
        {

            try
            {
                // Index 0 means nothing was chosen. In that case the combo is only hidden, at the
                // end.
                if (CmbFeeName.SelectedIndex > 0)
                {
                    // A fee can appear only once in the grid, and column 3 holds each row's fee
                    // key. If the key is already there, the combo is hidden and the cell stays
                    // unchanged.
                    for (int i = 0; i < DetailGrid.Rows.Count; i++)
                    {
                        if (CommonObj.checknullstring(CmbFeeName.SelectedValue) == CommonObj.checknullstring(DetailGrid.Rows[i].Cells[3].Value))
                        {
                            MessageBox.Show("Fee Already Added!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbFeeName.Visible = false;
                            return;
                        }
                    }
                    // Rowid and columnid were saved by the cell click that opened the combo. The
                    // display text goes into that cell and the key into column 3.
                    DetailGrid.Rows[Rowid].Cells[columnid].Value = CmbFeeName.Text;
                    DetailGrid.Rows[Rowid].Cells[3].Value = CmbFeeName.SelectedValue;
                    // The outstanding balance is amount minus exemption minus paid for the
                    // selected FeeChoiceId. It goes into column 5 only when a row is returned.
                    SSQL = " Select (amount-exemption-paid) as remainamount"
                     + " from feeChoice "
                     + " where FeeChoiceId =  " + DetailGrid.Rows[Rowid].Cells[3].Value;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        DetailGrid.Rows[Rowid].Cells[5].Value = ds.Tables[0].Rows[0]["remainamount"].ToString();
                    }
                    // Rebuilds the receipt total from column 5 of every row, skipping zero or
                    // empty cells. For example, rows of 1200 and 800 give 2000.
                    int xrecipamt = 0;
                    for (int i = 0; i < DetailGrid.Rows.Count; i++)
                    {
                        if (CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells[5].Value) != 0)
                        {
                            xrecipamt = xrecipamt + Convert.ToInt32(DetailGrid.Rows[i].Cells[5].Value);
                        }
                    }


                    // The net amount is the receipt total plus the penalty, for example 2000 + 50
                    // = 2050. With no penalty, it equals the receipt total.
                    txtReceiptAmount.Text = xrecipamt.ToString();
                    //NetAmount
                    if (txtPenaltyAmount.Text != "")
                    {
                        lblNetAmount.Text = (Convert.ToInt32(txtReceiptAmount.Text) + Convert.ToInt32(txtPenaltyAmount.Text)).ToString();
                    }
                    else
                    {
                        lblNetAmount.Text = txtReceiptAmount.Text;
                    }
                }
                // The combo is hidden on every leave, whether or not a fee was chosen.
                CmbFeeName.Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Turns a typed lump sum into grid rows, paying the pending fees in order. It then refills
        /// the totals and the fee combo's list.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {

            try
            {
                // Without a card number nothing is allocated. The query below still keys on
                // TXTSID, which is filled by the card lookup.
                if (txtGrNo.Text.Trim() == "") return;

                // Selects the student's chosen fees in the current fee structure that still have a
                // balance, together with that balance as Remain.
                SSQL = "select mstFee.cDesc as feename, feeChoice.feeChoiceId, feeChoice.Amount ,feeChoice.paid , (feeChoice.amount - feeChoice.exemption -feeChoice.paid) as Remain  from FeeChoice, feeSetting,mstFee,Student  where feeChoice.feeSettingId = feeSetting.feeSettingId AND Student.Sid = FeeChoice.Sid  and feeSetting.feeId = mstFee.id  and feeChoice.SID = '" + TXTSID.Text.Replace("'", "''") + "' and feeChoice.choice = 1  and (feeChoice.amount - feeChoice.exemption -feeChoice.paid) > 0  and FeeSetting.feeStructureId =  " + CommonObj.checknullint(cboFeeSt.SelectedValue);
                // The cut-off at the receipt date applies only when gVarDisplayPendingTillDate is
                // 1 and FeeActiveInActive is 0.
                if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                {
                    SSQL = SSQL + " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text);
                }

                // With FeeActiveInActive at 1, fees count only if they were scheduled before the
                // student's inactive date, or if the student is still active.
                if (FeeActiveInActive == 1)
                    SSQL = SSQL + " AND ( FeeChoice.Scheduledate < Student.InActiveDate OR Student.Active = 1)";

                // Ordering by orderIndex decides which fees are paid first when the amount does
                // not cover them all.
                SSQL += " order by mstFee.orderIndex ";

                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // The grid is cleared only when pending fees exist. With none, the grid and
                    // the totals keep their current values.
                    DetailGrid.Rows.Clear();
                    int i = 0;
                    double amt = 0;
                    // The typed amount is turned into a whole number before it is allocated.
                    amt = Convert.ToInt32(CommonObj.checknullDecimal(txtAmount.Text));

                    // Pays each fee in full while its balance is below what is left, and puts the
                    // rest on the next fee. For example, 2500 against balances of 1000, 1200 and
                    // 900 gives 1000, 1200 and 300. Once the amount reaches 0, the remaining fees
                    // are skipped.
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        if (amt > 0)
                        {
                            // A balance equal to what is left goes to the else branch, which
                            // assigns the remaining amount, so the result is the same.
                            if (CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Remain"]) < amt)
                            {

                                DetailGrid.Rows.Add();
                                DetailGrid.Rows[i].Cells[3].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["feeChoiceId"].ToString());
                                DetailGrid.Rows[i].Cells[4].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["feename"].ToString());
                                DetailGrid.Rows[i].Cells[5].Value = CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Remain"].ToString());
                                amt = amt - CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Remain"]);
                            }
                            else
                            {

                                DetailGrid.Rows.Add();
                                DetailGrid.Rows[i].Cells[3].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["feeChoiceId"].ToString());
                                DetailGrid.Rows[i].Cells[4].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["feename"].ToString());
                                DetailGrid.Rows[i].Cells[5].Value = amt;
                                amt = 0;
                            }
                            // i counts grid rows actually added, which is not the same as j, the
                            // index of the query row.
                            i = i + 1;
                        }
                    }
                    // One blank row is appended after the allocated rows.
                    DetailGrid.Rows.Add();
                    int a = 0;
                    // The receipt total comes from the grid's Amount column, not from the typed
                    // amount. For example, typing 5000 when only 3100 is pending gives a receipt
                    // amount of 3100.
                    for (int j = 0; j < DetailGrid.Rows.Count; j++)
                    {
                        if (Convert.ToString(DetailGrid.Rows[j].Cells["Amount"].Value) != string.Empty)
                        {
                            a = a + Convert.ToInt32(DetailGrid.Rows[j].Cells["Amount"].Value);
                        }
                    }
                    txtReceiptAmount.Text = a.ToString();
                    if (txtPenaltyAmount.Text != "")
                    {
                        lblNetAmount.Text = (Convert.ToInt32(txtReceiptAmount.Text) + Convert.ToInt32(txtPenaltyAmount.Text)).ToString();
                    }
                    else
                    {
                        lblNetAmount.Text = txtReceiptAmount.Text;
                    }
                    // Reloads CmbFeeName with the fees that still have a balance for the student
                    // with this fee card number. The value member is feesettingid.
                    SSQL = "select feechoice.feesettingid,mstfee.cDesc as feename from feeChoice "
                            + " inner join FeeSetting on FeeSetting.FeesettingId = feechoice.feeSettingId "
                            + " inner join mstFee on mstFee.id = FeeSetting.FeeId "
                            + " inner join student on student.sid = feeChoice.sId "
                            + " where student.feeCardNo = " + CommonObj.checknullint(txtGrNo.Text) + " and isnull(feechoice.Amount,0)-isnull(feechoice.exemption,0)-isnull(feechoice.paid,0) >0 ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbFeeName, SSQL, "feesettingid", "feename", "", 0, "", false);
                    CmbFeeName.DropDownStyle = ComboBoxStyle.DropDownList;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Changes which payment detail fields are usable and how they are labelled, based on the
        /// selected payment type index.
        /// </summary>
        private void cboPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The cheque and slip captions are reset every time, because the card and UPI
                // branches below rename them.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    LblChqno.Text = "&Chq. No :";
                    lblslipNo.Text = "Slip No.";
                }
                else
                {
                    LblChqno.Text = "¿ë» Ìï.";
                    lblslipNo.Text = "Slip No.";
                }

                // Index 1 turns off every cheque, bank and slip field and hides the net amount.
                if (cboPaymentType.SelectedIndex == 1)
                {
                    txtChequeNo.Enabled = false;
                    CboBankName.Enabled = false;
                    txtChqDate.Enabled = false;
                    txtChqCity.Enabled = false;
                    lblReceiptNo.Enabled = false;
                    lblFeeGroupCode.Enabled = false;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                    lblslipNo.Enabled = false;
                    txtBankSlipNo.Enabled = false;
                    lblBank.Enabled = false;
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;

                }
                else if (cboPaymentType.SelectedIndex == 2)
                {
                    LblChqno.Enabled = true;
                    txtChequeNo.Enabled = true;
                    CboBankName.Enabled = true;
                    lblChqDate.Enabled = true;
                    txtChqDate.Enabled = true;
                    lblChqCity.Enabled = true;
                    txtChqCity.Enabled = true;
                    txtBankSlipNo.Enabled = false;
                    lblslipNo.Enabled = false;
                    lblBank.Enabled = true;
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;

                }
                else if (cboPaymentType.SelectedIndex == 3)
                {
                    txtChequeNo.Enabled = false;
                    CboBankName.Enabled = false;
                    txtChqDate.Enabled = true;
                    txtChqCity.Enabled = true;
                    CboBankName.Enabled = true;
                    txtChequeNo.Enabled = false;
                    LblChqno.Enabled = false;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                    txtChqDate.Enabled = false;
                    txtChqCity.Enabled = false;
                    lblslipNo.Enabled = true;
                    txtBankSlipNo.Enabled = true;
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;
                }
                else if (cboPaymentType.SelectedIndex == 4 || cboPaymentType.SelectedIndex == 5 || cboPaymentType.SelectedIndex == 6)
                {
                    txtChequeNo.Enabled = true;
                    LblChqno.Enabled = true;
                    lblslipNo.Enabled = true;
                    CboBankName.Enabled = true;
                    lblslipNo.Enabled = false;
                    txtBankSlipNo.Enabled = false;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                    txtReceiptDate.Enabled = false;
                    txtChqCity.Enabled = false;
                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                    {
                        LblChqno.Text = "Card No.";
                        lblslipNo.Text = "Ref.No.";
                    }
                    else
                    {
                        LblChqno.Text = "»âÅô Ìï.";
                        lblslipNo.Text = "Ref.No.";
                    }
                    lblslipNo.Enabled = true;
                    txtBankSlipNo.Enabled = true;
                    // Only indexes 5 and 6 show the card charge and call CalculateCardCharge.
                    // Index 4 hides the charge and sets it to "0".
                    if (cboPaymentType.SelectedIndex == 5 || cboPaymentType.SelectedIndex == 6)
                    {
                        lblCardCharge.Visible = true;
                        txtCardCharge.Visible = true;
                        CalculateCardCharge();
                    }
                    else
                    {
                        lblCardCharge.Visible = false;
                        txtCardCharge.Visible = false;
                        txtCardCharge.Text = "0";
                    }
                    // The net amount is shown for index 5 or above within this branch, or whenever
                    // NetAmtFlg is set.
                    if (cboPaymentType.SelectedIndex >= 5 || NetAmtFlg == true)
                    {
                        LabelNetAmt.Visible = true;
                        lblNetAmount.Visible = true;
                    }
                    else
                    {
                        LabelNetAmt.Visible = false;
                        lblNetAmount.Visible = false;
                    }
                }
                else if (cboPaymentType.SelectedIndex == 7 || cboPaymentType.Text == "UPI")
                {
                    CboBankName.Enabled = true;
                    lblBank.Enabled = true;
                    lblslipNo.Enabled = true;
                    txtBankSlipNo.Enabled = true;
                    txtChequeNo.Enabled = false;
                    LblChqno.Enabled = false;
                    txtChqDate.Enabled = true;
                    lblChqDate.Enabled = true;
                    txtChqCity.Enabled = false;
                    lblChqCity.Enabled = false;
                    lblPenaltyAmount.Enabled = false;
                    txtPenaltyAmount.Enabled = false;
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;
                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                    {
                        lblChqDate.Text = "UPI Date";
                        lblslipNo.Text = "UPI ID";
                    }
                    else
                    {
                        lblChqDate.Text = "¥çÍäáâæ ÈâÓä¼";
                        lblslipNo.Text = "UPI ID";
                    }

                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uses the same digit-and-backspace filter as the other amount boxes.
        /// </summary>
        private void txtPenalty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != Convert.ToChar(8))
                {
                    int x = 0;
                    if (int.TryParse(e.KeyChar.ToString(), out x) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the net amount when the penalty box is validated. Unlike the other handlers
        /// it adds decimals, for example 2000.00 + 50 gives 2050.00.
        /// </summary>
        private void txtPenalty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                //NetAmount
                if (txtPenaltyAmount.Text != "")
                {
                    lblNetAmount.Text = (CommonObj.checknullDecimal(txtReceiptAmount.Text) + CommonObj.checknullDecimal(txtPenaltyAmount.Text)).ToString();
                }
                else
                {
                    lblNetAmount.Text = txtReceiptAmount.Text;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Combobox On Grid 
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {

            try
            {
                // Lists the student's chosen fees that still have a balance in the current
                // language and fee structure. The value member is feechoiceId and the display
                // member is cdesc.
                SSQL = "Select (feechoice.amount-exemption-paid) as remainamount,"
                     + "  cdesc,feechoiceId,feechoice.feesettingid"
                     + " From feeChoice,feeSetting,mstFEE"
                     + " where feeChoice.FeeSettingId = FeeSetting.FeeSettingId "
                     + " and FeeSetting.FeeId = mstFee.Id "
                     + " and feeChoice.SId = '" + TXTSID.Text.Replace("'", "''") + "'"
                     + " and Choice = 1 AND (feechoice.amount-exemption-paid) > 0 and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString()
                     + " and FeeSetting.FeeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue);
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbFeeName, SSQL, "feechoiceId", "cdesc", "", 0, "", false);


                CmbFeeName.DropDownStyle = ComboBoxStyle.DropDownList;
                int left = 0;
                int top = 0;
                int width = 0;
                int height = 0;
                Rectangle cellDisplayRectangle = default(Rectangle);
                // The cell rectangle is relative to the grid. Adding the grid's Left and Top turns
                // it into coordinates in the grid's parent, which places the combo right only when
                // the combo shares that parent.
                cellDisplayRectangle = this.DetailGrid.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                left = (cellDisplayRectangle.X + this.DetailGrid.Left);
                top = (cellDisplayRectangle.Y + this.DetailGrid.Top);
                width = cellDisplayRectangle.Width;
                height = cellDisplayRectangle.Height;
                this.CmbFeeName.SetBounds(left, top, width, height);
                this.CmbFeeName.Visible = true;

                this.CmbFeeName.DropDownStyle = ComboBoxStyle.DropDownList;
                // Selecting item 0 first means that leaving without choosing falls into
                // CmbFeeName_Leave's index-0 case, which changes nothing.
                if (CmbFeeName.Items.Count > 0)
                    this.CmbFeeName.SelectedIndex = 0;

                // Moving focus to the combo lets CmbFeeName_Leave fire once the user moves away.
                this.CmbFeeName.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FeeDetailGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on header cells give -1 for the row or column and are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Only columns whose name contains "feeName" open the combo. The clicked cell
                    // is saved in Rowid and columnid for CmbFeeName_Leave; any other column hides
                    // the combo.
                    if (DetailGrid.Columns[e.ColumnIndex].Name.Contains("feeName"))
                    {
                        Rowid = e.RowIndex;
                        columnid = e.ColumnIndex;
                        Show_Combobox(e.RowIndex, e.ColumnIndex);
                    }
                    else
                    {
                        CmbFeeName.Visible = false;
                    }
                    // Sums the Amount column, skipping null or empty cells, and shows two decimal
                    // places. For example, 1000 and 1200.5 give "2200.50". Any exception here is
                    // ignored without being logged.
                    double totalAmount = 0;
                    for (int i = 0; i < DetailGrid.Rows.Count; i++)
                    {
                        if (DetailGrid.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGrid.Rows[i].Cells["Amount"].Value) != string.Empty)
                        {
                            totalAmount += CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value);
                        }
                    }                
                    txtReceiptAmount.Text = string.Format("{0:0.00}", totalAmount);
                }
            }

            catch
            {

            }
        }

        private void btnshowfeedetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a loaded student. The student fields are copied into ShowFeeDetail, and
                // the dialog is opened modally.
                if (TXTSID.Text.Length > 0)
                {
                    using (ShowFeeDetail ShowFeeObj = new ShowFeeDetail())
                    {
                        ShowFeeObj.TXTSID.Text = TXTSID.Text;
                        ShowFeeObj.txtStandard.Text = txtstandard.Text;
                        ShowFeeObj.txtrollno.Text = txtrollno.Text;
                        ShowFeeObj.txtName.Text = txtname.Text;
                        ShowFeeObj.txtfeeCard.Text = txtGrNo.Text;
                        ShowFeeObj.txtdeptId.Text = CBOORG.SelectedValue.ToString();
                        ShowFeeObj.lblOpenFrom.Text = "Receipt";
                        ShowFeeObj.ShowDialog();
                        // Runs after the dialog closes, so the fee card is reloaded to show any
                        // change made in the dialog.
                        displayFeeCard((CommonObj.checknullint(TXTSID.Text)));
                    }

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnPickupPoint_Click(object sender, EventArgs e)
        {
            try
            {
                // Works only with a loaded student. If the search dialog returns IsOk, the pickup
                // label and xPickupPoint are updated.
                if (TXTSID.Text.Length > 0)
                {
                    using (PickupPoint opick = new PickupPoint())
                    {
                        opick.Text = "Pickup Point Search Help";
                        opick.ShowDialog();
                        if (opick.IsOk)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                lblPickup.Text = "PickUp Point : " + opick.picDesc;
                                // A stored xPickupPoint stops txtGrNo_Leave from overwriting the
                                // bus labels on later lookups, unless the chosen description is
                                // empty.
                                xPickupPoint = opick.picDesc;
                            }
                            else
                            {
                                if (ModMain.gVarRoutePickInEnglish == 1)
                                {
                                    lblPickup.Text = "PickUp Point : " + opick.picDesc;
                                    xPickupPoint = opick.picDesc;
                                }
                                else
                                {
                                    lblPickup.Text = "Íä»áÍ ÍíånÃ ð" + opick.picDesc;
                                    xPickupPoint = opick.picDesc;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }




    }
}
