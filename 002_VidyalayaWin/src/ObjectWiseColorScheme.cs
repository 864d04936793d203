/*
 * Lets the user choose a color scheme for one object category and saves that choice. On load, the
 * combo box is filled from the ColorScheme table, the entry whose value reads "1" is preselected,
 * and the form's color scheme is applied. When Ok is clicked, the chosen SchemeCode is written to
 * the objectCategory row whose CategoryCode is held in AppGlobel.Cache["RightCategoryCode"], and
 * the form closes.
 */
namespace VidyalayaWin
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class ObjectWiseColorScheme : Form
    {
        private Panel panel1;
        private Label OrganizationLabel;
        private Button OkButton;
        private Button CancelButton;
        private ComboBox SchemeComboBox;
        private string SSQL = string.Empty;
        private DbConnect DbConnectObj = new DbConnect();
        private AuditHelper AuditHelperObj = new AuditHelper();
        private IContainer components = null;

        public ObjectWiseColorScheme()
        {
            this.InitializeComponent();
        }

        private void ObjectWiseColorScheme_Load(object sender, EventArgs e)
        {
            this.FillCombo();
            Common common = new Common();
            common.ApplyColorScheme(this);
        }

        private void FillCombo()
        {
            try
            {
                this.SSQL = "Select SchemeCode,SchemeName From ColorScheme";
                this.DbConnectObj.LoadDropDownListValuesWithQuery(this.SchemeComboBox, this.SSQL, "SchemeCode", "SchemeName", "", 0, "", false);
                int index = 0;
                // The cast expects the binding to be a DataTable. A null source, or any exception
                // inside the try block, is swallowed and leaves the form with no preselection.
                DataTable dataSource = (DataTable) this.SchemeComboBox.DataSource;
                if (dataSource != null)
                {
                    foreach (DataRow row in dataSource.Rows)
                    {
                        // The value is compared as text, so the index lines up with the row's
                        // position in the DataTable. For example, if "1" is the third row,
                        // SelectedIndex becomes 2.
                        if (row[this.SchemeComboBox.ValueMember.ToString()].ToString() == "1")
                        {
                            this.SchemeComboBox.SelectedIndex = index;
                            return;
                        }
                        index++;
                    }
                    // If no row has the value "1", the box is left blank, so the user must pick a
                    // scheme before Ok does anything.
                    this.SchemeComboBox.SelectedIndex = -1;
                }
                else
                {
                    this.SchemeComboBox.SelectedIndex = -1;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This is the Ok button's click handler.
        /// </summary>
        private void ChangeButton_Click(object sender, EventArgs e)
        {
            try
            {
                long schemeCode;
                long categoryCode;
                // With no selection, SelectedValue converts to an empty string, TryParse fails,
                // and the method returns with nothing written and the form still open.
                if (!long.TryParse(Convert.ToString(this.SchemeComboBox.SelectedValue), out schemeCode) ||
                    !long.TryParse(AppGlobel.Cache["RightCategoryCode"].ToString(), out categoryCode))
                {
                    return;
                }
                this.SSQL = "Update objectCategory Set ";
                this.SSQL = this.SSQL + " schemeCode = " + schemeCode + " ";
                this.SSQL = this.SSQL + " where CategoryCode = " + categoryCode;
                // The form closes only if this call returns normally. On an exception, the error
                // is logged and the form stays open so the user can retry.
                this.DbConnectObj.GetDataSet(this.SSQL);
                base.Close();
            }
            catch (Exception exception)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.SchemeComboBox = new ComboBox();
            this.CancelButton = new Button();
            this.OrganizationLabel = new Label();
            this.OkButton = new Button();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.SchemeComboBox);
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Controls.Add(this.OrganizationLabel);
            this.panel1.Controls.Add(this.OkButton);
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x15f, 0x63);
            this.panel1.TabIndex = 0;
            this.panel1.Tag = "3";
            this.SchemeComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.SchemeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.SchemeComboBox.FormattingEnabled = true;
            this.SchemeComboBox.Location = new Point(0x53, 0x11);
            this.SchemeComboBox.Name = "SchemeComboBox";
            this.SchemeComboBox.Size = new Size(0xbd, 0x15);
            this.SchemeComboBox.TabIndex = 7;
            this.SchemeComboBox.Tag = "3";
            this.CancelButton.Location = new Point(0xa8, 0x36);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new Size(0x4f, 0x17);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.Tag = "3";
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.OrganizationLabel.AutoSize = true;
            this.OrganizationLabel.Location = new Point(0x13, 20);
            this.OrganizationLabel.Name = "OrganizationLabel";
            this.OrganizationLabel.Size = new Size(0x34, 13);
            this.OrganizationLabel.TabIndex = 4;
            this.OrganizationLabel.Tag = "3";
            this.OrganizationLabel.Text = "Scheme :";
            this.OkButton.Location = new Point(0x53, 0x36);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new Size(0x4f, 0x17);
            this.OkButton.TabIndex = 2;
            this.OkButton.Tag = "3";
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new EventHandler(this.ChangeButton_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x177, 0x7b);
            base.Controls.Add(this.panel1);
            base.Name = "ObjectWiseColorScheme";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Object Wise Color Scheme";
            base.Load += new EventHandler(this.ObjectWiseColorScheme_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
