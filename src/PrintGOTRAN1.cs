/*
 * Prints the payment detail form from KJUKYU1 header rows and GOTRAN1 detail rows, with one
 * DrawGOTRAN1 per selected header keyed by its C1 value. SetViewIndex copies the detail rows,
 * drops trailing empty ones and sets the page count at 27 rows per page. It stores header and
 * detail rows as DataRows[0] and DataRows[1], which the JyokenPrint and Zero handlers then read by
 * record number while drawing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using lmmsCommon = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	class PrintGOTRAN1 : lmmsCommon.Print.PrintClass
	{
		#region コンストラクタ

		public PrintGOTRAN1(string id_, lmmsCommon.DataManager dm_)
            : base(id_, dm_)
		{


		}
		#endregion

		/// <summary>
		/// SubPrintProc から引数 items_ で選択した帳票を自身の配列に形成するときに呼ばれる関数。
		/// </summary>
		/// <param name="item_">
		/// 印刷する帳票のViweIndex
		/// </param>
		public override void SetSelectedItems( int item_ )
		{
            // The object initialiser assigns ViewIndex, so the rows are loaded before the object
            // is added.
            var d = new DrawGOTRAN1( ID, "HoteiPrn37.dll", DataManager ) { ViewIndex = item_ };
			this.drawClasses.Add( d );
		}

		/// <summary>
		/// SubPrintProc から引数 items_ で選択した帳票を自身の配列に形成するときに呼ばれる関数。
		/// </summary>
		/// <param name="items_">
		/// 印刷する帳票の配列。bool型 添え字がViewIndex。
		/// </param>
		public override void SetSelectedItems( bool[] items_ )
		{
			// KJUKYU1 rows sorted by VIEWIDX line up with the selection array, so items_[i] picks
			// rows[i]; items_ must not be longer than the table.
			DataRow[] rows = DataManager.T.Tables["KJUKYU1"].Select( string.Empty, "VIEWIDX" );

            if (items_.Length != 0)
            {
                for (int i = 0; i < items_.Length; ++i)
                {
                    if (items_[i])
                    {
						// The header's C1 value, not i, becomes the view index, and SetViewIndex
						// filters both tables by that C1.
						var d = new DrawGOTRAN1( ID, "HoteiPrn37.dll", DataManager ) {
							//マウスで選択している場合はViewIndexを使わない。
							ViewIndex = ( int )rows[ i ][ "C1" ]
						};
                        this.drawClasses.Add(d);
                    }
                }
            }
            else
            {
				// An empty selection array falls back to C1 = 1.
				var d = new DrawGOTRAN1( ID, "HoteiPrn37.dll", DataManager ) {
                    ViewIndex = 1
                };
                this.drawClasses.Add( d );
            }
		}


		#region class DrawGOTRAN1
		private class DrawGOTRAN1 : lmmsCommon.Print.DrawClass
		{
			/// <summary>
			/// Number of detail rows per page, used to compute MaxPageNo.
			/// </summary>
			private static readonly int _row1 = 27;
			public int ViewIndex
			{
				set { SetViewIndex( value ); }
			}
			#region コンストラクタ
			public DrawGOTRAN1( string id_, string printdll_, lmmsCommon.DataManager dm_ )
				: base( id_, printdll_, dm_ )
			{
                onJudgeJyoken += new lmmsCommon.Print.DrawClass.judgeJyoken(JyokenPrint);
                onJyokenZero += new lmmsCommon.Print.DrawClass.JyokenZero(Zero);
			}
			#endregion

			public void SetViewIndex( int value_ )
			{
				// Working on a copy means removing blank rows does not change the shared GOTRAN1
				// table.
				DataTable dt = this.DataManager.T.Tables["GOTRAN1"].Copy();
				DataRow[] rows = dt.Select( "C1 = " + value_.ToString(), "VIEWIDX" );
				//GOTRAN1の空行を削除
				int length = rows.Length;
				// The loop walks backwards through rows sorted by VIEWIDX and stops at the first
				// non-empty row, so only trailing blank rows are dropped and blank rows between
				// filled ones stay.
				for( int i = length - 1; i >= 0; i-- )
				{
					if( Table_GOTRAN_0.IsGOTRANEmptyRow( rows[ i ], this.DataManager, false ) )
					{
						dt.Rows.Remove( rows[ i ] );
					}
					else
					{
						break;
					}
				}

                int count = lmmsCommon.Print.PrintUtility.RecordCount(dt, "C1 = " + value_.ToString());
				// Division rounds up: 27 rows gives (27+26)/27 = 1 page, and 28 rows gives 54/27 =
				// 2 pages.
				if( this.DataManager != null && count > 0 )
					this.MaxPageNo = ( count + ( _row1 - 1 ) ) / _row1;

				DataRow[][] drs = new DataRow[ 2 ][];
				drs[ 0 ] = this.DataManager.T.Tables["KJUKYU1"].Select( "C1 = " + value_.ToString(), "VIEWIDX" );
				// DataRows[1] is selected again from the trimmed copy, so recno_ in the handlers
				// indexes only the kept rows.
				drs[ 1 ] = dt.Select( "C1 = " + value_.ToString(), "VIEWIDX" );
                this.DataRows = drs;
			}

			//記入ゼロの場合は枠線に見えないように白で出力する
			private bool Zero(lmmsCommon.Print.FieldNameClass fieldname_, lmmsCommon.DataManager dm_, int recno_)
			{
				DB.GOTRAN1Row row = null;
				// A recno_ beyond the detail rows leaves row null, so the method returns false for
				// it.
				if (recno_ < this.DataRows[1].Length)
					row = (DB.GOTRAN1Row)this.DataRows[1][recno_];
				string str = fieldname_.ToString();
				switch (str)
				{
					case "GOTRAN_D_2_C310":	//支払金額
					case "GOTRAN_D_2_C312":	//源泉徴収税額
						// The result is true for the amount and tax fields only when a row exists
						// and its C309 is nonzero; every other field returns false.
						return row != null && row.C309 != 0;
					default:
						return false;
				}
			}

            private void JyokenPrint(ref lmmsCommon.Print.OutRecClass outrec_, lmmsCommon.DataManager dm_, int recno_)
            {
                DB.GOTRAN1Row gotran1 = null;
				switch( outrec_.FieldName.ToString() ) {
					case "X_NENBUN"://年分
						if( outrec_.Text[ 0 ] == "1" )
						{
							outrec_.Text[ 0 ] = "元";
						}
						return;
					case "PRINT_PageNo":
						outrec_.Text[ 0 ] = CurPageNo.ToString();
						return;
					case "GOTRAN_T_1_1_4":	//支払明細書　支払合計　人数
					case "GOTRAN_T_1_1_5":	//支払明細書　支払合計　金額
					case "GOTRAN_T_1_1_6":	//源泉徴収税額
						decimal hito = 0;
						decimal kin1 = 0;
						decimal zei1 = 0;
						// Totals are summed over all detail rows of this header, not per page.
						foreach(DB.GOTRAN1Row rw in DataRows[1])
						{
							hito += rw.C309;
							kin1 += rw.C310; 
							zei1 += rw.C312; 
						}
						if (outrec_.FieldName.ToString() == "GOTRAN_T_1_1_4")
						{
							// The absolute value is printed and IsMinus carries the sign; the
							// count prints only when it is nonzero.
							outrec_.Text[ 0 ] = string.Format( outrec_.OutFormat.FormatString, Math.Abs( hito ) );
							outrec_.IsMinus = hito < 0;
							outrec_.IsPrint = hito != 0 ? true : false;
						}
						else if (outrec_.FieldName.ToString() == "GOTRAN_T_1_1_5")
						{
							outrec_.Text[ 0 ] = string.Format( outrec_.OutFormat.FormatString, Math.Abs( kin1 ) );
							outrec_.IsMinus = kin1 < 0;
							// A zero amount or tax prints only if the count is nonzero; nonzero
							// sums keep the IsPrint they arrived with.
							if (kin1 == 0) outrec_.IsPrint = hito != 0 ? true : false;
						}
						else
						{
							outrec_.Text[ 0 ] = string.Format( outrec_.OutFormat.FormatString, Math.Abs( zei1 ) );
							outrec_.IsMinus = zei1 < 0;
							if (zei1 == 0) outrec_.IsPrint = hito != 0 ? true : false;
						}
						return;
					default:
						// A record number past the last detail row leaves gotran1 null, which
						// hides the field below.
						if( recno_ >= DataRows[ 1 ].Length )
						{
							gotran1 = null;
						}
						else
						{
							gotran1 = ( DB.GOTRAN1Row )DataRows[ 1 ][ recno_ ];
						}
						break;
				}
				DB.GOTRAN1Row row = gotran1;
				if( row == null )
				{
					outrec_.IsPrint = false;
				}
				else
				{
					switch( outrec_.FieldName.ToString() )
					{
						case "GOTRAN_D_1_C311":	//4 未払支払フラグ
							if( row.C311 == "当年未払" )
							{
								outrec_.Text[ 0 ] = "(当年未払)";
							}
							else if( row.C311 == "前年未払" )
							{
								outrec_.Text[ 0 ] = "(前年未払)";
							}
							else
							{
								outrec_.Text[ 0 ] = "";
							}
							break;
						default:
							// The date separator prints only if at least one of the listed columns
							// holds a value.
							if( outrec_.Jyoken.個別判定要素 == "支払月日中点" )
							{
								outrec_.IsPrint = (
										   row.C301 != 0 || row.C302 != 0
										|| row.C305 != "" || row.C307 != ""
										|| row.C309 != 0 || row.C310 != 0
										|| row.C311 != "" || row.C308 != ""
										|| row.C304 != ""
								);
							}
							break;
					}
				}
            }
		}
		#endregion
	}
}
