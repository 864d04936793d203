/*
 * Builds the WinForms grids of the result-setting form, loads a standard's subjects and exams into
 * them when a new record is added, and handles the add-new events. ArrangeDetailGrid,
 * ArrangeFromulaGrid and ArrangeFindGrid define fixed, named columns whose DataPropertyName
 * matches the names the queries return. They pick headers by reading AppGlobel.Cache["LngId"] ("2"
 * selects the non-English headers). FillDetailExamGrid runs only in add mode: it fills the subject
 * grid and then calls FillExamGrid, which fills the exam grid and keeps its data set in
 * DsPendingExam. The fill methods share the SSQL field for their query text. Each method catches
 * its own exceptions and passes them to AuditHelperObj.ErrorLog instead of rethrowing.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Data;
using System.Transactions;
using System.Linq;
using System.Windows.Forms;
using VidyalayaWin;
using System.Reflection;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using AForge;
using Brimeria.VidyalayaWinFramework;
using Newtonsoft.Json.Linq;


namespace VidyalayaWin
{
    public partial class ResultSetting : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
    {
        /// <summary>
        /// Rebuilds the columns of both DG_Exam (the exam list with choice and weightage) and
        /// DGExam_Details (per-subject limits and flags). It does this in two separate try blocks,
        /// so an error while building the first grid is logged and the second grid is still built.
        /// Column names are the same in both language branches; only the header text changes, so
        /// the code that reads cells by name works in either language.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            DataGridViewColumn DGCol = new DataGridViewTextBoxColumn();
            DataGridViewCheckBoxColumn DGChkBox;
            int i;
            try
            {
                // With AutoGenerateColumns off, only the columns added here appear. Any other
                // field in the bound table, such as orderIndex from FillExamGrid's query, stays
                // hidden.
                DGCol = new DataGridViewTextBoxColumn();
                DG_Exam.AutoGenerateColumns = false;
                DG_Exam.Columns.Clear();
                // Any language id other than "2", including an empty one, takes the English
                // branch. If the "LngId" cache entry is missing or null, the exception lands in
                // the catch and DG_Exam is left without columns.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "id";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Id";
                    DG_Exam.Columns.Add(DGCol);
                    // Visible is set after the column is added; the grid still keeps the column,
                    // so its bound value can be read even though it is not shown.
                    DGCol.Visible = false;


                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Examid";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Examid";
                    DG_Exam.Columns.Add(DGCol);
                    DGCol.Visible = false;
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "ExamName";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ÍÓäÜâ";
                    DG_Exam.Columns.Add(DGCol);

                    // Choice is a checkbox column. FillExamGrid's query supplies 0 for every exam,
                    // so every box starts unticked.
                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGChkBox.Name = "Choice";
                    DGChkBox.DataPropertyName = DGChkBox.Name;
                    DGChkBox.HeaderText = "ÍÖïÊ½ä";
                    DG_Exam.Columns.Add(DGChkBox);

                    // Weightage is editable (see below); FillExamGrid's query starts it at 100 for
                    // each exam.
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Weightage";

                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ÐâÓ(%)";
                    DG_Exam.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "codeNo";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "EXAM CodeNo";
                    DG_Exam.Columns.Add(DGCol);
                    DGCol.Visible = false;

                }
                else
                {
                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "id";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Id";
                    DG_Exam.Columns.Add(DGCol);
                    DGCol.Visible = false;

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Examid";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Examid";
                    DG_Exam.Columns.Add(DGCol);
                    DGCol.Visible = false;
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "ExamName";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Exam Name";
                    DG_Exam.Columns.Add(DGCol);


                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGChkBox.Name = "Choice";
                    DGChkBox.DataPropertyName = DGChkBox.Name;
                    DGChkBox.HeaderText = "Choice";
                    DG_Exam.Columns.Add(DGChkBox);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Weightage";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Weightage(%)";
                    DG_Exam.Columns.Add(DGCol);


                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "codeNo";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "EXAM CodeNo";
                    DG_Exam.Columns.Add(DGCol);
                    DGCol.Visible = false;
                }

                // The bound i < Count - 1 stops one short of the end. Of the six columns, it
                // styles the first five, and codeNo, the last and hidden one, keeps the grid's
                // default font.
                for (i = 0; i < DG_Exam.Columns.Count - 1; i++)
                {
                    DG_Exam.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DG_Exam.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // The read-only, visibility and width settings below are applied after the shared
                // ArrangeDatagrid call on this grid.
                CommonObj.ArrangeDatagrid(DG_Exam);
                DG_Exam.AllowUserToResizeRows = false;
                DG_Exam.AllowUserToAddRows = false;
                DG_Exam.AllowUserToDeleteRows = false;
                DG_Exam.ScrollBars = ScrollBars.Both;
                // Exam names can't be edited, but the Weightage column can. Choice keeps the
                // grid's default editability.
                DG_Exam.Columns["ExamName"].ReadOnly = true;
                DG_Exam.Columns["Weightage"].ReadOnly = false;
                // Widths are percentages of the grid's current pixel width, using integer
                // division. For example, a 400 px grid gives ExamName 200, Choice 80 and Weightage
                // 120, which adds up to 100% of the width. The hidden columns get no width.
                DG_Exam.Columns["ExamName"].Width = (DG_Exam.Width * 50) / 100;
                DG_Exam.Columns["Choice"].Width = (DG_Exam.Width * 20) / 100;
                DG_Exam.Columns["Weightage"].Width = (DG_Exam.Width * 30) / 100;
            }
            catch (Exception ex)
            {
                // The final false is passed straight to ErrorLog. The error ends only this first
                // block, and the detail grid below is still set up.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            // The second block sets up DGExam_Details on its own. DGCol and DGChkBox are reset at
            // the start so they don't carry over from the exam grid.
            try
            {
                DGCol = new DataGridViewTextBoxColumn();
                DGChkBox = new DataGridViewCheckBoxColumn();
                // Fields in the bound table that have no column defined here stay hidden. An
                // example is subOrder, which FillDetailExamGrid's subject query returns.
                DGExam_Details.AutoGenerateColumns = false;
                DGExam_Details.Columns.Clear();


                // Both branches add the same eleven columns in the same order: Sid, Subject, Maxi,
                // Mini, MiniGrace, Include, Print, Grade, GradeString, Siddhimaxi, Krupamaxi,
                // Specialmaxi. Only the visible header text differs.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    // Sid binds to the "subid as sid" field of the subject query and is hidden
                    // further down.
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Sid";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Sid";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Subject";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ãÕØÒ";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Maxi";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ÑÚtÑ";
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Mini";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Ô¾çtÑ";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "MiniGrace";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "½ëýÖÔËç";
                    DGCol.ValueType = Type.GetType("System.String");
                    DGExam_Details.Columns.Add(DGCol);

                    // Include, Print and Grade are checkbox columns typed as Int32. The subject
                    // query sends 1 for each of them, so a new subject row starts with all three
                    // ticked.
                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGChkBox.Name = "Include";
                    DGChkBox.DataPropertyName = DGChkBox.Name;
                    DGChkBox.HeaderText = "ÖÑâÕë×";
                    DGChkBox.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGChkBox);

                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGChkBox.Name = "Print";
                    DGChkBox.DataPropertyName = DGChkBox.Name;
                    DGChkBox.HeaderText = "ÍýänÃ";
                    DGChkBox.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGChkBox);

                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGChkBox.Name = "Grade";
                    DGChkBox.DataPropertyName = DGChkBox.Name;
                    DGChkBox.HeaderText = "½ýëÅ";
                    DGChkBox.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGChkBox);

                    // GradeString holds free text and gets the English font in the loop below,
                    // whatever the language.
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "GradeString";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "GradeString";
                    DGCol.Tag = 3;
                    DGCol.ValueType = Type.GetType("System.String");
                    DGCol.Tag = 3;
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Siddhimaxi";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Siddhimaxi";
                    DGCol.Tag = 3;
                    DGCol.ValueType = Type.GetType("System.String");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Krupamaxi";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Krupamaxi";
                    DGCol.Tag = 3;
                    DGCol.ValueType = Type.GetType("System.String");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Specialmaxi";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Specialmaxi";
                    DGCol.Tag = 3;
                    DGCol.ValueType = Type.GetType("System.String");
                    DGExam_Details.Columns.Add(DGCol);
                }
                else
                {


                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Sid";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Sid";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Subject";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Subject";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Maxi";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Maxi";
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Mini";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Mini";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "MiniGrace";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "MiniGrace";
                    DGCol.ValueType = Type.GetType("System.String");
                    DGExam_Details.Columns.Add(DGCol);

                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGChkBox.Name = "Include";
                    DGChkBox.DataPropertyName = DGChkBox.Name;
                    DGChkBox.HeaderText = "Include";
                    DGChkBox.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGChkBox);

                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGChkBox.Name = "Print";
                    DGChkBox.DataPropertyName = DGChkBox.Name;
                    DGChkBox.HeaderText = "Print";
                    DGChkBox.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGChkBox);

                    DGChkBox = new DataGridViewCheckBoxColumn();
                    DGChkBox.Name = "Grade";
                    DGChkBox.DataPropertyName = DGChkBox.Name;
                    DGChkBox.HeaderText = "grade";
                    DGChkBox.ValueType = Type.GetType("System.Int32");
                    DGExam_Details.Columns.Add(DGChkBox);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "GradeString";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Grade String";
                    DGCol.Tag = 3;
                    DGCol.ValueType = Type.GetType("System.String");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Siddhimaxi";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Siddhimaxi";
                    DGCol.Tag = 3;
                    DGCol.ValueType = Type.GetType("System.String");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Krupamaxi";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Krupamaxi";
                    DGCol.Tag = 3;
                    DGCol.ValueType = Type.GetType("System.String");
                    DGExam_Details.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Specialmaxi";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Specialmaxi";
                    DGCol.Tag = 3;
                    DGCol.ValueType = Type.GetType("System.String");
                    DGExam_Details.Columns.Add(DGCol);
                }





                // Unlike the exam grid loop, this one uses <= Count - 1, so it styles every
                // column. The name is compared in upper case, so only GradeString gets the English
                // cell font. Every header uses the same optional font.
                for (i = 0; i <= DGExam_Details.Columns.Count - 1; i += 1)
                {
                    if (DGExam_Details.Columns[i].Name.ToUpper() == "GRADESTRING")
                    {
                        DGExam_Details.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DGExam_Details.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DGExam_Details.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DGExam_Details.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                CommonObj.ArrangeDatagrid(DGExam_Details);
                DGExam_Details.AllowUserToResizeRows = false;
                DGExam_Details.AllowUserToAddRows = false;
                DGExam_Details.AllowUserToDeleteRows = false;
                DGExam_Details.ReadOnly = false;
                // These four columns stay bound but hidden. Their values are kept in the row even
                // though nobody can see them.
                DGExam_Details.Columns["Sid"].Visible = false;
                DGExam_Details.Columns["Siddhimaxi"].Visible = false;
                DGExam_Details.Columns["Krupamaxi"].Visible = false;
                DGExam_Details.Columns["Specialmaxi"].Visible = false;
                DGExam_Details.Columns["Subject"].ReadOnly = true;
                DGExam_Details.ScrollBars = ScrollBars.Both;

                // The visible columns share 13+8+8+8+7+7+7+42 = 100 percent of the grid width. For
                // a 1000 px grid that is Subject 130, Maxi, Mini and MiniGrace 80 each, Include,
                // Print and Grade 70 each, and GradeString 420.
                DGExam_Details.Columns["Subject"].Width = (DGExam_Details.Width * 13) / 100;
                DGExam_Details.Columns["Maxi"].Width = (DGExam_Details.Width * 8) / 100;
                DGExam_Details.Columns["Mini"].Width = (DGExam_Details.Width * 8) / 100;
                DGExam_Details.Columns["MiniGrace"].Width = (DGExam_Details.Width * 8) / 100;
                DGExam_Details.Columns["Include"].Width = (DGExam_Details.Width * 7) / 100;
                DGExam_Details.Columns["Print"].Width = (DGExam_Details.Width * 7) / 100;
                DGExam_Details.Columns["Grade"].Width = (DGExam_Details.Width * 7) / 100;
                DGExam_Details.Columns["GradeString"].Width = (DGExam_Details.Width * 42) / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Defines the three columns of DataGrid_GradeFormula: a hidden RowId, Code and Formula.
        /// Only the header text depends on the language. All three columns bind by name, because
        /// DataPropertyName is set to Name.
        /// </summary>
        private void ArrangeFromulaGrid()
        {
            try
            {
                DataGridViewColumn DGCol = new DataGridViewTextBoxColumn();
                DataGridViewCheckBoxColumn DGChkBox = new DataGridViewCheckBoxColumn();

                // Turning off auto-generation and clearing the columns first means that calling
                // this again rebuilds the same three columns instead of adding more.
                DataGrid_GradeFormula.AutoGenerateColumns = false;
                DataGrid_GradeFormula.Columns.Clear();


                // Language "2" gets its own header text for Code and Formula. RowId keeps the same
                // header in both branches.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "RowId";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "RowId";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DataGrid_GradeFormula.Columns.Add(DGCol);


                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Code";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "»íÅ";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DataGrid_GradeFormula.Columns.Add(DGCol);


                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Formula";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ÎíômÒçÔâ";
                    DataGrid_GradeFormula.Columns.Add(DGCol);
                }
                else
                {
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "RowId";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "RowId";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DataGrid_GradeFormula.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Code";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Code";
                    DGCol.ValueType = Type.GetType("System.Int32");
                    DataGrid_GradeFormula.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Formula";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Formula";
                    DataGrid_GradeFormula.Columns.Add(DGCol);
                }


                // Code and Formula get the English cell font in both languages, and RowId gets the
                // default font. Every header gets the optional font.
                for (int i = 0; i <= DataGrid_GradeFormula.Columns.Count - 1; i++)
                {

                    if (DataGrid_GradeFormula.Columns[i].Name == "Formula" || DataGrid_GradeFormula.Columns[i].Name == "Code")
                    {
                        DataGrid_GradeFormula.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DataGrid_GradeFormula.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DataGrid_GradeFormula.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DataGrid_GradeFormula.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }


                CommonObj.ArrangeDatagrid(DataGrid_GradeFormula);
                DataGrid_GradeFormula.AllowUserToResizeRows = false;
                DataGrid_GradeFormula.AllowUserToAddRows = false;
                DataGrid_GradeFormula.AllowUserToDeleteRows = false;
                DataGrid_GradeFormula.ReadOnly = false;
                // RowId stays bound but hidden.
                DataGrid_GradeFormula.Columns["RowId"].Visible = false;
                DataGrid_GradeFormula.Columns["Code"].Width = 50;

                DataGrid_GradeFormula.ScrollBars = ScrollBars.Both;


                // This percentage width replaces the fixed 50 set just above. For a 300 px grid,
                // Code becomes 60 and Formula 240.
                DataGrid_GradeFormula.Columns["Code"].Width = (DataGrid_GradeFormula.Width * 20) / 100;
                DataGrid_GradeFormula.Columns["Formula"].Width = (DataGrid_GradeFormula.Width * 80) / 100;

            }
            catch (Exception e)
            {

                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e, false);
            }
        }

        /// <summary>
        /// Defines the columns of FindGridView: a hidden Rowid plus read-only StandardName and
        /// ExamName. Only the header text depends on the language.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn DGCol = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                // The checkbox column created in each branch is never added to the grid. This grid
                // has only text columns.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DataGridViewCheckBoxColumn DGChkBox = new DataGridViewCheckBoxColumn();

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Rowid";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Id";
                    FindGridView.Columns.Add(DGCol);
                    DGCol.Visible = false;

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "StandardName";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "ExamName";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ÍÓäÜâ";
                    FindGridView.Columns.Add(DGCol);
                }
                else
                {
                    DataGridViewCheckBoxColumn DGChkBox = new DataGridViewCheckBoxColumn();

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "Rowid";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Id";
                    FindGridView.Columns.Add(DGCol);
                    DGCol.Visible = false;

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "StandardName";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Standard";
                    FindGridView.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "ExamName";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "EXAM Name";
                    FindGridView.Columns.Add(DGCol);
                }

                // Because of the < Count - 1 bound, only Rowid and StandardName get the default
                // fonts here. ExamName, the last of the three columns, keeps the grid's own font.
                for (int i = 0; i < FindGridView.Columns.Count - 1; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // Both visible columns are read-only, so nothing can be edited in this grid.
                FindGridView.Columns["ExamName"].ReadOnly = true;
                FindGridView.Columns["StandardName"].ReadOnly = true;

                FindGridView.ScrollBars = ScrollBars.Both;
                // Width split is 25/75; a 400 px grid gives StandardName 100 and ExamName 300.
                FindGridView.Columns["StandardName"].Width = (FindGridView.Width * 25) / 100;
                FindGridView.Columns["ExamName"].Width = (FindGridView.Width * 75) / 100;

            }
            catch (Exception e)
            {

                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e, false);
            }
        }

        /// <summary>
        /// Loads the subjects of the selected standard into DGExam_Details and then fills DG_Exam
        /// through FillExamGrid. Both steps run only in add mode. Before loading, it looks for a
        /// ResultSetting row with the same standard and result; if one exists, both grids are
        /// emptied and the user is warned instead.
        /// </summary>
        private void FillDetailExamGrid()
        {
            try
            {
                // Index 0 is treated as "nothing selected", so the method does nothing until a
                // real standard is chosen. A value of -1 (no selection at all) is caught by the
                // same check.
                if (CmbStandard.SelectedIndex <= 0)
                    return;
                DataSet DS = new DataSet();
                // In any other form mode the grids are left unchanged. Editing an existing setting
                // does not reload the default subject and exam rows.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // The selected values are passed through checknullint before they are put into
                    // the SQL text. The query looks for an existing setting with the same standard
                    // and result.
                    SSQL = " SELECT ResultSettingid from ResultSetting " + "  where stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " and ResultId = " + CommonObj.checknullint(CmbResult.SelectedValue);
                    DS = DbConnectObj.GetDataSet(SSQL);
                    // If Checknullds returns true for this result, the standard and result pair is
                    // treated as already set up.
                    if (CommonObj.Checknullds(DS))
                    {
                        // Both grids are unbound before the message appears, so stale rows from an
                        // earlier standard are not left on screen.
                        DGExam_Details.DataSource = null;
                        DG_Exam.DataSource = null;
                        MessageBox.Show("ResultSetting Already Exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Joins the subject settings to the subject master for this standard. It
                    // returns id and name as sid and Subject and sorts by subOrder. It also adds
                    // constant 1 columns for Include, Print and Grade, so every subject starts
                    // ticked for all three. Print is bracketed in the SQL.
                    SSQL = "Select subid as sid,cdesc as Subject,subOrder,1 as Include,1 as [Print],1 as Grade from subSetting,mstSubject where mstSubject.id = subSetting.subId and stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " order by subSetting.subOrder ";

                    DS = DbConnectObj.GetDataSet(SSQL);
                    // Binds table 0 directly. The grid's named columns pick up sid, Subject,
                    // Include, Print and Grade; subOrder has no column and is not shown.
                    DGExam_Details.DataSource = DS.Tables[0];
                    // The exam list is filled only after the subject grid is bound, and only on
                    // this path where no existing setting was found.
                    FillExamGrid();
                    Common.SetGridviewSize(DGExam_Details);
                }
            }
            catch (Exception e)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e, false);
            }
        }

        /// <summary>
        /// Loads the exams that have mark settings for the selected standard into DG_Exam, in the
        /// current language. Each exam starts with Choice 0 and Weightage 100. The data set is
        /// stored in DsPendingExam for later use.
        /// </summary>
        private void FillExamGrid()
        {
            try
            {
                DataSet DS = new DataSet();


                // No standard is selected when the index is 0 or below. In that case the exam grid
                // keeps whatever it already showed and DsPendingExam is not changed.
                if (CmbStandard.SelectedIndex > 0)
                {
                    // The two queries differ only in the separator between the code number and the
                    // description inside ExamName. For English, codeNo 3 and cdesc "Unit Test"
                    // give "3 : Unit Test".
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        SSQL = " select distinct examId,codeNo ,convert(nvarchar(10),codeNo) + ' ð ' + cdesc as ExamName,0 as Choice,100 as Weightage,mstExam.orderIndex from mstExam, markSetting where markSetting.examId = mstExam.id " + " AND stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstExam.orderIndex ";
                    }
                    else
                    {
                        SSQL = " select distinct examId,codeNo ,convert(nvarchar(10),codeNo) + ' : ' + cdesc as ExamName,0 as Choice,100 as Weightage,mstExam.orderIndex from mstExam, markSetting where markSetting.examId = mstExam.id " + " AND stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstExam.orderIndex ";
                    }

                    // distinct collapses the duplicate exam rows produced by joining to
                    // markSetting, so each exam appears once for the standard. The results are
                    // sorted by the exam's orderIndex.
                    DS = DbConnectObj.GetDataSet(SSQL);
                    DG_Exam.DataSource = DS.Tables[0];
                    // The same DataSet instance that backs the grid is kept, so its table is the
                    // one the grid shows.
                    DsPendingExam = DS;
                }
            }
            catch (Exception e)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e, false);
            }
        }
        /// <summary>
        /// Called when Add New is chosen. If the year-change lock is on, it sets Cancel, Handled
        /// and Skip on clsEventManager and returns. Otherwise it disables the subject and exam list
        /// controls and empties both grids before AfterAddNew resets the form.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                // While gvarChangeYear is set, no new record can be started. The three flags are
                // set together before the early return.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // The add-subject button and both checked lists stay disabled for a new record.
                // Nothing in this method turns them back on.
                BtnAddSubject.Enabled = false;
                SubjectcheckedListBox.Enabled = false;
                ExamCheckedListBox.Enabled = false;
                // DataSource is cleared before Rows.Clear, because WinForms does not allow
                // clearing the rows of a grid that is still bound to a data source.
                DG_Exam.DataSource = null;
                DGExam_Details.DataSource = null;
                DG_Exam.Rows.Clear();
                DGExam_Details.Rows.Clear();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs after AddNew. It clears the form, fills in default values for a new result setting,
        /// and enables the subject grid and the standard and result selectors so the user can
        /// choose the pair to set up.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                // The default grade text and the new row id are set only after this clear has run
                // over the whole form.
                CommonObj.ClearFormContent(this);
                // The default overall grade is a list of rules separated by semicolons. Each rule
                // has a PERCENT condition and a grade after a comma, for example "PERCENT >=
                // 80,A++", and the list ends with a bare E++ that has no condition.
                txtOverAllGrade.Text = "PERCENT >= 80,A++;PERCENT >= 70,B++;PERCENT >= 60,C++;PERCENT >= 50,D++;E++";
                // The row id shown for the new record is whatever GetMaxId returns for RowId in
                // resultSetting, with an empty third argument.
                txtRowId.Text = DbConnectObj.GetMaxId("RowId", "resultSetting", "").ToString();

                // These three controls are enabled here so the user can pick a standard and a
                // result. Changing them leads to FillDetailExamGrid, which runs only in add mode.
                DGExam_Details.Enabled = true;
                CmbStandard.Enabled = true;
                CmbResult.Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterEdit()
        {
        }
    }
}
