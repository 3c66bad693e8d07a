/*
 * Prints a ten-row-per-page list built from the HOUSYU1 table. The constructor expands each source
 * row into one print row per filled detail slot (slots 1 to 6), numbers the rows and sets the page
 * count. While expanding, it keeps tax totals by category and by C103. It then registers
 * JyokenPrint, which the base printer calls for each output field to set that field's visibility,
 * text and font. The print rows and totals are shared with GetKingakuKei, GetNumberOfPeople and
 * IsZeroPrint, which JyokenPrint uses for page and whole-table sums and counts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Misc;

namespace Hand.Fendevio.Hotei37
{
    class PrintHOUSRN : PrintClass
    {
        public PrintHOUSRN( string id_, DataManager dm_ )
            : base( id_, dm_ )
        {
            // The drawing class does all data preparation in its constructor, so the rows and
            // totals are ready before the base class starts printing.
            drawClasses.Add( new DrawHOUSRN( id_, "HoteiPrn37.dll", dm_ ) );
        }

        private class DrawHOUSRN : DrawClass
        {
            /// <summary>
            /// Holds the HOUSYU1 schema plus an IsPrint column, one row per printed detail line;
            /// VIEWIDX is renumbered 1..n so a page's rows can be selected by range.
            /// </summary>
            private DataTable _table = new DataTable();
            /// <summary>
            /// Running tax totals per category, filled by SetData; slot index is the GetGaito
            /// number minus one, so numbers 1 to 8 map to slots 0 to 7.
            /// </summary>
            private decimal[] _gaitokei = new decimal[ 8 ];
            /// <summary>
            /// Running tax totals split by the C103 value, indexed directly by that byte (0 or 1).
            /// </summary>
            private decimal[] _gokei = new decimal[ 2 ];
            /// <summary>
            /// Rows per page; MaxPageNo, the IsPrint marking and the page range selections all
            /// depend on it.
            /// </summary>
            private static readonly int _row1 = 10;
            /// <summary>
            /// Stays empty unless the print-target option is 1 and there are rows; an empty filter
            /// makes DataTable.Select return every row.
            /// </summary>
            private string _HOUSYU1Filter = "";

            public DrawHOUSRN( string id_, string printdll_, DataManager dm_ )
                : base( id_, printdll_, dm_ )
            {

                try
                {
                    // Events are switched off while rows are copied, and the finally block turns
                    // them back on even when the exception is rethrown.
                    dm_.InvokeEvent = false;

                    DataRow[] rows = HoteiUtility.GetSortHOUSYU( dm_ );

                    // 印刷対象取捨選択
                    if( ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1 && rows.Length > 0 )
                    {
                        // The filter expression states the same nonzero-tax condition as the loop
                        // below, so whole-table totals in JyokenPrint cover the same source rows
                        // as the printed list.
                        _HOUSYU1Filter = "(C115 <> 0 OR C125 <> 0 OR C135 <> 0 OR C145 <> 0 OR C155 <> 0 OR C165 <> 0)";

                        List<DataRow> wk_rows = new List<DataRow>();
                        for( int i = 0; i < rows.Length; i++ )
                        {
                            // The cast requires the rows to be typed HOUSYU1 rows; any other row
                            // type throws InvalidCastException.
                            DB.HOUSYU1Row row = ( DB.HOUSYU1Row )rows[i];
                            if( row.C115 != 0 || row.C125 != 0 || row.C135 != 0 || row.C145 != 0 || row.C155 != 0 || row.C165 != 0 )
                                wk_rows.Add( rows[i] );
                        }

                        // Only source rows with at least one nonzero tax in C115, C125, C135,
                        // C145, C155 or C165 remain.
                        rows = wk_rows.ToArray();
                    }

                    // Copy then Clear keeps the column layout without the data; the extra IsPrint
                    // column is what JyokenPrint reads per record.
                    _table = dm_.T.Tables["HOUSYU1"].Copy();
                    _table.Rows.Clear();
                    _table.Columns.Add( "IsPrint", typeof( bool ) );
                    // SetData also accumulates _gaitokei and _gokei, so these totals are complete
                    // only after this loop.
                    for( int i = 0; i < rows.Length; i++ )
                        SetData( rows[i], _table, dm_ );

                    // VIEWIDX follows insertion order; with 23 print rows, page 3 holds VIEWIDX 21
                    // to 23.
                    for( int i = 0; i < _table.Rows.Count; i++ )
                        _table.Rows[i]["VIEWIDX"] = ( 1 + i );

                    // A single group of rows; JyokenPrint indexes DataRows[0] by the record number
                    // it receives.
                    DataRows = new DataRow[ 1 ][];
                    DataRows[0] = _table.Select( string.Empty, "VIEWIDX" );

                    int maxRow = _table.Rows.Count;
                    // Ceiling division: 23 rows give (23 + 9) / 10 = 3 pages; an empty table
                    // leaves MaxPageNo at its base value.
                    if( dm_ != null && maxRow > 0 )
                        MaxPageNo = ( maxRow + ( _row1 - 1 ) ) / _row1;

                    onJudgeJyoken += new judgeJyoken( JyokenPrint );
                }
                catch
                {
                    throw;
                }
                finally
                {
                    dm_.InvokeEvent = true;
                }
            }

            /// <summary>
            /// Copies slot i's columns C1i1..C1i7 into the fixed columns C111..C117 of a new row.
            /// Slot 1 is always emitted even when empty, and later empty slots are skipped. For
            /// example, a row with slots 1 and 3 filled adds two print rows.
            /// </summary>
            private void SetData( DataRow row_, DataTable table_, DataManager dm_ )
            {
                bool isFirst = true;
                int tableRows = 0;

                for( int i = 1; i < 7; i++ )
                {
                    if( !isFirst )
                    {
                        if( IsEmptyMeisai( row_, i.ToString() ) == true )
                            continue;
                    }

                    tableRows = table_.Rows.Count;
                    DataRow dr = table_.NewRow();
                    
                    dr.BeginEdit();

                    // A row is flagged for its source row's first line and for any line that lands
                    // at table index 0, 10, 20 and so on. For example, with 9 rows present and a
                    // two-line source row, index 9 is flagged as first and index 10 as the top of
                    // page 2, so identifying fields repeat there.
                    if( isFirst || tableRows % _row1 == 0 )
                    {
                        dr[ "IsPrint" ] = true;
                        isFirst = false;
                    }
                    else
                    {
                        dr[ "IsPrint" ] = false;
                    }

                    dr[ "C11" ] = row_[ "C11" ]; //原稿番号
                    dr[ "C12" ] = row_[ "C12" ]; //仕入先番号（元帳コード）
                    dr[ "C13" ] = row_[ "C13" ]; //旧仕入先番号
                    dr[ "C14" ] = row_[ "C14" ]; //仕入先名
                    dr[ "C15" ] = row_[ "C15" ]; //特記項目
                    dr[ "C103" ] = row_[ "C103" ]; //提出要否
                    dr[ "C104" ] = row_[ "C104" ]; //支払区分

                    dr[ "C111" ] = row_[ string.Format( "C1{0}1", i.ToString() ) ]; // 種別

                    dr[ "C112" ] = row_[ string.Format( "C1{0}2", i.ToString() ) ]; // 租税条約適用の有無
                    dr[ "C113" ] = row_[ string.Format( "C1{0}3", i.ToString() ) ]; // 該当
                    dr[ "C114" ] = row_[ string.Format( "C1{0}4", i.ToString() ) ]; // 課税標準額(税抜金額)

                    dr[ "C115" ] = row_[ string.Format( "C1{0}5", i.ToString() ) ]; // 税額
                    dr[ "C116" ] = row_[ string.Format( "C1{0}6", i.ToString() ) ]; // （参考）税込金額
                    dr[ "C117" ] = row_[ string.Format( "C1{0}7", i.ToString() ) ]; // 支払額

                    // C172 is copied to every line; JyokenPrint checks it to append a mark to C15.
                    dr[ "C172" ] = row_[ "C172" ];

                    dr.EndEdit();
                    table_.Rows.Add( dr );

                    // 計
                    if( ( byte )row_[ "C104" ] == 0 || ( byte )row_[ "C104" ] == 1 )
                    {
                        // GetGaito returns -1 when the category text has no digits, and such slots
                        // then add to _gokei only.
                        int gaito = GetGaito( row_[ string.Format( "C1{0}1", i.ToString() ) ].ToString() );
                        if( 0 < gaito )
                        {
                            _gaitokei[ gaito - 1 ] += ( decimal )row_[ string.Format( "C1{0}5", i.ToString() ) ];
                        }

                        // C103 is used as an array index, so only values 0 and 1 fit _gokei.
                        _gokei[ ( int )( byte )row_[ "C103" ] ] += ( decimal )row_[ string.Format( "C1{0}5", i.ToString() ) ];
                    }
                }
            }

            /// <summary>
            /// A slot counts as empty only when its three text columns give an empty string and its
            /// four amount columns are zero; the decimal casts require non-null amounts.
            /// </summary>
            private bool IsEmptyMeisai( DataRow row_, string index_ )
            {
                if( row_[ string.Format( "C1{0}1", index_ ) ].ToString() != "" )
                    return false;
                if( row_[ string.Format( "C1{0}2", index_ ) ].ToString() != "" )
                    return false;
                if( row_[ string.Format( "C1{0}3", index_ ) ].ToString() != "" )
                    return false;
                if( ( decimal )row_[ string.Format( "C1{0}4", index_ ) ] != 0 )
                    return false;
                if( ( decimal )row_[ string.Format( "C1{0}5", index_ ) ] != 0 )
                    return false;
                if( ( decimal )row_[ string.Format( "C1{0}6", index_ ) ] != 0 )
                    return false;
                if( ( decimal )row_[ string.Format( "C1{0}7", index_ ) ] != 0 )
                    return false;

                return true;
            }

            // 印字条件制御
            private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
            {
                // The base printer calls this for each field; wk is the field's condition string,
                // and its substrings such as 頁計, 提出, 該当, 個人外, 源泉 and 固定 select how totals and
                // counts are built. Record fields whose recno_ is past DataRows[0] are hidden.
                string wk = outrec_.Jyoken.個別判定要素;

                switch( ( outrec_.FieldName ).ToString() )
                {

                    case "X_NENBUN":
                        // A value of exactly "1" is replaced by 元; any other value prints as
                        // given.
                        if( outrec_.Text[0] == "1" )
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;

                    case "PRINT_PageNo":
                        outrec_.Text[0] = CurPageNo.ToString();
                        break;

                    case "HOUSYU_D_1_C11":
                    case "HOUSYU_D_1_C12":
                    case "HOUSYU_D_1_C13":
                        // These identifying fields print only on rows flagged in SetData, which is
                        // the first line of a source row or the top of a page.
                        if( DataRows[0].Length <= recno_ )
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        outrec_.IsPrint = ( bool )DataRows[0][recno_]["IsPrint"];
                        break;

                    case "HOUSYU_D_1_C14": // 仕入先名フォントサイズ
                        if( DataRows[0].Length <= recno_ )
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        if( ( bool )DataRows[0][recno_]["IsPrint"] )
                        {
                            outrec_.IsPrint = true;

                            // Text of 64 bytes or fewer gets a 2.6 font with 1.1 stretch; longer
                            // text keeps the layout font.
                            if( HoteiUtility.GetStringByteSize( outrec_.Text[0] ) <= 64 )
                            {
                                outrec_.Font = new Font( outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont );
                                outrec_.Stretch = 1.1f;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }

                        break;

                    case "HOUSYU_D_1_C15":
                        if( DataRows[0].Length <= recno_ )
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        outrec_.IsPrint = ( bool )DataRows[0][recno_]["IsPrint"];
                        // A mark is appended when the row's C172 is not empty.
                        outrec_.Text[0] += DataRows[0][recno_]["C172"].ToString() == "" ? "" : "※";
                        break;

                    case "HOUSYU_D_1_C103": // 提出
                        // 3種類(消すなよ)
                        // 固定, 数字(提出), 空
                        if( DataRows[0].Length <= recno_ )
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        // A field marked 固定 keeps the layout's text and visibility; otherwise it
                        // shows ○ when C103 is 0 and nothing otherwise.
                        if( wk != "固定" )
                        {
                            outrec_.IsPrint = ( bool )DataRows[0][recno_]["IsPrint"];
                            outrec_.Text[0] = ( byte )DataRows[0][recno_]["C103"] == 0 ? "○" : "";
                        }
                        break;

                    case "HOUSYU_D_1_C104": // 人数
                        // With a condition the field shows a count; when wk contains 該当, the
                        // single character at index 3 of wk is the category text matched, so wk
                        // must be at least four characters long.
                        if( wk != "" )
                        {
                            int cnt = GetNumberOfPeople( dm_.T.Tables["HOUSYU1"].Select( _HOUSYU1Filter ),
                                                        wk.IndexOf( "個人外" ) != -1,
                                                        wk.IndexOf( "提出" ) != -1,
                                                        wk.IndexOf( "該当" ) != -1,
                                                        wk.IndexOf( "該当" ) != -1 ? wk.Substring( 3, 1 ) : "" );

                            outrec_.IsMinus = ( decimal )cnt < 0;
                            // The count is formatted with group separators and hidden when zero.
                            outrec_.Text[0] = cnt.ToString( "N0" );
                            outrec_.IsPrint = cnt != 0 ? true : false; // 件数が0件なら印刷しない
                        }
                        else
                        {
                            if( DataRows[0].Length <= recno_ )
                            {
                                outrec_.IsPrint = false;
                                break;
                            }

                            outrec_.IsPrint = ( bool )DataRows[0][recno_]["IsPrint"];
                            // On detail rows, C104 value 0 prints 個人 and any other value prints
                            // 法人.
                            outrec_.Text[0] = ( byte )DataRows[0][recno_]["C104"] == 0 ? "個人" : "法人";
                        }
                        break;

                    case "HOUSYU_D_1_C111":
                        if( DataRows[0].Length <= recno_ )
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        // A filled category is cut to its first character of text; an empty one
                        // blanks the field.
                        outrec_.Text[0] = DataRows[0][recno_]["C111"].ToString() != "" ? outrec_.Text[0].Substring( 0, 1 ) : "";
                        break;

                    // 税額計
                    case "HOUSYU_D_1_C115":
                    case "HOUSYU_D_1_C117":
                        // A summary field: rows are chosen by page or whole table, then
                        // GetKingakuKei sums tax (C115 field) or payment (C117 field).
                        if( wk != "" ) // 個人通常・個人あっせん・法人通常・法人あっせん
                        {
                            DataRow[] rows = null;

                            if( wk.IndexOf( "頁計" ) != -1 ) // 頁計
                            {
                                // Page range by VIEWIDX: page 2 selects VIEWIDX greater than 10
                                // and at most 20.
                                rows = _table.Select( string.Format( "VIEWIDX > {0} AND VIEWIDX <= {1}", ( CurPageNo * _row1 ) - _row1, CurPageNo * _row1 ) );
                            }
                            else
                            {
                                // Whole-table sums read the source table, not _table, with the
                                // same filter used at construction.
                                rows = dm_.T.Tables["HOUSYU1"].Select( _HOUSYU1Filter );
                            }

                            decimal kei = GetKingakuKei( rows, wk.IndexOf( "個人外" ) != -1,
                                                              wk.IndexOf( "提出" ) != -1,
                                                              wk.IndexOf( "該当" ) != -1,
                                                              wk.IndexOf( "該当" ) != -1 ? wk.Substring( 3, 1 ) : "",
                                                              ( ( outrec_.FieldName ).ToString() == "HOUSYU_D_1_C115" ), wk.IndexOf( "頁計" ) != -1 );

                            // The absolute value is formatted and the sign is carried by IsMinus.
                            outrec_.Text[0] = string.Format( outrec_.OutFormat.FormatString, Math.Abs( kei ) );
                            outrec_.IsMinus = kei < 0;

                            // 源泉あり・対象金額が0 の場合、表示条件で降り分けた上で印刷するのか、何もせず終了かを判定する必要がある
                            if( wk.IndexOf( "源泉" ) != -1 && kei == 0 )
                            {
                                outrec_.IsPrint = IsZeroPrint( wk.IndexOf( "提出" ) != -1,
                                                                  wk.IndexOf( "該当" ) != -1,
                                                                  wk.IndexOf( "該当" ) != -1 ? wk.Substring( 3, 1 ) : "",
                                                                  wk.IndexOf( "頁計" ) != -1 );
                            }
                            else
                            {
                                outrec_.IsPrint = kei != 0 ? true : false;
                            }
                        }
                        else if( ( outrec_.FieldName ).ToString() == "HOUSYU_D_1_C117" )
                        {
                            if( DataRows[0].Length <= recno_ )
                            {
                                outrec_.IsPrint = false;
                                break;
                            }

                            // A detail payment of zero stays visible only when the row's tax is
                            // nonzero; a nonzero payment leaves visibility as set by the layout.
                            if( ( decimal )DataRows[0][recno_]["C117"] == 0 )
                                outrec_.IsPrint = ( decimal )DataRows[0][recno_]["C115"] != 0 ? true : false;
                        }
                        break;
                    case "HOUSYU_D_1_C172":

                        // The field prints only if some source row has a non-empty C172, limited
                        // to the nonzero-tax rows when the filter is active.
                        if( ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1 && _HOUSYU1Filter != "" )
                        {
                            outrec_.IsPrint = dm_.T.Tables["HOUSYU1"].Select( "C172 <> '' AND " + _HOUSYU1Filter, "" ).Length == 0 ? false : true;
                        }
                        else
                        {
                            outrec_.IsPrint = dm_.T.Tables["HOUSYU1"].Select( "C172 <> ''", "" ).Length == 0 ? false : true;
                        }
                        break;
                }
            }

            // 戻り値 -1:エラー
            private int GetGaito( string gaitou_ )
            {
                // StrConv with Narrow turns full-width characters to half-width, so full-width
                // digits survive the digit-only regex; for example, No.１２ yields 12.
                if( gaitou_.IsNullOrEmpty() )
                    return -1;

                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex( @"[^0-9]" );
                string wk = r.Replace( Microsoft.VisualBasic.Strings.StrConv( gaitou_, Microsoft.VisualBasic.VbStrConv.Narrow, 0 ), "" );
                if( wk.IsNullOrEmpty() )
                    return -1;

                return int.Parse( wk );
            }

            private bool IsZeroPrint( bool isTeisyutu_, bool isGou_, string gaitou_, bool isPage_ )
            {
                // With neither 該当 nor 頁計, the result checks _gokei[0] alone for 提出, or both C103
                // totals otherwise.
                if( !isGou_ && !isPage_ )
                {
                    if( isTeisyutu_ )
                        return _gokei[0] != 0 ? true : false;
                    else
                        return ( _gokei[0] + _gokei[1] ) != 0 ? true : false;
                }

                // With 該当 and no page total, the matching category total decides; an unparsable
                // category falls through to the final true.
                if( isGou_ && !isPage_ )
                {
                    int gaito = GetGaito( gaitou_ );
                    if( 0 < gaito )
                        return _gaitokei[gaito - 1] != 0 ? true : false;
                }
                else if( !isGou_ & isPage_ )
                {
                    // For a page total without 該当, the page's tax is summed again from _table,
                    // skipping rows with nonzero C103 when 提出 is set.
                    DataRow[] rows = _table.Select( string.Format( "VIEWIDX > {0} AND VIEWIDX <= {1}", ( CurPageNo * _row1 ) - _row1, CurPageNo * _row1 ) );
                    DataRow dr;
                    decimal kei = 0;
                    for( int i = 0; i < rows.Length; i++ )
                    {
                        dr = rows[i];

                        if( isTeisyutu_ && (( byte )dr[ "C103" ]) != 0 )
                            continue;

                        kei += ( decimal )dr[ "C115" ];
                    }

                    return kei != 0 ? true : false;
                }

                return true; // どれでもないならしょうがないから印刷しておく
            }

            /// <summary>
            /// 支払調書金額取得
            /// </summary>
            /// <param name="rows_">支払調書のDataRow配列</param>
            /// <param name="isHojin_">法人true, 個人false</param>
            /// <param name="isTeisyutu_">true 提出対象者のみ false それ以外</param>
            /// <param name="isGou_">true 含む false 含まない</param>
            /// <param name="gaitou_">該当文字列</param>
            /// <param name="isShiharai_">true 税額取得 false 支払額取得</param>
            /// <returns></returns>
            private decimal GetKingakuKei( DataRow[] rows_, bool isHojin_, bool isTeisyutu_, bool isGou_, string gaitou_, bool isShiharai_, bool isPage_ )
            {
                // Rows are skipped on a C104 mismatch only when summing tax, and on nonzero C103
                // when 提出 is set. Page mode adds the fixed C115 or C117 of _table rows.
                // Whole-table mode adds slots 1 to 6 of source rows, either all of them or those
                // whose category contains gaitou_. An empty gaitou_ matches every slot, because
                // IndexOf of an empty string returns 0. Any exception is swallowed and the partial
                // sum is returned.
                decimal ret = 0;
                try
                {
                    DataRow dr;
                    for( int i = 0; i < rows_.Length; i++ )
                    {
                        dr = rows_[i];

                        // 法人・個人判定 isHojin_ = true 法人
                        if( ( byte )dr["C104"] != ( isHojin_ ? 1 : 0 ) && isShiharai_ ) // 税額のときだけ判定
                            continue;

                        if( isTeisyutu_ && ( byte )dr["C103"] != 0 )
                            continue;
                            
                        if( isPage_) // 頁計
                        {
                            ret += ( decimal )dr[string.Format("C11{0}", isShiharai_ ? "5" : "7" )];
                        }
                        else
                        {
                            if( isGou_ ) // 該当含む
                            {
                                for( int j = 1; j < 7; j++ )
                                {
                                    if( dr[ string.Format( "C1{0}1", j ) ].ToString().IndexOf( gaitou_ ) != -1 )
                                        ret += ( decimal )dr[ string.Format( "C1{0}{1}", j, isShiharai_ ? "5" : "7" ) ];
                                }
                            }
                            else // 該当項目内計
                            {
                                for( int j = 1; j < 7; j++ )
                                {
                                    ret += ( decimal )dr[ string.Format( "C1{0}{1}", j, isShiharai_ ? "5" : "7" ) ];
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                return ret;
            }
            /// <summary>
            /// 人数取得
            /// </summary>
            /// <param name="rows_">支払調書のDataRow配列</param>
            /// <param name="isHojin_">法人true, 個人false</param>
            /// <param name="isTeisyutu_">true 提出対象者のみ false それ以外</param>
            /// <param name="isGou_">true 含む false 含まない</param>
            /// <param name="gaitou_">該当文字列</param>
            /// <returns></returns>
            private int GetNumberOfPeople( DataRow[] rows_, bool isHojin_, bool isTeisyutu_, bool isGou_, string gaitou_ )
            {
                // Counts source rows that match C104 and, for 提出, have C103 of 0, and that have a
                // nonzero tax in some slot, limited to slots whose category contains gaitou_ when
                // 該当 is set. An exception ends counting and returns the partial count.
                int ret = 0;
                try
                {
                    DataRow dr;
                    for( int i = 0; i < rows_.Length; i++ )
                    {
                        dr = rows_[i];

                        // 法人・個人判定 isHojin_ = true 法人
                        if( ( byte )dr["C104"] != ( isHojin_ ? 1 : 0 ) )
                            continue;

                        if( isTeisyutu_ && ( byte )dr["C103"] != 0 )
                            continue;
                        
                        if( isGou_ ) // 該当含む
                        {
                            bool isGoukei = false;
                            for( int j = 1; j < 7; j++ )
                            {
                                if( ( decimal )dr[ string.Format( "C1{0}5", j ) ] != 0 && dr[ string.Format( "C1{0}1", j ) ].ToString().IndexOf( gaitou_ ) != -1 )
                                {
                                    isGoukei = true;
                                    break;
                                }
                            }

                            if( !isGoukei )
                                continue;
                        }
                        else // 該当項目内計
                        {
                            bool isGoukei = false;
                            for( int j = 1; j < 7; j++ )
                            {
                                if( ( decimal )dr[ string.Format( "C1{0}5", j ) ] != 0 )
                                {
                                    isGoukei = true;
                                    break;
                                }
                            }

                            if( !isGoukei )
                                continue;
                        }

                        ret++;
                    }
                }
                catch
                {
                }

                return ret;
            }
        }
    }
}
