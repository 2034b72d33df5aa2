/*
 * Marks GridView columns as fixed-width by storing a double in an attached "Width" property. The
 * static helpers write it, read it back, and test whether a column carries it. The width lookup
 * and presence test are delegated to GetColumnWidth and HasPropertyValue inherited from
 * LayoutColumn.
 */
using System.Windows;
using System.Windows.Controls;

namespace Belmeto.UI.Wpf.Controls.ListViewLayout
{
    public sealed class FixedColumn : LayoutColumn
    {
        /// <summary>
        /// The private constructor means no instances are made; every member is static and works on
        /// the column passed in.
        /// </summary>
        private FixedColumn()
        {

        }

        /// <summary>
        /// Returns the same column it was given, so a column can be created, marked and added in
        /// one expression.
        /// </summary>
        public static GridViewColumn ApplyWidth(GridViewColumn gridViewColumn, double width)
        {
            SetWidth(gridViewColumn, width);
            return gridViewColumn;
        }

        public static double? GetFixedWidth(GridViewColumn column)
        {
            return GetColumnWidth(column, WidthProperty);
        }

        public static double GetWidth(DependencyObject obj)
        {
            return (double)obj.GetValue(WidthProperty);
        }

        public static bool IsFixedColumn(GridViewColumn column)
        {
            // A null column is reported as not fixed instead of throwing.
            if (column == null)
                return false;
            return HasPropertyValue(column, WidthProperty);
        }

        public static void SetWidth(DependencyObject obj, double width)
        {
            obj.SetValue(WidthProperty, width);
        }

        /// <summary>
        /// Registered without metadata, so reading it from an object that never had it set yields
        /// 0.0.
        /// </summary>
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.RegisterAttached("Width", typeof(double), typeof(FixedColumn));
    }
}
