using System;
using System.Linq;
using System.Windows.Forms;
using HarmonyLib;

namespace VidyalayaWin
{
    /// <summary>
    /// Where the screens meet Mono's DataGridView, which differs from .NET's in two ways their code
    /// doesn't expect. Under AutoSizeColumnsMode.AllCells it sizes each column over every row as a
    /// column is added, before the new row has that column's cell ("Index was out of range"): a
    /// sizing is left to the next one while a row still lacks a cell. Columns["name"] finds a column
    /// only by its name's exact case, where .NET takes any case. A column's Width set below its
    /// MinimumWidth throws, where .NET gives it the minimum (hidden id columns are made 2 wide).
    /// </summary>
    public static class MonoGrid
    {
        public static void Mend()
        {
            if (Type.GetType("Mono.Runtime") == null)
                return;
            Harmony harmony = new Harmony("VidyalayaWin.MonoGrid");
            MonoForm.Mend(harmony);
            harmony.Patch(AccessTools.Method(typeof(DataGridView), "AutoResizeColumnsInternal"), new HarmonyMethod(typeof(MonoGrid), nameof(RowsHaveAllCells)));
            harmony.Patch(AccessTools.Method(typeof(DataGridViewColumnCollection), "get_Item", new[] { typeof(string) }), postfix: new HarmonyMethod(typeof(MonoGrid), nameof(AnyCase)));
            harmony.Patch(AccessTools.PropertySetter(typeof(DataGridViewColumn), "Width"), new HarmonyMethod(typeof(MonoGrid), nameof(AtLeastMinimum)));
            harmony.Patch(AccessTools.Method(typeof(DataGridView), "OnUserAddedRow"), new HarmonyMethod(typeof(MonoGrid), nameof(NoRowYet)));
            harmony.Patch(AccessTools.Method(typeof(DataGridView), "OnCellBeginEdit"), postfix: new HarmonyMethod(typeof(MonoGrid), nameof(NewRowTakesTheNewItem)));
            harmony.Patch(AccessTools.Method(typeof(DataGridView), "OnListChanged"), new HarmonyMethod(typeof(MonoGrid), nameof(ItemHasItsRow)));
            harmony.Patch(AccessTools.Method(typeof(DataGridView), "OnListPositionChanged"), new HarmonyMethod(typeof(MonoGrid), nameof(StaysInTheNewRow)));
            harmony.Patch(AccessTools.Method(typeof(ComboBox), "OnKeyPress"), postfix: new HarmonyMethod(typeof(MonoGrid), nameof(TypedItem)));
            harmony.Patch(AccessTools.Method(typeof(ComboBox), "OnTextKeyPress"), new HarmonyMethod(typeof(MonoGrid), nameof(ReturnKeepsTheItem)));
            harmony.Patch(AccessTools.Method(typeof(DataGridViewComboBoxEditingControl), "PrepareEditingControlForEdit"), postfix: new HarmonyMethod(typeof(MonoGrid), nameof(TypingReplacesTheText)));
            harmony.Patch(AccessTools.Method(typeof(DataGridViewCheckBoxCell), "GetCurrentValue"), postfix: new HarmonyMethod(typeof(MonoGrid), nameof(NumberTicks)));
            harmony.Patch(AccessTools.Method(typeof(DataGridViewColumnCollection), "Clear"), new HarmonyMethod(typeof(MonoGrid), nameof(LeaveTheCurrentCell)));
            harmony.Patch(AccessTools.PropertySetter(typeof(MaskedTextBox), "Text"), postfix: new HarmonyMethod(typeof(MonoGrid), nameof(CaretToTheStart)));
        }

        /// <summary>
        /// A masked box emptied by its Text: .NET puts the caret at the start; Mono leaves it where it was,
        /// after the end of a date typed before, so the digits typed next were refused (Fee Schedule's date box).
        /// </summary>
        static void CaretToTheStart(MaskedTextBox __instance, string value)
        {
            if (string.IsNullOrEmpty(value))
                __instance.Select(0, 0);
        }

        static string typed = "";
        static DateTime typedAt;

        /// <summary>
        /// A list cell's item typed: Windows picks the item that the letters typed in quick succession
        /// begin (B-PEN), Mono the next item that the last letter begins (NB).
        /// </summary>
        static void TypedItem(ComboBox __instance, KeyPressEventArgs e)
        {
            if (!(__instance is DataGridViewComboBoxEditingControl) || __instance.DropDownStyle != ComboBoxStyle.DropDownList || char.IsControl(e.KeyChar))
                return;
            typed = DateTime.Now - typedAt < TimeSpan.FromSeconds(1) ? typed + e.KeyChar : e.KeyChar.ToString();
            typedAt = DateTime.Now;
            int index = __instance.FindString(typed);
            if (typed.Length > 1 && index >= 0)
                __instance.SelectedIndex = index;
        }

        /// <summary>
        /// Return pressed in an editable list: .NET keeps the item chosen, its text unchanged; Mono takes any
        /// key in its text for a change of it and drops the choice (SelectedIndex -1, the item still shown),
        /// so Generate Fee's standard chosen with Down and Return gave every standard's students their fees.
        /// </summary>
        static bool ReturnKeepsTheItem(KeyPressEventArgs e)
        {
            return e.KeyChar != '\r';
        }

