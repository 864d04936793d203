/*
 * Lets the user pick filter values, report fields and sort fields on this form's list controls.
 * Clicking any filter list stores the CheckedListBox that currently has keyboard focus in the
 * shared field cntrl, and the select-all and deselect-all buttons then check or uncheck every item
 * of whatever cntrl holds at that moment. The view-field and order-by panels are pairs of list
 * boxes; buttons or double-clicks move the selected item from one list of a pair to the other and
 * keep the selection at the same index. A key filter limits the multi-value text box to digits
 * separated by single commas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using CrystalDecisions.Windows.Forms;
namespace VidyalayaWin
{
    public partial class StudentUserReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_AfterViewOk
    {
        #region Events Handlers

        private void lstviewfieldto_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

               
            }
            catch
            {
            }
        }
        /// <summary>
        /// Unchecks every item of the CheckedListBox last stored in cntrl. If no list has been
        /// clicked yet, or the focus lookup returned something other than a CheckedListBox, cntrl
        /// is null. The loop then throws, and the exception is written to the error log instead of
        /// changing any list.
        /// </summary>
        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                // SetItemChecked changes only the check state and never the item count, so
                // Items.Count stays fixed and every index from 0 to Count-1 is visited once.
                for (int i = 0; i < this.cntrl.Items.Count; i++)
                {
                    this.cntrl.SetItemChecked(i, false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Mirrors the deselect loop but checks every item. Any exception here, including a null
        /// cntrl, is discarded without being logged.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.cntrl.Items.Count; i++)
                {
                    this.cntrl.SetItemChecked(i, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the form's control that holds keyboard focus, found again by name in this form's
        /// control tree. It falls back to the control named lstStandardGroup when the focused
        /// control has an empty name or when the lookup fails. If neither name matches,
        /// FirstOrDefault gives null.
        /// </summary>
        private Control GetFocusControl()
        {
            try
            {
                Control FocusedControl = null;

                IntPtr focusedHandle = GetFocus();
                // A zero handle means no window has focus. FocusedControl then stays null, and the
                // Name access below throws into the catch fallback.
                if (focusedHandle != IntPtr.Zero)
                    FocusedControl = Control.FromHandle(focusedHandle);
                // Find with true searches nested containers as well. For example, a list inside a
                // group box is still found by its name.
                if (FocusedControl.Name.Length > 0)
                    return this.Controls.Find(FocusedControl.Name, true).FirstOrDefault();
                else
                    return this.Controls.Find("lstStandardGroup", true).FirstOrDefault();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                // The fallback is the same one as for a nameless control, so a failed lookup still
                // yields lstStandardGroup when it exists.
                return this.Controls.Find("lstStandardGroup", true).FirstOrDefault();
            }

        }

        /// <summary>
        /// Uses the focused control rather than sender to decide which list the select buttons act
        /// on. The as cast stores null when the focused control is not a CheckedListBox, and
        /// select-all and deselect-all then have nothing to act on.
        /// </summary>
        private void lststandardgroup_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Same focus-based assignment as the other filter lists. After this runs, the select
        /// buttons operate on whichever CheckedListBox has focus.
        /// </summary>
        private void lststandard_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Each filter list repeats this pattern, so adding a new filter list needs the same
        /// handler wired to its Click event for the select buttons to reach it.
        /// </summary>
        private void lstdivision_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstreligion_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstcategory_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Failures in the focus lookup or cast are logged under this method's name and leave cntrl
        /// unchanged.
        /// </summary>
        private void lstsurname_Click(object sender, EventArgs e)
        {
            try
            {
                 cntrl = this.GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Unlike its neighbours, this list is hooked through SelectedIndexChanged rather than
        /// Click. The assignment therefore also runs when the selection moves by keyboard.
        /// </summary>
        private void lstcaste_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstsubcaste_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstschoolcategory_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstpreschool_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstpreschooltype_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstbloodgroup_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Same assignment. cntrl keeps its previous value only if an exception is thrown before
        /// the assignment completes.
        /// </summary>
        private void lstarea_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstcity_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstbusroot_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void lstpickuppoint_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void lstbirthplace_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstbirthtaluka_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstbirthdist_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void lstoccupation_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lsthobby_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void lsthostel_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void lstmodeoftransport_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Same assignment. The last filter list clicked decides what the select buttons act on.
        /// </summary>
        private void lststate_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = this.GetFocusControl() as CheckedListBox;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Moves the selected available field to the chosen-fields list. The item is appended to
        /// the end of lstviewfieldto, so fields appear in the order they were added.
        /// </summary>
        private void btnviewfieldadd_Click(object sender, EventArgs e)
        {
            try
            {
                // The index is captured before removal so that the next item slides into the same
                // position. For example, with items A, B, C and B selected at index 1, B moves and
                // C becomes selected at index 1.
                int indexnumber = lstviewfieldfrom.SelectedIndex;
                // With nothing selected, SelectedItem is null, and ListBox.Items.Add throws
                // ArgumentNullException. The empty catch then leaves both lists unchanged.
                lstviewfieldto.Items.Add(lstviewfieldfrom.SelectedItem);
                lstviewfieldfrom.Items.Remove(lstviewfieldfrom.SelectedItem);
                // When the moved item was last, for example index 2 of three items, Count drops to
                // 2 and setting index 2 throws. The move has already happened, and the catch only
                // skips reselection.
                lstviewfieldfrom.SelectedIndex = indexnumber;
            }
            catch
            {
            }
        }
        /// <summary>
        /// The reverse move returns a chosen field to the end of lstviewfieldfrom, not to its
        /// earlier position. The same rules apply for empty and last-item selections.
        /// </summary>
        private void btnviewfieldremove_Click(object sender, EventArgs e)
        {
            try
            {
                int indexnumber = lstviewfieldto.SelectedIndex;
                lstviewfieldfrom.Items.Add(lstviewfieldto.SelectedItem);
                lstviewfieldto.Items.Remove(lstviewfieldto.SelectedItem);
                lstviewfieldto.SelectedIndex = indexnumber;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves a sort field into lstorderbyto. Items are appended, so the order they are added in
        /// is the order the list holds them.
        /// </summary>
        private void btnorderbyadd_Click(object sender, EventArgs e)
        {
            try
            {
                int indexnumber = lstorderbyfrom.SelectedIndex;
                lstorderbyto.Items.Add(lstorderbyfrom.SelectedItem);
                lstorderbyfrom.Items.Remove(lstorderbyfrom.SelectedItem);
                lstorderbyfrom.SelectedIndex = indexnumber;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a sort field to the available list, appended at its end. An empty selection or a
        /// removal at the last index is absorbed by the empty catch.
        /// </summary>
        private void btnorderbyremove_Click(object sender, EventArgs e)
        {
            try
            {
                int indexnumber = lstorderbyto.SelectedIndex;
                lstorderbyfrom.Items.Add(lstorderbyto.SelectedItem);
                lstorderbyto.Items.Remove(lstorderbyto.SelectedItem);
                lstorderbyto.SelectedIndex = indexnumber;
            }
            catch
            {
            }
        }
        
        private void lstviewfieldfrom_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters typed characters only: control keys such as backspace always pass, digits always
        /// pass, and a comma passes only when the text does not already end in a comma.
        /// </summary>
        private void txtmultigr_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The check looks at the last character of the whole text, not the character
                // before the caret. For example, with "12," a comma is refused even if the caret
                // sits before the 1.
                if (this.txtmultigr.Text.Length > 0 && this.txtmultigr.Text.Substring(this.txtmultigr.Text.Length - 1, 1) == ",")
                {
                    if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
                    {
                        // Setting Handled to true drops the keystroke, so in this branch a second
                        // consecutive comma never reaches the text box.
                        e.Handled = true;
                    }
                }
                else
                {
                    // Here the text is empty or ends in a digit, so a comma is also allowed. For
                    // example, "12" accepts a comma and becomes "12,".
                    if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == ','))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Double-click gives the same move as btnviewfieldadd_Click, including the index
        /// carry-over and the swallowed errors.
        /// </summary>
        private void lstviewfieldfrom_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int indexnumber = lstviewfieldfrom.SelectedIndex;
                lstviewfieldto.Items.Add(lstviewfieldfrom.SelectedItem);
                lstviewfieldfrom.Items.Remove(lstviewfieldfrom.SelectedItem);
                lstviewfieldfrom.SelectedIndex = indexnumber;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-clicking a chosen field sends it back to the end of the available list, the same
        /// as btnviewfieldremove_Click.
        /// </summary>
        private void lstviewfieldto_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int indexnumber = lstviewfieldto.SelectedIndex;
                lstviewfieldfrom.Items.Add(lstviewfieldto.SelectedItem);
                lstviewfieldto.Items.Remove(lstviewfieldto.SelectedItem);
                lstviewfieldto.SelectedIndex = indexnumber;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-click equivalent of btnorderbyadd_Click. The selection stays at the same index in
        /// lstorderbyfrom when an item is left there.
        /// </summary>
        private void lstorderbyfrom_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int indexnumber = lstorderbyfrom.SelectedIndex;
                lstorderbyto.Items.Add(lstorderbyfrom.SelectedItem);
                lstorderbyfrom.Items.Remove(lstorderbyfrom.SelectedItem);
                lstorderbyfrom.SelectedIndex = indexnumber;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The index is captured and the selection is kept on the clicked item. The item moved back
        /// to lstorderbyfrom is therefore the one that was double-clicked.
        /// </summary>
        private void lstorderbyto_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int indexnumber = lstorderbyto.SelectedIndex;
                // On an empty list nothing is selected and the Add below throws, so double-clicking
                // an empty sort list changes nothing.
                lstorderbyto.SelectedIndex = indexnumber;
                lstorderbyfrom.Items.Add(lstorderbyto.SelectedItem);
                lstorderbyto.Items.Remove(lstorderbyto.SelectedItem);
                // After removal the next sort field takes the captured index. If the removed item
                // was last, this line throws and the catch keeps the completed move.
                lstorderbyto.SelectedIndex = indexnumber;


            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose (disposing
        /// true), not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whether or not components exist, so the form's own resources are
            // always released.
            base.Dispose(disposing);
        }
    }
}
