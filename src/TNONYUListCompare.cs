/*
 * Sorts DataGridView rows by one column, comparing cells as decimals when the column name contains
 * one of four markers and both values parse, otherwise as strings.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37 {
	class TNONYUListCompare: IComparer {
		int SortColumnIndex1;
		int Order1;

		public TNONYUListCompare(int sortColumnIndex1_, SortOrder order1_) {
			SortColumnIndex1 = sortColumnIndex1_;
			// Descending becomes -1 so the multiply in Compare flips the order; any other
			// SortOrder sorts ascending.
			Order1 = order1_ == SortOrder.Descending ? -1 : 1;
		}

		int IComparer.Compare(object x, object y) {
			DataGridViewRow e = (DataGridViewRow)x;
			DataGridViewRow g = (DataGridViewRow)y;
			// The column name is read from the first row's grid.
			return CompareTo(e.DataGridView.Columns[SortColumnIndex1].Name, Convert.ToString(e.Cells[SortColumnIndex1].Value), Convert.ToString(g.Cells[SortColumnIndex1].Value)) * Order1;
		}

		private int CompareTo(string header_, string value1_, string value2_) {
			if (value1_ == value2_) return 0;
			decimal e, g;
			if (header_.IndexOf("Number") != -1 || header_.IndexOf("Shiharai") != -1 || header_.IndexOf("SityoTax") != -1 || header_.IndexOf("PrefTax") != -1) {
				// If either side fails to parse, such as "12" against "abc", it falls through to
				// the string comparison.
				if (decimal.TryParse(value1_, out e) && decimal.TryParse(value2_, out g)) {
					if (e == g) return 0;
					return e < g ? -1 : 1;
				}
			}
			return value1_.CompareTo(value2_);
		}
	}

}
