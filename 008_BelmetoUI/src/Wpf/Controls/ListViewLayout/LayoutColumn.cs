using System.Windows;
using System.Windows.Controls;

namespace Belmeto.UI.Wpf.Controls.ListViewLayout
{
    /// <summary>
    /// The base of the column kinds of the list view layout: reads their attached width values.
    /// </summary>
    public abstract class LayoutColumn
    {
        protected static bool HasPropertyValue(GridViewColumn column, DependencyProperty dp)
        {
            return column != null && column.ReadLocalValue(dp) != DependencyProperty.UnsetValue;
        }

        protected static double? GetColumnWidth(GridViewColumn column, DependencyProperty dp)
        {
            if (!HasPropertyValue(column, dp))
            {
                return null;
            }
            return (double)column.GetValue(dp);
        }
    }
}
