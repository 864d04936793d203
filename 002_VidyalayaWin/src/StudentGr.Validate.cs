/*
 * Checks a student record entered on the form before it is stored, and in add mode also stores it
 * through a stored procedure. EventMng_Validate works through the fields in a fixed order. The
 * first rule that fails shows a warning, sets Cancel, Handled and Skip on clsEventManager, usually
 * moves focus to the control at fault, and returns, so later rules are not reached. Some steps
 * also change the form: fee card and exam seat numbers can be copied from the GR number, a
 * scholarship category can be picked, a left student's roll number can be cleared, and txtId is
 * filled in add mode. When every rule passes in add mode and spStudentGrAdd exists, the control
 * values go to that procedure, and its first returned cell decides whether the toolbar's add-save
 * path runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing.Printing;
namespace VidyalayaWin
{
    public partial class StudentGr:System.Windows.Forms.Form, EventHandlers.EventMng_ExitForm,EventHandlers.EventAddNew,
    EventHandlers.EventMng_AfterAddNew,EventHandlers.EventMng_AfterEdit,EventHandlers.EventMng_Edit,
    EventHandlers.EventMng_AfterSave ,EventHandlers.EventMng_GetAllMaxValue,EventHandlers.EventMng_PrintReport,
    EventHandlers.EventMng_AfterViewOk,EventHandlers.EventMng_Delete,EventHandlers.EventMng_Validate,
    EventHandlers.EventMng_Find,EventHandlers.EventMng_Save
    {
        #region  EventMng_Validate
        /// <summary>
        /// Runs the checks in order and stops at the first one that fails. A failure reaches the
        /// caller only through the three clsEventManager flags, since the method returns nothing.
        /// An exception thrown by any step, including the database helpers, is caught at the end
        /// and logged through AuditHelperObj.ErrorLog, so the method does not pass it on. Steps
        /// that change the form run as they are reached, so they keep their effect even when a
        /// later rule cancels the save.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // When ModMain.gVarFeeCardNo is 0, the fee card number is not entered separately
                // and takes the GR number text exactly as it stands. This copy happens before the
                // GR number is checked, so an empty GR number also empties the fee card box before
                // the warning below appears.
                if (ModMain.gVarFeeCardNo == 0)
                {
                    FreeCardNoTextBox.Text = GRNoTextBox.Text;
                }
                // The same rule applies to the exam seat number under
                // ModMain.gvarExamAsPerExamSeatNo: with 0 it mirrors the GR number text. Both
                // copies run on every call, even one that a later rule cancels, so the form keeps
                // the copied values. In add mode these boxes are what @rFeeCardNo and @rExSeatNo
                // are read from.
                if (ModMain.gvarExamAsPerExamSeatNo == 0)
                {
                    ExamSeatNoTextBox.Text = GRNoTextBox.Text;
                }

                // The GR number is the first required field. Only an empty text fails here; a GR
                // number that is not a number passes this step and reaches the duplicate query
                // further down after going through checknullint.
                if (GRNoTextBox.Text.Length == 0)
                {
                    MessageBox.Show("Enter the GRNo !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Every failed rule in this method sets these three flags and then returns.
                    // The remaining rules are left unchecked, so the user sees one warning per
                    // save attempt and only the first problem in this order is reported.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    GRNoTextBox.Focus();
                    return;
                }
                // Surname, name and father's name are tested through checknullstring. Any text
                // that helper maps to an empty string fails the rule, not only a literal empty
                // Text. Surname is read from the combo's Text, so a typed surname that is not in
                // the list is accepted.
                if (CommonObj.checknullstring(SurnameComboBox.Text) == "")
                {
                    MessageBox.Show("Enter the Student Surname !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    SurnameComboBox.Focus();
                    return;
                }
                if (CommonObj.checknullstring(NametextBox.Text) == "")
                {
                    MessageBox.Show("Enter the Student Name  !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    NametextBox.Focus();
                    return;
                }
                if (CommonObj.checknullstring(FathertextBox.Text) == "")
                {
                    MessageBox.Show("Enter the Student Father Name  !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FathertextBox.Focus();
                    return;
                }
                // For the combo boxes, index 0 is treated as the unselected entry and -1 as no
                // selection, and both fail with SelectedIndex <= 0. The order of these checks
                // decides which field receives focus when several are blank: gender first, then
                // religion, category, current standard, current division, admission standard,
                // previous school type and blood group.
                if (SexComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("select the student Gender !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    SexComboBox.Focus();
                    return;
                }
                if (ReligionComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("select the student Religion !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    ReligionComboBox.Focus();
                    return;
                }
                if (CategoryComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("select the student Category !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CategoryComboBox.Focus();
                    return;
                }
                // Current standard and division must both be chosen. EventMng_Save makes the same
                // test on CurrentDivComboBox before it realigns attendance rows, and requiring a
                // division here matches that test.
                if (CurrentStdComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("select the student Current Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CurrentStdComboBox.Focus();
                    return;
                }
                if (CurrentDivComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("select the student Current Division !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CurrentDivComboBox.Focus();
                    return;
                }
                if (AdmissionStdComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("select the student Admission Standard !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    AdmissionStdComboBox.Focus();
                    return;
                }
                if (PreSchTypComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Student Previous School Type !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    PreSchTypComboBox.Focus();
                    return;
                }
                if (BloodGroupComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Student BloodGroup !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    BloodGroupComboBox.Focus();
                    return;
                }
                // intCount holds the position of the current row in the scholarship query result.
                // It starts at 0 and becomes the SelectedIndex given to the scholarship category
                // combo when a row matches.
                int intCount = 0;
                // Index 0 of the scholarship category combo means no category was picked. Here the
                // code tries to pick one instead of warning. The query keeps only categories for
                // the LngId value in AppGlobel.Cache whose cDesc matches one of two given
                // descriptions.
                if (SchCatcomboBox.SelectedIndex == 0)
                {
                   SSQL= "SELECT * From mstScholarshipCatagory Where ((LngId  ="+AppGlobel.Cache["LngId"]+" And cDesc like 'ÖâÑânÒ') Or (LngId= "+AppGlobel.Cache["LngId"]+" AND cDesc like 'General')) AND LngId ="+AppGlobel.Cache["LngId"]+"";
                    ds=DbConnectObj.GetDataSet(SSQL);
                    // Only a null DataSet is guarded here. A result with no rows leaves the loop
                    // without a match, and SchCatcomboBox keeps index 0.
                    if (ds != null)
                    {
                        
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // The test compares two columns of the same row: the column named by
                            // the combo's ValueMember and the Id column. The first row where they
                            // agree ends the loop, and its position in the query result, not its
                            // Id, becomes the combo index. For example, if the first matching row
                            // is the third one returned, intCount is 2 and index 2 is selected.
                            // The position counts query rows, not combo items.
                            if (dr[SchCatcomboBox.ValueMember.ToString()].ToString() == dr["Id"].ToString())
                            {
                                SchCatcomboBox.SelectedIndex = intCount;
                                break;
                            }
                            intCount = intCount + 1;
                        }
                    }
                }
                // An inactive student needs an inactive date, and an active student must not carry
                // one. Exactly one of the two branches runs, depending on the Active box.
                if (ActivecheckBox.Checked == false)
                {
                    // VbFunction.IsDate alone decides validity here, so any text it accepts as a
                    // date passes, whatever its order against the admission dates. The order
                    // against the current admission date is checked further down, and only when
                    // both masks are complete.
                    if (VbFunction.IsDate(InActiveDateTextBox.Text) == false)
                    {
                        MessageBox.Show("Enter The InActive Date !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        InActiveDateTextBox.Focus();
                        return;
                    }
                }
                else if (ActivecheckBox.Checked == true)
                {
                    // For an active student, an inactive date box longer than six characters
                    // counts as a date still being present. Only the text length is tested, so an
                    // empty box or a short text passes.
                    if (InActiveDateTextBox.Text.Length > 6)
                    {
                        MessageBox.Show("Student is Active Remove the InActive Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        InActiveDateTextBox.Focus();
                        return;
                    }
                }
                // CommonObj.CheckRequiredDateFieldValidation decides whether the admission date
                // and the current admission date are acceptable. Both dates are needed later, for
                // the order checks and as @rAdmissionDate and @rCurrentStandardAdmissionDate.
                if (CommonObj.CheckRequiredDateFieldValidation(AdmissionDateMaskTextBox.Text) == false)
                {
                    MessageBox.Show("Please Enter valid Admission Date !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    AdmissionDateMaskTextBox.Focus();
                    return;
                }
                if (CommonObj.CheckRequiredDateFieldValidation(CurrentDateMaskTextBox.Text) == false)
                {
                    MessageBox.Show("Please Enter valid Current Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CurrentDateMaskTextBox.Focus();
                    return;
                }
                if (AdmissionYeartextBox.Text.Length <= 0)
                {
                    if (CommonObj.checknullstring(AdmissionYeartextBox.Text)=="")
                    {
                        MessageBox.Show("Please Enter Admission Year !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        AdmissionYeartextBox.Focus();
                        return;
                    }
                    else if (AdmissionYeartextBox.Text.Length > 7)
                    {
                        MessageBox.Show("Not Valid Year !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        AdmissionYeartextBox.Focus();
                        return;
                    }
                }
                if (CurrentYeartextBox.Text.Length <= 0)
                {
                    if (CommonObj.checknullstring(CurrentYeartextBox.Text)=="")
                    {
                        MessageBox.Show("Please Enter Current Year !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        CurrentYeartextBox.Focus();
                        return;
                    }
                    else if (CurrentYeartextBox.Text.Length > 7)
                    {
                        MessageBox.Show("Not Valid Year !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        CurrentYeartextBox.Focus();
                        return;
                    }
                }
                if (LeftYearTextBox.Text.Length <= 0)
                {
                    if (LeftYearTextBox.Text.Length > 7)
                    {
                        MessageBox.Show("Not Valid Year !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        LeftYearTextBox.Focus();
                        return;
                    }
                }
                // The birth date first goes through the same required-date helper. The IsDate test
                // below runs only when the box holds something other than the empty mask text.
                if (CommonObj.CheckRequiredDateFieldValidation(BirthDateMaskTextBox.Text) == false)
                {
                    MessageBox.Show("Please Enter valid Birthdate !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    BirthDateMaskTextBox.Focus();
                    return;
                }
                // An empty Text and the text "  /  /" both count as no birth date here. The IsDate
                // test and the order test below therefore apply only to a date that was typed in.
                if (BirthDateMaskTextBox.Text != "" && BirthDateMaskTextBox.Text != "  /  /")
                {
                    if (VbFunction.IsDate(BirthDateMaskTextBox.Text) == false)
                    {
                        MessageBox.Show("Enter The Correct Birthdate !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        BirthDateMaskTextBox.Focus();
                        return;
                    }
                    if (CurrentDateMaskTextBox.Text != "" && CurrentDateMaskTextBox.Text != "  /  /")
                    {
                        // Dates are compared as the numbers VbFunction.DateToNumber returns for
                        // them. A birth date whose number is greater than the current admission
                        // date's number fails. An equal number passes, since only a strictly
                        // greater one is rejected.
                        if (VbFunction.DateToNumber(BirthDateMaskTextBox.Text) > VbFunction.DateToNumber(CurrentDateMaskTextBox.Text))
                        {
                            MessageBox.Show("Birth Date not greter than current date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            BirthDateMaskTextBox.Focus();
                            return;
                        }
                    }
                }
                // A non-empty Aadhar card number must be exactly 12 characters long. Only the
                // length is tested, so any 12 characters pass this step. An empty box passes and
                // is later sent as an empty string. Uniqueness is checked further down, separately
                // for add and edit mode.
                if (CommonObj.checknullstring(AadharCardNotextBox.Text).ToString() != "" && CommonObj.checknullstring(AadharCardNotextBox.Text).Length != 12)
                {
                    MessageBox.Show("Please Enter the Valid Aadhar Card Number !!!","Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    
                    AadharCardNotextBox.Focus();
                    return;
                }
                // The Abha number follows the same pattern with a length of 14. The duplicate
                // queries further down run only for a value of exactly that length.
                if (CommonObj.checknullstring(txtAbhaNo.Text) != "" && CommonObj.checknullstring(txtAbhaNo.Text).Length != 14)
                {
                    MessageBox.Show("Please Enter the Valid Abha Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtAbhaNo.Focus();
                    return;
                }
                // The GR number must be unique within the department stored as DeptId in
                // AppGlobel.Cache. In add mode any existing row with that number is a clash. In
                // edit mode the student's own row, identified by txtId, is left out, so saving an
                // unchanged record does not clash with itself.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // The GR text goes through checknullint before it is placed into the query, so
                    // the grno comparison is numeric. A GR number of "0042" is therefore looked up
                    // as 42.
                    SSQL = "Select grno From student Where deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and grno =" + CommonObj.checknullint(GRNoTextBox.Text) + "";

                }
                else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // txtId.Text is placed into the query as it stands, while the GR number goes
                    // through checknullint.
                    SSQL = "Select grno From student Where deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and grno =" + CommonObj.checknullint(GRNoTextBox.Text) + " and sid<>" + txtId.Text + "";
                }
                else
                {
                    SSQL = "";
                }
                // The shared ds field is reused for each query in this method, so every new result
                // replaces the previous one.
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (ds.Tables[0] != null)
                    {
                        // Checknullds returning true means the query returned rows, and any
                        // returned row means the GR number is taken. Focus is not moved for this
                        // rule.
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("G.R.No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }
                // In edit mode, changing the student's standard is blocked once attendance or
                // subject choice data exists for the student. The first query looks for the stored
                // record with this sid and the selected standard id. Finding none counts as the
                // standard having changed.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    SSQL = "Select stdId from student Where  sid = " + txtId.Text.ToString() + "" + "and stdId = " + CurrentStdComboBox.SelectedValue + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // A null result, a missing table and an empty result all count as a changed
                    // standard, and each leads to the two dependency checks below.
                    if (ds == null || ds.Tables[0] == null || CommonObj.Checknullds(ds) == false)
                    {
                        // Any dpr row for this sid blocks the change, whatever its date. The
                        // subject choice table is checked only after this test passes.
                        SSQL = "select sid from dpr where sid=" + txtId.Text.ToString();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds != null)
                        {
                            if (CommonObj.Checknullds(ds) == true)
                            {
                                MessageBox.Show("Can not change the standard.Presence is Added for The Student.", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;

                                return;
                            }
                        }
                        // The same rule applies to subchoice rows. With neither dpr nor subchoice
                        // rows for the student, the standard may change.
                        SSQL = "select sid from subchoice where sid=" + txtId.Text.ToString();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds != null)
                        {
                            if (CommonObj.Checknullds(ds) == true)
                            {
                                MessageBox.Show("Can not change the standardSubject Choice is Made for The Student", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;

                                return;
                            }
                        }
                    }
                }
                // Presence must not exceed the total days. Both values go through checknullint,
                // and the rule applies only when both boxes hold text. For example, 210 present
                // out of 200 fails, while 200 out of 200 passes.
                if (PresenceTextBox.Text != "" && OutOfTextBox.Text != "")
                {
                    if (CommonObj.checknullint(PresenceTextBox.Text) > CommonObj.checknullint(OutOfTextBox.Text))
                    {
                        MessageBox.Show("Attandance Must be Less Then the Total Days !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        PresenceTextBox.Focus();
                        return;
                    }
                }
                // A left student cannot also be active. Besides cancelling, this rule clears the
                // Active box itself. On the next save attempt the student is therefore inactive,
                // and the inactive date rule above applies instead.
                if (LeftCheckBox.Checked == true && ActivecheckBox.Checked == true)
                {
                        MessageBox.Show("Student Already Left Can Not Be Active !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ActivecheckBox.Checked = false;
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                }
                if (InActiveDateTextBox.Text != "" && InActiveDateTextBox.Text != "  /  /" && CurrentDateMaskTextBox.Text != "" && CurrentDateMaskTextBox.Text != "  /  /")
                {
                    if (VbFunction.IsDate(InActiveDateTextBox.Text) == true)
                    {
                        if (VbFunction.DateToNumber(CurrentDateMaskTextBox.Text) > VbFunction.DateToNumber(InActiveDateTextBox.Text) && CurrentDateMaskTextBox.Text == "  /  /")
                        {
                            MessageBox.Show("InActive Date Not smaller than Current Admission Date !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            CurrentDateMaskTextBox.Focus();
                            return;
                        }
                    }
                }
                // This check runs only when both mask boxes are fully filled, so a partly typed
                // date never reaches DateToNumber here. An inactive date earlier than the current
                // admission date is rejected only when IsDate also accepts it.
                if (InActiveDateTextBox.MaskCompleted == true && CurrentDateMaskTextBox.MaskCompleted == true)
                {
                    if (VbFunction.DateToNumber(CurrentDateMaskTextBox.Text) > VbFunction.DateToNumber(InActiveDateTextBox.Text) && InActiveDateTextBox.Text.Length>1)
                    {
                        //No message. InActive date is by defalt set if in invalid from mask text box. So dont want to show error.
                        if (VbFunction.IsDate(InActiveDateTextBox.Text) == true)
                        {
                            MessageBox.Show("InActive Date Not smaller than Current Admission Date !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            LeftDateMaskTextBox.Focus();
                            return;
                        }
                    }
                }
                // The current admission date must not be earlier than the first admission date,
                // and equal dates pass. The comparison runs only when both mask boxes are
                // complete. An incomplete mask was already handled by the required-date helper
                // above.
                if (AdmissionDateMaskTextBox.MaskCompleted == true && CurrentDateMaskTextBox.MaskCompleted == true)
                {
                    if (VbFunction.DateToNumber(AdmissionDateMaskTextBox.Text) > VbFunction.DateToNumber(CurrentDateMaskTextBox.Text) && CurrentDateMaskTextBox.Text != "" && AdmissionDateMaskTextBox.Text != "")
                    {
                        MessageBox.Show("Current Admission Date Not smaller than Admission Date !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        CurrentDateMaskTextBox.Focus();
                        return;
                    }
                }
                // When the student has left and a left standard is chosen, the current standard
                // must not be higher than the left standard. The comparison passes the combo
                // display texts through checknullint, so the standards are ordered by the integer
                // that helper gets from each text, not by their ids.
                if (LeftCheckBox.Checked == true && LeftStdComboBox.SelectedIndex > 0)
                {
                    if (CommonObj.checknullint(CurrentStdComboBox.Text) > CommonObj.checknullint(LeftStdComboBox.Text))
                    {
                        MessageBox.Show("Left Standard not samller than current Standard !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        AdmissionStdComboBox.Focus();
                        return;
                    }
                }
                // A student not marked as left must carry no left data. The left year, a completed
                // left date and a chosen left standard are checked in that order, and only the
                // first one present is reported on each attempt.
                if (LeftCheckBox.Checked == false)
                {
                    if (LeftYearTextBox.Text.Length > 0)
                    {
                        MessageBox.Show("Remove The Left Year !!! ", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        LeftYearTextBox.Focus();
                        return;
                    }
                    else if (LeftDateMaskTextBox.MaskCompleted == true && LeftDateMaskTextBox.Text.Length > 0)
                    {
                        MessageBox.Show("Remove The Left Date !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        LeftDateMaskTextBox.Focus();
                        return;
                    }
                    else if (LeftStdComboBox.SelectedIndex > 0)
                    {
                        MessageBox.Show("Remove The Left Standard !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        LeftStdComboBox.Focus();
                        return;
                    }
                }
                // A left student needs three values: a left date that IsDate accepts, a left year
                // and a left standard. Only once all three are present is the left date compared
                // with the current admission date, and only when the current date mask is
                // complete.
                if (LeftCheckBox.Checked == true)
                {
                    if (VbFunction.IsDate(LeftDateMaskTextBox.Text) == false)
                    {
                       MessageBox.Show("Enter The Left Date", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        LeftDateMaskTextBox.Focus();
                        return;
                    }
                    else if (LeftYearTextBox.Text == "")
                    {
                       MessageBox.Show("Enter the left  year !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        LeftYearTextBox.Focus();
                        return;
                    }
                    else if (LeftStdComboBox.SelectedIndex <= 0)
                    {
                       MessageBox.Show("Select The Left Standard !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        LeftStdComboBox.Focus();
                        return;
                    }
                    else if (CurrentDateMaskTextBox.MaskCompleted == true)
                    {
                        // A left date whose number is smaller than the current admission date's
                        // number is rejected. The same day passes.
                        if (VbFunction.DateToNumber(CurrentDateMaskTextBox.Text) > VbFunction.DateToNumber(LeftDateMaskTextBox.Text))
                        {
                           MessageBox.Show("Left Date Not smaller than Current Admission Date", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            LeftDateMaskTextBox.Focus();
                            return;
                        }
                    }
                }
                // For a left student, the roll number box is cleared unless the SysPara setting
                // says otherwise. The INFORMATION_SCHEMA query first checks that the
                // LeftStudentRollNoSet0 column exists. A database without that column still works
                // and falls back to clearing.
                if (LeftCheckBox.Checked == true)
                {
                    DataSet dschk = new DataSet();
                    DataSet dsfill = new DataSet();
                    // intcheck set to 1 means the roll number is cleared and 0 means it is kept.
                    // It starts at 1, so both a missing column and a non-zero setting lead to
                    // clearing.
                    int intcheck = 1;
                    dschk = DbConnectObj.GetDataSet("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SysPara' AND  COLUMN_NAME = 'LeftStudentRollNoSet0'");
                    if(CommonObj.Checknullds(dschk))
                    {
                        dsfill = DbConnectObj.GetDataSet("select LeftStudentRollNoSet0 from SysPara");
                        // Only the first SysPara row is read. A stored value that checknullint
                        // turns into 0 keeps the roll number, and any other value, such as 1,
                        // clears it. If the column exists but the table has no rows, the row
                        // access throws and the catch at the end logs it.
                        if (CommonObj.checknullint(dsfill.Tables[0].Rows[0]["LeftStudentRollNoSet0"]) == 0)
                        {
                            //Donotset
                            intcheck = 0;
                        }
                        else
                        {
                            //set
                            intcheck = 1;
                        }
                    }
                    else
                    {
                        //set
                        intcheck = 1;
                    }
                
                    if (intcheck == 1)
                    {
                            // The cleared box is what @rRollNo is read from further down, because
                            // every parameter is built from the controls after these steps. A left
                            // student may therefore be stored with whatever checknullint returns
                            // for an empty text.
                            RollNoTextBox.Text = "";
                        
                    }
                }

                // In add mode txtId is filled before the uniqueness checks and the insert. Any
                // exception from modPublic.GetSidMax is swallowed, so txtId keeps its earlier text
                // and validation goes on.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    try
                    {
                        txtId.Text = modPublic.GetSidMax();
                    }
                    catch
                    {
                    }
                }

                // Add mode checks the other identifiers against all stored records, because no
                // record of its own exists yet to leave out. Each value is checked only when it is
                // non-empty. Single quotes are doubled before the text goes into the SQL string
                // literal, so a quote in the input does not end the literal early.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                        // Aadhar numbers are looked up in studentotherdetails, and only for a
                        // value that already passed the 12-character rule above. Values of any
                        // other length never reach this point.
                        if (CommonObj.checknullstring(AadharCardNotextBox.Text).ToString() != "" && CommonObj.checknullstring(AadharCardNotextBox.Text).Length == 12)
                        {
                            SSQL = "Select ADHARCARDNO From studentotherdetails Where ADHARCARDNO = '" + CommonObj.checknullstring(AadharCardNotextBox.Text).ToString().Replace("'", "''") + "'";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds) == true)
                            {
                                MessageBox.Show("Aadhar Card Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique Aadhar Card Number !!!",
                                                "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                AadharCardNotextBox.Focus();
                                return;
                            }
                        }
                    
                    // A UID clashes only with students whose active flag is 1, so the UID of an
                    // inactive student can be reused.
                    if (CommonObj.checknullstring(UIDTextBox.Text).ToString() != "" )
                    {
                        SSQL = "Select UID From Student Where UID = '" + CommonObj.checknullstring(UIDTextBox.Text).ToString().Replace("'", "''") + "' and active=1";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("UID Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique UID Number !!!",
                                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            UIDTextBox.Focus();
                            return;
                        }
                    }

                    // SUID and PEN numbers are looked up in the student table with no active
                    // filter, so a clash with any student row, active or not, blocks the save.
                    if (CommonObj.checknullstring(SUIDtextBox.Text).ToString() != "")
                    {
                        SSQL = "Select SUID From Student Where SUID = '" + CommonObj.checknullstring(SUIDtextBox.Text).ToString().Replace("'", "''") + "'";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("SUID Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique SUID Number !!!",
                                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            SUIDtextBox.Focus();
                            return;
                        }
                    }
                    if (CommonObj.checknullstring(txtPENNo.Text).ToString() != "")
                    {
                        SSQL = "Select PENNo From Student Where PENNo = '" + CommonObj.checknullstring(txtPENNo.Text).ToString().Replace("'", "''") + "'";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("PEN Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique PEN Number !!!",
                                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtPENNo.Focus();
                            return;
                        }
                    }
                    // The Abha number is looked up in studentotherdetails like the Aadhar number,
                    // and only when it has exactly 14 characters.
                    if (CommonObj.checknullstring(txtAbhaNo.Text) != "" && CommonObj.checknullstring(txtAbhaNo.Text).Length == 14)
                    {
                        SSQL = "Select AbhaNo From studentotherdetails Where AbhaNo = '" + CommonObj.checknullstring(txtAbhaNo.Text).Replace("'", "''") + "'";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("Abha Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique Abha Number !!!",
                                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtAbhaNo.Focus();
                            return;
                        }
                    }
                }
                // Edit mode repeats the five lookups with SID <> txtId, so the record being edited
                // does not count as its own duplicate. txtId.Text is placed into each query as it
                // stands.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    if (CommonObj.checknullstring(AadharCardNotextBox.Text).ToString() != "" && CommonObj.checknullstring(AadharCardNotextBox.Text).Length == 12)
                    {
                        SSQL = "Select ADHARCARDNO From studentotherdetails Where ADHARCARDNO = '" + CommonObj.checknullstring(AadharCardNotextBox.Text).ToString().Replace("'", "''") + "' and SID <> " + txtId.Text.ToString()+"";

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("Aadhar Card Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique Aadhar Card Number !!!",
                                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            AadharCardNotextBox.Focus();
                            return;
                        }
                    }

                    if (CommonObj.checknullstring(UIDTextBox.Text).ToString() != "" )
                    {
                        // As in add mode, only active students count for a UID clash, and the
                        // edited student is now left out as well.
                        SSQL = "Select UID From Student Where UID = '" + CommonObj.checknullstring(UIDTextBox.Text).ToString().Replace("'", "''") + "' and active=1 and SID <> " + txtId.Text.ToString()+ "";

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("UID Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique UID Number !!!",
                                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            UIDTextBox.Focus();
                            return;
                        }
                    }

                    if (CommonObj.checknullstring(SUIDtextBox.Text).ToString() != "")
                    {
                        SSQL = "Select SUID From Student Where SUID = '" + CommonObj.checknullstring(SUIDtextBox.Text).ToString().Replace("'", "''") + "' and SID <> " + txtId.Text.ToString() + "";

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("SUID Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique SUID Number !!!",
                                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            SUIDtextBox.Focus();
                            return;
                        }
                    }
                    if (CommonObj.checknullstring(txtPENNo.Text).ToString() != "")
                    {
                        SSQL = "Select PENNo From Student Where PENNo = '" + CommonObj.checknullstring(txtPENNo.Text).ToString().Replace("'", "''") + "' and SID <> " + txtId.Text.ToString() + "";

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("PEN Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique PEN Number !!!",
                                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtPENNo.Focus();
                            return;
                        }
                    }
                    if (CommonObj.checknullstring(txtAbhaNo.Text) != "" && CommonObj.checknullstring(txtAbhaNo.Text).Length == 14)
                    {
                        SSQL = "Select AbhaNo From studentotherdetails Where AbhaNo = '" + CommonObj.checknullstring(txtAbhaNo.Text).Replace("'", "''") + "' and SID <> " + txtId.Text.ToString() + "";

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            MessageBox.Show("Abha Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique Abha Number !!!",
                                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtAbhaNo.Focus();
                            return;
                        }
                    }

                }
                // From here on, the record is stored only when a stored procedure named
                // spStudentGrAdd exists, which is found through sysobjects with type 'P'. Without
                // it, or outside add mode, the method ends after the checks and does not set the
                // clsEventManager flags.
                DataSet dtsstad = new DataSet();
                string sqlstd;
                sqlstd = "";
                sqlstd = "select * from sysobjects where type='P' and name='spStudentGrAdd'";
                dtsstad = DbConnectObj.GetDataSet(sqlstd);
                if (CommonObj.Checknullds(dtsstad) == true)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode) 
                    {
                        // Each parameter has an explicit name and SqlDbType, and its value is read
                        // from its control at this moment. That is after the earlier steps may
                        // have changed the GR-derived boxes, the scholarship combo, the roll
                        // number and txtId, so those changes are what gets stored.
                        List<SqlParameter> ParaList = new List<SqlParameter>();
                        SqlParameter para;
                        //Add Parameter 
                        para = new SqlParameter()
                        {
                            ParameterName = "@rGrno",
                            Value = CommonObj.checknullint(GRNoTextBox.Text),
                            SqlDbType =System.Data.SqlDbType.BigInt
                            
                        };
                        ParaList.Add(para);
                        // UID is sent as NVarChar text. The GR, form, fee card and exam seat
                        // numbers go through checknullint into BigInt parameters. The fee card and
                        // exam seat boxes may hold the GR number copied at the start of the
                        // method.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rUID",
                            Value = CommonObj.checknullstring(UIDTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rFormNo",
                            Value = CommonObj.checknullint(FormNoTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rFeeCardNo",
                            Value = CommonObj.checknullint(FreeCardNoTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rExSeatNo",
                            Value = CommonObj.checknullint(ExamSeatNoTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt

                        };
                        ParaList.Add(para);
                        // Checkbox states are sent as TinyInt, 1 for checked and 0 for unchecked.
                        // The same if/else pattern repeats below for active, left, minority, RTE,
                        // hostel, the defect boxes and the four checkboxes near the end.
                        if (TemproryGRCheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rTempGr",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt

                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rTempGr",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt

                            };
                            ParaList.Add(para);
                        }
                        // The surname, name, father and mother fields and their Eng counterparts
                        // are NVarChar, which holds Unicode text. The surname comes from the
                        // combo's Text, so a typed value is stored as typed.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rSurName",
                            Value = CommonObj.checknullstring(SurnameComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rName",
                            Value = CommonObj.checknullstring(NametextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rFather",
                            Value = CommonObj.checknullstring(FathertextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rMother",
                            Value = CommonObj.checknullstring(MotherTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rSurNameEng",
                            Value = CommonObj.checknullstring(EngSurnameComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rNameEng",
                            Value = CommonObj.checknullstring(EngNametextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rFatherEng",
                            Value = CommonObj.checknullstring(EngFatherNametextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rMotherEng",
                            Value = CommonObj.checknullstring(EngMotherNametextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        // Sex and religion send the combo SelectedValue through checknullint, that
                        // is, the id behind the chosen item. The earlier combo rules required both
                        // combos to be past index 0.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rSexId",
                            Value = CommonObj.checknullint(SexComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rReligionId",
                            Value = CommonObj.checknullint(ReligionComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt

                        };
                        ParaList.Add(para);
                        // Caste and sub-caste are taken from the combo Text, so a value typed in
                        // and not in the list is stored as typed. Their English counterparts are
                        // sent as VarChar rather than NVarChar.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rCaste",
                            Value = CommonObj.checknullstring(CasteComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rCastInEng",
                            Value = CommonObj.checknullstring(CasteEngtextBox.Text),
                            SqlDbType = System.Data.SqlDbType.VarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rSubCaste",
                            Value = CommonObj.checknullstring(SubCasteComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rSubCastInEng",
                            Value = CommonObj.checknullstring(SubCasteEngtextBox.Text),
                            SqlDbType = System.Data.SqlDbType.VarChar

                        };
                        ParaList.Add(para);
                        // Dates are stored as the BigInt numbers that VbFunction.DateToNumber
                        // returns, the same form used in the date comparisons above. This covers
                        // the birth, inactive, admission, current admission, leaving and LC dates.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBirthDate",
                            Value = VbFunction.DateToNumber(BirthDateMaskTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBirthPlace",
                            Value = CommonObj.checknullstring(BirthPlaceComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBirthTaluka",
                            Value = CommonObj.checknullstring(BirthTalukaComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBirthDist",
                            Value = CommonObj.checknullstring(BirthDistrictComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rStateName",
                            Value = CommonObj.checknullstring(cboState.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar

                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBirthDateWord",
                            Value = CommonObj.checknullstring(BirthDateWordTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rCatagoryId",
                            Value = CommonObj.checknullint(CategoryComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rPreviousSchool",
                            Value = CommonObj.checknullstring(PreSchoolComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        if (ActivecheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rActive",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rActive",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        // The inactive date is converted and sent for an active student too. The
                        // earlier rule rejects an active student's inactive date text only when it
                        // is longer than six characters.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rInActiveDate",
                            Value = VbFunction.DateToNumber(InActiveDateTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        if (LeftCheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rBLeft",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rBLeft",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAdmissionDate",
                            Value = VbFunction.DateToNumber(AdmissionDateMaskTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        // The year boxes are sent as NVarChar text without conversion. The
                        // standard and division are sent as ids taken from SelectedValue.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAdmissionYear",
                            Value = CommonObj.checknullstring(AdmissionYeartextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAdmissionStandard",
                            Value = CommonObj.checknullint(AdmissionStdComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rNoOfAttempt",
                            Value = CommonObj.checknullint(AttempttextBox.Text),
                            SqlDbType = System.Data.SqlDbType.Int
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rCurrentStandardAdmissionDate",
                            Value = VbFunction.DateToNumber(CurrentDateMaskTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rCurrentYear",
                            Value = CommonObj.checknullstring(CurrentYeartextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rStdId",
                            Value = CommonObj.checknullint(CurrentStdComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rDivId",
                            Value = CommonObj.checknullint(CurrentDivComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRollNo",
                            Value = CommonObj.checknullint(RollNoTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        // The left date mask text is converted and sent even for a student not
                        // marked as left. For such a student, the earlier rule required the left
                        // date to be incomplete or empty.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rDateOfLeaving",
                            Value = VbFunction.DateToNumber(LeftDateMaskTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rLeftYear",
                            Value = CommonObj.checknullstring(LeftYearTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        // LeftStdComboBox.SelectedValue is also sent for a student who has not
                        // left. In that case the earlier rule required index 0 or less.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rLeftStandard",
                            Value = CommonObj.checknullint(LeftStdComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rINACTIVEREASON",
                            Value = CommonObj.checknullstring(InActiveReasonComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rReasonOfLeave",
                            Value = CommonObj.checknullstring(LeftReasonComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rProgress",
                            Value = CommonObj.checknullstring(ProgressComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rConduct",
                            Value = CommonObj.checknullstring(ConductComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        // Attendance and its total are sent as Int parameters. The presence rule
                        // above kept the first from exceeding the second when both boxes were
                        // filled.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAttandance",
                            Value = CommonObj.checknullint(PresenceTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.Int
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAttandanceOutOf",
                            Value = CommonObj.checknullint(OutOfTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.Int
                        };
                        ParaList.Add(para);
                        // LC fields use mixed types: the number and copy count go through
                        // checknullint as BigInt, the book number is VarChar, the date goes
                        // through DateToNumber, and the remark is NVarChar.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rLcNo",
                            Value = CommonObj.checknullint(LcNoTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rLcBookNo",
                            Value = CommonObj.checknullstring(LcBookTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.VarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rLcDate",
                            Value = VbFunction.DateToNumber(LcDateTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rLcRemark",
                            Value = CommonObj.checknullstring(LcRemarkComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rLCCOPY",
                            Value = CommonObj.checknullint(LcCopyTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        if (MinorityCheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rMinority",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rMinority",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        if (RTECheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rIsRTE",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rIsRTE",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        para = new SqlParameter()
                        {
                            ParameterName = "@rOldGrNo",
                            Value = CommonObj.checknullint(OldGRNotextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        // The scholarship category id is the SelectedValue left by the
                        // default-selection step near the top. A category picked there is the one
                        // that gets stored.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rScholarshipCatagoryId",
                            Value = CommonObj.checknullint(SchCatcomboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        // Mode of transport takes SelectedValue rather than Text and passes it
                        // through checknullstring as VarChar.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rModeOfTransport",
                            Value = CommonObj.checknullstring(TransportComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.VarChar
                        };
                        ParaList.Add(para);
                        // Bank name, account number and branch are sent as VarChar, while the
                        // account holder name is sent as NVarChar.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rStudentBankName",
                            Value = CommonObj.checknullstring(BankNameComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.VarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rPreviousschoolTypeId",
                            Value = CommonObj.checknullint(PreSchTypComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        // Previous school type and blood group ids come from SelectedValue. Both
                        // combos were required earlier, so neither can be sent for the index 0
                        // entry.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBloodgroupId",
                            Value = CommonObj.checknullint(BloodGroupComboBox.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rStudentBankAccountNo",
                            Value = CommonObj.checknullstring(BankAccountNoTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.VarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBankAccountHolderName",
                            Value = CommonObj.checknullstring(BankAccHolderTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRemark1",
                            Value = CommonObj.checknullstring(remarktextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rStudentBankBranch",
                            Value = CommonObj.checknullstring(BankbtextBox.Text),
                            SqlDbType = System.Data.SqlDbType.VarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rStudentEmail",
                            Value = CommonObj.checknullstring(StudentEmailTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.VarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rMobileNo",
                            Value = CommonObj.checknullstring(MobileNotextBox.Text),
                            SqlDbType = System.Data.SqlDbType.VarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rFatherMobileNo",
                            Value = CommonObj.checknullstring(FatherMobileNotextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rMotherMobileNo",
                            Value = CommonObj.checknullstring(MotherMobileNotextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rSUID",
                            Value = CommonObj.checknullstring(SUIDtextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rPenNo",
                            Value = CommonObj.checknullstring(txtPENNo.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        // The home address fields and their office counterparts are all sent from
                        // control Text as NVarChar. The pincode boxes are read as text, not
                        // numbers.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAddress1",
                            Value = CommonObj.checknullstring(Address1textBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAddress2",
                            Value = CommonObj.checknullstring(Address2textBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rArea",
                            Value = CommonObj.checknullstring(AreaComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rCity",
                            Value = CommonObj.checknullstring(CityComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rDist",
                            Value = CommonObj.checknullstring(DistrictComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rPincode",
                            Value = CommonObj.checknullstring(ODPincodetextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rPhone",
                            Value = CommonObj.checknullstring(PhoneNotextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBusShift",
                            Value = CommonObj.checknullstring(BusShiftComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBus",
                            Value = CommonObj.checknullstring(BusComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rBusRoot",
                            Value = CommonObj.checknullstring(BusRootComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rPickUpPoint",
                            Value = CommonObj.checknullstring(PickUpPointcomboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        // The photo path text is stored as given. After a successful insert,
                        // UpdatePhoto runs separately once txtId holds the new id.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rPhotoPath",
                            Value = CommonObj.checknullstring(PathtextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rOfficeAddress1",
                            Value = CommonObj.checknullstring(OfficeAddres1textBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rOfficeAddress2",
                            Value = CommonObj.checknullstring(OfficeAddress2textBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rOfficeArea",
                            Value = CommonObj.checknullstring(OAreaComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rOfficeCity",
                            Value = CommonObj.checknullstring(OCityComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rOfficeDist",
                            Value = CommonObj.checknullstring(ODistrictComboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rOfficepincode",
                            Value = CommonObj.checknullstring(OpincodetextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rOfficePhone",
                            Value = CommonObj.checknullstring(OfficePhoneTextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rFatherName",
                            Value = CommonObj.checknullstring(FathernametextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        // The ages of the father, the mother and the two relatives are TinyInt
                        // parameters filled through checknullint, so each value must fit SQL
                        // Server's tinyint range of 0 to 255 when the procedure runs. Occupation,
                        // qualification and relation fields are sent as their combo Text in
                        // NVarChar.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rFatherAge",
                            Value = CommonObj.checknullint(FatherAgetextBox.Text),
                            SqlDbType = System.Data.SqlDbType.TinyInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rFatherOccupationId",
                            Value = CommonObj.checknullstring(FatherOccupcomboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rFatherQualificationId",
                            Value = CommonObj.checknullstring(FatherQualicomboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rMotherName",
                            Value = CommonObj.checknullstring(MothernametextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rMotherAge",
                            Value = CommonObj.checknullint(MotherAgetextBox.Text),
                            SqlDbType = System.Data.SqlDbType.TinyInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rMotherOccupationId",
                            Value = CommonObj.checknullstring(MotherOccupcomboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rMotherQualificationId",
                            Value = CommonObj.checknullstring(MotherQualicomboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationName",
                            Value = CommonObj.checknullstring(RelativeNametextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationAge",
                            Value = CommonObj.checknullint(RelativeAgetextBox.Text),
                            SqlDbType = System.Data.SqlDbType.TinyInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationOccupationId",
                            Value = CommonObj.checknullstring(RelativeOccupcomboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationQualificationId",
                            Value = CommonObj.checknullstring(RelativeQualicomboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationId",
                            Value = CommonObj.checknullstring(RelativeRelationcomboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationName2",
                            Value = CommonObj.checknullstring(txtRelativeName.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationAge2",
                            Value = CommonObj.checknullint(txtRelativeAge.Text),
                            SqlDbType = System.Data.SqlDbType.TinyInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationOccupationId2",
                            Value = CommonObj.checknullstring(cmbRelativeOccupation.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationQualificationId2",
                            Value = CommonObj.checknullstring(cmbRelativeQualification.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRelationId2",
                            Value = CommonObj.checknullstring(cmbRelativeRelation.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        // Income, height and weight go through checknullDecimal and are sent as
                        // Float parameters.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rIncome",
                            Value = CommonObj.checknullDecimal(IncometextBox.Text),
                            SqlDbType = System.Data.SqlDbType.Float
                        };
                        ParaList.Add(para);
                        if (HostelcheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rHostel",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rHostel",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        para = new SqlParameter()
                        {
                            ParameterName = "@rHostelName",
                            Value = CommonObj.checknullstring(HostelNamecomboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rHostelRoomno",
                            Value = CommonObj.checknullstring(RoomNotextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        if (EarcheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rEarDefect",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rEarDefect",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        if (ThroatcheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rThroatDefect",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rThroatDefect",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        if (BlindcheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rEyeDefect",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rEyeDefect",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        if (HandicapcheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rHandicaptDefect",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rHandicaptDefect",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        if (OverseasecheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rOverseaseDefect",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rOverseaseDefect",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        if (OtherDefectcheckBox.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rOtherDefect",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rOtherDefect",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        para = new SqlParameter()
                        {
                            ParameterName = "@rHeight",
                            Value = CommonObj.checknullDecimal(HeighttextBox.Text),
                            SqlDbType = System.Data.SqlDbType.Float
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rWeight",
                            Value = CommonObj.checknullDecimal(WeighttextBox.Text),
                            SqlDbType = System.Data.SqlDbType.Float
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rHobbyId1",
                            Value = CommonObj.checknullstring(Hobby1comboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rHobbyId2",
                            Value = CommonObj.checknullstring(Hobby2comboBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rDefectRemark",
                            Value = CommonObj.checknullstring(RemarkDefecttextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        // The audit fields work as follows: the add user comes from the UserCode
                        // entry in AppGlobel.Cache, the add date is the current time turned into a
                        // number by DateToNumber, and the edit user and edit date are 0 for a new
                        // record.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAddUser",
                            Value = CommonObj.checknullint(AppGlobel.Cache["UserCode"].ToString()),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        // DateTime.Now.ToString() uses the current culture's format, and that text
                        // is what DateToNumber receives here.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAddDate",
                            Value = VbFunction.DateToNumber(DateTime.Now.ToString()),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rEditUser",
                            Value = 0,
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rEditDate",
                            Value = 0,
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        // Department and organisation ids come from the DeptId and OrgId entries
                        // in AppGlobel.Cache. The DeptId is the same one the GR duplicate query
                        // used.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rDeptId",
                            Value = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rOrgId",
                            Value = CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString()),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);
                        // The IFSC code, Aadhar number, RTE application number and RTE bank name
                        // are sent as NVarChar. The Aadhar value has already passed the length
                        // rule and the uniqueness lookup.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rIFSCCode",
                            Value = CommonObj.checknullstring(IFSCcodetextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };

                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rADHARCARDNO",
                            Value = CommonObj.checknullstring(AadharCardNotextBox.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRTEAppNo",
                            Value = CommonObj.checknullstring(txtRTEAppNo.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rRTEBankName",
                            Value = CommonObj.checknullstring(txtRTEBankName.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAbhaNo",
                            Value = CommonObj.checknullstring(txtAbhaNo.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar
                        };
                        ParaList.Add(para);
                        // The four checkboxes from here on follow the same TinyInt 1 or 0 mapping
                        // as the other checkboxes.
                        if (chkGyanSadhana.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rGyanSadhana",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rGyanSadhana",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        if (chkGyanSetu.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rGyanSetu",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rGyanSetu",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        if (chkNamolakshmi.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rNamolakshmi",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rNamolakshmi",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        if (chkNamoSaraswati.Checked == true)
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rNamoSaraswati",
                                Value = 1,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        else
                        {
                            para = new SqlParameter()
                            {
                                ParameterName = "@rNamoSaraswati",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.TinyInt
                            };
                            ParaList.Add(para);
                        }
                        // @rAPAARID is the last parameter. It is sent as BigInt through
                        // checknullint, so the box is read as a number.
                        para = new SqlParameter()
                        {
                            ParameterName = "@rAPAARID",
                            Value = CommonObj.checknullint(APAARIDtextBox.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt
                        };
                        ParaList.Add(para);


                        // The procedure's returned result set decides the outcome through its
                        // first cell, which is read in the branches below.
                        ds = DbConnectObj.GetDatasetFromSp("spStudentGrAdd", ParaList);

                        // A first cell greater than 0 is the new student id. It is written to
                        // txtId, replacing the value from GetSidMax. The photo is then updated and
                        // subject choices are generated for that id before the form returns to
                        // blank mode. For example, a returned 1523 becomes txtId "1523" and is
                        // passed to GenerateSubjectChoice as 1523.
                        if (CommonObj.Checknullds(ds) == true && CommonObj.checknullint(ds.Tables[0].Rows[0][0]) > 0)
                        {
                            txtId.Text = ds.Tables[0].Rows[0][0].ToString();
                            UpdatePhoto();
                            modPublic.GenerateSubjectChoice(CommonObj.checknullBigint (txtId.Text));
                            // The mode is set to blank before UpdateToolbarStatus is called, so
                            // the toolbar is refreshed for the new mode.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // The ToolStripButton is created only to carry the name AddSave into
                            // toolStrip1_ItemClicked, which is called directly with null event
                            // args instead of through a real click.
                            ToolStripButton c1 = new ToolStripButton();
                            c1.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(c1, null);
                        }
                        else if (CommonObj.Checknullds(ds) == true && CommonObj.checknullint(ds.Tables[0].Rows[0][0]) == -101)
                        {
                            // A first cell of -101 is shown as a GR number clash. txtId and the
                            // form mode are left as they were, so the user can change the number
                            // and save again.
                            MessageBox.Show("Gr No. Already Exist. Please Try Again. ", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Any other result, including 0, another negative value or an empty
                            // result, is shown as a general failure.
                            MessageBox.Show("Something went Wrong. Please Try Again. ", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // All three outcomes set Cancel, Handled and Skip. On the procedure path
                        // the event is therefore reported as dealt with here, whether the insert
                        // succeeded or not.
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any step, from the database helpers to the toolbar call, ends
                // here and is logged with the form name and the method signature. The last
                // argument is true here, while EventMng_Save passes false.
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }
        #endregion
    }
}
