/*
 * Drives the payroll screens through EmployeeTests' helpers and checks the rows they write and the
 * table each report viewer receives. The screens covered are the paybill, working days, payroll
 * and biometric settings, treasury record types, pay elements, group insurance, and the report
 * dialogs. PayElements rewrites department 1's pay elements in SQL before a paybill is made, so
 * every bill follows the rules its test passes in. Bill uses it with DA 50% and GPF 10% to give
 * the report and income-tax tests a month's bill for two employees. ReportRows takes the newest
 * report viewer's table and closes that viewer, and the NonGrantedPayElement tests first save 25
 * working days a month, since their pay is prorated by present days against them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.EmployeeTests;

namespace VidyalayaWin.Tests
{
    // Payroll: the paybill screens as MDIMain opens them, the pay worked out
    // from the department's pay elements, and the reports' rows.
    public class PayrollTests
    {
        // The rows the report viewer opened last shows (the Crystal stand-in's grid), the viewer closed.
        internal static DataTable ReportRows()
        {
            // Last picks the most recently opened CrystalReportForm in OpenForms' order. It throws
            // when none is open, so a report that never opened fails the test at this point.
            Form viewer = Application.OpenForms.Cast<Form>().Last(f => f is CrystalReportForm);
            // The viewer's grid must be bound to a DataTable; any other DataSource would make this
            // cast throw.
            DataTable rows = (DataTable)Grid(viewer).DataSource;
            // Closing the viewer here means the next report's lookup cannot find this one again.
            viewer.Close();
            return rows;
        }

        static DataGridView Grid(Control control)
        {
            foreach (Control child in control.Controls)
            {
                // Depth-first search: each child is tested itself, then its own children, and the
                // first grid found wins. Null means there is no grid anywhere below the control.
                DataGridView grid = child as DataGridView ?? Grid(child);
                if (grid != null)
                    return grid;
            }
            return null;
        }

        // The department's pay elements: mapping rows (field, type 1 earning / 2 deduction) and their rule.
        internal static void PayElements(params object[][] elements)
        {
            // Every existing pay element of department 1 is removed first, so the next paybill
            // computes only the elements passed in.
            Sql("delete from PayElement where deptid=1");
            // Ids restart at 901 on each call, so later calls overwrite the same mapping rows.
            // Each element and its mapping share that id.
            int id = 900;
            foreach (object[] e in elements)
            {
                id++;
                // Deleting any mapping with the same id first lets the insert below succeed on
                // reruns.
                Sql("delete from mstPayBillFieldMapping where id=" + id);
                // e[0] is the paybill field name, also used as its display name. e[1] is the pay
                // type: 1 for an earning, 2 for a deduction.
                Sql("insert into mstPayBillFieldMapping (id,PaybillFieldName,DisplayName,PayType) values (" + id + ",'" + e[0] + "','" + e[0] + "'," + e[1] + ")");
                // e[2] becomes Param (the rule: Percent%, Formula, Fix Value, No Action, Action
                // On), e[3] becomes EffectFrom (the base the rule acts on) and e[4] becomes
                // payelementValue. All three are stored as quoted text.
                Sql("insert into PayElement (ID,PaybillFieldMappingId,orgid,deptid,payelementValue,EffectFrom,Param) values (" + id + "," + id + ",1,1,'" + e[4] + "','" + e[3] + "','" + e[2] + "')");
            }
        }

        [Fact]
        public void PayBill_GeneratesPayDeductionsAndNetForEachEmployee()
        {
            Session.Login();
            long first = Employee("Desai" + Tick, 25000);
            long second = Employee("Mehta" + Tick, 30000);
            // Each array gives field, pay type, rule, base and value, in the order PayElements
            // reads them. The PTax formula is a list of slabs, and LIC's Fix Value with base
            // Nothing is a flat 500.
            PayElements(new object[] { "ieDa", 1, "Percent%", "Basic", "50" },
                        new object[] { "ieHRA", 1, "Percent%", "Basic + GPay + DA", "10" },
                        new object[] { "idGpf", 2, "Percent%", "Basic", "10" },
                        new object[] { "idPTax", 2, "Formula", "Total Earning", "FM >= 12000,200;FM >= 6000,80;0" },
                        new object[] { "idLic", 2, "Fix Value", "Nothing", "500" });
            // mnuEmployee_Paybill: a new PayBill shown as an MDI child.
            PayBill form = Child(new PayBill());
            try
            {
                // Index 0 is the first year of the list. With no month chosen yet, Generate must
                // be refused.
                Field<ComboBox>(form, "CmbYear").SelectedIndex = 0;
                // Generate before a month is chosen is refused.
                Click(form, "btnGenerate");
                Assert.Equal(new[] { "Please Select Month !!!" }, Said);
                // The refused attempt wrote no paybill row for either employee.
                Assert.Empty(Rows("select rid from pyPaybill where kEmpId in (" + first + "," + second + ")").Rows);
                Field<ComboBox>(form, "cmbMonth").SelectedItem = "June";
                Click(form, "btnGenerate");
                // Columns are listed in the order Numbers reads them: kEmpId first, which it
                // skips, then nine money columns. PresentDays comes last and is left out.
                DataTable rows = Rows("select kEmpId,ieBasic,ieDa,ieHRA,ieTotalEarning,idGpf,idPTax,idLic,idTotalDeduction,iNetPay,PresentDays from pyPaybill where iMonth=6 and kEmpId in (" + first + "," + second + ") order by kEmpId");
                // June holds exactly one row per employee.
                Assert.Equal(2, rows.Rows.Count);
                // Basic 25000: DA 50% 12500, HRA 10% of basic+DA 3750; GPF 10% 2500, tax slab 200, LIC 500.
                Assert.Equal(new double[] { 25000, 12500, 3750, 41250, 2500, 200, 500, 3200, 38050 }, Numbers(rows.Rows[0]));
                // Basic 30000: DA 15000, HRA 10% of 45000 = 4500, earnings 49500. Then GPF 3000,
                // slab 200, LIC 500, deductions 3700, net 45800. In both rows the HRA base Basic +
                // GPay + DA adds nothing for GPay: 37500 × 10% = 3750.
                Assert.Equal(new double[] { 30000, 15000, 4500, 49500, 3000, 200, 500, 3700, 45800 }, Numbers(rows.Rows[1]));

                // Generating again adds nobody twice.
                Click(form, "btnGenerate");
                // A second Generate leaves the count for these employees at two for June.
                Assert.Equal(2, Rows("select rid from pyPaybill where iMonth=6 and kEmpId in (" + first + "," + second + ")").Rows.Count);

                // Print: the month's bill in the monthly salary report.
                Toolbar(form, MDIMain.enuToolbarButtons.btnPrint, MDIMain.enuFormMode.fmBlankForm);
                DataTable report = ReportRows();
                // Net pay is compared as the text of a double, so 38050 shows without decimals
                // whatever type the column has.
                Assert.Equal(new[] { "38050", "45800" }, report.Rows.Cast<DataRow>().Where(r => r["kEmpId"].ToString() == first.ToString() || r["kEmpId"].ToString() == second.ToString())
                    .OrderBy(r => Convert.ToInt64(r["kEmpId"])).Select(r => Convert.ToDouble(r["iNetPay"]).ToString()));
            }
            finally
            {
                form.Close();
            }
        }

        static double[] Numbers(DataRow row)
        {
            // Skips column 0 (kEmpId) and takes the next nine, ieBasic through iNetPay, as
            // doubles. A query's column order must match the expected arrays for this to work.
            return row.ItemArray.Skip(1).Take(9).Select(v => Convert.ToDouble(v)).ToArray();
        }

        [Fact]
        public void WorkingDays_KeepsEachMonthsDaysAndRefusesMoreThanTheMonthHas()
        {
            Session.Login();
            WorkingDays form = Child(new WorkingDays());
            try
            {
                // The grid lists the accounting year's months starting in June, so row 0 is June
                // and row 1 is July.
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // June to May: June 24 days, July 26, the other months 25.
                for (int i = 0; i < 12; i++)
                    grid.Rows[i].Cells["Days"].Value = i == 0 ? "24" : "25";
                // It opens ready to be saved (the toolbar's Save, no Add to clear the months first).
                Assert.Equal(MDIMain.enuFormMode.fmAddMode, MDIMain.mvarActiveFormMode);
                // Saves in the mode the screen reports itself, without forcing one on it.
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.mvarActiveFormMode);
                // Add, as the toolbar offers after the save, shows the year's months again with their days.
                Toolbar(form, MDIMain.enuToolbarButtons.btnAdd, MDIMain.mvarActiveFormMode);
                // After Add, the saved days come back into the grid: June 24 and July 25.
                Assert.Equal(new[] { "June 24", "July 25" }, grid.Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells["Month"].Value + " " + r.Cells["Days"].Value));
                grid.Rows[1].Cells["Days"].Value = "26";
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.mvarActiveFormMode);
                // iYear is stored as the text '2026-2027'. A single row per department and year is
                // expected even after two saves.
                DataTable rows = Rows("select iJun,iJul,iAug,iMay from WorkingDays where iYear='2026-2027' and DEPTID=1");
                Assert.Equal(1, rows.Rows.Count);
                // June keeps 24, July has 26 from the second save, and August and May have 25.
                Assert.Equal(new[] { 24, 26, 25, 25 }, rows.Rows[0].ItemArray.Select(v => Convert.ToInt32(v)));

            }
            finally
            {
                form.Close();
            }
            // Opened again, it shows the saved days; 31 working days in June (30 days) is refused.
            form = Child(new WorkingDays());
            try
            {
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                Assert.Equal("24", grid.Rows[0].Cells["Days"].Value.ToString());
                // June has 30 days, so 31 working days is more than the month holds.
                grid.Rows[0].Cells["Days"].Value = "31";
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                Assert.Equal(new[] { "Enter The Correct Working Days Of June !!!" }, Said);
                // The refused save leaves June at 24 in the table.
                Assert.Equal(24, Convert.ToInt32(Rows("select iJun from WorkingDays where iYear='2026-2027' and DEPTID=1").Rows[0][0]));
            }
            finally
            {
                form.Close();
            }
            // The paybill pays the month's working days as the days present.
            PayBill bill = Child(new PayBill());
            try
            {
                Field<ComboBox>(bill, "CmbYear").SelectedIndex = 0;
                // Choosing July on a new paybill shows that month's 26 saved working days in its
                // label.
                Field<ComboBox>(bill, "cmbMonth").SelectedItem = "July";
                Assert.Equal("Working Days = 26", Field<Label>(bill, "lblWorkingDays").Text);
            }
            finally
            {
                bill.Close();
            }
            // Present Alert, opened from the menu, has Print on the toolbar: it exports the day's list.
            Form alert = PresenceTests.FromMenu("EmployeeToolStripMenuItem", "mnuEmployee_PresentAlert");
            // The form opened from the menu must be a PresentAlert, and its MDIMain parent's
            // toolbar must have Print enabled.
            Assert.True(alert is PresentAlert && ((MDIMain)alert.MdiParent).toolStrip1.Items["Print"].Enabled);
            Click(alert, "btnShow");
            // Print with Excel chosen and OK queued. The export's question is the only message
            // expected.
            Toolbar(alert, MDIMain.enuToolbarButtons.btnPrint, MDIMain.mvarActiveFormMode, "Excel", "OK");
            Assert.Equal(new[] { "Export Data ?" }, Said);
            // The alert is removed by disposing its MDI parent, the main window the menu was
            // opened from.
            alert.MdiParent.Dispose();
        }

        [Fact]
        public void PayrollParameterSetting_SavesCpfAndBiometricDatabaseAndRefusesAPercentOver100()
        {
            Session.Login();
            // mnuComputerPaybill_Code_30: Save is the screen's own button.
            PayrollParameterSetting form = Child(new PayrollParameterSetting());
            try
            {
                // CPF of 12% with a limit of 15000, and a biometric database name carrying Tick,
                // saved through the screen's own button.
                Set(form, "txtCpfPercent", "12"); Set(form, "txtCpfLimit", "15000"); Set(form, "txtBiomatricsDBName", "PayTime" + Tick);
                Click(form, "btnSave");
                // 150 is over 100, so this second save must be refused and leave the stored 12.
                Set(form, "txtCpfPercent", "150");
                Click(form, "btnSave");
                Assert.Equal(new[] { "Enter The Correct CPF Percent !!!" }, Said);
                DataTable dept = Rows("select cpfPercent,cpfLimit from department where deptId=1");
                // Department 1 keeps 12 and 15000 from the first save.
                Assert.Equal(new[] { 12, 15000 }, dept.Rows[0].ItemArray.Select(v => Convert.ToInt32(v)));
                // The first row of SysPara holds the biometric database name typed above.
                Assert.Equal("PayTime" + Tick, Rows("select BiomatricsDBName from SysPara").Rows[0][0].ToString());
            }
            finally
            {
                form.Close();
            }
            // The biometric setting: presence from the device, 3 late days count as 1 leave day.
            BioMetricSetting bio = Child(new BioMetricSetting());
            try
            {
                Field<CheckBox>(bio, "chkBioMatrics").Checked = true;
                Field<CheckBox>(bio, "chkAbsentLateDays").Checked = true;
                Set(bio, "txtLateDays", "3"); Set(bio, "txtLateDaysLeave", "1");
                Toolbar(bio, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                // A ticked rule without its count is refused.
                Field<CheckBox>(bio, "chkAbsentLateHrs").Checked = true;
                Toolbar(bio, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                Assert.Equal(new[] { "Enter The Correct Number !!!" }, Said);
                DataTable dept = Rows("select IsBioMatrics,isAbsentLateDays,absentlatedays,absentlatedaysleave,isAbsentLateHrs from department where deptId=1");
                // Biometrics on, the late-days rule on with 3 days and 1 leave day, and the
                // late-hours flag still 0: the refused save stored none of its changes.
                Assert.Equal(new[] { 1, 1, 3, 1, 0 }, dept.Rows[0].ItemArray.Select(v => Convert.ToInt32(v)));
            }
            finally
            {
                bio.Close();
            }
        }

        // A month's paybill of two employees, as the paybill screen makes it.
        internal static long[] Bill(string month, double basic1, double basic2)
        {
            // The pair is named with the month and Tick, so each call makes new employees with the
            // basics given.
            long first = Employee("Joshi" + month + Tick, basic1);
            long second = Employee("Vyas" + month + Tick, basic2);
            // Only DA 50% and GPF 10% remain as department 1's elements. Earnings are therefore
            // 1.5 × basic and GPF is 0.1 × basic; for basic 20000 that is 30000 and 2000.
            PayElements(new object[] { "ieDa", 1, "Percent%", "Basic", "50" }, new object[] { "idGpf", 2, "Percent%", "Basic", "10" });
            PayBill form = Child(new PayBill());
            try
            {
                // January to May fall in the second year of the accounting year.
                Field<ComboBox>(form, "CmbYear").SelectedIndex = new[] { "January", "February", "March", "April", "May" }.Contains(month) ? 1 : 0;
                Field<ComboBox>(form, "cmbMonth").SelectedItem = month;
                // Generate alone writes the month's pyPaybill rows, which the callers read; no
                // save follows before the form closes.
                Click(form, "btnGenerate");
            }
            finally
            {
                form.Close();
            }
            return new[] { first, second };
        }

        [Fact]
        public void RecordType_MakesTheMonthsTreasuryRecordFromThePaybill()
        {
            Session.Login();
            // August bills with basics of 20000 and 22000, whose GPF the record type 10 collects.
            long[] emp = Bill("August", 20000, 22000);
            // mnuComputerPaybill_Code_26: record type 10, the GPF of each employee.
            RecordType10 form = Child(new RecordType10());
            try
            {
                Field<ComboBox>(form, "CmbYear").SelectedIndex = 0;
                Field<ComboBox>(form, "cmbMonth").SelectedItem = "August";
                Click(form, "btnGenerate");
                // The second Generate checks that the month still ends up with one record.
                Click(form, "btnGenerate");
                // The record's iMonth is compared as the text '8', and its detail lines are joined
                // on RecordId.
                DataTable rows = Rows("select D.kEmpId,D.Amount from pyRecordType10 R inner join pyRecordType10Detail D on D.RecordId=R.RecordId where R.iMonth='8' and D.kEmpId in (" + emp[0] + "," + emp[1] + ") order by D.kEmpId");
                // Generating twice keeps one record: GPF 10% of 20000 and of 22000.
                Assert.Equal(new[] { 2000.0, 2200.0 }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Amount"])));
                // Print opens the record's report, which must hold a row for each of the two
                // employees.
                Toolbar(form, MDIMain.enuToolbarButtons.btnPrint, MDIMain.enuFormMode.fmBlankForm);
                Assert.Equal(2, ReportRows().Rows.Cast<DataRow>().Count(r => r["kEmpId"].ToString() == emp[0].ToString() || r["kEmpId"].ToString() == emp[1].ToString()));

                // A month without a paybill is refused.
                Field<ComboBox>(form, "cmbMonth").SelectedItem = "March";
                Click(form, "btnGenerate");
                // The single message names both the month and the year combo's current text.
                Assert.Equal("Paybill Of March - " + Field<ComboBox>(form, "CmbYear").Text + " Not Generated !!!", Said.Single());
                // The refused month leaves no record type 10 for March.
                Assert.Equal(0, Rows("select RecordId from pyRecordType10 where iMonth='3'").Rows.Count);
            }
            finally
            {
                form.Close();
            }
            // Record type 1: the bill of the department, once a month.
            RecordType1 bill = Child(new RecordType1());
            try
            {
                Field<ComboBox>(bill, "CmbYear").SelectedIndex = 0;
                // Generate before a month is chosen is refused.
                Click(bill, "btnGenerate");
                // The refusal asks for month and year together, though only the year was chosen.
                Assert.Equal(new[] { "Please Select Month And Year !!!" }, Said);
                Field<ComboBox>(bill, "cmbMonth").SelectedItem = "August";
                Click(bill, "btnGenerate");
                // Record type 1 holds one row for August and department 1.
                Assert.Equal(1, Rows("select DEPTId from pyRecordType1 where iMonth='8' and DEPTId=1").Rows.Count);
            }
            finally
            {
                bill.Close();
            }
        }

        [Fact]
        public void AuditReport_PrintsTheYearsPaybillRegister()
        {
            Session.Login();
            // September bills with basics of 18000 and 19000. Total earning is basic plus DA 50%:
            // 27000 and 28500.
            long[] emp = Bill("September", 18000, 19000);
            // mnuEmployee_Audit: a modal dialog; Print shows the register.
            AuditReport form = Session.Open(new AuditReport());
            try
            {
                // OK with no report chosen must be refused and must open no viewer.
                Click(form, "btnok", "OK");
                Assert.Equal(new[] { "Please Select Report !!!" }, Said);
                Assert.False(Application.OpenForms.Cast<Form>().Any(f => f is CrystalReportForm));
                Field<ComboBox>(form, "CmbSelectReport").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbMonth").SelectedItem = "September";
                Click(form, "btnok");
                // The viewer's table is filtered to this test's two employees, since earlier bills
                // may share the register.
                DataTable report = ReportRows();
                Assert.Equal(new[] { 27000.0, 28500.0 }, report.Rows.Cast<DataRow>().Where(r => emp.Contains(Convert.ToInt64(r["kEmpId"])))
                    .OrderBy(r => Convert.ToInt64(r["kEmpId"])).Select(r => Convert.ToDouble(r["ieTotalEarning"])));
            }
            finally
            {
                form.Close();
            }
        }
    
        [Fact]
        public void MasterForm_KeepsTreasuryGradeCodesOnce()
        {
            Session.Login();
            // mnuComputerPaybill_Code_5: MDIMain.PayRollMenu opens MasterForm for the grade codes.
            MasterForm form = Child(new MasterForm { mvarMasterName = MasterForm.enuMasterName.enuGradeCode, mvarMainTable = "mstGradeCode" });
            try
            {
                // The second grade uses code H, and the third save below reuses code G.
                AddAndSave(form, () => { Set(form, "CodeTextBox", "G" + Tick); Set(form, "DescTextBox", "Grade A " + Tick); });
                AddAndSave(form, () => { Set(form, "CodeTextBox", "H" + Tick); Set(form, "DescTextBox", "Grade B " + Tick); });
                AddAndSave(form, () => { Set(form, "CodeTextBox", "G" + Tick); Set(form, "DescTextBox", "Grade C " + Tick); });
                Assert.Equal(new[] { "Code Already exits !!!" }, Said);
                // Only grades A and B are stored, in code order; the refused third save left no
                // row.
                Assert.Equal(new[] { "Grade A " + Tick, "Grade B " + Tick }, Rows("select cDesc from mstGradeCode where cDesc like '% " + Tick + "' order by CodeNo").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void MahekamDetail_UpdatesTheOrganizationsPosts()
        {
            Session.Login();
            // mnuEmployee_MahekamDetail: the organization found, edited and saved.
            MahekamDetail form = Child(new MahekamDetail());
            try
            {
                // View opens the search. Setting SearchRowIDValue on the event manager cached as
                // EventMng plays the part of picking organization 1 in it.
                Toolbar(form, MDIMain.enuToolbarButtons.btnView, MDIMain.enuFormMode.fmBlankForm);
                ((clsEventManager)AppGlobel.Cache["EventMng"]).DataControls.SearchRowIDValue = "1";
                // ViewOk loads organization 1 and Edit opens it for changes.
                Toolbar(form, MDIMain.enuToolbarButtons.btnViewOk, MDIMain.enuFormMode.fmViewPrintMode);
                Toolbar(form, MDIMain.enuToolbarButtons.btnEdit, MDIMain.enuFormMode.fmViewPrintMode);
                Set(form, "txtOSEmp", "4"); Set(form, "TxtOSVac", "1"); Set(form, "TxtHeadClearkEmp", "2");
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                // osRecruited 4, osVacant 1 and headClerkRecruited 2 come from the three text
                // boxes, in that order.
                Assert.Equal(new[] { 4, 1, 2 }, Rows("select osRecruited,osVacant,headClerkRecruited from ORGANIZATION where orgid=1").Rows[0].ItemArray.Select(v => Convert.ToInt32(v)));
            }
            finally
            {
                form.Close();
            }
        }
    
        [Fact]
        public void MonthlyPaybillReport_PrintsTheMonthsTreasuryRecord()
        {
            Session.Login();
            // October bills with basics of 15000 and 16000, so record type 5 has a paybill to
            // build on.
            Bill("October", 15000, 16000);
            RecordType5 record = Child(new RecordType5());
            try
            {
                Field<ComboBox>(record, "CmbYear").SelectedIndex = 0;
                Field<ComboBox>(record, "cmbMonth").SelectedItem = "October";
                // Generate writes October's pyRecordType5 row, whose RecordId the report must
                // return.
                Click(record, "btnGenerate");
            }
            finally
            {
                record.Close();
            }
            // mnuEmployee_MonthlyPaybillReports: a modal dialog; "Paybill Record Type - 5" previewed.
            MonthlyPaybillReport form = Session.Open(new MonthlyPaybillReport());
            try
            {
                Click(form, "btnok", "OK");
                Assert.Equal(new[] { "Select The Report. !!!" }, Said);
                Assert.False(Application.OpenForms.Cast<Form>().Any(f => f is CrystalReportForm));
                // Here the year is index 1 of this dialog's own list.
                Field<ComboBox>(form, "CmbYear").SelectedIndex = 1;
                Field<ComboBox>(form, "CmbMonth").SelectedItem = "October";
                // Item 10 of the checked list is Paybill Record Type - 5. rbPreview sends it to
                // the viewer that ReportRows reads.
                Field<CheckedListBox>(form, "LstReport").SetItemChecked(10, true);
                Field<RadioButton>(form, "rbPreview").Checked = true;
                Click(form, "btnok");
                // The report selects the department's record of the month (its lines hang on RecordId).
                DataTable report = ReportRows();
                // Exactly one row is expected: the department's record for the month.
                Assert.Equal(1, report.Rows.Count);
                Assert.Equal(Rows("select RecordId from pyRecordType5 where iMonth='10' and DEPTId=1").Rows[0][0].ToString(), report.Rows[0]["RecordId"].ToString());
            }
            finally
            {
                form.Close();
            }
        }
    
        [Fact]
        public void PayElement_KeepsTheChosenElementsOfTheDepartment()
        {
            Session.Login();
            // mnuEmployee_PayElement: two of the pay heads the program ships (SP. Pay 5, Society 54) chosen with their rule,
            // saved by the screen's button.
            PayElement form = Child(new PayElement());
            try
            {
                // Search fills the grid with the pay heads to choose from.
                Click(form, "btnsearch");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                {
                    int id = Convert.ToInt32(row.Cells["ID"].Value);
                    // Only SP. Pay (id 5) and Society (id 54) are changed; every other row keeps
                    // its values.
                    if (id != 5 && id != 54) continue;
                    row.Cells["Choice"].Value = 1;
                    // SP. Pay is a fixed 750 on base Nothing, and Society is 2 percent of Basic.
                    row.Cells["Param"].Value = id == 5 ? "Fix Value" : "Percent%";
                    row.Cells["payelementValue"].Value = id == 5 ? "750" : "2";
                    row.Cells["EffectFrom"].Value = id == 5 ? "Nothing" : "Basic";
                }
                // Saved with Yes to the question and OK to the box that follows.
                Click(form, "btnSave", "Yes", "OK");
                // The department's elements listed, a save leaving out one a paybill pays is refused.
                Sql("insert into pyPaybill (kEmpId,deptId,orgId,iMonth,iYear,ieSPPay) values (0,1,1,5,1999,750)");
                Field<CheckBox>(form, "chkselect").Checked = true;
                // Both saved elements must be among the rows listed once chkselect is ticked.
                Assert.Subset(new System.Collections.Generic.HashSet<int>(Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["ID"].Value))), new System.Collections.Generic.HashSet<int> { 5, 54 });
                // Unticking SP. Pay makes the save drop an element a paybill pays.
                Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["ID"].Value) == 5).Cells["Choice"].Value = false;
                Click(form, "btnSave", "Yes", "OK");
                Sql("delete from pyPaybill where iYear=1999");
                // The confirmation comes first and the refusal second, so the question was asked
                // before the in-use check ran.
                Assert.Equal(new[] { "R U SURE TO SAVE PayElement ??", "This Pay Element is Used in Paybill !!!" }, Said);
                Field<CheckBox>(form, "chkselect").Checked = false;
            }
            finally
            {
                form.Close();
            }
            // Both elements keep the rule, value and base entered. The refused save removed
            // neither of them.
            Assert.Equal(new[] { "5:Fix Value:750:Nothing", "54:Percent%:2:Basic" }, Rows("select PaybillFieldMappingId,Param,payelementValue,EffectFrom from PayElement where deptid=1 and PaybillFieldMappingId in (5,54) order by PaybillFieldMappingId")
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2] + ":" + r[3]));
        }
    
        [Fact]
        public void PayElement_KeepsAnElementAPaybillPays_WithTheFilterOff()
        {
            Session.Login();
            PayElement form = Child(new PayElement());
            try
            {
                // The SP. Pay row is looked up again at each use instead of being held across the
                // saves.
                Func<DataGridViewRow> spPay = () => Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["ID"].Value) == 5);
                spPay().Cells["Choice"].Value = 1;
                spPay().Cells["Param"].Value = "Fix Value";
                Click(form, "btnSave", "Yes", "OK");
                // A year-1998 probe row, so it cannot be confused with the 1999 row of the other
                // pay element test.
                Sql("insert into pyPaybill (kEmpId,deptId,orgId,iMonth,iYear,ieSPPay) values (0,1,1,5,1998,750)");
                // Unticked in the full list, with chkselect left off.
                spPay().Cells["Choice"].Value = 0;
                Click(form, "btnSave", "Yes", "OK");
                Sql("delete from pyPaybill where iYear=1998");
                Assert.Equal(new[] { "R U SURE TO SAVE PayElement ??", "This Pay Element is Used in Paybill !!!" }, Said);
            }
            finally
            {
                form.Close();
            }
            // Department 1 still has exactly one SP. Pay element.
            Assert.Single(Rows("select 1 from PayElement where deptid=1 and PaybillFieldMappingId=5").Rows);
        }

        [Fact]
        public void GroupInsuranceCategory_KeepsEachCategoryOnceWithItsAmount()
        {
            Session.Login();
            // mnuEmployee_GICategory: two group-insurance categories, then a code again.
            GroupInsuranceCategory form = Child(new GroupInsuranceCategory());
            try
            {
                // Category A is 960, B is 480, and the third save reuses code A with 240.
                AddAndSave(form, () => { Set(form, "txtCode", "A" + Tick); Set(form, "TxtGICategory", "Class A " + Tick); Set(form, "txtamount", "960"); });
                AddAndSave(form, () => { Set(form, "txtCode", "B" + Tick); Set(form, "TxtGICategory", "Class B " + Tick); Set(form, "txtamount", "480"); });
                AddAndSave(form, () => { Set(form, "txtCode", "A" + Tick); Set(form, "TxtGICategory", "Class C " + Tick); Set(form, "txtamount", "240"); });
                Assert.Equal(new[] { "Code Already Exist !!!" }, Said);
            }
            finally
            {
                form.Close();
            }
            // Amount is read as a double, so 960 compares as 960 without decimals.
            Assert.Equal(new[] { "Class A " + Tick + ":960", "Class B " + Tick + ":480" }, Rows("select cDesc,Amount from mstGICategory where cDesc like '% " + Tick + "' order by codeNo")
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDouble(r[1])));
        }

        [Fact]
        public void PaybillReport_PrintsTheMonthsPayRegister()
        {
            Session.Login();
            // January bills with basics of 17000 and 18000. Bill puts January in the second year
            // of the list.
            long[] emp = Bill("January", 17000, 18000);
            // mnuEmployee_PaybillReports: a modal dialog; the monthly pay register (ReportMaster 2006) of January.
            PaybillReport form = Session.Open(new PaybillReport());
            try
            {
                Click(form, "btnok", "OK");
                Assert.Equal(new[] { "Select The Report. !!!" }, Said);
                Assert.False(Application.OpenForms.Cast<Form>().Any(f => f is CrystalReportForm));
                // The report is chosen by its value, 2006, not by its position in the list.
                Field<ComboBox>(form, "CmbSelectReport").SelectedValue = 2006;
                Field<ComboBox>(form, "CmbYear").SelectedIndex = 2;
                Field<ComboBox>(form, "CmbMonth").SelectedItem = "January";
                Click(form, "btnok");
                // The register's rows of the two employees, each paybill row under its own employee: basic + DA 50%.
                DataRow[] rows = ReportRows().Rows.Cast<DataRow>().ToArray();
                Assert.All(rows, r => Assert.Equal(r["kEmpId"].ToString(), r["Id"].ToString()));
                // 17000 + 8500 = 25500 and 18000 + 9000 = 27000.
                Assert.Equal(new[] { 25500.0, 27000.0 }, rows.Where(r => emp.Contains(Convert.ToInt64(r["kEmpId"])))
                    .OrderBy(r => Convert.ToInt64(r["kEmpId"])).Select(r => Convert.ToDouble(r["ieTotalEarning"])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void NonGrantedPayElement_GeneratesTheMonthForThePaybillStaff()
        {
            Session.Login();
            long first = Employee("Fix" + Tick, 12000);
            long second = Employee("Adhoc" + Tick, 14000);
            // Basic and the totals take no action, DA is 50% of basic, and there are no
            // deductions. Net pay is therefore basic plus DA for the days paid.
            PayElements(new object[] { "ieBasic", 1, "No Action", "Nothing", "0" }, new object[] { "ieDa", 1, "Percent%", "Basic", "50" },
                        new object[] { "ieTotalEarning", 1, "No Action", "Nothing", "0" }, new object[] { "idTotalDeduction", 2, "No Action", "Nothing", "0" });
            // The month's working days, as the working days screen keeps them.
            WorkingDays days = Child(new WorkingDays());
            try
            {
                // Every month gets 25 working days, the base the present days are prorated
                // against.
                foreach (DataGridViewRow row in Field<DataGridView>(days, "DetailGridView").Rows)
                    row.Cells["Days"].Value = "25";
                Toolbar(days, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
            }
            finally
            {
                days.Close();
            }
            // Presence from the leave entries, not a biometric device.
            BioMetricSetting bio = Child(new BioMetricSetting());
            try
            {
                // With biometrics off, presence comes from the leave entries.
                Field<CheckBox>(bio, "chkBioMatrics").Checked = false;
                Toolbar(bio, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
            }
            finally
            {
                bio.Close();
            }
            // mnuEmployee_NonGrantedPaybill.
            NonGrantedPayElement form = Child(new NonGrantedPayElement());
            try
            {
                Field<ComboBox>(form, "CmbYear").SelectedIndex = 0;
                // Generate before a month is chosen is refused.
                Click(form, "btnGenerate");
                Assert.Equal(new[] { "Please Select Month !!!" }, Said);
                Assert.Empty(Rows("select rid from pyPaybill where kEmpId in (" + first + "," + second + ")").Rows);
            }
            finally
            {
                form.Close();
            }
            // Generates November, pulls leave and saves it for the first two employees.
            Month("November");
            // A third employee joins: November, which holds the first two's rows, generated again.
            long third = Employee("Late" + Tick, 16000);
            Month("November");
            // Present all 25 days, each is paid full basic: 12000 gives DA 6000 and net 18000,
            // 14000 gives 7000 and 21000, and 16000 gives 8000 and 24000.
            DataTable rows = Rows("select kEmpId,ieBasic,ieDa,iNetPay,PresentDays from pyPaybill where iMonth=11 and kEmpId in (" + first + "," + second + "," + third + ") order by kEmpId");
            // Each present all 25 working days: the full basic, DA 50% of it, net their sum; each employee's basic as entered.
            Assert.Equal(new[] { "12000:6000:18000:25", "14000:7000:21000:25", "16000:8000:24000:25" }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["ieBasic"]) + ":" + Convert.ToDouble(r["ieDa"]) + ":" + Convert.ToDouble(r["iNetPay"]) + ":" + r["PresentDays"]));
            // Generating the month leaves each employee's iBasic in Emp as entered.
            Assert.Equal(new[] { 12000.0, 14000.0, 16000.0 }, Rows("select iBasic from Emp where Id in (" + first + "," + second + "," + third + ") order by Id").Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])));

            // With the biometric device: the first one's punches on 16 weekdays, May's 5 Sundays and a half day
            // of the leave coded 1001 make 21.5 present days of the 25.
            // Biometrics, the leave type, its entry and the holidays are taken away again: the leave entry's own CL must be the type coded 1001.
            bool ownCl = Rows("select 1 from LeaveMaster where codeNo=1001").Rows.Count == 0;
            try
            {
                // Biometric presence is switched on, and the device database is named PayTime to
                // match the PayTime.dbo tables written below.
                Sql("update department set IsBioMatrics=1 where deptId=1");
                Sql("update SysPara set BiomatricsDBName='PayTime'");
                // The select yields a row only when no type coded 1001 exists, so CL is added at
                // most once.
                Sql("insert into LeaveMaster (Id,codeNo,deptId,cDesc) select 1001,1001,1,'CL' from (select 1 as x) t where not exists (select 1 from LeaveMaster where codeNo=1001)");
                // A half-day leave on 25 May 2026 for the first employee. Its Id is one above the
                // table's highest, and LeaveNo is the smallest Id of type 1001.
                Sql("insert into LeaveEntry (Id,empId,LeaveNo,LeaveDaysCount,fromDate,Todate,deptid,orgid) select coalesce(max(Id),0)+1," + first + ",(select min(Id) from LeaveMaster where codeNo=1001),0.5,20260525,20260525,1,1 from LeaveEntry");
                // Enrols the first employee on the device database, with their own id as both
                // EmpCode and SourceId.
                Sql("insert into PayTime.dbo.EmpMaster (EmpCode,SourceId,DeptCode,SourceTypeId) values (" + first + "," + first + ",1,2001)");
                // Two punches, at 09:00 and 17:00, on each of 16 weekdays of May 2026. The Sundays
                // 3, 10 and 17 May are left out.
                Sql("insert into PayTime.dbo.AllDataSub (EmpCode,Attn_Dt) values " + string.Join(",", new[] { 1, 2, 4, 5, 6, 7, 8, 9, 11, 12, 13, 14, 15, 16, 18, 19 }
                    .Select(d => "(" + first + ",'2026-05-" + d.ToString("00") + " 09:00'),(" + first + ",'2026-05-" + d.ToString("00") + " 17:00')")));
                Month("May");
                // Read inside the try but checked only after the finally has reset the department.
                // 12000 × 21.5 / 25 = 10320, DA 5160, net 15480.
                rows = Rows("select ieBasic,ieDa,iNetPay,PresentDays from pyPaybill where iMonth=5 and kEmpId=" + first);

                // July's holidays, 30 June to 2 July and 30 July to 2 August, add their 4 days
                // inside the month to the first one's present days, whatever other holidays the month has.
                form = Child(new NonGrantedPayElement());
                try
                {
                    Field<ComboBox>(form, "CmbYear").SelectedIndex = 0;
                    Field<ComboBox>(form, "cmbMonth").SelectedItem = "July";
                    // Reads the first employee's PresentDay cell from the grid each time it is
                    // called, so the before and after values come from the same row.
                    Func<double> present = () => Convert.ToDouble(Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>()
                        .Single(r => Convert.ToString(r.Cells["empid"].Value) == first.ToString()).Cells["PresentDay"].Value);
                    Click(form, "btnGenerate");
                    Click(form, "BtnUpdateLeave");
                    // The present days before the holidays are added.
                    double before = present();
                    // Two holidays with ids one and two above the highest. 30 June to 2 July puts
                    // 1 and 2 July inside July, and 30 July to 2 August puts 30 and 31 July there:
                    // 4 days in all.
                    Sql("insert into Holiday (HolidayId,Name,FromDate,ToDate,deptId) select coalesce(max(HolidayId),0)+1,'Holiday " + Tick + "',20260630,20260702,1 from Holiday union all "
                        + "select coalesce(max(HolidayId),0)+2,'Holiday " + Tick + "',20260730,20260802,1 from Holiday");
                    Click(form, "BtnUpdateLeave");
                    Assert.Equal(new[] { "Leave Updated !!!" }, Said);
                    // Exactly 4 days are added, whatever the month already counted.
                    Assert.Equal(before + 4, present());
                }
                finally
                {
                    form.Close();
                }
            }
            finally
            {
                // Puts back biometrics off, no device database, and no leave or holidays of this
                // test.
                Sql("update department set IsBioMatrics=0 where deptId=1");
                Sql("update SysPara set BiomatricsDBName=Null");
                Sql("delete from LeaveEntry where empId=" + first);
                Sql("delete from Holiday where Name='Holiday " + Tick + "'");
                if (ownCl)
                    Sql("delete from LeaveMaster where codeNo=1001");
            }
            // The basic for 21.5 of 25 days, DA 50% of it.
            Assert.Equal("10320:5160:15480:21.5", Convert.ToDouble(rows.Rows[0]["ieBasic"]) + ":" + Convert.ToDouble(rows.Rows[0]["ieDa"]) + ":" + Convert.ToDouble(rows.Rows[0]["iNetPay"]) + ":" + rows.Rows[0]["PresentDays"]);
        }

        // A fixed-salary employee's HRA acts on the present days: October's 600 for 20 of November's 25 days is 480.
        [Fact]
        public void NonGrantedPayElement_AnActionOnElementGoesByTheNextMonthsPresentDays()
        {
            Session.Login();
            long emp = Employee("Fixed" + Tick, 20000);
            // FixSalary = 1 marks this employee as fixed-salary.
            Sql("update Emp set FixSalary=1 where Id=" + emp);
            // HRA takes the Action On rule with base Basic and value 0, so its amount comes from
            // the inserted bills below.
            PayElements(new object[] { "ieBasic", 1, "No Action", "Nothing", "0" }, new object[] { "ieHRA", 1, "Action On", "Basic", "0" },
                        new object[] { "ieTotalEarning", 1, "No Action", "Nothing", "0" }, new object[] { "idTotalDeduction", 2, "No Action", "Nothing", "0" });
            WorkingDays days = Child(new WorkingDays());
            try
            {
                foreach (DataGridViewRow row in Field<DataGridView>(days, "DetailGridView").Rows)
                    row.Cells["Days"].Value = "25";
                Toolbar(days, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
            }
            finally
            {
                days.Close();
            }
            // October's bill with an HRA of 600 and November's, each for the 25 days, of the first year.
            string year = DbConnect.CurrentDBName.Substring(9, 9);
            // October and November bills inserted directly: basic 20000, HRA 600 and 25 days each.
            Sql("insert into pyPaybill (kEmpId,iMonth,iYear,accYear,orgId,deptId,ieBasic,ieHRA,PresentDays) values (" + emp + ",10," + year.Substring(0, 4) + ",'" + year + "',1,1,20000,600,25),(" + emp + ",11," + year.Substring(0, 4) + ",'" + year + "',1,1,20000,600,25)");
            NonGrantedPayElement form = Child(new NonGrantedPayElement());
            try
            {
                Field<ComboBox>(form, "CmbYear").SelectedIndex = 0;
                Field<ComboBox>(form, "cmbMonth").SelectedItem = "October";
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                DataGridViewRow mine = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["empid"].Value) == emp.ToString());
                // Column 4 is the present-days cell, changed to 20.
                mine.Cells[4].Value = "20";
                // OnCellValidated is protected, so it is invoked through reflection. This raises
                // CellValidated for the cell as if the user had left it, which runs the screen's
                // recalculation.
                typeof(DataGridView).GetMethod("OnCellValidated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(4, mine.Index) });
                // 600 × 20 / 25 = 480, found through the column headed ieHRA.
                Assert.Equal(480.0, Convert.ToDouble(mine.Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "ieHRA").Index].Value));
            }
            finally
            {
                form.Close();
            }
        }

        // A fixed value on Total Earning: Generate puts the 500 in, and 20 of the 25 days pay 400 of it.
        [Fact]
        public void NonGrantedPayElement_AFixValueOnTotalEarningGoesByThePresentDays()
        {
            Session.Login();
            long emp = Employee("Conveyance" + Tick, 20000);
            // Conveyance is a Fix Value of 500 with Total Earning as its base.
            PayElements(new object[] { "ieBasic", 1, "No Action", "Nothing", "0" }, new object[] { "ieConv", 1, "Fix Value", "Total Earning", "500" },
                        new object[] { "ieTotalEarning", 1, "No Action", "Nothing", "0" }, new object[] { "idTotalDeduction", 2, "No Action", "Nothing", "0" });
            WorkingDays days = Child(new WorkingDays());
            try
            {
                foreach (DataGridViewRow row in Field<DataGridView>(days, "DetailGridView").Rows)
                    row.Cells["Days"].Value = "25";
                Toolbar(days, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
            }
            finally
            {
                days.Close();
            }
            NonGrantedPayElement form = Child(new NonGrantedPayElement());
            try
            {
                Field<ComboBox>(form, "CmbYear").SelectedIndex = 0;
                Field<ComboBox>(form, "cmbMonth").SelectedItem = "December";
                Click(form, "btnGenerate");
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                DataGridViewRow mine = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["empid"].Value) == emp.ToString());
                int conv = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "ieConv").Index;
                // After Generate, the full 500 stands before any present days are changed.
                Assert.Equal(500.0, Convert.ToDouble(mine.Cells[conv].Value));
                mine.Cells[4].Value = "20";
                typeof(DataGridView).GetMethod("OnCellValidated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(4, mine.Index) });
                // 500 × 20 / 25 = 400 once the cell's validation has run.
                Assert.Equal(400.0, Convert.ToDouble(mine.Cells[conv].Value));
            }
            finally
            {
                form.Close();
            }
        }

        // mnuEmployee_NonGrantedPaybill: the month of the first year generated, leave pulled, saved.
        static void Month(string month)
        {
            // Each call uses a new screen on the first year, and runs Generate, then leave update,
            // then save, in that order.
            NonGrantedPayElement form = Child(new NonGrantedPayElement());
            try
            {
                Field<ComboBox>(form, "CmbYear").SelectedIndex = 0;
                Field<ComboBox>(form, "cmbMonth").SelectedItem = month;
                Click(form, "btnGenerate");
                Click(form, "BtnUpdateLeave");
                Click(form, "btnsave");
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void HeadWiseAnnualSalary_ShowsEachEmployeesHeadMonthByMonth()
        {
            Session.Login();
            // February bills with basics of 10000 and 11000, whose DA is 5000 and 5500.
            long[] emp = Bill("February", 10000, 11000);
            // mnuEmployee_HeadwiseAnnualSalary: a modal dialog; the DA head (ReportMaster 3002) of the year.
            HeadWiseAnnualSalary form = Session.Open(new HeadWiseAnnualSalary());
            try
            {
                Click(form, "btnok", "OK");
                Assert.Equal(new[] { "Select The Head. !!!" }, Said);
                Assert.False(Application.OpenForms.Cast<Form>().Any(f => f is CrystalReportForm));
                // The DA head is chosen by its value, 3002.
                Field<ComboBox>(form, "CmbHead").SelectedValue = 3002;
                Click(form, "btnok");
                // Called only to close the viewer. The figures are read from pyTempAnnualSalary
                // instead.
                ReportRows();
                // The statement the report prints: each employee's DA month by month (February: 50% of basic).
                Assert.Equal(new[] { 5000.0, 5500.0 }, Rows("select KEMPId,February from pyTempAnnualSalary where KEMPId in (" + emp[0] + "," + emp[1] + ") order by KEMPId")
                    .Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["February"])));
            }
            finally
            {
                form.Close();
            }
        }

        // The slab rule "Formula" elements (professional tax) take: the first slab the amount reaches, else the last entry.
        [Theory]
        [InlineData(15000, "200")]
        [InlineData(12000, "200")]
        [InlineData(8000, "80")]
        [InlineData(5999, "0")]
        public void GetRangeValue_PaysTheSlabTheAmountReaches(double amount, string expected)
        {
            // 15000 and 12000 both reach the first slab, since >= includes 12000 itself, and give
            // 200. 8000 misses it but reaches 6000 and gives 80. 5999 reaches neither and gets the
            // last entry, 0. The result comes back as text.
            Assert.Equal(expected, NonGrantedPayElement.GetRangeValue("FM >= 12000,200;FM >= 6000,80;0", "FM >=", amount));
        }
    }
}
