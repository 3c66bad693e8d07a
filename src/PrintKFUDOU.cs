/*
 * Prints the rows of table KFUDOU1 in VIEWIDX order through a single drawing pass loaded from
 * HoteiPrn37.dll. The draw class's constructor sets the page count at fifteen rows per page and
 * caches the sorted rows. It then registers a per-field callback that blanks, relabels, brackets
 * or shrinks each field's text before output.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    class PrintKFUDOU : Hand.Fendevio.Lambda.Print.PrintClass
    {

        public PrintKFUDOU(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKFUDOU(id_, "HoteiPrn37.dll", dm_));
        }

        /// <summary>
        /// Its constructor must fill DataRows before printing, because JyokenPrint compares recno_
        /// against DataRows[0].Length.
        /// </summary>
        class DrawKFUDOU : Lambda.Print.DrawClass
        {

            public DrawKFUDOU(string id_, string printdll_, Lambda.DataManager dm_) :
                base(id_, printdll_, dm_)
            {

                // Rounds the page count up, so 31 rows gives (31 + 14) / 15 = 3 pages. With no
                // rows, MaxPageNo keeps whatever value the base class set.
                int LINECNT = 15;
                int c = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables["KFUDOU1"], string.Empty);
                if (dm_ != null && c > 0) base.MaxPageNo = (c + LINECNT - 1) / LINECNT;

                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables["KFUDOU1"].Select(string.Empty, "VIEWIDX");

                // JyokenPrint then runs for each output field with its record number and may
                // rewrite that field's text or font.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // Fixed-position fields past the last row are blanked: with 10 rows, recno_ 10 and
                // above print empty.
                if (outrec_.Jyoken.個別判定要素 == "固定") {
                    if (DataRows[0].Length <= recno_) {
                        outrec_.Text[0] ="";
                    }
                }
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        if (outrec_.Text[0] == "1") {
                            outrec_.Text[0] = "元";
                        }
                        break;
                    case "PRINT_PageNo":
                        outrec_.Text[0] = base.CurPageNo.ToString();
                        break;
                    case "KFUDOU_D_1_C15":
                        // Whitespace-only text becomes empty, and any other text is wrapped in
                        // full-width brackets untrimmed.
                        outrec_.Text[0] = (outrec_.Text[0].Trim()=="")? "": "（" + outrec_.Text[0] + "）";
                        break;
                    case "KFUDOU_D_1_C14":
                        // Only text of at most 64 bytes is redrawn at size 3 with stretch 1,
                        // keeping the other font properties; longer text keeps its font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 64)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily,3f,outrec_.Font.Style,outrec_.Font.Unit,outrec_.Font.GdiCharSet,outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;
                        
                }
                return;
            }
        }
    }
    
}
