using System;
using System.Collections;
using System.Windows.Forms;

namespace LanviTra.Files
{
    /// <summary>
    /// Sorts the rows of a ListView by one column, comparing numbers and dates as such
    /// </summary>
    public class ItemComparer : IComparer
    {
        /// <summary>
        /// The column sorted by
        /// </summary>
        public Int32 Column { get; set; }

        /// <summary>
        /// Ascending or descending
        /// </summary>
        public SortOrder Order { get; set; }

        public ItemComparer(Int32 column)
        {
            Column = column;
            Order  = SortOrder.Ascending;
        }

        public Int32 Compare(object x, object y)
        {
            String a = text((ListViewItem)x);
            String b = text((ListViewItem)y);
            Int32 result;
            Decimal na, nb;
            DateTime da, db;

            // Sizes are shown with thousands separators, so those are allowed.
            if (Decimal.TryParse(a.Replace(",", ""), out na) && Decimal.TryParse(b.Replace(",", ""), out nb)) result = na.CompareTo(nb);
            else if (DateTime.TryParse(a, out da) && DateTime.TryParse(b, out db)) result = da.CompareTo(db);
            else result = String.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);

            return Order == SortOrder.Descending ? -result : result;
        }

        private String text(ListViewItem item)
        {
            return Column < item.SubItems.Count ? item.SubItems[Column].Text : "";
        }
    }
}