        /// <summary>
        /// An editable list cell's edit begun by a key: .NET selects the box's text, so that what is typed
        /// replaces it; Mono leaves the caret before it (and with a list from a data source its box shows
        /// the list's first item, a blank cell's too), so typing B-Uniform gave B-UniformB-Stationery.
        /// The box takes the focus, as .NET's and Mono's text box do: left on the grid, Return raised the
        /// grid's KeyDown too, and a screen's Up and Right queued there as well took a line's next cell to
        /// the line above.
        /// </summary>
        static void TypingReplacesTheText(ComboBox __instance, bool selectAll)
        {
            __instance.Focus();
            if (selectAll)
                __instance.SelectAll();
        }

        /// <summary>
        /// A tick-box cell holding a number (a bound small-integer column, or 1 written into it) or the
        /// text of a bool (a query's 'true'/'false'): .NET shows a number other than 0, or "true", ticked
        /// and one click unticks it (0 or false written back); Mono shows it unticked, and one click ticks it.
        /// </summary>
        static void NumberTicks(DataGridViewCheckBoxCell __instance, ref CheckState __result)
        {
            TypeCode type = Convert.GetTypeCode(__instance.Value);
            if (__result == CheckState.Indeterminate && !__instance.ThreeState && (type >= TypeCode.SByte && type <= TypeCode.Decimal || bool.TryParse(__instance.Value as string, out bool text)))
                __result = Convert.ToBoolean(__instance.Value) ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// A grid's columns cleared: .NET leaves the current cell first; Mono clears the rows, then leaves
        /// the current cell that has gone with them ("Index was out of range", the grid left without columns).
        /// </summary>
        static void LeaveTheCurrentCell(DataGridViewColumnCollection __instance)
        {
            Traverse.Create(__instance).Field("dataGridView").GetValue<DataGridView>().CurrentCell = null;
        }

        /// <summary>
        /// A grid's new row: Mono makes it the user's row as soon as a cell of it is current and keeps it
        /// the new row until its edit ends, so the screens' CellEndEdit reads its cells blank (a line's item
        /// name was never looked up); in a bound grid it takes the row away for a row of the list's new
        /// item, and moving off it cancels that item, so the item is added twice (a blank row above the one
        /// typed in, and no new row under it after a save). As .NET, the row becomes a real row (the new
        /// item's row) when the user begins to edit it, with a new row under it; the item announced again
        /// when it is kept gets no second row.
        /// </summary>
        static DataGridView adding;

        // Mono's own adding, as a cell of the new row becomes current, is left out (no screen handles UserAddedRow).
        static bool NoRowYet()
        {
            return false;
        }

        static void NewRowTakesTheNewItem(DataGridView __instance, DataGridViewCellCancelEventArgs e)
        {
            Traverse grid = Traverse.Create(__instance);
            if (e.Cancel || e.RowIndex != __instance.NewRowIndex || grid.Field("editing_row").GetValue() == null)
                return;
            CurrencyManager list = (CurrencyManager)grid.Property("DataManager").GetValue();
            grid.Field("editing_row").SetValue(null);
            adding = __instance;
            try
            {
                if (list != null)
                    list.AddNew();
            }
            finally
            {
                adding = null;
            }
            grid.Method("PrepareEditingRow", false, false).GetValue();
        }

        static bool StaysInTheNewRow(DataGridView __instance)
        {
            return __instance != adding;
        }

        static bool ItemHasItsRow(DataGridView __instance, System.ComponentModel.ListChangedEventArgs args)
        {
            int rows = __instance.Rows.Count - (Traverse.Create(__instance).Field("editing_row").GetValue() == null ? 0 : 1);
            return args.ListChangedType != System.ComponentModel.ListChangedType.ItemAdded || rows < ((CurrencyManager)Traverse.Create(__instance).Property("DataManager").GetValue()).Count;
        }

        static bool RowsHaveAllCells(DataGridView __instance)
        {
            return __instance.Rows.Cast<DataGridViewRow>().All(r => r.Cells.Count >= __instance.Columns.Count);
        }

        /// <summary>
        /// Mono's combo cell keeps the text picked as its value, where .NET's keeps the item's
        /// ValueMember: gives the cell the value of the list's item whose text it holds.
        /// </summary>
        public static bool PickedValue(DataGridViewCell cell)
        {
            DataGridViewComboBoxCell combo = cell as DataGridViewComboBoxCell;
            if (combo != null && combo.DataSource is System.Collections.IEnumerable)
                foreach (System.Data.DataRowView item in (System.Collections.IEnumerable)combo.DataSource)
                    if (Convert.ToString(item[combo.DisplayMember]) == Convert.ToString(combo.Value))
                    {
                        combo.Value = item[combo.ValueMember];
                        return true;
                    }
            return false;
        }

        static void AtLeastMinimum(DataGridViewColumn __instance, ref int value)
        {
            value = Math.Max(value, __instance.MinimumWidth);
        }

        static void AnyCase(DataGridViewColumnCollection __instance, string columnName, ref DataGridViewColumn __result)
        {
            if (__result == null)
                __result = __instance.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
