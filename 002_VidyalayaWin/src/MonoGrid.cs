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
            harmony.Patch(AccessTools.Method(typeof(DataGridView), "AutoResizeColumnsInternal"), new HarmonyMethod(typeof(MonoGrid), nameof(RowsHaveAllCells)));
            harmony.Patch(AccessTools.Method(typeof(DataGridViewColumnCollection), "get_Item", new[] { typeof(string) }), postfix: new HarmonyMethod(typeof(MonoGrid), nameof(AnyCase)));
            harmony.Patch(AccessTools.PropertySetter(typeof(DataGridViewColumn), "Width"), new HarmonyMethod(typeof(MonoGrid), nameof(AtLeastMinimum)));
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
