using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Imsg;

namespace JTAGMaps.Source_Code
{
    /// <summary>
    /// Compares two message items by their ids in natural order.
    /// The Compare function is called internally by the sorting algorithm,
    /// so the comparison logic is kept in this function only (which is defined below)
    /// </summary>
    class ImsgItemComparer : IComparer<ImsgItem>
    {
        /// <summary>
        /// This is fixed at construction, so one comparer instance always sorts in one direction.
        /// </summary>
        private SortOrder order;

        // Constructor so select sorting method.
        public ImsgItemComparer() { order = SortOrder.Ascending; }

        // Constructor so select sorting method with order.
        public ImsgItemComparer(SortOrder order) { this.order = order; }


        /// <summary>
        /// This method Compares two object and returns result. 
        /// Return -1 if x less then y
        /// Return  0 if x is equals to y
        /// Return +1 if x is greater then y
        /// </summary>

        public int Compare(ImsgItem x, ImsgItem y)
        {
            // Natural sort
            int retVal = SafeNativeMethods.StrCmpLogicalW(x.GetId(), y.GetId());

            // Descending Order flag set then invert value
            if (this.order == SortOrder.Descending)
            {
                // Flipping the sign reverses the order, so any order other than Descending,
                // including None, keeps the ascending result.
                retVal *= (-1);
            }
            return retVal;
        }
    }

    /// <summary>
    /// Custom ListViewItem that additionally stores a net name and an index id.
    /// </summary>
    class ImsgListViewItem : ListViewItem
    {
        private string netName;

        private string indexId;

        public ImsgListViewItem() { }

        public string NetName
        {
            get { return netName; }
            set { netName = value; }
        }

        public string IndexId
        {
            get { return indexId; }
            set { indexId = value; }
        }
    }

    /// <summary>
    /// Inside this namespace, this name hides System.StringComparer, so code here that means the
    /// framework type must qualify it. Like ImsgItemComparer, it compares runs of digits by their
    /// value, so "a2" sorts before "a10".
    /// </summary>
    class StringComparer : IComparer<string>
    {
        private SortOrder order;

        // Constructor so select sorting method.
        public StringComparer() { order = SortOrder.Ascending; }

        // Constructor so select sorting method with order.
        public StringComparer(SortOrder ord) { order = ord; }


        /// <summary>
        /// This comparison function ONLY for strings.
        /// </summary>

        public int Compare(string x, string y)
        {
            // Natural sort
            int retVal = SafeNativeMethods.StrCmpLogicalW(x, y);

            // Descending Order flag set then invert value
            if (this.order == SortOrder.Descending)
            {
                retVal *= (-1);
            }
            return retVal;
        }
    }
}
