/*
 * Finds the row and cell containers of a WPF DataGrid, which may not exist while rows are
 * virtualized. When a lookup returns null, the grid updates its layout or scrolls the row or item
 * into view and asks the generator again. A cell lookup goes through the row's
 * DataGridCellsPresenter, found via VisualHelper. Each method can still return null.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using APop = Belmeto.UI.Wpf.VisualHelper;

namespace Belmeto.UI.Wpf
{
	public static class DataGridHelper
	{
		public static DataGridCell GetCell(this DataGrid grid, DataGridRow row, int column)
		{
			if (row != null)
			{
				var presenter = APop.GetVisualChild<DataGridCellsPresenter>(row);
				// Scrolling the row and column into view creates a missing presenter; the column
				// check keeps the Columns indexer in range.
				if (presenter == null && column < grid.Columns.Count)
				{
					grid.ScrollIntoView(row, grid.Columns[column]);
					presenter = APop.GetVisualChild<DataGridCellsPresenter>(row);
				}

				DataGridCell cell = null;
				if (presenter != null)
					cell = (DataGridCell) presenter.ItemContainerGenerator.ContainerFromIndex(column);
				return cell;
			}
			return null;
		}

		public static DataGridCell GetCell(this DataGrid grid, int row, int column)
		{
			var rowContainer = grid.GetRow(row);
			return grid.GetCell(rowContainer, column);
		}

		public static DataGridCell GetEditingCell(this DataGrid grid, DataGridRow row)
		{
			// Scans columns in order and returns the first cell in edit mode.
			for (var i = 0; i < grid.Columns.Count; i++)
			{
				var cell = grid.GetCell(row, i);
				if (cell != null && cell.IsEditing)
					return cell;
			}
			return null;
		}

		public static DataGridRow GetRow(this DataGrid grid, int index)
		{
		    var row = (DataGridRow) grid.ItemContainerGenerator.ContainerFromIndex(index);
			if (row == null)
			{
				// May be virtualized, bring into view and try again.
				grid.UpdateLayout();
				// This guards the Items indexer, so an index at or past the item count returns
				// null.
				if (index < grid.Items.Count)
				{
					object item = grid.Items[index];
					grid.ScrollIntoView(item);
					row = (DataGridRow) grid.ItemContainerGenerator.ContainerFromIndex(index);
				}
			}
			return row;
		}

		public static DataGridRow GetRow(this DataGrid grid, object item)
		{
		    var row = (DataGridRow) grid.ItemContainerGenerator.ContainerFromItem(item);
			if (row == null)
			{
				grid.UpdateLayout();
				grid.ScrollIntoView(item);
				row = (DataGridRow) grid.ItemContainerGenerator.ContainerFromItem(item);
			}
			return row;
		}

		public static DataGridRow GetSelectedRow(this DataGrid grid)
		{
			// No scroll-and-retry here: a selected row without a generated container gives null.
			return (DataGridRow) grid.ItemContainerGenerator.ContainerFromItem(grid.SelectedItem);
		}
	}
}
