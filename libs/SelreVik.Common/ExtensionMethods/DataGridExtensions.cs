using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace SelreVik.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Type-ahead: selects the next row, after the current one and wrapping round, whose text
        /// (its first bound column, else the item's own text) starts with the key's character, and
        /// brings it into view. False when the key is no letter or digit or no row matches.
        /// </summary>
        public static bool SelectRowByKeyPress(this DataGrid grid, Key key)
        {
            var character = ToCharacter(key);
            if (character == null) return false;
            var count = grid.Items.Count;
            for (var step = 1; step <= count; step++)
            {
                var index = (grid.SelectedIndex + step) % count;
                var item = grid.Items[index];
                if (!GetRowText(grid, item).StartsWith(character, StringComparison.CurrentCultureIgnoreCase)) continue;
                grid.SelectedIndex = index;
                grid.ScrollIntoView(item);
                return true;
            }
            return false;
        }

        private static string ToCharacter(Key key)
        {
            if (key >= Key.A && key <= Key.Z) return ((char)('A' + (key - Key.A))).ToString();
            if (key >= Key.D0 && key <= Key.D9) return ((char)('0' + (key - Key.D0))).ToString();
            if (key >= Key.NumPad0 && key <= Key.NumPad9) return ((char)('0' + (key - Key.NumPad0))).ToString();
            return null;
        }

        private static string GetRowText(DataGrid grid, object item)
        {
            var path = ((grid.Columns.FirstOrDefault() as DataGridBoundColumn)?.Binding as Binding)?.Path?.Path;
            var value = string.IsNullOrEmpty(path) ? item : item?.GetType().GetProperty(path)?.GetValue(item);
            return value?.ToString() ?? "";
        }
    }
}
