using System;
using System.Collections;
using System.Windows.Forms;

namespace PIPP_Application
{
	/// <summary>
	/// The IComparer that c_filelist sorts by while a column is sorted: the items compare by the
	/// subitem in SortColumn, by its Tag where one is set, with numbers compared as numbers.
	/// </summary>
	public class cListViewColumnSorter : IComparer
	{
		int sort_column = 0;
		SortOrder order = SortOrder.None;

		public int SortColumn
		{
			get {return sort_column;}
			set {sort_column = value;}
		}

		public SortOrder Order
		{
			get {return order;}
			set {order = value;}
		}

		public int Compare(object x, object y)
		{
			ListViewItem item_x = (ListViewItem)x;
			ListViewItem item_y = (ListViewItem)y;
			int result = compare_values(sort_value(item_x), sort_value(item_y));

			if (order == SortOrder.Descending)
				return -result;
			return result;
		}

		object sort_value(ListViewItem item)
		{
			ListViewItem.ListViewSubItem subitem = item.SubItems[sort_column];
			if (subitem.Tag != null)
				return subitem.Tag;
			return subitem.Text;
		}

		static int compare_values(object value_x, object value_y)
		{
			double number_x, number_y;
			if (Double.TryParse(Convert.ToString(value_x), out number_x) && Double.TryParse(Convert.ToString(value_y), out number_y))
				return number_x.CompareTo(number_y);
			return String.Compare(Convert.ToString(value_x), Convert.ToString(value_y), StringComparison.CurrentCultureIgnoreCase);
		}
	}
}
