/*
 * Prints a ten-row-per-page list built from the SIYORY1 table. The constructor expands each source
 * row into print rows for detail slots 2 to 6 and renumbers them. It then registers JyokenPrint to
 * set each field's visibility, text and font during output. Page and whole-table totals and counts
 * are worked out on demand by GetKingakuKei and GetNumberOfPeople from the print rows or the
 * source table. Unlike the HOUSYU1 list, no running totals are kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Misc;

namespace Hand.Fendevio.Hotei37
{
    class PrintSIYORN : PrintClass
    {
        public PrintSIYORN( string id_, DataManager dm_ )
            : base( id_, dm_ )
        {
            drawClasses.Add( new DrawSIYORN( id_, "HoteiPrn37.dll", dm_ ) );
        }

        private class DrawSIYORN : DrawClass
        {
            /// <summary>
            /// Holds the SIYORY1 schema plus an IsPrint column, one row per printed detail line,
            /// with VIEWIDX renumbered 1..n for page range selection.
            /// </summary>
            private DataTable _table = new DataTable();
            private static readonly int _row1 = 10;
            /// <summary>
            /// Empty unless the print-target option is 1, and an empty filter selects every source
            /// row, both here and in JyokenPrint.
            /// </summary>
            private string _SIYORY1_filter = "";

            public DrawSIYORN( string id_, string printdll_, DataManager dm_ )
                : base( id_, printdll_, dm_ )
            {

                try
                {
                    dm_.InvokeEvent = false;

                    // 印刷対象取捨選択
                    _SIYORY1_filter = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1 ? "(C25 <> 0 OR C35 <> 0 OR C45 <> 0 OR C55 <> 0 OR C65 <> 0)" : "";
                    // Source rows are expanded in VIEWIDX order, which fixes the print order.
                    DataRow[] rows = dm_.T.Tables["SIYORY1"].Select( _SIYORY1_filter, "VIEWIDX" );

                    _table = dm_.T.Tables["SIYORY1"].Copy();
                    _table.Rows.Clear();
                    _table.Columns.Add( "IsPrint", typeof( bool ) );
                    for( int i = 0; i < rows.Length; i++ )
                        SetData( rows[i], _table );

                    // Renumbering gives consecutive VIEWIDX values, so page n covers VIEWIDX
                    // (n-1)*10+1 to n*10.
                    for( int i = 0; i < _table.Rows.Count; i++ )
                        _table.Rows[i]["VIEWIDX"] = ( 1 + i );


                    DataRows = new DataRow[ 1 ][];
                    DataRows[0] = _table.Select( string.Empty, "VIEWIDX" );

                    int maxRow = _table.Rows.Count;
                    // Ceiling division of rows by 10, so 11 rows make 2 pages; an empty table
                    // leaves MaxPageNo unchanged.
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

            private void SetData( DataRow row_, DataTable table_ )
            {
                bool isFirst = true;
                int tableRows = 0;

                // Slot 2 is always emitted even if empty, and slots 3 to 6 are added only when
                // IsEmptyMeisai finds data.
                for( int i = 2; i < 7; i++ )
                {
                    if( !isFirst )
                    {
                        if( IsEmptyMeisai( row_, i.ToString() ) == true )
                            continue;
                    }

                    // 改ページ印刷ON処理
                    tableRows = table_.Rows.Count;
                    DataRow dr = table_.NewRow();

                    dr.BeginEdit();

                    // Flags the first line of each source row and any line at table index 0, 10,
                    // 20 and so on, so identifying fields also reappear at each page top.
                    if( isFirst || tableRows % _row1 == 0 )
                    {
                        dr["IsPrint"] = true;
                        isFirst = false;
                    }
                    else
                    {
                        dr["IsPrint"] = false;
                    }

                    dr["C11"] = row_["C11"]; //原稿番号
                    dr["C12"] = row_["C12"]; //決裁番号
                    dr["C13"] = row_["C13"]; //契約（ID）番号
                    dr["C14"] = row_["C14"]; //支払先名
                    dr["C15"] = row_["C15"]; //特記項目
                    dr["C16"] = row_["C16"]; //提出要否
                    
                    // Columns C81 to C87 keep their values only on the slot 2 line and are blank
                    // or zero elsewhere, so a page sum of C87 counts each source row once.
                    dr["C81"] = ( i == 2 ) ? row_["C81"] : ""; // あっせん者番号
                    dr["C82"] = ( i == 2 ) ? row_["C82"] : ""; // あっせん者名
                    dr["C84"] = ( i == 2 ) ? row_["C84"] : 0; // あっせん報酬額
                    dr["C85"] = ( i == 2 ) ? row_["C85"] : 0; // 源泉徴収税
                    dr["C86"] = ( i == 2 ) ? row_["C86"] : 0; // 日当支払フラグ
                    dr["C87"] = ( i == 2 ) ? row_["C87"] : 0; // 日当金額

                    // Slot i's columns Ci1..Ci5 map onto the fixed columns C21..C25.
                    dr["C21"] = row_[string.Format( "C{0}1", i.ToString() )]; // 種別
                    dr["C22"] = row_[string.Format( "C{0}2", i.ToString() )]; // 租税条約適用の有無
                    dr["C23"] = row_[string.Format( "C{0}3", i.ToString() )]; // 該当
                    dr["C24"] = row_[string.Format( "C{0}4", i.ToString() )]; // 課税標準額(税抜金額)
                    dr["C25"] = row_[string.Format( "C{0}5", i.ToString() )]; // 税額

                    dr.EndEdit();
                    table_.Rows.Add( dr );
                }
            }

            /// <summary>
            /// Here the fourth column is compared as text and only the fifth as a decimal amount,
            /// which must be non-null.
            /// </summary>
            private bool IsEmptyMeisai( DataRow row_, string index_ )
            {
                if( row_[string.Format( "C{0}1", index_ )].ToString() != "" )
                    return false;
                if( row_[string.Format( "C{0}2", index_ )].ToString() != "" )
                    return false;
                if( row_[string.Format( "C{0}3", index_ )].ToString() != "" )
                    return false;
                if( row_[string.Format( "C{0}4", index_ )].ToString() != "" )
                    return false;
                if( ( decimal )row_[string.Format( "C{0}5", index_ )] != 0 )
                    return false;

                return true;
            }

            // 印字条件制御
            private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
            {
                // Called per output field; wk is the field's condition string, and its substrings
                // あっせん, 提出, 頁計 and 固定 select totals or counts. Record fields check recno_ against
                // DataRows[0].
                string wk = outrec_.Jyoken.個別判定要素;

                switch( ( outrec_.FieldName ).ToString() )
                {

                    case "X_NENBUN":
                        if( outrec_.Text[0] == "1" )
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;

                    case "PRINT_PageNo":
                        outrec_.Text[0] = CurPageNo.ToString();
                        break;

                    case "SIYORY_D_1_C11":
                    case "SIYORY_D_1_C12":
                    case "SIYORY_D_1_C13":
                    case "SIYORY_D_1_C15":
                    case "SIYORY_D_1_C82":
                    case "SIYORY_D_1_C84":
                    case "SIYORY_D_1_C85":
                    case "SIYORY_D_1_C86":
                        // These fields print only on flagged rows and are hidden past the last
                        // row.
                        outrec_.IsPrint = DataRows[0].Length > recno_ ? ( bool )DataRows[0][recno_]["IsPrint"] : false;
                        break;

                    case "SIYORY_D_1_C14": // 支払先名フォントサイズ
                        outrec_.IsPrint = DataRows[0].Length > recno_ ? ( bool )DataRows[0][recno_]["IsPrint"] : false;

                        if( outrec_.IsPrint )
                        {
                            int bytes = HoteiUtility.GetStringByteSize( outrec_.Text[0] );

                            // Name sizing in tiers: up to 48 bytes uses 2.4 with 1.3 stretch, 49
                            // to 64 bytes uses 1.95 with 1.5, and longer text keeps the layout
                            // font.
                            if( bytes <= 48 )
                            {
                                outrec_.Font = new Font( outrec_.Font.FontFamily, 2.4f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont );
                                outrec_.Stretch = 1.3f;
                            }
                            else if( bytes <= 64 )
                            {
                                outrec_.Font = new Font( outrec_.Font.FontFamily, 1.95f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont );
                                outrec_.Stretch = 1.5f;
                            }
                        }
                        break;

                    case "SIYORY_D_1_C81": // あっせん者名フォントサイズ
                        outrec_.IsPrint = DataRows[0].Length > recno_ ? ( bool )DataRows[0][recno_]["IsPrint"] : false;

                        if( outrec_.IsPrint )
                        {
                            int bytes = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
							// Tiers here are 2.1 with 1.4 stretch up to 48 bytes and 1.65 with 1.8
							// up to 64 bytes.
							if( bytes <= 48 )
							{
                            	outrec_.Font = new Font( outrec_.Font.FontFamily, 2.1f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont );
                            	outrec_.Stretch = 1.4f;
							}
                            else if( bytes <= 64 )
                            {
                                outrec_.Font = new Font( outrec_.Font.FontFamily, 1.65f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont );
                                outrec_.Stretch = 1.8f;
                            }
                        }
                        break;

                    case "SIYORY_D_1_C16": // 提出
                        // 3種類(消すなよ)
                        // 固定, 数字(提出), 空
                        if( wk != "" )
                        {
                            // あっせん counts only rows with nonzero C87, and 提出 counts only rows with
                            // C16 of 0; a zero count blanks the text without changing visibility.
                            int cnt = GetNumberOfPeople( dm_.T.Tables["SIYORY1"].Select( _SIYORY1_filter, "VIEWIDX" ), wk.IndexOf( "あっせん" ) != -1, wk.IndexOf( "提出" ) != -1 );

                            outrec_.IsMinus = ( decimal )cnt < 0;

                            if( cnt == 0 )
                                outrec_.Text[0] = "";
                            else
                                outrec_.Text[0] = cnt.ToString( "N0" );
                        }
                        else
                        {
                            if( DataRows[0].Length > recno_ )
                            {
                                outrec_.IsPrint = ( bool )DataRows[0][recno_]["IsPrint"];
                                // On detail rows, C16 of 0 prints ○; any other value prints
                                // nothing.
                                outrec_.Text[0] = ( byte )DataRows[0][recno_]["C16"] == 0 ? "○" : "";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;

                    case "SIYORY_D_1_C21":
                        // Only a field marked 固定 is hidden past the last row; with other
                        // conditions the layout's visibility stands.
                        if( wk == "固定" )
                        {
                            if( DataRows[0].Length <= recno_ )
                                outrec_.IsPrint = false;
                        }
                        break;

                    case "SIYORY_D_1_C25": // 税額計
                    case "SIYORY_D_1_C87": // 還付日当

                        if( wk != "" ) // 記載あり(あっせん, 通常, 頁計)
                        {
                            DataRow[] rows = null;

                            if( wk.IndexOf( "頁計" ) != -1 ) // 頁計
                            {
                                // Page range by VIEWIDX, for example page 3 selects VIEWIDX 21 to
                                // 30.
                                rows = _table.Select( string.Format( "VIEWIDX > {0} AND VIEWIDX <= {1}", ( CurPageNo * _row1 ) - _row1, CurPageNo * _row1 ) );
                            }
                            else // 頁計でない場合
                            {
                                rows = dm_.T.Tables["SIYORY1"].Select( _SIYORY1_filter );
                            }

                            // Summary sums: あっせん totals C87, otherwise tax; 頁計 reads the flattened
                            // _table rows.
                            decimal kei = GetKingakuKei( rows, wk.IndexOf( "あっせん" ) != -1, wk.IndexOf( "提出" ) != -1, wk.IndexOf( "頁計" ) != -1 ); // wk : あっせん, 提出, 頁計
                            // A zero sum blanks the text but leaves visibility and IsMinus as they
                            // were.
                            if( kei == 0 )
                            {
                                outrec_.Text[0] = "";
                            }
                            else
                            {
                                outrec_.IsMinus = kei < 0;
                                outrec_.Text[0] = string.Format( outrec_.OutFormat.FormatString, Math.Abs( kei ) );
                            }
                        }
                        else
                        {
                            // Detail amounts follow the IsPrint flag, so they show only on flagged
                            // lines.
                            outrec_.IsPrint = DataRows[0].Length > recno_ ? ( bool )DataRows[0][recno_]["IsPrint"] : false;
                        }
                        break;
                }
            }

            /// <summary>
            /// 支払調書金額取得
            /// </summary>
            /// <param name="rows_">支払調書のDataRow配列</param>
            /// <param name="isAssen_">あっせんtrue, 通常false</param>
            /// <param name="isTeisyutu_">true 提出対象者のみ false それ以外</param>
            /// <returns></returns>
            private decimal GetKingakuKei( DataRow[] rows_, bool isAssen_, bool isTeisyutu_, bool isPage_ )
            {
                // With あっせん set, rows with zero C87 are skipped and C87 is summed; 提出 skips rows
                // with nonzero C16. Page mode reads C87 or C25 of _table rows, and whole-table
                // mode without あっせん adds C25 through C65. An exception is swallowed and the
                // partial sum is returned.
                decimal ret = 0;
                try
                {
                    DataRow dr;
                    for( int i = 0; i < rows_.Length; i++ )
                    {
                        dr = rows_[i];

                        // あっせん判定
                        if( isAssen_ && ( decimal )dr["C87"] == 0 )
                            continue;

                        // 提出対象判定
                        if( isTeisyutu_ && ( byte )dr["C16"] != 0 )
                            continue;
                        
                        if( isPage_ ) // 頁計
                        {
                            ret += ( decimal )dr[string.Format( "C{0}", isAssen_ ? "87" : "25" )];
                        }
                        else if( isAssen_ )
                        {
                            ret += ( decimal )dr["C87"];
                        }
                        else // 明細全行の税額
                        {
                            for( int j = 2; j < 7; j++ )
                            {
                                ret += ( decimal )dr[string.Format( "C{0}5", j )];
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
            /// <param name="isAssen_">あっせんtrue, 通常false</param>
            /// <param name="isTeisyutu_">true 提出対象者のみ false それ以外</param>
            /// <returns></returns>
            private int GetNumberOfPeople( DataRow[] rows_, bool isAssen_, bool isTeisyutu_ )
            {
                // Counts rows passing the same あっせん and 提出 checks as GetKingakuKei, without
                // looking at amounts; an exception returns the partial count.
                int ret = 0;
                try
                {
                    DataRow dr;
                    for( int i = 0; i < rows_.Length; i++ )
                    {
                        dr = rows_[i];

                        // あっせん判定
                        if( isAssen_ && ( decimal )dr["C87"] == 0 )
                            continue;

                        // 提出対象判定
                        if( isTeisyutu_ && ( byte )dr["C16"] != 0 )
                            continue;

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
