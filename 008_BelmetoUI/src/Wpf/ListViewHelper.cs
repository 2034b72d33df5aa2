/*
 * Extension methods that map between a ListView, its generated ListViewItem containers and the
 * visuals inside them, using the tree searches in VisualHelper.
 */
namespace Belmeto.UI.Wpf
{
    using System.Windows.Controls;
    using System.Windows.Media;

    public static class ListViewHelper
    {
        public static T GetContent<T>(this ListViewItem item)
            where T : Visual
        {
            return VisualHelper.GetVisualChild<T>(item);
        }

        public static T GetContentByItem<T>(this ListView listView, ListViewItem item)
            where T : Visual
        {
            return VisualHelper.GetVisualChild<T>(item);
        }

        public static ListViewItem GetItem(this ListView listView, int index)
        {
            // ContainerFromIndex returns null when no container has been generated for that index,
            // such as a virtualized row out of view; the cast then yields null.
            return (ListViewItem)listView.ItemContainerGenerator.ContainerFromIndex(index);
        }

        public static ListViewItem GetItemByContent(this ListView listView, Visual content)
        {
            // Walks up from the content visual to the nearest enclosing ListViewItem, or null if
            // there is none.
            return VisualHelper.GetVisualParent<ListViewItem>(content);
        }
    }
}
