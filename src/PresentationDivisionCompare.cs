/*
 * Orders DataGridView rows by up to two columns for an IComparer-based sort. Compare first looks
 * at the text of the first column. Only when both rows show the same text there, and the second
 * index is not negative, does it decide by the second column. CompareTo then compares numerically
 * when the header marks a number and both texts parse as decimals, and as strings otherwise.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// [秘・高額医療] 　個人情報入力画面における提出区分のソートを行うクラス
	/// </summary>
	class PresentationDivisionCompare:IComparer
	{
		private int SortColumnIndex1, SortColumnIndex2, Order1, Order2;

		public PresentationDivisionCompare( int sortColumnIndex1_, SortOrder order1_, int sortColumnIndex2_, SortOrder order2_ )
		{
			SortColumnIndex1 = sortColumnIndex1_;
			SortColumnIndex2 = sortColumnIndex2_;
			// Turns each sort order into a sign multiplier: Descending gives -1, while Ascending
			// and None both give 1, so a result is flipped only for descending.
			Order1 = ( order1_ == SortOrder.Descending ) ? -1 : 1;
			Order2 = ( order2_ == SortOrder.Descending ) ? -1 : 1;
		}


		int IComparer.Compare( object x, object y )
		{
			DataGridViewRow a = (DataGridViewRow)x;
			DataGridViewRow b = (DataGridViewRow)y;

			if( Convert.ToString( a.Cells[SortColumnIndex1].Value ) == Convert.ToString( b.Cells[SortColumnIndex1].Value ) )
			{
				if( SortColumnIndex2 >= 0 )
					return CompareTo( a.DataGridView.Columns[SortColumnIndex2].HeaderText, Convert.ToString( a.Cells[SortColumnIndex2].Value ), Convert.ToString( b.Cells[SortColumnIndex2].Value ) ) * Order2;
			}
			return CompareTo( a.DataGridView.Columns[SortColumnIndex1].HeaderText, Convert.ToString( a.Cells[SortColumnIndex1].Value ), Convert.ToString( b.Cells[SortColumnIndex1].Value ) ) * Order1;

		}


		private int CompareTo( string header_, string value1_, string value2_ )
		{
			if( value1_ == value2_ )
				return 0;
			decimal d1, d2;
			// Numeric path: under a header holding 金額, "10" against "9" gives 1, where the string
			// comparison below would put "10" first; if either text fails to parse, the strings
			// are compared instead.
			if( ( header_.IndexOf( "Index" ) != -1 || header_.IndexOf( "金額" ) != -1 || header_.IndexOf( "No." ) != -1 ) && decimal.TryParse( value1_, out d1 ) && decimal.TryParse( value2_, out d2 ) )
			{
				if( d1 == d2 )
					return 0;

				return ( d1 < d2 ) ? -1 : 1;
			}
			return value1_.CompareTo( value2_ );
		}
	}

}
