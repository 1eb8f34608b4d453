using System.Collections;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    /// <summary>
    /// Compares two items on one column, for columns that must not sort as text, such as numbers
    /// or dates.
    /// </summary>
    public delegate int SortableListViewCallback(ListViewItem x, ListViewItem y, int column);

    /// <summary>
    /// Sorts list view items by one column, with an optional secondary column breaking ties.
    /// Clicking the sorted column again reverses the order.
    /// </summary>
    internal class ListViewSorter : IComparer
    {
        private int _column;
        private bool _ascending;

        /// <summary>
        /// Sorts ascending by the given column, which is also the default column.
        /// </summary>
        public ListViewSorter(int column)
        {
            _column = DefaultSortColumn = column;
            _ascending = DefaultSortAscending = true;
            SecondarySortColumn = -1;
        }

        /// <summary>
        /// When set, it replaces the text comparison for every column.
        /// </summary>
        public SortableListViewCallback Callback { get; set; }

        /// <summary>
        /// Breaks ties in the sorted column, always ascending. -1 means none.
        /// </summary>
        public int SecondarySortColumn { get; set; }

        public int DefaultSortColumn { get; set; }

        public bool DefaultSortAscending { get; set; }

        public void InitSorting(ListView view)
        {
            _column = DefaultSortColumn;
            _ascending = DefaultSortAscending;
            Sort(view);
        }

        /// <summary>
        /// A click on the sorted column reverses the order. Another column sorts ascending.
        /// </summary>
        public void HandleColumnClickEvent(ListView view, int column)
        {
            _ascending = column != _column || !_ascending;
            _column = column;
            Sort(view);
        }

        /// <summary>
        /// The sorted column's header shows UIImages arrow 0 (ascending) or 1 (descending).
        /// </summary>
        private void Sort(ListView view)
        {
            foreach (ColumnHeader col in view.Columns)
            {
                col.ImageIndex = col.Index != _column ? -1 : _ascending ? 0 : 1;
            }
            view.ListViewItemSorter = this;
            view.Sort();
        }

        public int Compare(object x, object y)
        {
            ListViewItem a = (ListViewItem)x;
            ListViewItem b = (ListViewItem)y;
            int result = CompareColumn(a, b, _column);
            if (!_ascending)
                result = -result;
            if (result == 0 && SecondarySortColumn >= 0 && SecondarySortColumn != _column)
                result = CompareColumn(a, b, SecondarySortColumn);
            return result;
        }

        private int CompareColumn(ListViewItem a, ListViewItem b, int column)
        {
            if (Callback != null)
                return Callback(a, b, column);
            return string.Compare(ColumnText(a, column), ColumnText(b, column), true);
        }

        /// <summary>
        /// An item with fewer subitems than the column sorts as empty text there.
        /// </summary>
        private static string ColumnText(ListViewItem item, int column)
        {
            return column < item.SubItems.Count ? item.SubItems[column].Text : string.Empty;
        }
    }
}
