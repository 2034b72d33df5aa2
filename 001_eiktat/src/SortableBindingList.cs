using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace e_iktat
{
    /// <summary>
    /// BindingList over a list (changes go to that list) that a grid can sort by clicking a column
    /// header: the items of the list are put in the order of the property.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        public SortableBindingList(IList<T> list) : base(list)
        {
        }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return isSorted; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }
        protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> rendezett = direction == ListSortDirection.Ascending
                ? Items.OrderBy(x => prop.GetValue(x)).ToList()
                : Items.OrderByDescending(x => prop.GetValue(x)).ToList();
            for (int i = 0; i < rendezett.Count; i++)
                Items[i] = rendezett[i];
            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }
    }
}
