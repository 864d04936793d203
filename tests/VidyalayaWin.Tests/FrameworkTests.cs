using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // The framework every screen rests on: the toolbar each form mode leaves usable, the error log,
    // and ModMain's export of a grid to PDF.
    public class FrameworkTests
    {
        [Theory]
        [InlineData(MDIMain.enuFormMode.fmAddMode, "AddSave,EditRevert")]
        [InlineData(MDIMain.enuFormMode.fmViewMode, "View,Print")]
        [InlineData(MDIMain.enuFormMode.fmDataDisplayed, "AddSave,EditRevert,View,Delete1,First,Previous,Next,Last,Print")]
        [InlineData(MDIMain.enuFormMode.fmNoForm, "")]
        public void UpdateToolbarStatus_EnablesOnlyTheButtonsOfTheFormMode(MDIMain.enuFormMode mode, string enabled)
        {
            // MDIMain's designer part (its toolbar) comes with the start: the toolbar's buttons are
            // made here under the names the code gives them.
            string[] buttons = { "AddSave", "EditRevert", "View", "Delete1", "First", "Previous", "Next", "Last", "Print" };
            string[] always = { "Exit", "Help", "lblOrg", "lblDept", "cmbOrg", "cmbDept", "cmdChange", "cmdSupportTicket" };
            MDIMain main = new MDIMain { Name = "MDIMain", toolStrip1 = new ToolStrip() };
            foreach (string name in buttons.Concat(always))
                main.toolStrip1.Items.Add(new ToolStripButton(name) { Name = name });
            main.Show();
            try
            {
                main.UpdateToolbarStatus(mode);
                string[] expected = enabled.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string name in buttons)
                    Assert.True(expected.Contains(name) == main.toolStrip1.Items[name].Enabled, name);
                Assert.All(always, name => Assert.True(main.toolStrip1.Items[name].Enabled, name));
                // Add mode turns Add/Edit into Save/Revert.
                Assert.Equal(mode == MDIMain.enuFormMode.fmAddMode ? "Save" : "Add", main.toolStrip1.Items["AddSave"].Text);
            }
            finally
            {
                main.Close();
            }
        }

        // Save on a screen whose own check refuses it (Group Insurance Category with its code No. rubbed
        // out, which its check can't read): nothing is saved, and the screen stays in add mode with what
        // was typed, so it can be put right and saved.
        [Fact]
        public void Save_RefusedByTheScreensCheck_StaysInAddModeWithTheEntry()
        {
            Session.Login();
            GroupInsuranceCategory form = EmployeeTests.Child(new GroupInsuranceCategory());
            try
            {
                string name = "Class K " + MastersTests.Tick;
                MastersTests.AddAndSave(form, () => { MastersTests.Set(form, "TxtNo", ""); MastersTests.Set(form, "txtCode", "K" + MastersTests.Tick); MastersTests.Set(form, "TxtGICategory", name); });
                Assert.Equal(MDIMain.enuFormMode.fmAddMode, MDIMain.mvarActiveFormMode);
                Assert.Equal(name, MastersTests.Field<TextBox>(form, "TxtGICategory").Text);
                Assert.Empty(MastersTests.Rows("Select Id From mstGICategory Where cDesc = '" + name + "'").Rows);
            }
            finally
            {
                form.Close();
            }
        }

        // Under a month-first culture (en-US) the session's account year still runs 1 April to 31 March.
        [Fact]
        public void GETORGNAME_UnderAMonthFirstCultureGivesTheAccountYearFromAprilToMarch()
        {
            Session.Login();
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                ModMain.gDatAccSDate = ModMain.gDatAccEDate = DateTime.MinValue;
                MDIMain.GETORGNAME(1);
                string year = ModMain.gVarAccountYear_;
                Assert.Equal(new[] { new DateTime(int.Parse(year.Substring(0, 4)), 4, 1), new DateTime(int.Parse(year.Substring(5, 4)), 3, 31) }, new[] { ModMain.gDatAccSDate, ModMain.gDatAccEDate });
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AuditHelper_AppendsEachErrorAndDebugLineToTheDaysLog()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Vidyalaya", "Error");
            string day = DateTime.Now.ToString("dd-MM-yyyy-");
            string mark = "mark" + DateTime.Now.Ticks;
            AuditHelper log = new AuditHelper();
            log.ErrorLog("CityMaster", "EventMng_Save", new InvalidOperationException(mark + "-1"));
            log.ErrorLog("CityMaster", "EventMng_Save", new InvalidOperationException(mark + "-2"));
            log.DebugLog(mark + "-debug");
            string errors = File.ReadAllText(Path.Combine(folder, day + "Error.log"));
            Assert.Contains("FormName: CityMaster, FunctionName: EventMng_Save, Error: System.InvalidOperationException: " + mark + "-1", errors);
            Assert.Contains(mark + "-2", errors);
            Assert.Contains("Message: " + mark + "-debug", File.ReadAllText(Path.Combine(folder, day + "Debug.log")));
        }

        [Fact]
        public void ExcelExport_AsPdf_WritesThePdfAndLogsTheExport()
        {
            new DbConnect().MakeDSN();
            AppGlobel.Cache.Insert("OrgId", "1");
            AppGlobel.Cache.Insert("DeptId", "1");
            AppGlobel.Cache.Insert("UserCode", "1");
            AppGlobel.Cache.Insert("LngId", "1");
            DataGridView grid = new DataGridView();
            grid.Columns.Add("Name", "Name");
            grid.Columns.Add("City", "City");
            grid.Rows.Add("Asha Patel", "Anand");
            grid.Rows.Add("Ravi Shah", "Nadiad");
            string title = "Students" + DateTime.Now.Ticks % 100000;
            // The export asks Excel or PDF; after writing, the PDF is opened with the system's viewer,
            // which this machine lacks (an error box).
            using (new UiAnswer("PDF", "OK"))
                new ModMain().ExcelExport(grid, title);
            string pdf = Directory.GetFiles(Path.Combine(Application.StartupPath, "ExcelPDF"), title + "*.pdf").Single();
            Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
            DataSet log = new DbConnect().GetDataSet("Select Count(*) From ttExcelExportLog Where ExportScreenName Like '%-" + title + "-PDF'");
            Assert.Equal(1, Convert.ToInt32(log.Tables[0].Rows[0][0]));
        }
    }
}
