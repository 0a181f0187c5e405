using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZaldaRel.Common.ExtensionMethods;

public static class DataGridExtensions
{
    /// <summary>
    /// Selects, and scrolls to, the first row whose first column's text starts with the key's letter
    /// or digit, in any case. Any other key, or a grid with no column, changes nothing.
    /// </summary>
    public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
    {
        string start;
        if (key >= Key.A && key <= Key.Z) start = ((char)('A' + (key - Key.A))).ToString();
        else if (key >= Key.D0 && key <= Key.D9) start = (key - Key.D0).ToString();
        else if (key >= Key.NumPad0 && key <= Key.NumPad9) start = (key - Key.NumPad0).ToString();
        else return;

        var column = dataGrid.Columns.FirstOrDefault();
        if (column == null) return;

        foreach (var item in dataGrid.Items)
        {
            // Read through the column's clipboard binding, which needs no realized row.
            var text = column.OnCopyingCellClipboardContent(item)?.ToString();
            if (text != null && text.StartsWith(start, StringComparison.OrdinalIgnoreCase))
            {
                dataGrid.SelectedItem = item;
                dataGrid.ScrollIntoView(item);
                return;
            }
        }
    }
}
