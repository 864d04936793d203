/*
 * Provides shared helpers for the WinForms screens: colouring forms from a scheme stored in the
 * database, clearing and locking input controls, moving values between controls and database rows,
 * and building SQL for bound controls and grids. Control-to-row traffic runs through paired
 * methods. GlobalDisplayData formats a row value with PutDataWithFormat and passes it to
 * FillControlWithData, while GlobalSaveData reads each control, formats it with GetDataWithFormat
 * and sends it as command parameters or inline literals. Each instance keeps a DataSet, a SQL
 * string and colour fields that several methods overwrite, so one instance should not serve
 * overlapping calls. Static helpers cover month names and lengths, grid sizing, registry and
 * app.config settings, connectivity checks and polling an SMS delivery-report URL, and most
 * methods swallow their own exceptions and return an empty string, zero or false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public class Common
  {
    /// <summary>
    /// Grid column index whose cell value GenerateSQLs reads for each row; the caller sets it
    /// before calling GenerateSQLs, because the default of 0 points at the column the SQL builders
    /// skip.
    /// </summary>
    public int RequiredColumn;
    /// <summary>
    /// Grid column index that holds each row's id. An empty id marks a new row for GenerateSQLs,
    /// and GenerateForWhere uses this column's bound field name and value as the row key.
    /// </summary>
    public int RowIdColumn;
    /// <summary>
    /// Flag value that marks a row for deletion when found in the UpdateDeleteColumn cell; it is
    /// compared with a byte parsed from that cell, so only values from 0 to 255 can ever match.
    /// </summary>
    public int SQLDelete;
    /// <summary>
    /// Flag value that marks a row for update in the same UpdateDeleteColumn cell; rows with an id
    /// and neither flag produce no statement.
    /// </summary>
    public int sqlUpdate;
    /// <summary>
    /// Grid column index holding the per-row update/delete flag. Its cell must parse as a byte, or
    /// GenerateSQLs throws, because that method has no catch.
    /// </summary>
    public int UpdateDeleteColumn;
    /// <summary>
    /// Copied from the ModMain statics when the instance is built. Later changes to ModMain are not
    /// seen here unless ChangeAcc_AcdYear updates both, which it does.
    /// </summary>
    public string gVarAcademicYear = ModMain.gVarAcademicYear_;
    public string gVarAccountYear = ModMain.gVarAccountYear_;
    /// <summary>
    /// Colour strings read from the active scheme row by the constructor; they stay empty when no
    /// active scheme exists or the query fails.
    /// </summary>
    public string LightColor = string.Empty;
    public string DarkColor = string.Empty;
    public string LightColorView = string.Empty;
    public string DarkColorView = string.Empty;
    public string BorderColor = string.Empty;
    /// <summary>
    /// Scratch SQL text reused by ApplyColorScheme for its primary and fallback queries.
    /// </summary>
    private string ssql = string.Empty;
    /// <summary>
    /// Shared scratch DataSet overwritten by the constructor, ChangeAcc_AcdYear and
    /// ApplyColorScheme, so its contents are only valid right after the call that filled it.
    /// </summary>
    private DataSet Ds = new DataSet();
    /// <summary>
    /// Private connection helper used by most query methods in this class; the public DbConnectObj
    /// below is a separate instance used only by RemoveRightsForWebSchool.
    /// </summary>
    private DbConnect DBConnectObj = new DbConnect();
    private clsEventManager EventMng = new clsEventManager();
    /// <summary>
    /// Resolved Color values that ApplyColorScheme fills and then assigns to controls; until that
    /// method runs they hold the default, empty Color.
    /// </summary>
    public Color lLightColor = new Color();
    public Color lDarkColor = new Color();
    public Color lLightColorView = new Color();
    public Color lDarkColorView = new Color();
    public Color lBorderColor = new Color();
    public DbConnect DbConnectObj = new DbConnect();
    /// <summary>
    /// Error logger used by RemoveRightsForWebSchool's catch block.
    /// </summary>
    public AuditHelper AuditHelperObj = new AuditHelper();

    //<summary>
    //Default Constructor
    //</summary>
    //<remarks>
    //To initialize common database connections and global color setting.
    //</remarks>
    public Common()
    {
      // Every new Common runs this query, including the extra instance that ArrangeDatagrid
      // creates. Any failure, such as no connection or a missing column, is swallowed and leaves
      // the colour strings empty instead of stopping construction.
      try
      {
        //get default color//
        //For Default environment color scheme
        Ds = DBConnectObj.GetDataSet("Select * From ColorScheme Where IsActive = 1");
        // Only the first row is read when several schemes are marked active. Checknullds also
        // turns a null DataSet or an empty first table into false.
        if (Checknullds(Ds))
        {
          LightColor = Ds.Tables[0].Rows[0]["LightColor"].ToString();
          DarkColor = Ds.Tables[0].Rows[0]["DarkColor"].ToString();
          LightColorView = Ds.Tables[0].Rows[0]["LightColorView"].ToString();
          DarkColorView = Ds.Tables[0].Rows[0]["DarkColorView"].ToString();
          BorderColor = Ds.Tables[0].Rows[0]["BorderColor"].ToString();
        }
      }
      catch { }
    }




        //to get current account year
        public void ChangeAcc_AcdYear()
        {
            // Re-reads the default year, then points the shared year fields and, when SysPara
            // supplies a year, the database connection at that year's database. The Users flag for
            // the current user is set to 0 first and back to 1 at the end.
            try
            {
                // SQL SUBSTRING is 1-based, so characters 10 to 13 and 15 to 18 are joined with
                // '-'. A value made of a nine-letter prefix, a four-digit year, one separator and
                // another four-digit year becomes "YYYY-YYYY". A shorter value gives two empty
                // pieces and just "-", which the check below rejects.
                Ds = DBConnectObj.GetDataSet("select Substring(DefualtYear,10,4) + '-' + Substring(DefualtYear,15,4) AS DefualtYear from SysPara");
                //added for prevent check-in and check-out
                DBConnectObj.GetDataSet("Update Users set isActive= 0 Where UserCode=" + checknullint(AppGlobel.Cache["UserCode"].ToString()));

                // The method falls back to the database-name lookup when SysPara has no row, when
                // the year is NULL or blank, or when only the "-" from two empty substrings
                // remains.
                if (Ds != null && Ds.Tables[0].Rows.Count > 0 && checknullstring(Ds.Tables[0].Rows[0]["DefualtYear"]) != "" && checknullstring(Ds.Tables[0].Rows[0]["DefualtYear"]) != "-")
                {
                    // Account year and academic year get the same string. The instance fields and
                    // the ModMain statics are set together, so instances created later, which copy
                    // ModMain in their field initialisers, see the new year.
                    gVarAccountYear = Ds.Tables[0].Rows[0]["DefualtYear"].ToString();
                    gVarAcademicYear = Ds.Tables[0].Rows[0]["DefualtYear"].ToString();

                    ModMain.gVarAccountYear_ = Ds.Tables[0].Rows[0]["DefualtYear"].ToString();
                    ModMain.gVarAcademicYear_ = Ds.Tables[0].Rows[0]["DefualtYear"].ToString();

                    DbConnect objConnection = new DbConnect();
                    string strConnection = "server=" + DbConnect.ServerName + "; database=" + DbConnect.DSNName + Ds.Tables[0].Rows[0]["DefualtYear"].ToString() + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                    // The year string is appended to DSNName to form the per-year database name.
                    // CurrentDBName and the connection helper are both switched to it, so later
                    // queries through DbConnect run against that year's database.
                    DbConnect.CurrentDBName = DbConnect.DSNName + Ds.Tables[0].Rows[0]["DefualtYear"].ToString();
                    objConnection.SetNewDatabaseConnection(DbConnect.DSNName + Ds.Tables[0].Rows[0]["DefualtYear"].ToString());
                }
                else
                {
                    // Fallback: the database with the highest name matching the prefix pattern is
                    // cut at the same character positions, so the lexically latest year wins. The
                    // connection is not switched on this path, only the year fields change.
                    Ds = DBConnectObj.GetDataSet("SELECT Top 1 Substring(Name,10,4) + '-' + Substring(Name,15,4) AS AccountingYear FROM Sys.SYSDATABASES where name like 'Vidyalaya%' Order By Name desc");
                    if (Ds != null && Ds.Tables[0].Rows.Count > 0)
                    {
                        gVarAccountYear = Ds.Tables[0].Rows[0][0].ToString();
                        gVarAcademicYear = Ds.Tables[0].Rows[0][0].ToString();

                        ModMain.gVarAccountYear_ = Ds.Tables[0].Rows[0][0].ToString();
                        ModMain.gVarAcademicYear_ = Ds.Tables[0].Rows[0][0].ToString();
                    }
                }
                 //added for prevent check-in and check-out
                DBConnectObj.GetDataSet("Update Users set isActive= 1 Where UserCode=" + checknullint(AppGlobel.Cache["UserCode"].ToString()));
            }
            catch (Exception ex)
            {
                // Errors are shown raw, including a missing UserCode in the cache. An exception
                // thrown after the first Users update means the update back to isActive = 1 does
                // not run.
                MessageBox.Show(ex.ToString());
            }
        }


    //<summary>
    //CenterMainFrame
    //</summary>
    //<remarks>
    //This will set mainpanel and searchpanel (optional if it is on form []).
    //</remarks>
    public void CenterMainFrame(Panel oMainFrame, Form oForm, Panel oSearchFrame = null)
    {
      // All positioning errors are swallowed, leaving the panels where they were.
      try
      {
        // Maximizing first lets the centring below work from the form's enlarged size.
        oForm.WindowState = FormWindowState.Maximized;

        //define location x and y
        double x, y;
        // The division is done in integers before the value is stored in the double, so halves are
        // truncated. Example: a 1366×768 form and an 800×600 panel give x = 683 − 400 = 283 and y
        // = 384 − 300 − 50 = 34; the extra 50 lifts the panel above true centre.
        x = oForm.Width / 2 - oMainFrame.Width / 2;
        y = oForm.Height / 2 - oMainFrame.Height / 2 - 50;

        // Clamping at zero keeps a panel larger than the form anchored at the top-left instead of
        // moving it partly off-screen.
        if (x < 0) x = 0;
        if (y < 0) y = 0;

        // x and y always hold whole numbers here, so their text parses back to int without a
        // fraction.
        oMainFrame.Left = int.Parse(x.ToString());;
        oMainFrame.Top = int.Parse(y.ToString()); ;

        //if search panel is available then locate it
        if (oSearchFrame != null)
        {
          // The search panel is placed at a fixed 200-pixel offset from the form centre, whatever
          // its own size; a 1366×768 form puts its top-left corner at (483, 184).
          x = oForm.Width / 2 - 200;
          y = oForm.Height / 2 - 200;

          if (x < 0) x = 0;
          if (y < 0) y = 0;

          oSearchFrame.Left = int.Parse(x.ToString());;
          oSearchFrame.Top = int.Parse(y.ToString()); ;
        }
      }
      catch { }
    }


    //<summary>
    //UpdateFormEditLock
    //</summary>
    //<remarks>
    //This will set all controls box in form with property enable to value (true/false).
    //</remarks>
    public void UpdateFormEditLock(Form oForm, bool bEnabled = true)
    {
      // Any error stops the loop silently; controls already visited keep their new state.
      try
      {
        // Only direct children of the form are visited. Controls inside a panel follow it
        // indirectly, because WinForms shows every child of a disabled container as disabled.
        foreach (System.Windows.Forms.Control oControl1 in oForm.Controls)
        {
          // The switch compares the full runtime type name, so classes derived from TextBox,
          // Button and the other listed types match no case and are left as they are.
          switch (oControl1.GetType().ToString())
          {
            case "System.Windows.Forms.TextBox":
            case "System.Windows.Forms.ComboBox":
            case "DbCombo":
            case "DataCombo":
            case "DTPicker":
            case "CheckBox":
              oControl1.Enabled = bEnabled;
              break;
            case "MSHFlexGrid":
            case "MSFlexGrid":
              oControl1.Enabled = bEnabled;
              break;
            case "VSFlexGrid":
              oControl1.Enabled = bEnabled;
              break;

            case "System.Windows.Forms.Button":
              oControl1.Enabled = bEnabled;
              break;
            case "System.Windows.Forms.Panel":
              oControl1.Enabled = bEnabled;
              break;
          }
        }
      }
      catch { }
    }

    /// <summary>
    /// The HTML colour string is parsed, rewritten as six hex digits by ColorToHexString, then
    /// parsed again with a leading '#'. The result is therefore built from a six-digit string and
    /// carries no alpha and no colour name. Text that FromHtml cannot parse throws, and the
    /// caller's catch absorbs it.
    /// </summary>
    public Color ConvertToRbg(string HexColor)
    {
        Color col = ColorTranslator.FromHtml(HexColor);
        string hexcolor = ColorToHexString(col);
        Color c = ColorTranslator.FromHtml('#' + hexcolor);
        return c;
    }

    /// <summary>
    /// Lookup table from a value of 0 to 15 to its upper-case hexadecimal digit.
    /// </summary>
    static char[] hexDigits = {
   '0', '1', '2', '3', '4', '5', '6', '7',
   '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};
    /// <summary>
    /// Produces two hex characters for each of the three colour channels, six in total. Alpha is
    /// ignored.
    /// </summary>
    public string ColorToHexString(Color color)
    {
        try
        {
            // One byte per colour channel; each byte later becomes two characters of the result.
            byte[] bytes = new byte[3];
            bytes[0] = color.B;
            bytes[1] = color.G;
            bytes[2] = color.R;
            char[] chars = new char[bytes.Length * 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                int b = bytes[i];
                // The high nibble (b >> 4) and the low nibble (b & 0xF) each index hexDigits. For
                // b = 200 that gives 12 → 'C' and 8 → '8', so the pair is "C8".
                chars[i * 2] = hexDigits[b >> 4];
                chars[i * 2 + 1] = hexDigits[b & 0xF];
            }
            return new string(chars);
        }
        catch { return ""; }
    }
  public void ApplyColorScheme(Form oForm)
  {
    // The whole method sits in one catch. The first control that fails to style ends the pass for
    // every control after it, and no message is shown.
    try
    {
      MDIMain oMain = new MDIMain();
      
      // The Color fields are reset first, so when no scheme row is found every control below
      // receives the default, empty Color.
      lLightColor = new Color();
      lDarkColor = new Color();
      lLightColorView = new Color();
      lDarkColorView = new Color();
      lBorderColor = new Color();
      clsEventManager EventMng = new clsEventManager();
      
      // These locals shadow the string fields of the same names, so the values loaded by the
      // constructor are not used by this method.
      string LightColor = string.Empty;
      string DarkColor = string.Empty;
      string LightColorView = string.Empty;
      string DarkColorView = string.Empty;
      string BorderColor = string.Empty;
      string sql = string.Empty;
      // Finds the scheme linked to the current menu's object category, using the MenuName stored
      // in the AppGlobel cache, with single quotes doubled for the SQL literal.
      ssql = "Select * From ColorScheme Where SchemeCode in (Select SchemeCode From ObjectCategory Where CategoryCode in(Select CategoryCode From Object Where ObjectName = '" + checknullstring(AppGlobel.Cache["MenuName"]).Replace("'", "''") +"'))";
      Ds = DBConnectObj.GetDataSet(ssql);
      // When no scheme is linked to this menu, any single active scheme is used instead.
      if (Ds == null || Ds.Tables[0].Rows.Count == 0)
      {
        ssql = "Select top 1 * From ColorScheme Where isactive=1";
        Ds = DBConnectObj.GetDataSet(ssql);
      }

      // After this block the main MDI window's title bar and status labels are recoloured. That
      // step casts Application.OpenForms["MDIMain"], so when no form of that name is open the
      // exception ends the method before the passed form is styled.
      if (Ds != null && Ds.Tables[0].Rows.Count > 0)
      {
        // Each stored string goes through ConvertToRbg. DarkColor drives panel, tab-page and title
        // backgrounds, BorderColor most foreground text, LightColorView input and button
        // backgrounds, and DarkColorView find panels, tabs and check boxes.
        lLightColor = ConvertToRbg(Ds.Tables[0].Rows[0]["LightColor"].ToString());
        lDarkColor = ConvertToRbg(Ds.Tables[0].Rows[0]["DarkColor"].ToString());
        lBorderColor = ConvertToRbg(Ds.Tables[0].Rows[0]["BorderColor"].ToString());
        lDarkColorView = ConvertToRbg(Ds.Tables[0].Rows[0]["DarkColorView"].ToString());
        lLightColorView = ConvertToRbg(Ds.Tables[0].Rows[0]["LightColorView"].ToString());
      
      }
      ((MDIMain)Application.OpenForms["MDIMain"]).pictTitle.BackColor = lDarkColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).CurrentUILabel.ForeColor = lBorderColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).UserNameLabel.ForeColor = lBorderColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).DateValueLabel.ForeColor = lBorderColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).TimeValueLabel.ForeColor = lBorderColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).LicenceNoValueLabel.ForeColor = lBorderColor;

      ((MDIMain)Application.OpenForms["MDIMain"]).UserLabel.ForeColor = lLightColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).DateLabel.ForeColor = lLightColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).LicenceNoLabel.ForeColor = lLightColor;


      ((MDIMain)Application.OpenForms["MDIMain"]).CurrentUILabel.BackColor = lDarkColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).UserNameLabel.BackColor = lDarkColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).DateValueLabel.BackColor = lDarkColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).TimeValueLabel.BackColor = lDarkColor;

      ((MDIMain)Application.OpenForms["MDIMain"]).UserLabel.BackColor = lDarkColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).DateLabel.BackColor = lDarkColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).LicenceNoLabel.BackColor = lDarkColor;
      ((MDIMain)Application.OpenForms["MDIMain"]).LicenceNoValueLabel.BackColor = lDarkColor;

      // bFlag is never cleared in this method, so the Tag-based font block at the end of the loop
      // runs for every second-level control.
      bool bFlag = true;

      // At the top level only Panels are coloured: FindPanel gets the dark view colour, and
      // MainPanel and any other panel get the dark colour. Every top-level control is still walked
      // into below.
      foreach (System.Windows.Forms.Control oControl1 in oForm.Controls)
      {
        if (oControl1.GetType().ToString() == "System.Windows.Forms.Panel")
        {
          Panel oPanel = oControl1 as System.Windows.Forms.Panel;
          if (oControl1.Name == "MainPanel")
            oPanel.BackColor = lDarkColor;
          else if (oControl1.Name == "FindPanel")
            oPanel.BackColor = lDarkColorView;
          else
            oPanel.BackColor = lDarkColor;

        }
        // At the second level each control gets setfont and per-type styling. Panels, GroupBoxes
        // and TabControls open one more level, and a TabControl's pages open two more, so styling
        // reaches at most five levels below the form.
        foreach (System.Windows.Forms.Control oControl2 in oControl1.Controls)
        {
          // setfont sets an empty Tag to 1 before choosing a font, so later Tag checks on the same
          // control see "1".
          setfont(oControl2);
          // Uses the same full-type-name switch as UpdateFormEditLock, so derived controls fall
          // into no case and keep their own colours, though setfont has already run for them.
          switch (oControl2.GetType().ToString())
          {
            case "System.Windows.Forms.Panel":
              {
                Panel oPanel = oControl2 as System.Windows.Forms.Panel;
                oPanel.BackColor = lDarkColor;
                foreach (System.Windows.Forms.Control oControl3 in oControl2.Controls)
                {
                  setfont(oControl3);
                  switch (oControl3.GetType().ToString())
                  {
                    case "System.Windows.Forms.GroupBox":
                      {
                        GroupBox oGroupBox = oControl3 as System.Windows.Forms.GroupBox;
                        foreach (System.Windows.Forms.Control oControl4 in oControl3.Controls)
                        {
                          setfont(oControl4);
                        }
                        break;
                      }
                    case "System.Windows.Forms.Label":
                      {
                        Label oLabel = oControl3 as System.Windows.Forms.Label;
                        oLabel.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.TextBox":
                      {
                        TextBox oTextBox = oControl3 as System.Windows.Forms.TextBox;
                        oTextBox.BorderStyle = BorderStyle.FixedSingle;
                        oTextBox.BackColor = lLightColorView;
                        break;
                      }
                    case "System.Windows.Forms.MaskedTextBox":
                      {
                        MaskedTextBox oTextBox = oControl3 as System.Windows.Forms.MaskedTextBox;
                        oTextBox.BorderStyle = BorderStyle.FixedSingle;
                        oTextBox.BackColor = lLightColorView;
                        break;
                      }
                    case "System.Windows.Forms.OptionButton":
                      {
                        oControl3.BackColor = lDarkColorView;
                        oControl3.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.ComboBox":
                    case "System.Windows.Forms.ListBox":
                    case "System.Windows.Forms.ListView":
                      {
                        ComboBox oComboBox = oControl3 as System.Windows.Forms.ComboBox;
                        oComboBox.FlatStyle = FlatStyle.Flat;
                        oComboBox.BackColor = lLightColorView;
                        break;
                      }
                    case "System.Windows.Forms.CheckBox":
                      {
                        CheckBox oCheckBox = oControl3 as CheckBox;
                        oCheckBox.FlatStyle = FlatStyle.Flat;
                        oCheckBox.BackColor = lDarkColorView;
                        oCheckBox.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.Button":
                      {
                        Button oButton = oControl3 as Button;
                        oButton.FlatStyle = FlatStyle.Flat;
                        oButton.BackColor = lLightColorView;
                        oButton.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.TabControl":
                      {
                        TabControl oTabControl = oControl3 as System.Windows.Forms.TabControl;
                        oTabControl.Appearance = TabAppearance.FlatButtons;
                        oTabControl.BackColor = lDarkColorView;
                        oTabControl.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.DataGridView":
                      {
                        DataGridView oGrid = oControl3 as System.Windows.Forms.DataGridView;
                        oGrid.DefaultCellStyle.BackColor = lLightColorView;
                        oGrid.EnableHeadersVisualStyles = false;
                        break;
                      }
                    case "System.Windows.Forms.CheckedListBox":
                      {
                        CheckedListBox oCList = oControl3 as CheckedListBox;
                        oCList.BackColor = lLightColorView;
                        oCList.ForeColor = lBorderColor;
                        break;
                      }
                  }
                }
                break;
              }
            case "System.Windows.Forms.GroupBox":
              {
                GroupBox oGroupBox = oControl2 as GroupBox;
                foreach (System.Windows.Forms.Control oControl3 in oControl2.Controls)
                {
                  setfont(oControl3);
                  switch (oControl3.GetType().ToString())
                  {
                    case "System.Windows.Forms.Label":
                      {
                        Label oLabel = oControl3 as System.Windows.Forms.Label;
                        oLabel.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.TextBox":
                      {
                        TextBox oTextBox = oControl3 as System.Windows.Forms.TextBox;
                        oTextBox.BorderStyle = BorderStyle.FixedSingle;
                        oTextBox.BackColor = lLightColorView;
                        break;
                      }
                    case "System.Windows.Forms.MaskedTextBox":
                      {
                        MaskedTextBox oTextBox = oControl3 as System.Windows.Forms.MaskedTextBox;
                        oTextBox.BorderStyle = BorderStyle.FixedSingle;
                        oTextBox.BackColor = lLightColorView;
                        break;
                      }
                    case "System.Windows.Forms.OptionButton":
                      {
                        oControl3.BackColor = lDarkColorView;
                        oControl3.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.ComboBox":
                    case "System.Windows.Forms.ListBox":
                    case "System.Windows.Forms.ListView":
                      {
                        ComboBox oComboBox = oControl3 as System.Windows.Forms.ComboBox;
                        oComboBox.FlatStyle = FlatStyle.Flat;
                        oComboBox.BackColor = lLightColorView;
                        break;
                      }
                    case "System.Windows.Forms.CheckBox":
                      {
                        CheckBox oCheckBox = oControl3 as CheckBox;
                        oCheckBox.FlatStyle = FlatStyle.Flat;
                        oCheckBox.BackColor = lDarkColorView;
                        oCheckBox.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.Button":
                      {
                        Button oButton = oControl3 as Button;
                        oButton.FlatStyle = FlatStyle.Flat;
                        oButton.BackColor = lLightColorView;
                        oButton.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.TabControl":
                      {
                        TabControl oTabControl = oControl3 as System.Windows.Forms.TabControl;
                        oTabControl.Appearance = TabAppearance.FlatButtons;
                        oTabControl.BackColor = lDarkColorView;
                        oTabControl.ForeColor = lBorderColor;
                        break;
                      }
                    case "System.Windows.Forms.DataGridView":
                      {
                        DataGridView oGrid = oControl3 as System.Windows.Forms.DataGridView;
                        oGrid.DefaultCellStyle.BackColor = lLightColorView;
                        oGrid.EnableHeadersVisualStyles = false;
                        break;
                      }
                    case "System.Windows.Forms.CheckedListBox":
                      {
                        CheckedListBox oCList = oControl3 as CheckedListBox;
                        oCList.BackColor = lLightColorView;
                        oCList.ForeColor = lBorderColor;
                        break;
                      }
                  }
                }
                break;
              }
            case "System.Windows.Forms.TabControl":
              {
                TabControl oTabControl = oControl2 as System.Windows.Forms.TabControl;
                oTabControl.Appearance = TabAppearance.FlatButtons;
                oTabControl.BackColor = lDarkColorView;
                oTabControl.ForeColor = lBorderColor;
                // The TabControl itself gets flat buttons and the view colours; its pages are
                // styled in the loop below.
                foreach (System.Windows.Forms.Control oControl3 in oControl2.Controls)
                {
                  setfont(oControl3);
                  // A TabControl's Controls collection only accepts TabPage children, so this cast
                  // finds a page. Each page gets the dark background and border-colour text.
                  TabPage oTabPage = oControl3 as System.Windows.Forms.TabPage;
                  oTabPage.BackColor = lDarkColor;
                  oTabPage.ForeColor = lBorderColor;

                  foreach (System.Windows.Forms.Control oControl4 in oControl3.Controls)
                  {
                    setfont(oControl4);
                    switch (oControl4.GetType().ToString())
                    {
                      case "System.Windows.Forms.GroupBox":
                        {
                          GroupBox oGroupBox = oControl4 as System.Windows.Forms.GroupBox;
                          foreach (System.Windows.Forms.Control oControl5 in oGroupBox.Controls)
                          {
                            setfont(oControl5);
                            switch (oControl5.GetType().ToString())
                            {
                              case "System.Windows.Forms.Label":
                                {
                                  Label oLabel = oControl5 as System.Windows.Forms.Label;
                                  oLabel.ForeColor = lBorderColor;
                                  break;
                                }
                              case "System.Windows.Forms.TextBox":
                                {
                                  TextBox oTextBox = oControl5 as System.Windows.Forms.TextBox;
                                  oTextBox.BorderStyle = BorderStyle.FixedSingle;
                                  oTextBox.BackColor = lLightColorView;
                                  break;
                                }
                              case "System.Windows.Forms.MaskedTextBox":
                                {
                                  MaskedTextBox oTextBox = oControl5 as System.Windows.Forms.MaskedTextBox;
                                  oTextBox.BorderStyle = BorderStyle.FixedSingle;
                                  oTextBox.BackColor = lLightColorView;
                                  break;
                                }
                              case "System.Windows.Forms.OptionButton":
                                {
                                  oControl5.BackColor = lDarkColorView;
                                  oControl5.ForeColor = lBorderColor;
                                  break;
                                }
                              case "System.Windows.Forms.ComboBox":
                              case "System.Windows.Forms.ListBox":
                              case "System.Windows.Forms.ListView":
                                {
                                  ComboBox oComboBox = oControl5 as System.Windows.Forms.ComboBox;
                                  oComboBox.FlatStyle = FlatStyle.Flat;
                                  oComboBox.BackColor = lLightColorView;
                                  break;
                                }
                              case "System.Windows.Forms.CheckBox":
                                {
                                  CheckBox oCheckBox = oControl5 as CheckBox;
                                  oCheckBox.FlatStyle = FlatStyle.Flat;
                                  oCheckBox.BackColor = lDarkColorView;
                                  oCheckBox.ForeColor = lBorderColor;
                                  break;
                                }
                              case "System.Windows.Forms.Button":
                                {
                                  Button oButton = oControl5 as Button;
                                  oButton.FlatStyle = FlatStyle.Flat;
                                  oButton.BackColor = lLightColorView;
                                  oButton.ForeColor = lBorderColor;
                                  break;
                                }
                              case "System.Windows.Forms.TabControl":
                                {
                                  TabControl oTabControl2 = oControl5 as System.Windows.Forms.TabControl;
                                  oTabControl2.Appearance = TabAppearance.FlatButtons;
                                  oTabControl2.BackColor = lDarkColorView;
                                  oTabControl2.ForeColor = lBorderColor;
                                  break;
                                }
                              case "System.Windows.Forms.DataGridView":
                                {
                                  DataGridView oGrid = oControl5 as System.Windows.Forms.DataGridView;
                                  oGrid.DefaultCellStyle.BackColor = lLightColorView;
                                  oGrid.EnableHeadersVisualStyles = false;
                                  break;
                                }
                              case "System.Windows.Forms.CheckedListBox":
                                {
                                  CheckedListBox oCList = oControl5 as CheckedListBox;
                                  oCList.BackColor = lLightColorView;
                                  oCList.ForeColor = lBorderColor;
                                  break;
                                }
                            }
                          }
                          break;
                        }
                      case "System.Windows.Forms.Label":
                        {
                          Label oLabel = oControl4 as System.Windows.Forms.Label;
                          oLabel.ForeColor = lBorderColor;
                          break;
                        }
                      case "System.Windows.Forms.TextBox":
                        {
                          TextBox oTextBox = oControl4 as System.Windows.Forms.TextBox;
                          oTextBox.BorderStyle = BorderStyle.FixedSingle;
                          oTextBox.BackColor = lLightColorView;
                          break;
                        }
                      case "System.Windows.Forms.MaskedTextBox":
                        {
                          MaskedTextBox oTextBox = oControl4 as System.Windows.Forms.MaskedTextBox;
                          oTextBox.BorderStyle = BorderStyle.FixedSingle;
                          oTextBox.BackColor = lLightColorView;
                          break;
                        }
                      case "System.Windows.Forms.OptionButton":
                        {
                          oControl3.BackColor = lDarkColorView;
                          oControl3.ForeColor = lBorderColor;
                          break;
                        }
                      case "System.Windows.Forms.ComboBox":
                      case "System.Windows.Forms.ListBox":
                      case "System.Windows.Forms.ListView":
                        {
                          // Only this combo case has its own try, so an error here skips just this
                          // control instead of ending the whole styling pass.
                          try
                          {
                            ComboBox oComboBox = oControl4 as System.Windows.Forms.ComboBox;
                            oComboBox.FlatStyle = FlatStyle.Flat;
                            oComboBox.BackColor = lLightColorView;
                          }
                          catch { }
                          break;
                        }
                      case "System.Windows.Forms.CheckBox":
                        {
                          // Unlike the check-box cases at other levels, a check box placed
                          // directly on a tab page keeps its background and only gets the flat
                          // style and foreground colour.
                          CheckBox oCheckBox = oControl4 as CheckBox;
                          oCheckBox.FlatStyle = FlatStyle.Flat;
                          oCheckBox.ForeColor = lBorderColor;
                          break;
                        }
                      case "System.Windows.Forms.Button":
                        {
                          Button oButton = oControl4 as Button;
                          oButton.FlatStyle = FlatStyle.Flat;
                          oButton.BackColor = lLightColorView;
                          oButton.ForeColor = lBorderColor;
                          break;
                        }
                      case "System.Windows.Forms.TabControl":
                        {
                          TabControl oTabControl2 = oControl4 as System.Windows.Forms.TabControl;
                          oTabControl2.Appearance = TabAppearance.FlatButtons;
                          oTabControl2.BackColor = lDarkColorView;
                          oTabControl2.ForeColor = lBorderColor;
                          break;
                        }
                      case "System.Windows.Forms.DataGridView":
                        {
                          DataGridView oGrid = oControl4 as System.Windows.Forms.DataGridView;
                          oGrid.DefaultCellStyle.BackColor = lLightColorView;
                          oGrid.EnableHeadersVisualStyles = false;
                          break;
                        }
                      case "System.Windows.Forms.CheckedListBox":
                        {
                          CheckedListBox oCList = oControl4 as CheckedListBox;
                          oCList.BackColor = lLightColorView;
                          oCList.ForeColor = lBorderColor;
                          break;
                        }
                    }
                  }
                }
                break;
              }
            case "System.Windows.Forms.Label":
              {
                Label oLabel = oControl2 as System.Windows.Forms.Label;
                oLabel.ForeColor = lBorderColor;
                break;
              }
            case "System.Windows.Forms.TextBox":
              {
                TextBox oTextBox = oControl2 as System.Windows.Forms.TextBox;
                oTextBox.BorderStyle = BorderStyle.FixedSingle;
                oTextBox.BackColor = lLightColorView;
                break;
              }
            case "System.Windows.Forms.MaskedTextBox":
              {
                MaskedTextBox oTextBox = oControl2 as System.Windows.Forms.MaskedTextBox;
                oTextBox.BorderStyle = BorderStyle.FixedSingle;
                oTextBox.BackColor = lLightColorView;
                break;
              }
            case "System.Windows.Forms.OptionButton":
              {
                oControl2.BackColor = lDarkColorView;
                oControl2.ForeColor = lBorderColor;
                break;
              }
            case "System.Windows.Forms.ComboBox":
            case "System.Windows.Forms.ListBox":
            case "System.Windows.Forms.ListView":
              {
                ComboBox oComboBox = oControl2 as System.Windows.Forms.ComboBox;
                oComboBox.FlatStyle = FlatStyle.Flat;
                oComboBox.BackColor = lLightColorView;
                break;
              }
            case "System.Windows.Forms.CheckBox":
              {
                CheckBox oCheckBox = oControl2 as CheckBox;
                oCheckBox.FlatStyle = FlatStyle.Flat;
                oCheckBox.BackColor = lDarkColorView;
                oCheckBox.ForeColor = lBorderColor;
                break;
              }
            case "System.Windows.Forms.Button":
              {
                Button oButton = oControl2 as Button;
                oButton.FlatStyle = FlatStyle.Flat;
                oButton.BackColor = lLightColorView;
                oButton.ForeColor = lBorderColor;
                break;
              }
            case "System.Windows.Forms.DataGridView":
              {
                DataGridView oGrid = oControl2 as System.Windows.Forms.DataGridView;
                oGrid.DefaultCellStyle.BackColor = lLightColorView;
                oGrid.EnableHeadersVisualStyles = false;
                break;
              }
            case "System.Windows.Forms.CheckedListBox":
              {
                CheckedListBox oCList = oControl2 as CheckedListBox;
                oCList.BackColor = lLightColorView;
                oCList.ForeColor = lBorderColor;
                break;
              }
          }
          // This repeats the Tag-to-font mapping that setfont already applied to oControl2 at the
          // top of this loop iteration, with the same outcome.
          if (bFlag)
          {
            // An empty Tag becomes 1, which selects the default font and size in bold.
            if (oControl2.Tag == null || oControl2.Tag.ToString() == "")
              oControl2.Tag = 1;

            if (oControl2.Tag.ToString().Equals("0"))
            {
               oControl2.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
            }
            else if (oControl2.Tag.ToString().Equals("1"))
            {
               oControl2.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
            }
            else if (oControl2.Tag.ToString().Equals("2"))
            {
              oControl2.Font = new System.Drawing.Font("Calibri (Body)", 10, System.Drawing.FontStyle.Bold);
            }
            else if (oControl2.Tag.ToString().Equals("3"))
            {
              oControl2.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English, System.Drawing.FontStyle.Bold);
            }
          }
        }
      }
    }
    catch { }
  }

    /// <summary>
    /// The Tag chooses the font. "0" and "1" use ModMain's default name and size, "2" a fixed
    /// 10-point face, and "3" the English default name and size; all are bold. A null or empty Tag
    /// is first set to 1, and any other Tag leaves the font unchanged.
    /// </summary>
    public void setfont(Control oControl1)
    {
        if (oControl1.Tag == null || oControl1.Tag.ToString() == "")
            oControl1.Tag = 1;

        if (oControl1.Tag.ToString().Equals("0"))
        {
            oControl1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
        }
        else if (oControl1.Tag.ToString().Equals("1"))
        {
            oControl1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
        }
        else if (oControl1.Tag.ToString().Equals("2"))
        {
            oControl1.Font = new System.Drawing.Font("Calibri (Body)", 10, System.Drawing.FontStyle.Bold);
        }
        else if (oControl1.Tag.ToString().Equals("3"))
        {
            oControl1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English, System.Drawing.FontStyle.Bold);
        }
    }

  //<summary>
  //ArrangeDatagrid
  //</summary>
  //<remarks>
  //This will format datagrid.
  //</remarks>
  public void ArrangeDatagrid(DataGridView dgr)
  {
    try
    {
      // A second Common is created only to call checknullstring, which also reruns the
      // colour-scheme query in that instance's constructor.
      Common oCommon = new Common();
      for (int iCol = 0; iCol < dgr.Columns.Count; iCol++)
      {
        // A column whose Tag reads "3" gets the English default header font; every other column,
        // including untagged ones, gets the optional default font.
        if (oCommon.checknullstring(dgr.Columns[iCol].Tag) == "3")
        {
            dgr.Columns[iCol].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English, System.Drawing.FontStyle.Bold);
        }
        else
        {
            dgr.Columns[iCol].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize, System.Drawing.FontStyle.Bold);
        }
        dgr.EnableHeadersVisualStyles = true;
        dgr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
        // A fixed 25-pixel header height; the resize mode set on the line before still lets the
        // user drag it.
        dgr.ColumnHeadersHeight = 25;
      }
      // The light-grey header background only shows because EnableHeadersVisualStyles ends up
      // false below; with visual styles on, header colours from the style would be ignored.
      dgr.ColumnHeadersDefaultCellStyle.BackColor = Color.LightGray;
      dgr.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
      dgr.MultiSelect = false;
      // This final assignment overrides the true set on each column pass, so the grid always ends
      // with visual header styles off.
      dgr.EnableHeadersVisualStyles = false;
    }
    catch { }
  }


  //<summary>
  //ClearFormContent
  //</summary>
  //<remarks>
  //This method will clear all controls on the form.
  //</remarks>
  public void ClearFormContent(Form oForm)
  {
    try
    {
      // Controls placed directly on the form are not reset; only their children are. From each
      // top-level control the walk goes into Panels up to two levels and into TabControl → TabPage
      // → GroupBox; other nesting, such as a GroupBox inside a panel, is not cleared.
      foreach (System.Windows.Forms.Control oCtrl1 in oForm.Controls)
      {
        foreach (System.Windows.Forms.Control oCtrl2 in oCtrl1.Controls)
        {
          // Matching uses exact type equality, so derived control types are skipped. Combos get
          // SelectedIndex −1 and then empty Text, because an editable combo can keep typed text.
          // Grids drop DataSource before Rows.Clear, which a bound grid does not allow.
          if (oCtrl2.GetType() == typeof(System.Windows.Forms.TextBox))
          {
            ((System.Windows.Forms.TextBox)oCtrl2).Text = string.Empty;
          }
          else if (oCtrl2.GetType() == typeof(System.Windows.Forms.MaskedTextBox))
          {
            ((System.Windows.Forms.MaskedTextBox)oCtrl2).Text = string.Empty;
          }
          else if (oCtrl2.GetType() == typeof(System.Windows.Forms.ComboBox))
          {
            ((System.Windows.Forms.ComboBox)oCtrl2).SelectedIndex = -1;
            ((System.Windows.Forms.ComboBox)oCtrl2).Text = string.Empty;
          }
          else if (oCtrl2.GetType() == typeof(System.Windows.Forms.CheckBox))
          {
            ((System.Windows.Forms.CheckBox)oCtrl2).Checked = false;
          }
          else if (oCtrl2.GetType() == typeof(System.Windows.Forms.RichTextBox))
          {
            ((System.Windows.Forms.RichTextBox)oCtrl2).Text = string.Empty;
          }
          else if (oCtrl2.GetType() == typeof(System.Windows.Forms.CheckedListBox))
          {
            // Every item is unchecked one index at a time; an empty list runs the loop zero times.
            for (int idx = 0; idx < ((System.Windows.Forms.CheckedListBox)oCtrl2).Items.Count; idx++)
                ((System.Windows.Forms.CheckedListBox)oCtrl2).SetItemCheckState(idx, CheckState.Unchecked);
          }
          else if (oCtrl2.GetType() == typeof(System.Windows.Forms.DataGridView))
          {
            ((System.Windows.Forms.DataGridView)oCtrl2).DataSource = null;
            ((System.Windows.Forms.DataGridView)oCtrl2).Rows.Clear();
          }
          else if (oCtrl2.GetType() == typeof(System.Windows.Forms.Panel))
          {
            // A Panel inside a top-level container gets the same per-type reset, plus one further
            // Panel level below it.
            foreach (System.Windows.Forms.Control oCtrl3 in oCtrl2.Controls)
            {
              if (oCtrl3.GetType() == typeof(System.Windows.Forms.TextBox))
              {
                ((System.Windows.Forms.TextBox)oCtrl3).Text = string.Empty;
              }
              else if (oCtrl3.GetType() == typeof(System.Windows.Forms.MaskedTextBox))
              {
                  ((System.Windows.Forms.MaskedTextBox)oCtrl3).Text = string.Empty;
              }
              else if (oCtrl3.GetType() == typeof(System.Windows.Forms.ComboBox))
              {
                ((System.Windows.Forms.ComboBox)oCtrl3).SelectedIndex = -1;
                ((System.Windows.Forms.ComboBox)oCtrl3).Text = string.Empty;
              }
              else if (oCtrl3.GetType() == typeof(System.Windows.Forms.CheckBox))
              {
                ((System.Windows.Forms.CheckBox)oCtrl3).Checked = false;
              }
              else if (oCtrl3.GetType() == typeof(System.Windows.Forms.RichTextBox))
              {
                ((System.Windows.Forms.RichTextBox)oCtrl3).Text = string.Empty;
              }
              else if (oCtrl3.GetType() == typeof(System.Windows.Forms.CheckedListBox))
              {
                for (int idx = 0; idx < ((System.Windows.Forms.CheckedListBox)oCtrl3).Items.Count; idx++)
                    ((System.Windows.Forms.CheckedListBox)oCtrl3).SetItemCheckState(idx, CheckState.Unchecked);
              }
              else if (oCtrl3.GetType() == typeof(System.Windows.Forms.DataGridView))
              {
                ((System.Windows.Forms.DataGridView)oCtrl3).DataSource = null;
                ((System.Windows.Forms.DataGridView)oCtrl3).Rows.Clear();
              }
              else if (oCtrl3.GetType() == typeof(System.Windows.Forms.Panel))
              {
                foreach (System.Windows.Forms.Control oCtrl4 in oCtrl3.Controls)
                {
                  if (oCtrl4.GetType() == typeof(System.Windows.Forms.TextBox))
                  {
                    ((System.Windows.Forms.TextBox)oCtrl4).Text = string.Empty;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.MaskedTextBox))
                  {
                    ((System.Windows.Forms.MaskedTextBox)oCtrl4).Text = string.Empty;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.ComboBox))
                  {
                    ((System.Windows.Forms.ComboBox)oCtrl4).SelectedIndex = -1;
                    ((System.Windows.Forms.ComboBox)oCtrl4).Text = string.Empty;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.CheckBox))
                  {
                    ((System.Windows.Forms.CheckBox)oCtrl4).Checked = false;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.RichTextBox))
                  {
                    ((System.Windows.Forms.RichTextBox)oCtrl4).Text = string.Empty;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.CheckedListBox))
                  {
                    for (int idx = 0; idx < ((System.Windows.Forms.CheckedListBox)oCtrl4).Items.Count; idx++)
                        ((System.Windows.Forms.CheckedListBox)oCtrl4).SetItemCheckState(idx, CheckState.Unchecked);
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.DataGridView))
                  {
                    ((System.Windows.Forms.DataGridView)oCtrl4).DataSource = null;
                    ((System.Windows.Forms.DataGridView)oCtrl4).Rows.Clear();
                  }
                }
              }
            }
          }
          else if (oCtrl2.GetType() == typeof(System.Windows.Forms.TabControl))
          {
            // For tab controls every TabPage is scanned. GroupBoxes on a page are opened one
            // level, and controls placed directly on the page are reset with the same rules.
            foreach (System.Windows.Forms.Control oCtrl3 in oCtrl2.Controls)
            {
              if (oCtrl3.GetType() == typeof(System.Windows.Forms.TabPage))
              {
                foreach (System.Windows.Forms.Control oCtrl4 in oCtrl3.Controls)
                {
                  if (oCtrl4.GetType() == typeof(System.Windows.Forms.GroupBox))
                  {
                    // Controls inside a GroupBox on a tab page get the same reset; deeper
                    // containers inside that group are not visited.
                    foreach (System.Windows.Forms.Control oCtrl5 in oCtrl4.Controls)
                    {
                      if (oCtrl5.GetType() == typeof(System.Windows.Forms.TextBox))
                      {
                        ((System.Windows.Forms.TextBox)oCtrl5).Text = string.Empty;
                      }
                      else if (oCtrl5.GetType() == typeof(System.Windows.Forms.MaskedTextBox))
                      {
                          ((System.Windows.Forms.MaskedTextBox)oCtrl5).Text = string.Empty;
                      }
                      else if (oCtrl5.GetType() == typeof(System.Windows.Forms.ComboBox))
                      {
                        ((System.Windows.Forms.ComboBox)oCtrl5).SelectedIndex = -1;
                        ((System.Windows.Forms.ComboBox)oCtrl5).Text = string.Empty;
                      }
                      else if (oCtrl5.GetType() == typeof(System.Windows.Forms.CheckBox))
                      {
                        ((System.Windows.Forms.CheckBox)oCtrl5).Checked = false;
                      }
                      else if (oCtrl5.GetType() == typeof(System.Windows.Forms.RichTextBox))
                      {
                        ((System.Windows.Forms.RichTextBox)oCtrl5).Text = string.Empty;
                      }
                      else if (oCtrl5.GetType() == typeof(System.Windows.Forms.CheckedListBox))
                      {
                        for (int idx = 0; idx < ((System.Windows.Forms.CheckedListBox)oCtrl5).Items.Count; idx++)
                            ((System.Windows.Forms.CheckedListBox)oCtrl5).SetItemCheckState(idx, CheckState.Unchecked);
                      }
                      else if (oCtrl5.GetType() == typeof(System.Windows.Forms.DataGridView))
                      {
                        ((System.Windows.Forms.DataGridView)oCtrl5).DataSource = null;
                        ((System.Windows.Forms.DataGridView)oCtrl5).Rows.Clear();
                      }
                    }
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.TextBox))
                  {
                    ((System.Windows.Forms.TextBox)oCtrl4).Text = string.Empty;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.MaskedTextBox))
                  {
                      ((System.Windows.Forms.MaskedTextBox)oCtrl4).Text = string.Empty;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.ComboBox))
                  {
                    ((System.Windows.Forms.ComboBox)oCtrl4).SelectedIndex = -1;
                    ((System.Windows.Forms.ComboBox)oCtrl4).Text = string.Empty;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.CheckBox))
                  {
                    ((System.Windows.Forms.CheckBox)oCtrl4).Checked = false;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.RichTextBox))
                  {
                    ((System.Windows.Forms.RichTextBox)oCtrl4).Text = string.Empty;
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.CheckedListBox))
                  {
                    for (int idx = 0; idx < ((System.Windows.Forms.CheckedListBox)oCtrl4).Items.Count; idx++)
                        ((System.Windows.Forms.CheckedListBox)oCtrl4).SetItemCheckState(idx, CheckState.Unchecked);
                  }
                  else if (oCtrl4.GetType() == typeof(System.Windows.Forms.DataGridView))
                  {
                      ((System.Windows.Forms.DataGridView)oCtrl4).DataSource = null;
                      ((System.Windows.Forms.DataGridView)oCtrl4).Rows.Clear();
                  }
                }
              }
            }
          }
        }
      }
    }//end try
    catch { }
  }


  /// <summary>
  /// Maps 2 to 10 to an ordinal word from the chosen language's set. Every other number, including
  /// 1, 0, negatives and values above 10, returns the default word, so 1 and 11 give the same
  /// result.
  /// </summary>
  public string GetNumbering(int no, string SLNG)
  {
    // An exact, case-sensitive match on "Guj" selects the first set; any other code, including
    // null, selects the English words.
    if (SLNG == "Guj")
    {
      switch (no)
      {
        case 2:
          return "ã©ÈäÒ";
        case 3:
          return "ÈöÈäÒ";
        case 4:
          return "¿íÉâ";
        case 5:
          return "Íâï¿Ñâ";
        case 6:
          return "ÀQâ";
        case 7:
          return "ÖâÈÑâ";
        case 8:
          return "áâÄÑâ";
        case 9:
          return "ÌÕÑâ";
        case 10:
          return "Ê×Ñâ";
        default:
          return "ÍýÉÑ";
      }
    }
    else
    {
      switch (no)
      {
        case 2:
          return "SECOND";
        case 3:
          return "THIRD";
        case 4:
          return "FOURTH";
        case 5:
          return "FIFTH";
        case 6:
          return "SIXTH";
        case 7:
          return "SEVENTH";
        case 8:
          return "EIGHTH";
        case 9:
          return "NINETH";
        case 10:
          return "TEHTH";
        default:
          return "FIRST";
      }
    }
  }

  /// <summary>
  /// Builds a SQL CASE expression for a SELECT list that uses the same mapping as GetNumbering. For
  /// ColumnName "Term" the result is "case Term WHEN '2' THEN ... ELSE ... End as Term". The name
  /// is inserted unquoted, so it must be a plain column name.
  /// </summary>
  public string GetNumberingInColumn(string ColumnName, string SLNG)
  {
    string sQuery;
    
    if (SLNG == "Guj")
    {
      sQuery = "case " + ColumnName;
      sQuery += " WHEN '2' THEN 'ã©ÈäÒ'";
      sQuery += " WHEN '3' THEN 'ÈöÈäÒ'";
      sQuery += " WHEN '4' THEN '¿íÉâ'";
      sQuery += " WHEN '5' THEN 'Íâï¿Ñâ'";
      sQuery += " WHEN '6' THEN 'ÀQâ'";
      sQuery += " WHEN '7' THEN 'ÖâÈÑâ'";
      sQuery += " WHEN '8' THEN 'áâÄÑâ'";
      sQuery += " WHEN '9' THEN 'ÌÕÑâ'";
      sQuery += " WHEN '10' THEN 'Ê×Ñâ'";
      sQuery += " ELSE 'ÍýÉÑ'";
      sQuery += " End";
      // The alias repeats the source column's name, so the result set keeps the same column name
      // while showing the word in place of the number.
      sQuery = sQuery + " as " + ColumnName;
      
    }
    else
    {
      sQuery = "case " + ColumnName;
      sQuery += " WHEN '2' THEN 'SECOND'";
      sQuery += " WHEN '3' THEN 'THIRD'";
      sQuery += " WHEN '4' THEN 'FOURTH'";
      sQuery += " WHEN '5' THEN 'FIFTH'";
      sQuery += " WHEN '6' THEN 'SIXTH'";
      sQuery += " WHEN '7' THEN 'SEVENTH'";
      sQuery += " WHEN '8' THEN 'EIGHTH'";
      sQuery += " WHEN '9' THEN 'NINETH'";
      sQuery += " WHEN '10' THEN 'TEHTH'";
      sQuery += " ELSE 'FIRST'";
      sQuery += " End";
      sQuery = sQuery + " as " + ColumnName;
    }
    
    return sQuery;
  }

  //<summary>
  //GetSubStringFromString
  //</summary>
  //<remarks>
  //This method will return substring of string byt searching substring.
  //</remarks>
  public string GetSubStringFromString(string myString, string toBeSearched)
  {
    // A null toBeSearched throws inside the try and the catch returns "".
    try
    {
      if (myString == null || myString == "")
      {
        return "";
      }
      else
      {
        string newStr;
        // Returns everything after the first occurrence: "abc=123" searched for "=" gives "123".
        // An empty search string is found at index 0 and returns the whole input, and no match
        // returns "".
        int i = myString.IndexOf(toBeSearched);
        if (i != -1)
        {
          newStr = myString.Substring((i + toBeSearched.Length));
        }
        else
        {
          newStr = "";
        }

        return newStr;
      }

    }
    catch
    {
      return "";
    }

  }
  
  //<summary>
  //RoundingNumber
  //</summary>
  //<remarks>
  //This method will round the passed number.
  //</remarks>
  public double RoundingNumber(double num, Int32 Decimalnum = 0)
  {
    try
    {
      // This catches halves that Math.Round sends to the even value below. For 2.5, Math.Round
      // gives 2 and the difference 0.5 passes, so the result is 3. For 3.5 the round already gives
      // 4 and the difference is −0.5, so 4 is returned unchanged. 2.3 returns 2.
      if ((num - Math.Round(num)) >= 0.49999999)
        return Math.Round(num, Decimalnum) + 1;
      return Math.Round(num, Decimalnum);
    }
    catch
    {
      return Math.Round(num);
    }
  }
  
  
  //<summary>
  //CalculateAge
  //</summary>
  //<remarks>
  //This will calculate difference between birthdate and current date.
  //</remarks>
  public string CalculateAge(string Birthdate)
  {
    try
    {
      // Convert.ToDateTime reads the text with the current culture; text it cannot parse ends in
      // the catch, which returns "".
      DateTime d1 = System.Convert.ToDateTime(Birthdate);
      DateTime d2 = DateTime.Now;

      // The elapsed span is turned into a DateTime counted from year 1, so Year − 1 gives the
      // whole years elapsed. A birth date in the future gives a negative span, which that
      // constructor rejects, so the result is "".
      int iNoOfYears = new DateTime(DateTime.Now.Subtract(d1).Ticks).Year - 1;

      DateTime tempDt = d1.AddYears(iNoOfYears);
      int iNoOfMonths = 0;
      // Steps forward one month at a time from the birthday in the current year of age. The first
      // step that lands exactly on now counts fully, and the first step that passes now counts one
      // fewer. A birthday about 3 months and 10 days ago gives steps 1 to 3 before now and step 4
      // past it, so 3 months.
      for (int iLoopCtr = 1; iLoopCtr <= 12; iLoopCtr++)
      {
        if (tempDt.AddMonths(iLoopCtr) == d2)
        {
          iNoOfMonths = iLoopCtr;
          break;
        }
        else if (tempDt.AddMonths(iLoopCtr) >= d2)
        {
          iNoOfMonths = iLoopCtr - 1;
          break;
        }
      }
      // The result has the form "7Y - 3M"; every failure gives an empty string instead.
      return iNoOfYears + "Y - " + iNoOfMonths + "M";
    }
    catch
    {
      return "";
    }
  }
  
  
  //<summary>
  //GlobalDisplayData
  //</summary>
  //<remarks>
  //This method will populate data in controls.
  //</remarks>
  public void GlobalDisplayData(System.Data.DataSet ds, List<clsDataManager> DataControls, Int64 SearchRowIDValue)
  {
    try
    {
      Form form = new Form();
      string sDataField = string.Empty;
      string sFormat = string.Empty;
      string lblName = string.Empty;
      string sTableName = string.Empty;
      // Each bound control with a non-empty name and field name receives the value from the first
      // row of the first table. The value is formatted by PutDataWithFormat with the control's
      // DisplayFormat, and the same format then tells FillControlWithData how to choose a combo
      // item.
      foreach (clsDataManager oDataOperator in DataControls)
      {
        sDataField = oDataOperator.clsDataObj.DataFieldName;
        sFormat = oDataOperator.clsDataObj.DisplayFormat;

        // Controls with no Name are skipped entirely, even when a field name is set.
        if (oDataOperator.clsDataObj.DataControl.Name.Length > 0)
        {
          if (oDataOperator.clsDataObj.DataControl.Name.IndexOf("(") > 0)
          {
            lblName = oDataOperator.clsDataObj.DataControl.Name.Substring(1, oDataOperator.clsDataObj.DataControl.Name.IndexOf("(") - 1);
            sTableName = oDataOperator.clsDataObj.DataControl.Name.Substring(oDataOperator.clsDataObj.DataControl.Name.IndexOf("(") + 1, oDataOperator.clsDataObj.DataControl.Name.IndexOf(")") - 1);
          }

          if (sDataField.Length > 0)
          {
            if (!string.IsNullOrEmpty(SearchRowIDValue.ToString()))
            {
              // A missing column or an empty table throws here. The outer catch absorbs it and
              // leaves every later control in the list unfilled.
              FillControlWithData((System.Windows.Forms.Control)oDataOperator.clsDataObj.DataControl, (PutDataWithFormat(ds.Tables[0].Rows[0][sDataField].ToString(), sFormat)), sFormat);
            }
          }
        }

      }

    }
    catch { }
  }



  public void FillControlWithData(System.Windows.Forms.Control oControl, object svalue, string SFORMATE = "")
  {
    try
    {
      // The dispatch uses the full runtime type name, so derived controls fall to the default
      // branch and receive nothing.
      switch (oControl.GetType().ToString())
      {
        case "System.Windows.Forms.TextBox":
          ((TextBox)oControl).Text = svalue.ToString();
          break;
        case "System.Windows.Forms.ComboBox":
          ComboBox oDataCombo = oControl as System.Windows.Forms.ComboBox;

          try
          {
              // Combo formats: "T" sets Text directly, "S" treats the value as a zero-based index,
              // and "S-1" as one-based, so a value of 5 selects index 4. Any other format searches
              // the bound table for the row whose ValueMember column matches.
              if (SFORMATE == "T")
              {
                oDataCombo.Text = svalue.ToString();
              }
              else if(SFORMATE == "S")
              {
                oDataCombo.SelectedIndex = Int32.Parse(svalue.ToString());
              }
              else if (SFORMATE == "S-1")
              {
                  oDataCombo.SelectedIndex = Int32.Parse(svalue.ToString()) -1;
              }
              else
              {
                  int i = 0;
                  // Only a DataTable data source is searched. Another kind of source makes the
                  // cast throw and lands in the catch that blanks the text, while no source at all
                  // clears the selection.
                  DataTable dt = (DataTable)oDataCombo.DataSource;
                  if (dt != null)
                  {
                      foreach (DataRow row in dt.Rows)
                      {

                          int a = i;
                          // The comparison is on text, so "5" matches an integer 5 in the value
                          // column. The position in dt.Rows is used as SelectedIndex, which
                          // assumes the combo lists the table's rows in their stored order.
                          if (row[oDataCombo.ValueMember.ToString()].ToString() == svalue.ToString())
                          {
                              oDataCombo.SelectedIndex = a;
                              return;
                          }
                          i++;

                      }
                      // When no row matches, the selection is cleared instead of keeping the old
                      // item.
                      oDataCombo.SelectedIndex = -1;
                  }
                  else
                      oDataCombo.SelectedIndex = -1;

                  
              }
          }
          catch
          {
            // A parse failure, such as non-numeric text under "S", or a failed cast clears the
            // combo's text.
            oDataCombo.Text = "";
          }
          break;
        case "System.Windows.Forms.DateTimePicker":
          // DateTimePickers expect the date as a number that VbFunction.NumberToDate turns into
          // text; a non-numeric value throws, and the outer catch leaves the picker unchanged.
          oControl.Text = VbFunction.NumberToDate(Int64.Parse(svalue.ToString()));
          break;

        case "DataCombo":
        case "DTPicker":
        case "System.Windows.Forms.CheckBox":
          System.Windows.Forms.CheckBox oCheckB = oControl as System.Windows.Forms.CheckBox;
          // Only the exact text "1" checks the box; "True", "0", empty and anything else leave it
          // unchecked.
          if (svalue.ToString() == "1")
          {
            oCheckB.Checked = true;
          }
          else
          {
            oCheckB.Checked = false;
          }
          break;
        case "System.Windows.Forms.MaskedTextBox":
          MaskedTextBox maskTxtBox = (System.Windows.Forms.MaskedTextBox)oControl as MaskedTextBox;
          try
          {
            // A numeric value is shown as a date; anything else, such as text already in date
            // form, is shown unchanged by the fallback.
            maskTxtBox.Text = VbFunction.NumberToDate(Int64.Parse(svalue.ToString()));
          }
          catch
          {
            maskTxtBox.Text = svalue.ToString();
          }
          break;
        case "System.Windows.Forms.RichTextBox":
          System.Windows.Forms.RichTextBox oTextBox = (System.Windows.Forms.RichTextBox)oControl as System.Windows.Forms.RichTextBox;
          oTextBox.Text = svalue.ToString();
          break;
        default:
          break;
      }
    }
    catch { }
  }
  
  //<summary>
  //PutDataWithFormat
  //</summary>
  //<remarks>
  //This method will format data accoring format specification.
  //</remarks>
  public object PutDataWithFormat(object vData, string sFormat)
  {
    try
    {
      string prefix = string.Empty;
      string suffix = string.Empty;
      // A format is a type letter, optionally followed by one separator character and a suffix:
      // "N:5" has the suffix "5". Formats of zero or one character return the value's text
      // untouched, so a bare "T" or "D" never reaches the switch. A null format throws, and the
      // catch returns "".
      if (sFormat.Length > 1)
        suffix = sFormat.Substring(2);
      else
        return vData.ToString();
      object functionReturnValue = null;
      // Only the first letter, upper-cased, selects the case, so "n:5" behaves like "N:5".
      switch (sFormat.Substring(0, 1).ToUpper())
      {
        case "C":
          // The C, O, U and L cases all remove single quotes and turn blank or whitespace-only
          // text into "".
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        case "D":
          // "0" means no date and gives "". Any other value must parse as Int64 for NumberToDate,
          // or the catch returns "".
          if (vData.ToString() == "0")
            functionReturnValue = "";
          else
            functionReturnValue = VbFunction.NumberToDate(Int64.Parse(vData.ToString()));
          break;
        case "N":
          // N with blank input returns the suffix as a default, or "0" without one: "N:5" gives
          // "5". Numeric text passes through unchanged, and non-numeric text becomes "".
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
          {
            if (suffix.Length > 0)
              functionReturnValue = suffix.ToString();
            else
              functionReturnValue = "0";
            }
          else
          {
              if (VbFunction.IsNumeric(vData.ToString()) == true)
              {
                  if (suffix.Length > 0)
                      functionReturnValue = (vData.ToString());
                  else
                      functionReturnValue = vData.ToString();
              }
              else
              functionReturnValue = "";
          }
          break;
        case "O":
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        case "U":
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        case "L":
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        // B returns the text unchanged, with no quote handling.
        case "B":
          functionReturnValue = vData.ToString();
          break;
        case "p":
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        case "T":
          functionReturnValue = vData.ToString();
          
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        default:
          functionReturnValue = vData.ToString();
          break;
      }
      return functionReturnValue;
    }
    catch
    {
      return "";
    }
  }
  
  //<summary>
  //GetDataWithFormat
  //</summary>
  //<remarks>
  //This method will format data accoring format specification.
  //</remarks>
  public object GetDataWithFormat(object vData, string sFormat)
  {
    try
    {
      string prefix = string.Empty;
      string suffix = string.Empty;
      // Follows the same rules as PutDataWithFormat, with two differences. A format of zero or one
      // character returns SetQuote's result (quotes doubled, blank → ""), and "T" also doubles
      // quotes. GlobalSaveData always passes "", so "O'Neil" comes back as "O''Neil".
      if (sFormat.Length > 1)
        suffix = sFormat.Substring(2);
      else
        return SetQuote(vData.ToString());
      object functionReturnValue = null;
      switch (sFormat.Substring(0, 1).ToUpper())
      {
        case "C":
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        case "D":
          if (vData.ToString() == "0")
            functionReturnValue = "";
          else
            functionReturnValue = VbFunction.NumberToDate(Int64.Parse(vData.ToString()));
          break;
        case "N":
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
          {            
              if (suffix.Length > 0)
                  functionReturnValue = suffix.ToString();
                else
                    functionReturnValue = "0";
            }
            else
            {
                if (VbFunction.IsNumeric(vData.ToString()) == true)
                {
                    if (suffix.Length > 0)
                        functionReturnValue = (vData.ToString());
                    else
                        functionReturnValue = vData.ToString();
                }
                else
                functionReturnValue = "";
            }
          break;
        case "O":
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        case "U":
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        case "L":
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        case "B":
          functionReturnValue = vData.ToString();
          break;
        case "p":
          functionReturnValue = vData.ToString().Replace("'", "");
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        case "T":
          // T doubles the quotes for a SQL literal, while blank input still becomes "".
          functionReturnValue = SetQuote(vData.ToString());
          if (string.IsNullOrEmpty(vData.ToString().Trim()))
            functionReturnValue = "";
          break;
        default:
          functionReturnValue = vData.ToString();
          break;
      }
      return functionReturnValue;
    }
    catch
    {
      return "";
    }
  }

  //<summary>
  //GlobalSaveData
  //</summary>
  //<remarks>
  //This function will be used for generic form saving method based on logic of 'EventManager'
  //based on active mode (add or edit or delete).
  //</remarks>
  public void GlobalSaveData(List<clsDataManager> DataControls, MDIMain.enuFormMode ActiveFormMode)
  {
    try
    {
      // sFormat stays empty for the whole method, so every GetDataWithFormat call below returns
      // SetQuote's form of the value.
      string sFields = string.Empty;
      string sFormat = string.Empty;
      string Col1 = string.Empty;
      string Col2 = string.Empty;
      string Insertfield = string.Empty;
      string Sqlvalues = string.Empty;
      string SQLStmt = string.Empty;
      StringBuilder strWhere = new StringBuilder(" Where ");
      // dicFields feeds the UPDATE path, and Sqlvalues with Insertfield feed the INSERT path; both
      // are filled for every control so either statement can be built afterwards. A field name
      // bound twice makes Add throw, and the catch shows the exception without saving anything.
      Dictionary<string, object> dicFields = new Dictionary<string, object>();
      // insertCommand collects the parameters as values are read. Sqlvalues holds their names, and
      // in some branches inline literals, in the same order as the column names in Insertfield.
      SqlCommand insertCommand = new SqlCommand();

      // The event manager stored in the AppGlobel cache supplies the target table, the audit
      // values, WhereSQL and the LngId, DeptId and OrgId flags. It must be cached before saving,
      // or the first use throws.
      clsEventManager eventManager = (clsEventManager)AppGlobel.Cache["EventMng"];
      foreach (clsDataManager oDataOperator in DataControls)
      {
        switch (oDataOperator.clsDataObj.DataControl.GetType().ToString())
        {
          case "System.Windows.Forms.TextBox":
            // AddInsertParameter turns the doubled quotes from SetQuote back into single ones, so
            // the parameter carries the text as typed.
            dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataOperator.clsDataObj.DataControl.Text, sFormat).ToString());
            Sqlvalues += AddInsertParameter(insertCommand, GetDataWithFormat(oDataOperator.clsDataObj.DataControl.Text, sFormat).ToString()) + ",";
            Insertfield += oDataOperator.clsDataObj.DataFieldName.ToString() + ",";
            break;
          case "System.Windows.Forms.ComboBox":
            ComboBox oDataCombo = oDataOperator.clsDataObj.DataControl as System.Windows.Forms.ComboBox;
            // SelectedIndex 0 goes to the else branch together with no selection (−1).
            if (oDataCombo.SelectedIndex > 0)
            {
              if (oDataOperator.clsDataObj.DisplayFormat == "T")
              {
                dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataCombo.Text, sFormat).ToString());
                Sqlvalues += AddInsertParameter(insertCommand, GetDataWithFormat(oDataCombo.Text, sFormat).ToString()) + ",";
              }
              else
              {
                if (oDataOperator.clsDataObj.DisplayFormat == "S")
                {
                  dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataCombo.SelectedIndex, sFormat).ToString());
                  // Under "S" the selected index is inlined into the VALUES list as a number
                  // rather than passed as a parameter.
                  Sqlvalues += GetDataWithFormat(oDataCombo.SelectedIndex, sFormat).ToString() + ",";
                }
                else if (oDataOperator.clsDataObj.DisplayFormat == "SV")
                {
                  dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataCombo.SelectedValue, sFormat).ToString());
                  Sqlvalues += AddInsertParameter(insertCommand, GetDataWithFormat(oDataCombo.SelectedValue, sFormat).ToString()) + ",";
                }
                else
                {
                  dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataCombo.SelectedValue, sFormat).ToString());
                  Sqlvalues += AddInsertParameter(insertCommand, GetDataWithFormat(oDataCombo.SelectedValue, sFormat).ToString()) + ",";
                }
              }
            }
            else
            {
              // With index 0 or no selection, "T" still saves the typed text, "SV" saves
              // SelectedValue (empty when nothing is selected), and any other format saves 0
              // inline.
              if (oDataOperator.clsDataObj.DisplayFormat == "T")
              {
                dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataOperator.clsDataObj.DataControl.Text, oDataOperator.clsDataObj.DisplayFormat).ToString());
                Sqlvalues += AddInsertParameter(insertCommand, GetDataWithFormat(oDataCombo.Text, sFormat).ToString()) + ",";
              }
              else if (oDataOperator.clsDataObj.DisplayFormat == "SV")
              {
                dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataCombo.SelectedValue, sFormat).ToString());
                Sqlvalues += AddInsertParameter(insertCommand, GetDataWithFormat(oDataCombo.SelectedValue, sFormat).ToString()) + ",";
              }

              else
              {
                dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(0, oDataOperator.clsDataObj.DisplayFormat).ToString());
                Sqlvalues += GetDataWithFormat(0, sFormat).ToString() + ",";
              }
            }

            Insertfield += oDataOperator.clsDataObj.DataFieldName.ToString() + ",";

            break;
          case "System.Windows.Forms.MaskedTextBox":
            MaskedTextBox oDataMask = oDataOperator.clsDataObj.DataControl as System.Windows.Forms.MaskedTextBox;
            // A masked box whose mask is complete is saved inline as the number returned by
            // VbFunction.DateToNumber; an incomplete mask, including an empty one, saves 0.
            if (oDataMask.MaskCompleted)
            {
              dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(VbFunction.DateToNumber(oDataMask.Text), sFormat).ToString());
              Sqlvalues += GetDataWithFormat(VbFunction.DateToNumber(oDataMask.Text), sFormat).ToString() + ",";
              Insertfield += oDataOperator.clsDataObj.DataFieldName.ToString() + ",";
            }
            else
            {
              dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(0, sFormat).ToString());
              Sqlvalues += GetDataWithFormat(0, sFormat).ToString() + ",";
              Insertfield += oDataOperator.clsDataObj.DataFieldName.ToString() + ",";
            }
            break;
          case "System.Windows.Forms.RichTextBox":
            // Non-empty rich text is passed as a parameter; empty text takes the inline branch.
            if (oDataOperator.clsDataObj.DataControl.Text != "")
            {
              dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataOperator.clsDataObj.DataControl.Text, sFormat).ToString());
              Sqlvalues += AddInsertParameter(insertCommand, GetDataWithFormat(oDataOperator.clsDataObj.DataControl.Text, sFormat).ToString()) + ",";
            }
            else
            {
              dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(null, sFormat).ToString());
              Sqlvalues += GetDataWithFormat("''", sFormat).ToString() + ",";
            }

            Insertfield += oDataOperator.clsDataObj.DataFieldName.ToString() + ",";
            break;
          case "System.Windows.Forms.CheckBox":
            CheckBox oCheckB = oDataOperator.clsDataObj.DataControl as System.Windows.Forms.CheckBox;
            // A checked box saves 1 and an unchecked box saves 0, both inline.
            if (oCheckB.Checked)
            {
              dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(1, sFormat).ToString());
              Sqlvalues += GetDataWithFormat(1, sFormat).ToString() + ",";
            }
            else
            {
              dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(0, sFormat).ToString());
              Sqlvalues += GetDataWithFormat(0, sFormat).ToString() + ",";
            }
            Insertfield += oDataOperator.clsDataObj.DataFieldName.ToString() + ",";
            break;
          // DateTextBox text is converted to a number with DateToNumber and inlined, while
          // NumberTextBox text below goes in as a parameter.
          case "VidyalayaWin.DateTextBox":
            dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataOperator.clsDataObj.DataControl.Text, sFormat).ToString());
            Sqlvalues += VbFunction.DateToNumber(GetDataWithFormat(oDataOperator.clsDataObj.DataControl.Text, sFormat).ToString()).ToString() + ",";
            Insertfield += oDataOperator.clsDataObj.DataFieldName.ToString() + ",";
            break;
          case "VidyalayaWin.NumberTextBox":
            dicFields.Add(oDataOperator.clsDataObj.DataFieldName.ToString(), GetDataWithFormat(oDataOperator.clsDataObj.DataControl.Text, sFormat).ToString());
            Sqlvalues += AddInsertParameter(insertCommand, GetDataWithFormat(oDataOperator.clsDataObj.DataControl.Text, sFormat).ToString()) + ",";
            Insertfield += oDataOperator.clsDataObj.DataFieldName.ToString() + ",";
            break;
          default:
            break;
        }
      }

      // The audit values from the event manager are inlined after all control values, and the four
      // column names are appended in the same order, so the two lists stay aligned.
      Sqlvalues += eventManager.AddUser + ",";
      Sqlvalues += eventManager.AddDate + ",";
      Sqlvalues += eventManager.EditUser + ",";
      Sqlvalues += eventManager.EditDate + ",";
      Insertfield += "AddUser,";
      Insertfield += "AddDate,";
      Insertfield += "EditUser,";
      Insertfield += "EditDate,";

      // Splitting the comma-terminated list leaves an empty last element, which the name checks
      // below simply do not match.
      string[] allfield = Insertfield.Split(new string[] { "," }, StringSplitOptions.None);

      bool LngCheck = false;
      bool DeptCheck = false;
      bool OrgCheck = false;

      // Detects, ignoring case and spaces, whether the form already binds LngId, DeptId or OrgId,
      // so the automatic values below are not added a second time.
      for (int iField = 0; iField < allfield.Length; iField++)
      {
        if (allfield[iField].ToString().ToUpper().Trim() == "LNGID")
        {
          LngCheck = true;
        }
        else if (allfield[iField].ToString().ToUpper().Trim() == "DEPTID")
        {
          DeptCheck = true;
        }
        else if (allfield[iField].ToString().ToUpper().Trim() == "ORGID")
        {
          OrgCheck= true;
        }
      }

      // Boolean.Parse accepts "True" or "False" in any case; other text throws and ends the save.
      // The language id comes from the event manager, while the department and organisation ids
      // come from the AppGlobel cache.
      if (Boolean.Parse(eventManager.HasLng.ToString()))
      {
        if (!LngCheck)
        {
          Insertfield += "LngId,";
          Sqlvalues += eventManager.DataControls.LngId + ",";
        }
      }

      if (Boolean.Parse(eventManager.HasDept.ToString()))
      {
        if (!DeptCheck)
        {
          Insertfield += "DeptId,";
          Sqlvalues += AppGlobel.Cache["DeptId"] + ",";
        }
      }

      if (Boolean.Parse(eventManager.HasOrg.ToString()))
      {
        if (!OrgCheck)
        {
          Insertfield += "OrgId,";
          Sqlvalues += AppGlobel.Cache["OrgId"] + ",";
        }
      }

      // Both lists end with a comma at this point; dropping it from each keeps the column and
      // value counts equal.
      if (Sqlvalues.Length > 0)
        Sqlvalues = Sqlvalues.Substring(0, Sqlvalues.Length - 1);
      if (Insertfield.Length > 0)
        Insertfield = Insertfield.Substring(0, Insertfield.Length - 1);

      if (ActiveFormMode == MDIMain.enuFormMode.fmAddMode)
      {
        // For one TextBox bound to Name holding "O'Neil", the statement is "Insert Into
        // T(Name,AddUser,AddDate,EditUser,EditDate) Values (@InsertValue0,…)" followed by the four
        // inlined audit values, and @InsertValue0 carries "O'Neil".
        SQLStmt = "Insert Into " + eventManager.DataControls.MainTable + "(" + Insertfield + ") Values (" + Sqlvalues + ")";
        insertCommand.CommandText = SQLStmt;
        DBConnectObj.GetDataSetWithCommand(insertCommand);
      }
      else
      {
        // Every mode other than add is saved as an update.
        int intResult = 0;
        SqlCommand gobjCommand = new SqlCommand();
        StringBuilder strQuery = new StringBuilder("UPDATE " + eventManager.DataControls.MainTable + " SET ");

        foreach (KeyValuePair<string, object> key_ in dicFields)
        {
          // The first pair the dictionary yields becomes the WHERE condition and is not updated.
          // Any WhereSQL from the event manager is ANDed after it, and every later pair becomes a
          // SET item.
          if (intResult == 0)
          {
            if(eventManager.DataControls.WhereSQL.ToString()!="")
              strWhere.Append(key_.Key).Append("=@").Append(key_.Key).Append(" And "+ eventManager.DataControls.WhereSQL);
            else
              strWhere.Append(key_.Key).Append("=@").Append(key_.Key);
            // Parameter values have SetQuote's doubled quotes turned back into single ones, as
            // AddInsertParameter does for inserts.
            gobjCommand.Parameters.AddWithValue("@" + key_.Key, key_.Value.ToString().Replace("''", "'"));

            intResult += 1;
          }
          else
          {
            strQuery.Append(key_.Key).Append(" = @").Append(key_.Key).Append(",");
            gobjCommand.Parameters.AddWithValue("@" + key_.Key, key_.Value.ToString().Replace("''", "'"));
          }
        }
        strQuery.Append("EditUser=").Append("@EditUser").Append(",");
        gobjCommand.Parameters.AddWithValue("@EditUser", eventManager.EditUser);
        strQuery.Append("EditDate=").Append("@EditDate").Append(",");
        gobjCommand.Parameters.AddWithValue("@EditDate", eventManager.EditDate);

        // The trailing comma of the SET list is removed before the WHERE text is attached. Pairs
        // RowId = 7 and Name = "A" give "UPDATE T SET Name =
        // @Name,EditUser=@EditUser,EditDate=@EditDate Where RowId=@RowId".
        SQLStmt = strQuery.Remove(strQuery.Length - 1, 1).ToString() + strWhere.ToString();

        gobjCommand.CommandText = SQLStmt;

        intResult = DBConnectObj.GetDataSetWithCommand(gobjCommand);
      }
    }
    catch (System.Exception ex)
    {
      // Any error, such as a duplicate field, a missing cache entry or a failed command, is shown
      // as a message box; when it happens before execution, nothing is written.
      MessageBox.Show(ex.ToString());
    }
  }

  private string AddInsertParameter(SqlCommand command, string value)
  {
    // Names are based on the current parameter count, so they run @InsertValue0, @InsertValue1 and
    // so on, and never repeat within one command. Replacing "''" with "'" reverses SetQuote.
    string name = "@InsertValue" + command.Parameters.Count;
    command.Parameters.AddWithValue(name, value.Replace("''", "'"));
    return name;
  }

  private string QuoteSqlText(string value)
  {
    // Wraps the value in single quotes and doubles the quotes inside it: O'Neil becomes 'O''Neil'.
    // A null value throws.
    return "'" + value.Replace("'", "''") + "'";
  }

  //<summary>
  //GlobalValidateData
  //</summary>
  //<remarks>
  //This function will be used for validate the data on 'EventManager'.
  //</remarks>
  public bool GlobalValidateData(List<clsDataManager> DataControlList)
  {
    try
    {
      string sDataField = string.Empty;
      string sFormat = string.Empty;
      string sPrimaryKey = string.Empty;
      foreach (clsDataManager oDataOperator in DataControlList)
      {
        sPrimaryKey = oDataOperator.clsDataObj.DataFieldName;
        // Only controls flagged IsRequired are checked, and the first failure stops the scan.
        if (oDataOperator.clsDataObj.IsRequired)
        {
          if (oDataOperator.clsDataObj.DataControl.Name.Length > 0)
          {
            // Text that is only whitespace counts as entered. On failure the control's own
            // ErrorText is shown, or a generic message when it has none; the control gets focus
            // and false is returned. Any exception also returns false.
            if (string.IsNullOrEmpty(oDataOperator.clsDataObj.DataControl.Text))
            {
              if (oDataOperator.clsDataObj.ErrorText.Length == 0)
                MessageBox.Show("One of required field not entered", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              else
                MessageBox.Show(oDataOperator.clsDataObj.ErrorText, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

              oDataOperator.clsDataObj.DataControl.Focus();
              return false;
            }
          }
        }
      }

      return true;
    }
    catch
    {
      return false;
    }
  }


  //<summary>
  //GenerateSQLs
  //</summary>
  //<remarks>
  //This method will used for generating SQL for saving records on flexgrid (old type).
  //</remarks>
  public void GenerateSQLs(DataGridView Dgv)
  {
    string sInsertSQL = string.Empty;
    string sUpdateSQL = string.Empty;
    string sDeleteSQL = string.Empty;
    string sExecSQL = string.Empty;
    bool bFirstField = true;
    string sValueValue = string.Empty;

    byte UpdDlt;
    string ID = string.Empty;
    sInsertSQL = "INSERT INTO " + EventMng.DataControls.MainTable + " (";
    // The column list starts at column 1, so column 0 is never written, and skips columns with no
    // DataPropertyName. GenerateForInsert and GenerateForUpdate apply the same two rules, so
    // values line up with these names.
    for (int ColNo = 1; ColNo < Dgv.Columns.Count; ColNo++)
    {
      if (Dgv.Columns[ColNo].DataPropertyName != "")
      {
        if (bFirstField)
          sInsertSQL += Dgv.Columns[ColNo].DataPropertyName;
        else
          sInsertSQL += ", " + Dgv.Columns[ColNo].DataPropertyName;
        bFirstField = false;
      }
    }

    // AddUser and AddDate close the column list; GenerateForInsert ends its values with the user
    // code and today's date number in that order.
    sInsertSQL += ",AddUser,AddDate) Values (";

    sUpdateSQL = "UPDATE " + EventMng.DataControls.MainTable + " SET ";
    sDeleteSQL = "DELETE FROM " + EventMng.DataControls.MainTable + " ";

    // Row 0 is skipped as well as column 0. A row with no id and no delete flag becomes an insert,
    // one with an id and the delete flag a delete, and one with an id and the update flag an
    // update. Any other combination leaves the previous row's statement in sExecSQL.
    for (int RowNo = 1; RowNo < Dgv.Rows.Count; RowNo++)
    {
      sValueValue = Dgv.Rows[RowNo].Cells[RequiredColumn].Value.ToString();
      ID = Dgv.Rows[RowNo].Cells[RowIdColumn].Value.ToString();
      // The RequiredColumn, RowIdColumn and UpdateDeleteColumn cells must all hold values; a null
      // cell throws here, and this method has no catch, so the exception reaches the caller.
      UpdDlt = byte.Parse(Dgv.Rows[RowNo].Cells[UpdateDeleteColumn].Value.ToString());
      if (Dgv.Columns[RequiredColumn + 1].ValueType == Type.GetType("System.Int32"))
      {
        if (sValueValue.Length > 0)
          sExecSQL = "";

        if (ID.Length == 0 && UpdDlt != SQLDelete)
          sExecSQL = sInsertSQL + GenerateForInsert(RowNo, Dgv) + ")";
        else if (ID.Length != 0 && UpdDlt == SQLDelete)
          sExecSQL = sDeleteSQL + GenerateForWhere(RowNo, Dgv);
        else if (ID.Length != 0 && UpdDlt == sqlUpdate)
          sExecSQL = sUpdateSQL + GenerateForUpdate(RowNo, Dgv);
      }
      else
      {
        if (sValueValue.Length > 0)
          sExecSQL = "";

        if (ID.Length == 0 && UpdDlt != SQLDelete)
          sExecSQL = sInsertSQL + GenerateForInsert(RowNo, Dgv) + ")";
        else if (ID.Length != 0 && UpdDlt == SQLDelete)
          sExecSQL = sDeleteSQL + GenerateForWhere(RowNo, Dgv);
        else if (ID.Length != 0 && UpdDlt == sqlUpdate)
          sExecSQL = sUpdateSQL + GenerateForUpdate(RowNo, Dgv);

      }
    }
  }
  
  //<summary>
  //GenerateForInsert
  //</summary>
  //<remarks>
  //This method will used for generating SQL for inserting records on flexgrid (old type).
  //</remarks>
  public string GenerateForInsert(int lRow, DataGridView Dgv)
  {
    string strSQL = string.Empty;
    string strTemp = string.Empty;
    for (int i = 1; i < Dgv.Columns.Count; i++)
    { //also ignore first column<o> and, as the column list does, a column bound to no field
      if (Dgv.Columns[i].DataPropertyName == "")
        continue;
      // DateTime columns become numbers through DateToNumber, Boolean columns 1 or 0, and all
      // others a quoted literal with embedded quotes doubled.
      if (Dgv.Columns[i].ValueType == Type.GetType("System.DateTime"))
        strTemp = VbFunction.DateToNumber(Dgv.Rows[lRow].Cells[i].Value.ToString()).ToString();
      else if (Dgv.Columns[i].ValueType == Type.GetType("System.Boolean"))
      {
          if (bool.Parse(Dgv.Rows[lRow].Cells[i].Value.ToString()))
              strTemp = "1";
          else
              strTemp = "0";
      }
      else
        strTemp = QuoteSqlText(Dgv.Rows[lRow].Cells[i].Value.ToString());
      
      if (strSQL == "")
        strSQL = strTemp;
      else
        strSQL = strSQL + " , " + strTemp;
    }
    // Appends the cached user code and today's date number for AddUser and AddDate; a row with
    // Name "Maths" and a true flag gives "'Maths' , 1," followed by those two values.
    strSQL = strSQL + "," + AppGlobel.Cache["UserCode"] + "," + VbFunction.DateToNumber(DateTime.Now.Date.ToString()).ToString();
    return strSQL;
  }

  //<summary>
  //GenerateForUpdate
  //</summary>
  //<remarks>
  //This method will used for generating SQL for updating records on flexgrid (old type).
  //</remarks>
  public string GenerateForUpdate(int lRow, DataGridView Dgv)
  {
    string strSQL = string.Empty;
    string strTemp = string.Empty;

    for (int i = 1; i < Dgv.Columns.Count; i++)
    { //also ignore first column<o> and, as the column list does, a column bound to no field
      if (Dgv.Columns[i].DataPropertyName == "")
        continue;
      if (Dgv.Columns[i].ValueType == Type.GetType("System.DateTime"))
        strTemp = VbFunction.DateToNumber(Dgv.Rows[lRow].Cells[i].Value.ToString()).ToString();
      else if (Dgv.Columns[i].ValueType == Type.GetType("System.Boolean"))
      {
          if (bool.Parse(Dgv.Rows[lRow].Cells[i].Value.ToString()))
              strTemp = "1";
          else
              strTemp = "0";
      }
      else
        strTemp = QuoteSqlText(Dgv.Rows[lRow].Cells[i].Value.ToString());

      // Each bound column becomes "Field = value", with values formatted as in GenerateForInsert.
      if (strSQL == "")
        strSQL = Dgv.Columns[i].DataPropertyName + " = " + strTemp;
      else
        strSQL = strSQL + " , " + Dgv.Columns[i].DataPropertyName + " = " + strTemp;
    }
    // The edit audit columns take the cached user code and today's date number.
    strSQL = strSQL + ",EditUser=" + AppGlobel.Cache["UserCode"] + ",EditDate=" + VbFunction.DateToNumber(DateTime.Now.Date.ToString()).ToString();

    // The WHERE clause from GenerateForWhere limits the update to this row's id.
    strSQL = strSQL + GenerateForWhere(lRow, Dgv);
    return strSQL;
  }
  
  
  //<summary>
  //GenerateForWhere
  //</summary>
  //<remarks>
  //This method will used for generating SQL for where condition on flexgrid (old type).
  //</remarks>
  public string GenerateForWhere(int lRow, DataGridView Dgv)
  {
    string strSQL = string.Empty;
    object varData;
    varData = Dgv.Rows[lRow].Cells[RowIdColumn].Value;
    // Uses RowIdColumn's bound field name and its value formatted by column type. A string id
    // becomes 'A12', and an Int32 id is written as is, or 0 when empty.
    strSQL = Dgv.Columns[RowIdColumn].DataPropertyName + " = " + GetColDataWithFormat(varData, Dgv.Columns[RowIdColumn]).ToString();

    if (!string.IsNullOrEmpty(strSQL.Trim()))
      strSQL = " Where " + strSQL;

    return strSQL;
  }


  //<summary>
  //GetColDataWithFormat
  //</summary>
  //<remarks>
  //This method will used for returning data accoring to format on flexgrid (old type).
  //</remarks>
  public object GetColDataWithFormat(object vData, DataGridViewColumn Col)
  {
    object ColDataWithFormat_result = null;
    ColDataWithFormat_result = new Object();

    // String values are quoted with embedded quotes removed rather than doubled, so O'Neil becomes
    // 'ONeil'; an empty string becomes ''.
    if (Col.ValueType == Type.GetType("System.String"))
    {
      if (vData.ToString().Length == 0)
        ColDataWithFormat_result = "''";
      else
        ColDataWithFormat_result = "'" + vData.ToString().Replace("'", "") + "'";
    }
    else if (Col.ValueType == Type.GetType("System.DateTime"))
    {
      ColDataWithFormat_result = vData.ToString();
    }
    else if (Col.ValueType == Type.GetType("System.Boolean"))
    {
      ColDataWithFormat_result = vData;
    }
    else if (Col.ValueType == Type.GetType("System.Int32"))
    {
      // An empty Int32 cell gives 0; any other text is passed through unchanged as the literal.
      if (vData.ToString().Length == 0)
        ColDataWithFormat_result = 0;
      else
        ColDataWithFormat_result = vData.ToString();
    }

    return ColDataWithFormat_result;
  }


  //<summary>
  //GetExamLockStatus
  //</summary>
  //<remarks>
  //This method will return false (for exam lock status) when marks entry is allowed otherwise true.
  //</remarks>
  public bool GetExamLockStatus(int stdid, int examid, int typeid)
  {
    DataSet ds = new DataSet();
    
    // Returns true only when the first matching ExamLock row's Locked column reads as 1. No row, a
    // null value or any other value counts as unlocked. The ids are inlined as integers.
    ds = DBConnectObj.GetDataSet("Select Locked From ExamLock Where StdId=" + stdid + " And Id=" + examid + " And Type=" + typeid + "");

    if (ds != null && ds.Tables[0].Rows.Count > 0)
    {
      if (checknullint(ds.Tables[0].Rows[0][0]) == 1)
      {
        return true;
      }
      else
      {
        return false;
      }
    }
    else
    {
      return false;
    }
  }

  public static string getmonthfirstandlastday(string year, string month, int i)
  {
    try
    {
      // The month name is resolved with the LngId from the AppGlobel cache, so the name must be in
      // the language currently selected.
      int monthid = getmonthid(month, AppGlobel.Cache["LngId"].ToString());
      string mon = monthid.ToString();
      // Pads one-digit months so the result is always in dd/MM/yyyy form.
      if (mon.Length == 1)
      {
        mon = "0" + mon;
      }
      // i == 0 gives the first day, and any other i the last day: "February", "2000" and 1 give
      // "29/02/2000". An unknown month name gives month 0, so "01/00/year" or "0/00/year". A
      // non-numeric year throws only in the last-day branch, which returns today's date instead.
      if (i == 0) return "01/" + mon + "/" + year;
      else return getNumberOfDays(monthid, int.Parse(year)) + "/" + mon + "/" + year;
    }
    catch { return System.DateTime.Now.ToString("dd/MM/yyyy"); }
  }

  public static int getNumberOfDays(int month, int year)
  {
    int ndays = 0;
    try
    {
      switch (month)
      {
        case 1:
        case 3:
        case 5:
        case 7:
        case 8:
        case 10:
        case 12: ndays = 31; break;
        case 4:
        case 6:
        case 9:
        case 11: ndays = 30; break;
        // Gregorian leap rule: a year divisible by 4 has 29 days unless divisible by 100 but not
        // 400, so 2000 gives 29, 1900 gives 28 and 2004 gives 29.
        case 2: if (year % 4 == 0) { if (year % 100 == 0) { if (year % 400 == 0) { ndays = 29; } else { ndays = 28; } } else { ndays = 29; } } else { ndays = 28; } break;
      }
    }
    catch { }
    // Months outside 1 to 12 match no case and return 0.
    return ndays;
  }

  public static int getmonthid(string name, string LngId = "0")
  {
    try
    {
      // A null, blank or "0" language id falls back to the LngId in the cache; when that entry is
      // missing the lookup throws and the catch returns 0.
      if (LngId == null || LngId == "" || LngId == "0" || LngId.ToString().Trim().Length == 0)
      {
        LngId = AppGlobel.Cache["LngId"].ToString();
      }
      // Language id "2" compares against the stored month names exactly, character for character;
      // month 10 accepts two spellings. Unknown names return 0.
      if (LngId == "2")
      {
        if (name == "ÁânÒçáâÓä")
          return 1;
        else if (name == "ÎëÏýçáâÓä")
          return 2;
        else if (name == "Ñâ¿ú")
          return 3;
        else if (name == "áëãÍýÔ")
          return 4;
        else if (name == "Ñë")
          return 5;
        else if (name == "ÁçÌ")
          return 6;
        else if (name == "ÁçÔâå")
          return 7;
        else if (name == "áí½sÃ")
          return 8;
        else if (name == "ÖpÃëmÏÓ")
          return 9;
        else if (name == "áí»ÃímÏÓ" || name == "áí»ÃíÏÓ")
          return 10;
        else if (name == "ÌÕëmÏÓ")
          return 11;
        else if (name == "ÅäÖëmÏÓ")
          return 12;
        else return 0;
      }
      else
      {
        // Every other language id uses English month names, matched case-sensitively, so "january"
        // returns 0.
        if (name == "January") return 1;
        else if (name == "February") return 2;
        else if (name == "March") return 3;
        else if (name == "April") return 4;
        else if (name == "May") return 5;
        else if (name == "June") return 6;
        else if (name == "July") return 7;
        else if (name == "August") return 8;
        else if (name == "September") return 9;
        else if (name == "October") return 10;
        else if (name == "November") return 11;
        else if (name == "December") return 12;
        else return 0;
      }
    }
    catch { return 0; }
  }
  public static string getvalue(string str)
  {
    try
    {
      // Null becomes an empty string; every other value, including whitespace, is returned
      // unchanged.
      if (string.IsNullOrEmpty(str))
      {
        return string.Empty;
      }
      return str;
    }
    catch { return str; }
  }

  //method to update null values, because in datagridview, if column type is boolean, then it cannot set null values to checkbox. this method will update null value to blank.
  public static void Updatenull(DataGridView dgr)
  {
    try
    {
      for (int i = 0; i < dgr.Rows.Count; i++)
      {
        for (int j = 0; j < dgr.Columns.Count; j++)
        {
          // A column with no ValueType gets false in its null cells, and typed columns get "".
          // Cells that already hold a value, including DBNull, are left alone.
          if (dgr.Columns[j].ValueType == null)
          {
            if (dgr.Rows[i].Cells[j].Value == null)
            {
              dgr.Rows[i].Cells[j].Value = false;
            }
          }
          else
          {
            if (dgr.Rows[i].Cells[j].Value == null)
            {
              dgr.Rows[i].Cells[j].Value = "";
            }
          }
        }
      }
    }
    catch { }
  }

  //method to resize Grid-view width.
  public static void SetGridviewSize(DataGridView dgr)
  {
    try
    {
      // Nothing is resized while the grid has no rows.
      if (dgr.Rows.Count > 0)
      {

        // The grid's full width is compared with the row header width plus the widths of all
        // visible columns.
        int totalwidth = dgr.Width;
        int columnwidth = int.Parse(dgr.RowHeadersWidth.ToString());
        int count = 0;
        DataGridViewColumn column;

        
        // Counts the visible columns and adds their widths; hidden columns take no share of the
        // extra space.
        foreach (object s in dgr.Columns)
        {
          column = (DataGridViewColumn)s;
          if (column.Visible)
          {
            count++;
            columnwidth = columnwidth + column.Width;

          }
        }

        //Checks the current width is less than Grid width
        if (totalwidth > columnwidth)
        {
          //set extra width 
          int extrawidth = (totalwidth - columnwidth) / count;
          // i tracks each column's position in the collection, so dgr.Columns[i] below is the same
          // column as the one being enumerated.
          int i = 0;
          foreach (object s in dgr.Columns)
          {
            column = (DataGridViewColumn)s;
            if (column.Visible)
            {
              // update column width.
              int cwidth = column.Width + extrawidth;
              //set autosize property to none, before setting extra width, otherwise it cannot change width.
              dgr.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
              // The spare width is shared equally, then adjusted by (10 − count). Example: grid
              // 800, row header 40, three visible columns of 100 give (800 − 340) / 3 = 153 each,
              // so every column becomes 100 + 153 − 7 = 246. With no visible columns the division
              // by zero throws and the catch leaves the grid unchanged.
              column.Width = int.Parse(cwidth.ToString()) - (10 - count);
            }
            i++;
          }
        }

      }
    }
    catch { }
  }

  public static string ReportError(string message, int Linenum)
  {
    try
    {
      // Frame 1 is the method that called ReportError, so the message names the caller. The line
      // number is passed in, typically from GetLineNumber, and the result has three lines: error
      // text, method and line.
      StackFrame frame = new StackFrame(1, true);
      string msg = "--> Error: " + message + Environment.NewLine + "--> Method Name : " + frame.GetMethod().ToString() + Environment.NewLine + "--> Line Number : " + Linenum;
      return msg;
    }
    catch { return ""; }
  }
  public static int GetLineNumber(Exception ex)
  {
    try
    {
      int lineNumber = 0;
      const string lineSearch = ":line ";
      // Reads the text after the last ":line " in the stack trace, which needs file and line
      // information. Without it the result is 0, and an exception that was never thrown has no
      // trace, which throws here and also gives 0.
      int index = ex.StackTrace.LastIndexOf(lineSearch);
      if (index != -1)
      {
        string lineNumberText = ex.StackTrace.Substring(index + lineSearch.Length);
        // TryParse leaves lineNumber at 0 when the trailing text is not a plain number.
        if (int.TryParse(lineNumberText, out lineNumber))
        {
        }
      }
      return lineNumber;
    }
    catch { return 0; }
  }

  //insert new rows in datagridview
  public static void Insertgridrow(DataGridView dgr, int row)
  {
    try
    {
      // if new row is not created. The grid's row for new records counts as not created: .NET makes it a row
      // of its own once a value is written into it, Mono drops the value.
      for (int i = dgr.Rows.Count - (dgr.AllowUserToAddRows ? 1 : 0), j = 0; j <= row - i; j++)
      {
          // Adds rows until index row exists. With three data rows and AllowUserToAddRows on, i
          // starts at 3; for row = 5 the loop adds three rows, at indexes 3, 4 and 5. When that
          // index already exists, nothing is added.
          dgr.Rows.Add();
          i++;
      }
    }
    catch { }
  }

  public static void Fillstatuscombo(ComboBox cnt, bool AddBlank = false)
  {
    try
    {
      string sQuery = "";
      DbConnect obj = new DbConnect();
      DataSet ds = new DataSet();
      // Language id "2" selects the first status table and any other id selects the English one; a
      // missing LngId in the cache throws and leaves the combo unfilled.
      if (AppGlobel.Cache["LngId"].ToString() == "2")
      {
        sQuery = "select * from mstStatus_Guj";
      }
      else
      {
        sQuery = "select * from mstStatus_Eng";
      }
      // Fills the combo from the query with the id column as value and cDesc as display text.
      obj.LoadDropDownListValuesWithQuery(cnt, sQuery, "id", "cDesc", "", 0, "", false);

    }
    catch { }
  }

  public static string DecryptURL(string Text)
  {
    string sDecrypted = string.Empty;
    // Raises every character's code by one, so "abc" becomes "bcd". A null Text throws to the
    // caller, since this method has no catch.
    for (int i = 0; i < Text.Length; i++)
      sDecrypted += Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 1);
    return sDecrypted;
  }
  public void SelectDDValue(ComboBox cmb, int flag)
  {
    try
    {
      // Flag 0 selects the first item; any other flag selects the second item when at least two
      // exist. Otherwise the selection is left unchanged.
      if (flag == 0)
      {
        if (cmb.Items.Count > 0)
        {
          cmb.SelectedIndex = 0;
        }
      }
      else
      {
        if (cmb.Items.Count > 1)
        {
          cmb.SelectedIndex = 1;
        }
      }
    }
    catch { }
  }



  public static void UpdateHistory()
  {
    try
    {
      // Runs only when the vendor setting equals the expected value; a missing setting throws, and
      // the catch ends the method without a request.
      if (System.Configuration.ConfigurationManager.AppSettings["vender"].Equals("mobi"))
      {
        string query;
        // The report URL template comes from app.config and carries [LoginUser] and
        // [LoginPassword] placeholders that are filled below.
        query = System.Configuration.ConfigurationManager.AppSettings["SmsDeliveryReportUrl"];
        SmsConfiguration obj = new SmsConfiguration();
        DataSet ds = obj.GetSMSURL();
        string e = string.Empty;
        string p = string.Empty;
        if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
        {
            // Equals(1) on a boxed cell value is true only for an Int32 of 1. Otherwise no
            // credentials are read and both placeholders are replaced with empty strings.
            if (ds.Tables[0].Rows[0]["MultiSingle"].Equals(1))
            {
                // A DBNull cell passes this null check and decodes to an empty string, since its
                // text is empty.
                if (ds.Tables[0].Rows[0]["LoginId"] != null)
                    e = DecryptURL(ds.Tables[0].Rows[0]["LoginId"].ToString());

                if (ds.Tables[0].Rows[0]["LoginPassword"] != null)
                    p = DecryptURL(ds.Tables[0].Rows[0]["LoginPassword"].ToString());
            }
        }
        query = query.Replace("[LoginUser]", e);
        query = query.Replace("[LoginPassword]", p);

        // Sends a POST with an empty body; the filled-in URL carries everything the gateway needs.
        HttpWebRequest myReq =
        (HttpWebRequest)WebRequest.Create(query);
        myReq.Method = "POST";
        myReq.ContentType
          = "application/x-www-form-urlencoded";
        myReq.ContentLength = 0;

        // A non-success HTTP status makes GetResponse throw, and the method ends in the catch
        // without storing anything.
        HttpWebResponse HttpWResp = (HttpWebResponse)myReq.GetResponse();
        Stream respStream = HttpWResp.GetResponseStream();
        StreamReader respStreamReader = new StreamReader(respStream);

        // Reads the body in 256-character chunks until Read returns 0, appending each chunk to
        // respContent.
        const int bufferSize = 256;
        char[] content = new Char[bufferSize];
        int k = respStreamReader.Read(content, 0, bufferSize);
        string respContent = "";
        string s;
        while (k > 0)
        {
          s = new string(content, 0, k);
          respContent += s;

          k = respStreamReader.Read(content, 0, bufferSize);
        }
        // The response holds one of the few connections to the gateway until it is closed.
        HttpWResp.Close();
        ManualSMSDAL objDAL = new ManualSMSDAL();
        // The raw response is stored before parsing, so it is kept even when no line parses.
        objDAL.InsertSMSReponse(respContent);
        string[] strResult;
        string[] strResult1;
        // Each line is expected as "id,status". Lines with fewer than two fields, or whose first
        // field is not a whole number, are skipped.
        strResult = respContent.Split('\n');
        long id = 0;
        bool reported = false;
        for (int i = 0; i <= strResult.Length - 1; i++)
        {

          strResult1 = strResult[i].Split(',');
          if (strResult1.Length > 1)
          {
            if (long.TryParse(strResult1[0].ToString(), out id))
            {
              reported = true;
              // Known status tokens map to codes 1 to 11, so "123,DELIVRD" updates message 123
              // with "1". Any other token is stored as its trimmed text.
              if (strResult1[1].Trim().Equals("DELIVRD"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "1");
              }
              else if (strResult1[1].Trim().Equals("EXPABSSU"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "2");
              }
              else if (strResult1[1].Trim().Equals("EXPHDSTB"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "3");
              }
              else if (strResult1[1].Trim().Equals("EXPMEMEX"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "4");
              }
              else if (strResult1[1].Trim().Equals("EXPNWFAI"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "5");
              }
              else if (strResult1[1].Trim().Equals("EXPNWTMO"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "6");
              }
              else if (strResult1[1].Trim().Equals("EXPSMSTM"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "7");
              }
              else if (strResult1[1].Trim().Equals("FAILED"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "8");
              }
              else if (strResult1[1].Trim().Equals("InvalidD"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "9");
              }
              else if (strResult1[1].Trim().Equals("Blacklis Barring"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "10");
              }
              else if (strResult1[1].Trim().Equals("NDNC"))
              {
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), "11");
              }
              else
              {
                // The unrecognised status is saved as its own text instead of a numeric code.
                objDAL.UpdateSMSHistory(Convert.ToInt64(strResult1[0]), strResult1[1].Trim());
              }
            }
          }
        }
        // An answer of "END", or one containing the invalid-user text, stops the polling. Each
        // further batch costs one more request and one more level of recursion.
        if (respContent.Trim().Equals("END") || respContent.IndexOf("Invalid User Name") != -1)
        {

        }
        // The next batch is asked for only after one that held reports: an answer without any (an error,
        // an empty body) would be asked for again without end.
        else if (reported)
        {
          UpdateHistory();
        }
      }
    }
    catch { }
  }

  public static string getversion()
  {
    try
    {
      string version = Assembly.GetEntryAssembly().GetName().Version.ToString();
      return version.Remove(version.Length - 4);
    }
    catch { return ""; }
  }

  public static void removeblankrow(DataGridView dgv)
  {
    try
    {
        // The loop runs backwards so removing a row does not shift rows that have not been visited
        // yet.
        for (int i = dgv.Rows.Count - 1; i > -1; i--)
        {
            DataGridViewRow row = dgv.Rows[i];
            // A row counts as blank when its first four cells are null; the grid's new-record row
            // is always kept. A grid with fewer than four columns throws here, and nothing is
            // removed.
            if (!row.IsNewRow && row.Cells[0].Value == null && row.Cells[1].Value == null && row.Cells[2].Value == null && row.Cells[3].Value == null)
            {
                dgv.Rows.RemoveAt(i);

            }
        }
    }
    catch { }
  }

  public static int Val(string expression)
  {
    try
    {
      int result;
      // Only whole numbers parse: "12" gives 12, while "12.5", "abc" and values out of int range
      // give 0. A null argument throws and also gives 0.
      if (int.TryParse(expression.ToString(), out result))
        return result;
      return 0;
    }
    catch (Exception ex)
    {
      return 0;
    }
  }

  public static bool IsDate(string expression)
  {
    bool isValid = false; ;
    // The result comes from an exact dd/MM/yyyy parse under en-GB, so single-digit days or months
    // without a leading zero fail, and so does a day that does not exist in that month.
    try
    {
      DateTime SDate;
      Regex reDate = new Regex(@"(((0|1)[0-9]|2[0-9]|3[0-1])\/(0[1-9]|1[0-2])\/((19|20)\d\d))$");

      isValid = reDate.IsMatch(expression.Trim());

      // Parse the date 
      isValid = DateTime.TryParseExact(expression, "dd/MM/yyyy", new CultureInfo("en-GB"), DateTimeStyles.None, out SDate);

      return isValid;

    }
    catch { return false; }
  }

  public string SetQuote(string str)
  {
    try
    {
      // Null, empty and whitespace-only input all become ""; otherwise each single quote is
      // doubled for use inside a SQL literal.
      if (str == null || str == "" || str.ToString().Trim().Length == 0)
      {
        return "";
      }
      return str.Replace("'", "''");
    }
    catch
    {
      return str;
    }
  }

  public string Left(string str, int length)
  {
    try
    {
      // Null becomes empty and the length is capped at the string's length, so Left("abc", 10)
      // gives "abc". A negative length throws and returns the input, which is empty for null.
      str = (str == null) ? string.Empty : str;
      return str.Substring(0, Math.Min(length, str.Length));
    }
    catch
    {
      return str;
    }
  }

  public void FreezeBand(DataGridViewBand band)
  {
    try
    {
      band.Frozen = true;
      // Uses the title-bar colour that ApplyColorScheme set on MDIMain. When that form is not
      // open, the band is still frozen but keeps its colour.
      band.DefaultCellStyle.BackColor = ((MDIMain)Application.OpenForms["MDIMain"]).pictTitle.BackColor;
    }
    catch { }
  }

  public bool IsFreezeBand(DataGridViewColumn column)
  {
    try
    {
      if (column.Frozen)
      {
        return true;
      }
      return false;
    }
    catch { return false; }
  }

  public bool IsGridViewControl(Form oChildForm)
  {
    try
    {
      // Compares the string form of the active control, its parent and its grandparent with the
      // grid's type name, so focus inside a grid's editing control still counts. With no active
      // control, reading its parent throws and false is returned.
      if (checknullstring(oChildForm.ActiveControl) == "System.Windows.Forms.DataGridView" || checknullstring(oChildForm.ActiveControl.Parent) == "System.Windows.Forms.DataGridView" || checknullstring(oChildForm.ActiveControl.Parent.Parent) == "System.Windows.Forms.DataGridView")
      {
        return true;
      }
      return false;
    }
    catch { return false; }
  }
  public string Mid(string s, int a, int b)
  {
    string buff = s.Substring(a - 1, b);
    return buff;
  }

  public int checknullint(object str)
  {
    try
    {
      // Null, empty and whitespace-only input give 0. Text that is not a whole number in int range
      // also gives 0 through the catch: "12" gives 12 and "12.0" gives 0.
      if (str == null || str == (System.Object)"" || str.ToString().Trim().Length == 0)
      {
        return 0;
      }
      return int.Parse(str.ToString());
    }
    catch
    {
      return 0;
    }
  }

  public Int64 checknullBigint(object str)
  {
    try
    {
      if (str == null || str == (System.Object)"" || str.ToString().Trim().Length == 0)
      {
        return 0;
      }
      // Same rules as checknullint over the Int64 range.
      return Int64.Parse(str.ToString());
    }
    catch
    {
      return Int64.Parse("0");
    }
  }

  public double checknullDecimal(object str)
  {
    try
    {
      if (str == null || str == (System.Object)"" || str.ToString().Trim().Length == 0)
      {
        return 0.0;
      }
      return Math.Round(Convert.ToDouble(str), 2);
    }
    catch
    {
      return 0.0;
    }
  }

  public Int16 checknullShort(object str)
  {
    try
    {
      if (str == null || str == (System.Object)"" || str.ToString().Trim().Length == 0)
      {
        return 0;
      }
      // Only whole numbers from −32768 to 32767 parse; 40000 gives 0.
      return Int16.Parse(str.ToString());
    }
    catch
    {
      return 0;
    }
  }

  public string checknullstring(object str)
  {
    try
    {
      if (str == null || str == (System.Object)"" || str.ToString().Trim().Length == 0)
      {
        return "";
      }
      // The returned text is trimmed, so "  ab " gives "ab". Any value whose text is blank gives
      // "".
      return str.ToString().Trim();
    }
    catch
    {
      return "";
    }
  }

  public bool Checknullds(DataSet ds)
  {
    try
    {
      // A null set, a set with no tables (the index throws), or an empty first table all give
      // false.
      if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
      {
        return true;
      }
      return false;
    }
    catch
    {
      return false;
    }
  }

  public bool Checknulldt(DataTable dt)
  {
    try
    {
      // Same test as Checknullds for a single table.
      if (dt != null && dt.Rows.Count > 0)
      {
        return true;
      }
      return false;
    }
    catch
    {
      return false;
    }
  }

  public bool CheckNotRequiredDateFieldValidation(string str)
  {
    try
    {
        // Empty text and the mask's blank "  /  /" are accepted as no date. Anything else must
        // pass VbFunction.IsDate and an exact en-GB dd/MM/yyyy parse.
        if (str != "" && str != "  /  /")
        {
            DateTime SDate;
            if (!(VbFunction.IsDate(str) && DateTime.TryParseExact(str, "dd/MM/yyyy", new CultureInfo("en-GB"), DateTimeStyles.None, out SDate)))
            {
                return false;
            }
        }
      return true;
    }
    catch { return false; }
  }




  public bool CheckRequiredDateFieldValidation(string str)
  {
    try
    {
        // Blank input fails here, unlike the not-required check above; otherwise the same two
        // tests apply.
        if (str == "" || str == "  /  /")
        {
            return false;
        }

        DateTime SDate;
        if (!(VbFunction.IsDate(str) && DateTime.TryParseExact(str, "dd/MM/yyyy", new CultureInfo("en-GB"), DateTimeStyles.None, out SDate)))
        {
            return false;
        }

      return true;
    }
    catch { return false; }
  }

  public bool CheckDateValid(string str)
  {
    try
    {
      string strTRes = str;
      // Blank and mask-blank input count as valid.
      if (checknullstring(str) == "" || str == "  /  /") return true;
      DateTime SDate;        

      // The first parse is exact dd/MM/yyyy under the invariant culture.
      if (DateTime.TryParseExact(strTRes, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out SDate))
        {
          DateTime dateRegStr;
          // The second parse uses the machine's current culture, so under a month-first culture a
          // day above 12 passes the first check and fails this one.
          if (DateTime.TryParse(strTRes.ToString(), out dateRegStr))
          return true;
        else
          return false;
        }
        else
          return false;
    }
    catch { return false; }
  }

    public bool ConverStringToBool(object str)
  {
    try
    {
      if (str == null || str == (System.Object)"" || str.ToString().Trim().Length == 0)
      {
        return false;
      }
      // Boolean values and the text "True" or "False" in any case convert. Numbers convert by zero
      // or non-zero, but the text "1" throws and gives false.
      return Convert.ToBoolean(str);
    }
    catch
    {
      return false;
    }
  }

  public string CheckMobileNo(object str)
  {
    try
    {
      // Any value whose trimmed text is exactly ten characters is returned trimmed; the characters
      // themselves are not checked. Everything else gives "".
      if ((str != null && str != (System.Object)"") && str.ToString().Trim().Length == 10)
      {
          return str.ToString().Trim();
      }
      return "";
    }
    catch
    {
      return "";
    }
  }

  public static object GetSettingFromRegistry(string Product_Name, string FindName, object Default_Value)
  {
    try
    {
      object Value;
      // Opens HKCU\Software for writing and creates the product subkey when it is missing, so even
      // a read can create a key.
      Microsoft.Win32.RegistryKey obj = Registry.CurrentUser.OpenSubKey("Software", true);
      Microsoft.Win32.RegistryKey obj_subkey = obj.CreateSubKey(Product_Name);
      Value = obj_subkey.GetValue(FindName);
      // A missing value returns the supplied default.
      if (Value == (object)"" || Value == null)
      {
        return Default_Value;
      }
      else
      {
        return Value;
      }
    }
    catch
    {
      // Any failure returns "", not the supplied default.
      return "";
    }
  }

  public static void SaveSettingInRegistry(string Product_Name, string SaveName, object SaveValue)
  {
    try
    {
      Microsoft.Win32.RegistryKey obj = Registry.CurrentUser.OpenSubKey("Software", true);
      Microsoft.Win32.RegistryKey obj_subkey = obj.CreateSubKey(Product_Name);
      // Writes the value under HKCU\Software\Product_Name, creating the subkey when needed;
      // failures are ignored.
      obj_subkey.SetValue(SaveName, SaveValue);
    }
    catch
    {
    }
  }

  //Appconfig Setting

  public static string GetSettingFromAppConfig(string key)
  {
        try
        {
            // A missing key gives null rather than "".
            return System.Configuration.ConfigurationManager.AppSettings[key];
        }
        catch
        {
            return "";
        }
    
  }

  public static void SetSettingInAppConfig(string key, string value)
  {
      try
      {
          System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
          // The key must already exist in appSettings. A missing key throws, the exception is
          // swallowed and nothing is saved.
          config.AppSettings.Settings[key].Value = value;
          config.Save(System.Configuration.ConfigurationSaveMode.Full, true);
          // Refreshing the section makes later ConfigurationManager reads return the saved value
          // instead of the cached one.
          System.Configuration.ConfigurationManager.RefreshSection("appSettings");
      }
      catch
      {
      }
  }

  public static bool CheckForInternetConnection()
  {
      try
      {
          // Opening the URL from InternetCheckUrl is the whole test, and the stream is disposed at
          // once. Any exception, including a missing setting, means no connection.
          using (var client = new WebClient())
          using (client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["InternetCheckUrl"]))
              return true;
      }
      catch
      {
          return false;
      }
  }

  /// <summary>
  /// This function used to Remove rights for web school DB
  /// </summary>
  /// <remarks>
  /// This function update all the rights to 0 and Delete right to the 10 serires forms from 
  /// preent academic years all DB's.
  /// </remarks>
  public void RemoveRightsForWebSchool()
  {
    try
    {
      DataSet dsYr = new DataSet();
      string strConnection3 = string.Empty;

      // Name of the current academic year's database, which the loop below leaves out.
      string Yr = "Vidyalaya" + gVarAcademicYear;
      string StrSQL = string.Empty;
      string strDBName = string.Empty;

      DataSet dsDB = new DataSet();

      //Deleted Right

      DbConnectObj.GetDataSet("delete Rights from Rights where ObjectCode In (Select R.ObjectCode from Rights R Inner Join Object O on O.ObjectCode=R.ObjectCode Where O.ObjectName like  'mnuUtility_Form_10%')");
      //Update All Rights to 0

      DbConnectObj.GetDataSet("UPDATE Rights SET Add_Access=0,Edit_Access=0,Delete_Access=0 FROM Rights");

      // The query runs in master and lists every database whose name matches the prefix pattern
      // except the current year's; quotes in the name are doubled for the literal.
      StrSQL = "use [master] SELECT Name FROM Sys.SYSDATABASES where name like 'Vidyalaya%' and name Not in ('"+ Yr.Replace("'", "''") +"')";
      dsYr = DbConnectObj.GetDataSet(StrSQL);

      // Repeats the zeroing of rights and the deletion of the matched form rights in each other
      // year's database. The order differs from the current database, but both orders leave the
      // same rows.
      for (int i = 0; i < dsYr.Tables[0].Rows.Count; i++)
      {
        strDBName = checknullstring(dsYr.Tables[0].Rows[i][0]);
        // Each database gets its own connection string, built from the same server and credentials
        // as the main connection.
        strConnection3 = "server=" + DbConnect.ServerName + "; database=" + strDBName + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
        StrSQL = "UPDATE Rights SET Add_Access=0,Edit_Access=0,Delete_Access=0 FROM Rights";
        dsDB = DbConnectObj.GetDataSetWithConnectionString(StrSQL, strConnection3);
        StrSQL = "delete Rights from Rights where ObjectCode In (Select R.ObjectCode from Rights R Inner Join Object O on O.ObjectCode=R.ObjectCode Where O.ObjectName like 'mnuUtility_Form_10%')";
        dsDB = DbConnectObj.GetDataSetWithConnectionString(StrSQL, strConnection3);
      }


    }
    catch (Exception ex)
    {
      // Any failure is logged with the method name, and the databases not yet processed are
      // skipped.
      AuditHelperObj.ErrorLog("RemoveRightsForWebSchool", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
    }
  }
}
}
