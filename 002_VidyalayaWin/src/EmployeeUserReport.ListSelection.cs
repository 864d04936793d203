/*
 * Drives the report form's selection controls: a shared Select All / Deselect All pair that acts
 * on one checked list, and two pairs of list boxes between which view fields and order-by fields
 * are moved. Each filter list's handler asks GetFocusControl for the focused control and stores
 * it, cast to CheckedListBox, in the shared cntrl field. The two select buttons then tick or
 * untick every item of whatever list cntrl holds, so a list has to be clicked before the buttons
 * act on it. The move handlers take the selected item from one list, append it to the other and
 * reselect the same index in the source list. Failures are either logged through
 * AuditHelperObj.ErrorLog or swallowed by empty catch blocks.
 */
#region [ IMPORT NAMESPACES ]
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;
using Sapphire.Ohu.BaseFramework; 
#endregion

namespace VidyalayaWin
{
    public partial class EmployeeUserReport : System.Windows.Forms.Form,
                                              EventAddNew,EventMng_AfterAddNew,
                                              EventMng_AfterEdit,
                                              EventMng_Validate,
                                              EventMng_Save,
                                              EventMng_Edit,
                                              EventMng_GetAllMaxValue,
                                              EventMng_PrintReport,
                                              EventMng_ExitForm, 
                                              EventMng_Find, 
                                              EventMng_AfterViewOk
    {
        /// <summary>
        /// Unticks every item of the list held in cntrl, walking indices 0 to Count - 1. If cntrl
        /// is null because the last resolved control was not a CheckedListBox, the Items access
        /// throws and the empty catch swallows it, so the button does nothing and nothing is
        /// logged.
        /// </summary>
        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < cntrl.Items.Count; i++)
                {
                    cntrl.SetItemChecked(i, false);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Mirror of the deselect handler: ticks every item of cntrl, with the same silent no-op
        /// when cntrl is null.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < cntrl.Items.Count; i++)
                {
                    cntrl.SetItemChecked(i, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resolves the control that holds keyboard focus, falling back to the control named
        /// lstStandardGroup. The handle from GetFocus is mapped to a WinForms control, and that
        /// control's name is then searched recursively through this form's Controls. The result is
        /// the first control under the form with that name, or null if none matches.
        /// </summary>
        private System.Windows.Forms.Control GetFocusControl()
        {
            System.Windows.Forms.Control ctrl;
            try
            {
                System.Windows.Forms.Control focusControl = null;


                IntPtr focusHandle = GetFocus();

                // Control.FromHandle returns null for a handle that does not belong to a WinForms
                // control, and with a zero handle focusControl keeps its null value.
                if (focusHandle != IntPtr.Zero) focusControl = System.Windows.Forms.Control.FromHandle(focusHandle);

                
                    // A null focusControl makes this Name access throw, which sends control to the
                    // catch below. That catch logs the error and still returns the
                    // lstStandardGroup fallback, so callers get the same default as for an unnamed
                    // control.
                    if (focusControl.Name.ToString().Length != 0)
                    {
                        ctrl = this.Controls.Find(focusControl.Name, true).FirstOrDefault();
                        return ctrl;
                    }
                    else
                    {

                        // An unnamed focused control cannot be found by name, so the fallback list
                        // is returned instead.
                        ctrl = this.Controls.Find("lstStandardGroup", true).FirstOrDefault();
                        return ctrl;
                    }
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

                // Find can return nothing here if the form has no control with this name, in which
                // case FirstOrDefault yields null and the callers' casts store null in cntrl.
                ctrl = this.Controls.Find("lstStandardGroup", true).FirstOrDefault();
                return ctrl;
            }

        }
       
        /// <summary>
        /// This and each filter handler below read the focused control rather than the sender, so
        /// clicking a list records it in cntrl as the target of Select All and Deselect All. The
        /// 'as' cast leaves cntrl null when the resolved control is not a CheckedListBox, and both
        /// select buttons then do nothing until another list is recorded.
        /// </summary>
        private void lststandardgroup_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
           
        }

        private void lststandard_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
          
        }

        private void lstdivision_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstreligion_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstcategory_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstsurname_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs on a selected-index change rather than a click, but stores cntrl the same way.
        /// Because it reads focus and not the sender, a change made while another control has focus
        /// records that control instead.
        /// </summary>
        private void lstcaste_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstsubcaste_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstschoolcategory_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstpreschool_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstpreschooltype_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstbloodgroup_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstarea_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstcity_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstbusroot_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstpickuppoint_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstbirthplace_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstbirthtaluka_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstbirthdist_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstoccupation_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lsthobby_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lsthostel_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lstmodeoftransport_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void lststate_Click(object sender, EventArgs e)
        {
            try
            {
                cntrl = GetFocusControl() as CheckedListBox;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region [BUTTON CLICK]

        #region [VIEW FIELD]
        /// <summary>
        /// Moves the selected view field from the source list to the target list, appending it at
        /// the end. Example: the source list holds [A, B, C] with B selected at index 1. B is
        /// appended to the target list, the source becomes [A, C], and restoring index 1 selects C,
        /// so repeated clicks walk down the list.
        /// </summary>
        private void btnviewfieldadd_Click(object sender, EventArgs e)
        {
            try
            {
                // The index is captured before the removal so that the item sliding into this
                // position can be reselected.
                int selectedindex = lstviewfieldfrom.SelectedIndex;
                // With nothing selected, SelectedItem is null and Items.Add throws
                // ArgumentNullException. That exception is logged and both lists are left
                // unchanged.
                lstviewfieldto.Items.Add(lstviewfieldfrom.SelectedItem);
                lstviewfieldfrom.Items.Remove(lstviewfieldfrom.SelectedItem);
                // When the moved item was the last one, the saved index equals the new Count, and
                // this assignment throws ArgumentOutOfRangeException. For example, moving C at
                // index 2 leaves [A, B]. The move has already happened by then, so only the
                // reselection is lost and the error is logged.
                lstviewfieldfrom.SelectedIndex = selectedindex;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reverse move from the target list back to the source list. The item is appended at the
        /// end of the source rather than returned to its earlier position, so the source order can
        /// change after an add and remove. The index restore and its edge cases match the add
        /// handler, but the empty catch discards failures without logging.
        /// </summary>
        private void btnviewfieldremove_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedindex = lstviewfieldto.SelectedIndex;
                lstviewfieldfrom.Items.Add(lstviewfieldto.SelectedItem);
                lstviewfieldto.Items.Remove(lstviewfieldto.SelectedItem);
                lstviewfieldto.SelectedIndex = selectedindex;
            }
            catch
            {
            }
        }
        #endregion

        #region [ORDER BY]
        /// <summary>
        /// Same move pattern for the order-by lists, so items land in the target list in the order
        /// they were clicked across. An empty selection or moving the last item throws as in the
        /// view-field add, but the failure is swallowed without logging.
        /// </summary>
        private void btnorderbyadd_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedindex = lstorderbyfrom.SelectedIndex;
                lstorderbyto.Items.Add(lstorderbyfrom.SelectedItem);
                lstorderbyfrom.Items.Remove(lstorderbyfrom.SelectedItem);
                lstorderbyfrom.SelectedIndex = selectedindex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns an order-by field to the source list, appended at the end. When the last item of
        /// the target list is moved, the reselection throws after the move and the empty catch
        /// hides it.
        /// </summary>
        private void btnorderbyremove_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedindex = lstorderbyto.SelectedIndex;
                lstorderbyfrom.Items.Add(lstorderbyto.SelectedItem);
                lstorderbyto.Items.Remove(lstorderbyto.SelectedItem);
                lstorderbyto.SelectedIndex = selectedindex;
            }
            catch
            {
            }
        }
        #endregion

      

        #endregion
        private void lstviewfieldfrom_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
