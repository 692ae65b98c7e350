using System.Collections.Generic;
using System.ComponentModel;
using LORDALIA.Be.Meltevia.Framework.Collections.Generic;

namespace LORDALIA.Be.Meltevia.Framework.ComponentModel
{
    /// <summary>
    /// A BindingList over the given list that sorts it in place by one property.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _sortDirection;
        private PropertyDescriptor _sortProperty;

        public SortableBindingList(IList<T> list)
            : base(list)
        {
        }

        protected override bool SupportsSortingCore => true;

        protected override bool IsSortedCore => _isSorted;

        protected override ListSortDirection SortDirectionCore => _sortDirection;

        protected override PropertyDescriptor SortPropertyCore => _sortProperty;

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            if (Items is List<T> items)
            {
                items.Sort(new PropertyComparer<T>(property, direction));
                _sortProperty = property;
                _sortDirection = direction;
                _isSorted = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
        }
    }
}
