/*
 * Turns a selection of records into an ordered list of Draw objects for several forms, and copies
 * the fields of one typed data row into a new one-row table with a different column layout.
 * SetSelectedItems is the entry point. It picks a builder from the form ID. Each builder reads the
 * selection flags, view indexes and status strings at the same index and appends objects to the
 * caller's drawClasses list. Builders catch and ignore every exception, so objects added before a
 * failure stay in the list. Seven builders read the Hitokumi print option to decide how many
 * records share an object's four slots, TAISYK decides by ID, and the two GENHYO builders pair
 * records or add one object per record, optionally grouped by each record's KSYAIN1 C12 value. The
 * SET_ methods do not depend on the builders; each returns its new row as a DataRow array, or null
 * when a step throws.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

using static Hand.Fendevio.Hotei37.PrintGENHYO;
using static Hand.Fendevio.Hotei37.PrintGENHYO_A5;
using static Hand.Fendevio.Hotei37.PrintHIKYJU;
using static Hand.Fendevio.Hotei37.PrintHIFUDO;
using static Hand.Fendevio.Hotei37.PrintYZRIUK;
using static Hand.Fendevio.Hotei37.PrintTAISYK;
using static Hand.Fendevio.Hotei37.PrintSIYORY;
using static Hand.Fendevio.Hotei37.PrintASSENN;
using static Hand.Fendevio.Hotei37.PrintHAITOU;
using static Hand.Fendevio.Hotei37.PrintHOUSYU;

using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Hotei37.DB;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Holds only static methods and no fields. Calls share no state except the ConfigManager
    /// instance the builders read and the drawClasses list the caller passes in and reads
    /// afterwards.
    /// </summary>
    public class TeiseiControlClass
    {
        #region << 【変更】選択リストでの無効を判定し、標準帳票を表示する ver2013-05-18 >>

        /// <summary>
        /// 選択リストでの無効を判定し、標準帳票を表示する
        /// </summary>
        /// <param name="ID_"></param>
        /// <param name="SelectItems_"></param>
        /// <param name="ViewIdx_"></param>
        /// <param name="TargetTeisei_"></param>
        /// <param name="dm_"></param>
        /// <param name="drawClasses"></param>
        /// <param name="isSortSyozoku_"></param>
        public static void SetSelectedItems(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses, bool isSortSyozoku_ = false)
        {
            // Exceptions escaping a builder are caught here too and ignored. The caller can only
            // tell a failed build from a short one by looking at what ended up in drawClasses.
            try
            {
                // Several IDs share one builder. GENHYO_14 and GENHYO_14_H both go to the pairing
                // builder, HAITOU_1 and HAITOU go to the HAITOU builder, and TAISYK_2 through
                // TAISYK_8 go to the TAISYK builder, which reads ID_ again to choose its layout.
                // Only the two GENHYO builders receive isSortSyozoku_; the others keep list order.
                switch (ID_)
                {
                    case "GENHYO_14":
                    case "GENHYO_14_H":
                        SetSelectedItems_GENHYO_14(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses, isSortSyozoku_);
                        break;
                    case "GENHYO_18":
                        SetSelectedItems_GENHYO_18(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses, isSortSyozoku_);
                        break;
                    case "HIKYJU":
                        SetSelectedItems_HIKYJU(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses);
                        break;
                    case "HIFUDO":
                        SetSelectedItems_HIFUDO(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses);
                        break;
                    case "HOUSYU":
                        SetSelectedItems_HOUSYU(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses);
                        break;
                    case "HAITOU_1":
                    case "HAITOU":
                        SetSelectedItems_HAITOU(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses);
                        break;
                    case "ASSENN":
                        SetSelectedItems_ASSENN(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses);
                        break;
                    case "SIYORY":
                        SetSelectedItems_SIYORY(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses);
                        break;
                    case "TAISYK_2":
                    case "TAISYK_3":
                    case "TAISYK_4":
                    case "TAISYK_5":
                    case "TAISYK_6":
                    case "TAISYK_7":
                    case "TAISYK_8":
                        SetSelectedItems_TAISYK(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses);
                        break;
                    case "YZRIUK":
                        SetSelectedItems_YZRIUK(ID_, SelectItems_, ViewIdx_, TargetTeisei_, dm_, drawClasses);
                        break;
                    // An ID with no case here adds nothing, and drawClasses comes back as it was
                    // passed in.
                    default:
                        break;
                }
            }
            catch
            {
            }
        }
        private static void SetSelectedItems_HIKYJU(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses)
        {
            // The two arrays describe the four slots of the object being filled. A slot left at -1
            // holds no record, and its flag stays false.
            bool[] isTeisei = new bool[4] { false, false, false, false };
            int[] viewIndex = new int[] { -1, -1, -1, -1 };

            // In layouts 1 and 2, i is the next free slot of the current object. It returns to 0
            // each time a full object of four slots is handed off.
            int i = 0;
            try
            {
                // A non-empty list whose flags are all false adds nothing. An empty list reaches
                // the else branch and still adds one object.
                if (SelectItems_.Count > 0)
                {
                    // 0 puts one record in all four slots, 1 puts two records in two slots each,
                    // and 2 puts four records in one slot each. Any other value falls to default
                    // and adds no object, even with records selected.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi)
                    {
                        case 0:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                // New arrays are made on every pass, including for unselected
                                // entries, so an object never carries slots over from the previous
                                // record.
                                viewIndex = new int[] { -1, -1, -1, -1 };
                                isTeisei = new bool[4] { false, false, false, false };
                                if (SelectItems_[j])
                                {
                                    // The comparison is an exact string match, including the
                                    // full-width space. Any other text, and null, leaves the flags
                                    // false.
                                    if (TargetTeisei_[j] == "無　効")
                                    {
                                        isTeisei[0] = true;
                                        isTeisei[1] = true;
                                        isTeisei[2] = true;
                                        isTeisei[3] = true;
                                    }
                                    else
                                    {
                                        isTeisei[0] = false;
                                        isTeisei[1] = false;
                                        isTeisei[2] = false;
                                        isTeisei[3] = false;
                                    }
                                    viewIndex[0] = ViewIdx_[j];
                                    viewIndex[1] = ViewIdx_[j];
                                    viewIndex[2] = ViewIdx_[j];
                                    viewIndex[3] = ViewIdx_[j];
                                    // Every object receives ID_, the fixed string "HoteiPrn37.dll"
                                    // and the shared DataManager. Objects are added as records are
                                    // met, so the order of drawClasses follows the selection
                                    // lists.
                                    PrintHIKYJU.DrawHIKYJU pl = new PrintHIKYJU.DrawHIKYJU(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                }
                            }
                            break;
                        case 1:
                            //viewIndexとisTeiseiのカウント数を調整する
                            //viewIndexとisTeiseiの配列は二つ使用する。
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // Each selected record takes two adjacent slots: the first
                                    // record takes 0 and 1, the second takes 2 and 3. For selected
                                    // view indexes 3, 5 and 8, the objects get {3,3,5,5} and then
                                    // {8,8,-1,-1}.
                                    viewIndex[i] = ViewIdx_[j];
                                    viewIndex[i + 1] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    isTeisei[i + 1] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    // i steps 0, 2, 4, so the test below is met right after every
                                    // second selected record.
                                    i = i + 2;
                                }
                                // This runs on every pass, selected or not. i can only reach 4
                                // just after a record was placed, so a full object is handed off
                                // at once.
                                if (i == 4)
                                {
                                    PrintHIKYJU.DrawHIKYJU pl = new PrintHIKYJU.DrawHIKYJU(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    // New arrays are allocated instead of clearing the old ones.
                                    // The arrays already passed to SetViewIndex for the handed-off
                                    // object are not changed by later records.
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // Adds the last, half-filled object. Its unused slots keep -1 and
                            // false.
                            if (i != 0)
                            {
                                PrintHIKYJU.DrawHIKYJU pl = new PrintHIKYJU.DrawHIKYJU(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        case 2:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // Layout 2 packs four different records, one per slot. Six
                                    // selected records with indexes a to f give {a,b,c,d} and then
                                    // {e,f,-1,-1}.
                                    viewIndex[i] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    // i steps by one here and reaches 4 after every fourth
                                    // selected record.
                                    i++;
                                }

                                if (i == 4)
                                {
                                    PrintHIKYJU.DrawHIKYJU pl = new PrintHIKYJU.DrawHIKYJU(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // With five selected records, the loop hands off one full object and
                            // leaves i = 1. This then adds a second object with only the fifth
                            // record, in slot 0.
                            if (i != 0)
                            {
                                PrintHIKYJU.DrawHIKYJU pl = new PrintHIKYJU.DrawHIKYJU(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // With an empty selection list, one object is added whose ViewIndex property
                    // is set directly to 1; SetViewIndex is not called.
                    PrintHIKYJU.DrawHIKYJU pl = new PrintHIKYJU.DrawHIKYJU(ID_, "HoteiPrn37.dll", dm_);
                    pl.ViewIndex = 1;
                    drawClasses.Add(pl);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Follows the same steps as SetSelectedItems_HIKYJU, but builds DrawHIFUDO objects. The
        /// Hitokumi option sets one, two or four records per object, records are placed in list
        /// order, and an empty selection list gives one object with ViewIndex 1.
        /// </summary>
        private static void SetSelectedItems_HIFUDO(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses)
        {
            bool[] isTeisei = new bool[4] { false, false, false, false };
            int[] viewIndex = new int[] { -1, -1, -1, -1 };
            int i = 0;
            try
            {
                // This only checks that the list has entries. Whether any flag is true is found
                // out inside the loops.
                if (SelectItems_.Count > 0)
                {
                    // The option is read once per call. A setting change takes effect on the next
                    // call, not part-way through a build.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi)
                    {
                        case 0:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                // The reset happens before the selection test, so the arrays sent
                                // to SetViewIndex never hold values from an earlier record.
                                viewIndex = new int[] { -1, -1, -1, -1 };
                                isTeisei = new bool[4] { false, false, false, false };
                                if (SelectItems_[j])
                                {
                                    if (TargetTeisei_[j] == "無　効")
                                    {
                                        isTeisei[0] = true;
                                        isTeisei[1] = true;
                                        isTeisei[2] = true;
                                        isTeisei[3] = true;
                                    }
                                    else
                                    {
                                        isTeisei[0] = false;
                                        isTeisei[1] = false;
                                        isTeisei[2] = false;
                                        isTeisei[3] = false;
                                    }
                                    viewIndex[0] = ViewIdx_[j];
                                    viewIndex[1] = ViewIdx_[j];
                                    viewIndex[2] = ViewIdx_[j];
                                    viewIndex[3] = ViewIdx_[j];
                                    // One object per selected record. In layout 0 the number of
                                    // objects equals the number of true flags.
                                    PrintHIFUDO.DrawHIFUDO pl = new PrintHIFUDO.DrawHIFUDO(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                }
                            }
                            break;
                        case 1:
                            //viewIndexとisTeiseiのカウント数を調整する
                            //viewIndexとisTeiseiの配列は二つ使用する。
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // In layout 1, two selected records with view indexes 10 and
                                    // 11 give one object with {10,10,11,11}. Their flags are set
                                    // pairwise the same way.
                                    viewIndex[i] = ViewIdx_[j];
                                    viewIndex[i + 1] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    isTeisei[i + 1] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i = i + 2;
                                }
                                // Fires after the second record of each pair. The object is added
                                // before the counter and arrays are reset.
                                if (i == 4)
                                {
                                    PrintHIFUDO.DrawHIFUDO pl = new PrintHIFUDO.DrawHIFUDO(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    // New arrays, not cleared ones, so the object just added keeps
                                    // its own slot values.
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // i is 0 or 2 here. A value of 2 means one record is waiting in slots
                            // 0 and 1, and slots 2 and 3 are sent as -1 and false.
                            if (i != 0)
                            {
                                PrintHIFUDO.DrawHIFUDO pl = new PrintHIFUDO.DrawHIFUDO(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        case 2:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    viewIndex[i] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i++;
                                }

                                // Four placed records complete an object. Unselected entries in
                                // between do not take a slot.
                                if (i == 4)
                                {
                                    PrintHIFUDO.DrawHIFUDO pl = new PrintHIFUDO.DrawHIFUDO(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // i is between 0 and 3 here. Any value above 0 sends a partly filled
                            // object, with the rest of its slots empty.
                            if (i != 0)
                            {
                                PrintHIFUDO.DrawHIFUDO pl = new PrintHIFUDO.DrawHIFUDO(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Without a selection list, the only object gets ViewIndex 1 and no slot
                    // arrays.
                    PrintHIFUDO.DrawHIFUDO pl = new PrintHIFUDO.DrawHIFUDO(ID_, "HoteiPrn37.dll", dm_);
                    pl.ViewIndex = 1;
                    drawClasses.Add(pl);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds DrawHOUSYU objects with the same three Hitokumi layouts and the same empty-list
        /// object as SetSelectedItems_HIKYJU. Only the drawing class differs.
        /// </summary>
        private static void SetSelectedItems_HOUSYU(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses)
        {
            bool[] isTeisei = new bool[4] { false, false, false, false };
            int[] viewIndex = new int[] { -1, -1, -1, -1 };
            int i = 0;
            try
            {
                if (SelectItems_.Count > 0)
                {
                    // Values 0, 1 and 2 are handled. Any other value adds no object even when
                    // records are selected.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi)
                    {
                        case 0:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                viewIndex = new int[] { -1, -1, -1, -1 };
                                isTeisei = new bool[4] { false, false, false, false };
                                // Unselected entries add no object, but their arrays were still
                                // reset above.
                                if (SelectItems_[j])
                                {
                                    // The status test is per record. In this layout all four flags
                                    // of an object share its one record's result.
                                    if (TargetTeisei_[j] == "無　効")
                                    {
                                        isTeisei[0] = true;
                                        isTeisei[1] = true;
                                        isTeisei[2] = true;
                                        isTeisei[3] = true;
                                    }
                                    else
                                    {
                                        isTeisei[0] = false;
                                        isTeisei[1] = false;
                                        isTeisei[2] = false;
                                        isTeisei[3] = false;
                                    }
                                    // All four slots repeat this record's view index.
                                    viewIndex[0] = ViewIdx_[j];
                                    viewIndex[1] = ViewIdx_[j];
                                    viewIndex[2] = ViewIdx_[j];
                                    viewIndex[3] = ViewIdx_[j];
                                    PrintHOUSYU.DrawHOUSYU ph = new PrintHOUSYU.DrawHOUSYU(ID_, "HoteiPrn37.dll", dm_);
                                    ph.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(ph);
                                }
                            }
                            break;
                        case 1:
                            //viewIndexとisTeiseiのカウント数を調整する
                            //viewIndexとisTeiseiの配列は二つ使用する。
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // The first record of a pair fills slots i and i + 1, so i
                                    // must be even here. In this layout it is only ever 0 or 2.
                                    viewIndex[i] = ViewIdx_[j];
                                    viewIndex[i + 1] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    isTeisei[i + 1] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i = i + 2;
                                }
                                // Two records have filled all four slots, so the object is
                                // complete.
                                if (i == 4)
                                {
                                    PrintHOUSYU.DrawHOUSYU ph = new PrintHOUSYU.DrawHOUSYU(ID_, "HoteiPrn37.dll", dm_);
                                    ph.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(ph);
                                    // The counter and arrays restart for the next pair. The object
                                    // just added keeps the old arrays.
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // An odd number of selected records leaves i at 2. The last record
                            // then gets an object with its index in slots 0 and 1 only.
                            if (i != 0)
                            {
                                PrintHOUSYU.DrawHOUSYU ph = new PrintHOUSYU.DrawHOUSYU(ID_, "HoteiPrn37.dll", dm_);
                                ph.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(ph);
                            }
                            break;
                        case 2:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // Layout 2 places one record per slot, so up to four different
                                    // records share an object.
                                    viewIndex[i] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i++;
                                }

                                if (i == 4)
                                {
                                    // The fourth record completes the object. It is added before i
                                    // and the arrays are reset for the next group.
                                    PrintHOUSYU.DrawHOUSYU ph = new PrintHOUSYU.DrawHOUSYU(ID_, "HoteiPrn37.dll", dm_);
                                    ph.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(ph);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // With exactly four or eight selected records, i is 0 here and no
                            // extra object is added.
                            if (i != 0)
                            {
                                PrintHOUSYU.DrawHOUSYU ph = new PrintHOUSYU.DrawHOUSYU(ID_, "HoteiPrn37.dll", dm_);
                                ph.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(ph);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // With an empty selection list, the only object gets ViewIndex 1.
                    PrintHOUSYU.DrawHOUSYU ph = new PrintHOUSYU.DrawHOUSYU(ID_, "HoteiPrn37.dll", dm_);
                    ph.ViewIndex = 1;
                    drawClasses.Add(ph);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Serves both HAITOU and HAITOU_1. ID_ is passed unchanged to each DrawHAITOU, which is
        /// the only place the two IDs lead to different results in this method. Grouping follows
        /// the Hitokumi option as in SetSelectedItems_HIKYJU, and an empty list gives one object
        /// with ViewIndex 1.
        /// </summary>
        private static void SetSelectedItems_HAITOU(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses)
        {
            bool[] isTeisei = new bool[4] { false, false, false, false };
            int[] viewIndex = new int[] { -1, -1, -1, -1 };
            int i = 0;
            try
            {
                if (SelectItems_.Count > 0)
                {
                    // The option decides how many records share one object: 0 means one, 1 means
                    // two, 2 means four.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi)
                    {
                        case 0:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                viewIndex = new int[] { -1, -1, -1, -1 };
                                isTeisei = new bool[4] { false, false, false, false };
                                // Only entries with a true flag reach the status test and add an
                                // object.
                                if (SelectItems_[j])
                                {
                                    if (TargetTeisei_[j] == "無　効")
                                    {
                                        isTeisei[0] = true;
                                        isTeisei[1] = true;
                                        isTeisei[2] = true;
                                        isTeisei[3] = true;
                                    }
                                    else
                                    {
                                        isTeisei[0] = false;
                                        isTeisei[1] = false;
                                        isTeisei[2] = false;
                                        isTeisei[3] = false;
                                    }
                                    // The record's index is copied to every slot. The object never
                                    // receives a -1 slot in this layout.
                                    viewIndex[0] = ViewIdx_[j];
                                    viewIndex[1] = ViewIdx_[j];
                                    viewIndex[2] = ViewIdx_[j];
                                    viewIndex[3] = ViewIdx_[j];
                                    PrintHAITOU.DrawHAITOU pl = new PrintHAITOU.DrawHAITOU(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                }
                            }
                            break;
                        case 1:
                            //viewIndexとisTeiseiのカウント数を調整する
                            //viewIndexとisTeiseiの配列は二つ使用する。
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // Worked case for layout 1: four selected records 1, 2, 3, 4
                                    // give two objects, {1,1,2,2} and {3,3,4,4}. No half-filled
                                    // object follows, because i is back to 0.
                                    viewIndex[i] = ViewIdx_[j];
                                    viewIndex[i + 1] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    isTeisei[i + 1] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i = i + 2;
                                }
                                // After each second record, the current object is added and a
                                // fresh one begins.
                                if (i == 4)
                                {
                                    PrintHAITOU.DrawHAITOU pl = new PrintHAITOU.DrawHAITOU(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // Adds the unpaired last record, if any, with slots 2 and 3 left
                            // empty.
                            if (i != 0)
                            {
                                PrintHAITOU.DrawHAITOU pl = new PrintHAITOU.DrawHAITOU(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        case 2:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // Each selected record takes the next single slot. Its flag is
                                    // stored at the same slot position.
                                    viewIndex[i] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i++;
                                }

                                // A complete group of four is added here; an incomplete one waits
                                // for the check after the loop.
                                if (i == 4)
                                {
                                    PrintHAITOU.DrawHAITOU pl = new PrintHAITOU.DrawHAITOU(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // With exactly four or eight selected records, i is 0 here and no
                            // extra object is added.
                            if (i != 0)
                            {
                                PrintHAITOU.DrawHAITOU pl = new PrintHAITOU.DrawHAITOU(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Empty selection: one object with ViewIndex 1 and no slot arrays.
                    PrintHAITOU.DrawHAITOU pl = new PrintHAITOU.DrawHAITOU(ID_, "HoteiPrn37.dll", dm_);
                    pl.ViewIndex = 1;
                    drawClasses.Add(pl);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds DrawASSENN objects with the same Hitokumi layouts as SetSelectedItems_HIKYJU.
        /// Records are read at the same index from the three lists, and any exception stops the
        /// build, keeping objects already added.
        /// </summary>
        private static void SetSelectedItems_ASSENN(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses)
        {
            bool[] isTeisei = new bool[4] { false, false, false, false };
            int[] viewIndex = new int[] { -1, -1, -1, -1 };
            int i = 0;
            try
            {
                if (SelectItems_.Count > 0)
                {
                    // The option value picks the layout. A value outside 0 to 2 leaves drawClasses
                    // unchanged for a non-empty selection.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi)
                    {
                        case 0:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                viewIndex = new int[] { -1, -1, -1, -1 };
                                isTeisei = new bool[4] { false, false, false, false };
                                // Unselected entries are skipped, so one object is added per
                                // selected record.
                                if (SelectItems_[j])
                                {
                                    if (TargetTeisei_[j] == "無　効")
                                    {
                                        isTeisei[0] = true;
                                        isTeisei[1] = true;
                                        isTeisei[2] = true;
                                        isTeisei[3] = true;
                                    }
                                    else
                                    {
                                        isTeisei[0] = false;
                                        isTeisei[1] = false;
                                        isTeisei[2] = false;
                                        isTeisei[3] = false;
                                    }
                                    viewIndex[0] = ViewIdx_[j];
                                    viewIndex[1] = ViewIdx_[j];
                                    viewIndex[2] = ViewIdx_[j];
                                    viewIndex[3] = ViewIdx_[j];
                                    // The object receives four identical slots for this one
                                    // record.
                                    PrintASSENN.DrawASSENN pl = new PrintASSENN.DrawASSENN(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                }
                            }
                            break;
                        case 1:
                            //viewIndexとisTeiseiのカウント数を調整する
                            //viewIndexとisTeiseiの配列は二つ使用する。
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // Records fill the slots in pairs. Selected indexes 12 and 15
                                    // give {12,12,15,15}.
                                    viewIndex[i] = ViewIdx_[j];
                                    viewIndex[i + 1] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    isTeisei[i + 1] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i = i + 2;
                                }
                                // Two pairs fill the object, so it is added and the slots restart.
                                if (i == 4)
                                {
                                    PrintASSENN.DrawASSENN pl = new PrintASSENN.DrawASSENN(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // A single leftover record is added with empty slots 2 and 3.
                            if (i != 0)
                            {
                                PrintASSENN.DrawASSENN pl = new PrintASSENN.DrawASSENN(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        case 2:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // Four-per-object layout: each selected record takes the next
                                    // slot.
                                    viewIndex[i] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i++;
                                }

                                if (i == 4)
                                {
                                    PrintASSENN.DrawASSENN pl = new PrintASSENN.DrawASSENN(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // Fewer than four records left over still produce one last object,
                            // with -1 in its unused slots.
                            if (i != 0)
                            {
                                PrintASSENN.DrawASSENN pl = new PrintASSENN.DrawASSENN(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // An empty list still yields one object, with ViewIndex 1.
                    PrintASSENN.DrawASSENN pl = new PrintASSENN.DrawASSENN(ID_, "HoteiPrn37.dll", dm_);
                    pl.ViewIndex = 1;
                    drawClasses.Add(pl);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds DrawSIYORY objects. It groups records exactly as SetSelectedItems_HIKYJU does
        /// under each Hitokumi value, and makes one object with ViewIndex 1 for an empty list.
        /// </summary>
        private static void SetSelectedItems_SIYORY(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses)
        {
            bool[] isTeisei = new bool[4] { false, false, false, false };
            int[] viewIndex = new int[] { -1, -1, -1, -1 };
            int i = 0;
            try
            {
                if (SelectItems_.Count > 0)
                {
                    // The option is read here and nowhere else in the method.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi)
                    {
                        case 0:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                viewIndex = new int[] { -1, -1, -1, -1 };
                                isTeisei = new bool[4] { false, false, false, false };
                                // Each selected entry produces its own object in this layout.
                                if (SelectItems_[j])
                                {
                                    // The four flags take one shared value, because all four slots
                                    // hold the same record.
                                    if (TargetTeisei_[j] == "無　効")
                                    {
                                        isTeisei[0] = true;
                                        isTeisei[1] = true;
                                        isTeisei[2] = true;
                                        isTeisei[3] = true;
                                    }
                                    else
                                    {
                                        isTeisei[0] = false;
                                        isTeisei[1] = false;
                                        isTeisei[2] = false;
                                        isTeisei[3] = false;
                                    }
                                    viewIndex[0] = ViewIdx_[j];
                                    viewIndex[1] = ViewIdx_[j];
                                    viewIndex[2] = ViewIdx_[j];
                                    viewIndex[3] = ViewIdx_[j];
                                    // The object is created and filled per record, so objects come
                                    // out in list order.
                                    PrintSIYORY.DrawSIYORY pl = new PrintSIYORY.DrawSIYORY(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                }
                            }
                            break;
                        case 1:
                            //viewIndexとisTeiseiのカウント数を調整する
                            //viewIndexとisTeiseiの配列は二つ使用する。
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // Two slots per record. Three selected records 20, 21 and 22
                                    // give {20,20,21,21} and {22,22,-1,-1}.
                                    viewIndex[i] = ViewIdx_[j];
                                    viewIndex[i + 1] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    isTeisei[i + 1] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i = i + 2;
                                }
                                if (i == 4)
                                {
                                    // The object for a completed pair is added before the next
                                    // record is read.
                                    PrintSIYORY.DrawSIYORY pl = new PrintSIYORY.DrawSIYORY(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // The remaining half-filled object is added after the loop.
                            if (i != 0)
                            {
                                PrintSIYORY.DrawSIYORY pl = new PrintSIYORY.DrawSIYORY(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        case 2:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    viewIndex[i] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i++;
                                }

                                // The object is added as soon as the fourth slot is filled.
                                if (i == 4)
                                {
                                    PrintSIYORY.DrawSIYORY pl = new PrintSIYORY.DrawSIYORY(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // A partial group at the end is still added, with -1 in its unused
                            // slots.
                            if (i != 0)
                            {
                                PrintSIYORY.DrawSIYORY pl = new PrintSIYORY.DrawSIYORY(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // An empty selection list gives a single object with ViewIndex 1.
                    PrintSIYORY.DrawSIYORY pl = new PrintSIYORY.DrawSIYORY(ID_, "HoteiPrn37.dll", dm_);
                    pl.ViewIndex = 1;
                    drawClasses.Add(pl);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds TAISYK sheets. Here the layout is chosen by ID_, not by the Hitokumi option:
        /// TAISYK_2 and TAISYK_6 print one record per sheet, and the grouped IDs print four.
        /// </summary>
        private static void SetSelectedItems_TAISYK(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses)
        {
            // The two arrays hold the four slots of the current object. The layout chosen by ID_
            // below decides how many records share them.
            bool[] isTeisei = new bool[4] { false, false, false, false };
            int[] viewIndex = new int[] { -1, -1, -1, -1 };
            int i = 0;
            try
            {
                if (SelectItems_.Count > 0)
                {
                    // The Hitokumi option is not read here. A TAISYK ID outside both case groups
                    // falls to default and adds nothing for a non-empty selection.
                    switch (ID_)
                    {
                        //-2（1名常時）、20121125
                        case "TAISYK_2":
                        case "TAISYK_6":
                            // TAISYK_2 and TAISYK_6 repeat each record in all four slots of its own sheet.
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                // New four-slot arrays for each list entry, so each object is
                                // independent of the previous record.
                                viewIndex = new int[] { -1, -1, -1, -1 };
                                isTeisei = new bool[4] { false, false, false, false };
                                if (SelectItems_[j])
                                {
                                    // The flags of this object all follow this one record's
                                    // status.
                                    if (TargetTeisei_[j] == "無　効")
                                    {
                                        isTeisei[0] = true;
                                        isTeisei[1] = true;
                                        isTeisei[2] = true;
                                        isTeisei[3] = true;
                                    }
                                    else
                                    {
                                        isTeisei[0] = false;
                                        isTeisei[1] = false;
                                        isTeisei[2] = false;
                                        isTeisei[3] = false;
                                    }
                                    viewIndex[0] = ViewIdx_[j];
                                    viewIndex[1] = ViewIdx_[j];
                                    viewIndex[2] = ViewIdx_[j];
                                    viewIndex[3] = ViewIdx_[j];
                                    // The ID passed in, such as TAISYK_6, is forwarded to
                                    // DrawTAISYK unchanged.
                                    PrintTAISYK.DrawTAISYK pl = new PrintTAISYK.DrawTAISYK(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                }
                            }
                            break;
                        // These IDs place one record per slot and four records per object. The i
                        // == 4 check below completes each object.
                        case "TAISYK_3":
                            //-3（2名常時）、20121125
                        case "TAISYK_4":
                        case "TAISYK_5":
                        case "TAISYK_7":
                        case "TAISYK_8":
                        case "TAISYK_9":
                            //viewIndexとisTeiseiのカウント数を調整する
                            //viewIndexとisTeiseiの配列は二つ使用する。
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                // Selected view indexes 2, 4, 6, 8 and 9 give {2,4,6,8} and then
                                // {9,-1,-1,-1}.
                                if (SelectItems_[j])
                                {
                                    viewIndex[i] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i++;
                                }
                                // The object for four records is added, then the counter and
                                // arrays restart.
                                if (i == 4)
                                {
                                    PrintTAISYK.DrawTAISYK pl = new PrintTAISYK.DrawTAISYK(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // A group of one to three leftover records becomes a last object with
                            // empty slots.
                            if (i != 0)
                            {
                                PrintTAISYK.DrawTAISYK pl = new PrintTAISYK.DrawTAISYK(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // With an empty selection list, one object with ViewIndex 1 is added for the
                    // given ID.
                    PrintTAISYK.DrawTAISYK pl = new PrintTAISYK.DrawTAISYK(ID_, "HoteiPrn37.dll", dm_);
                    pl.ViewIndex = 1;
                    drawClasses.Add(pl);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds DrawYZRIUK objects. The Hitokumi option chooses one, two or four records per
        /// object as in SetSelectedItems_HIKYJU, and an empty selection list still gives one
        /// object.
        /// </summary>
        private static void SetSelectedItems_YZRIUK(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses)
        {
            bool[] isTeisei = new bool[4] { false, false, false, false };
            int[] viewIndex = new int[] { -1, -1, -1, -1 };
            int i = 0;
            try
            {
                if (SelectItems_.Count > 0)
                {
                    // This switch decides the layout for the whole call. Values outside 0 to 2 add
                    // no object.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi)
                    {
                        case 0:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                viewIndex = new int[] { -1, -1, -1, -1 };
                                isTeisei = new bool[4] { false, false, false, false };
                                // Only a true flag leads to an object. The status and index of a
                                // false entry are never read.
                                if (SelectItems_[j])
                                {
                                    if (TargetTeisei_[j] == "無　効")
                                    {
                                        isTeisei[0] = true;
                                        isTeisei[1] = true;
                                        isTeisei[2] = true;
                                        isTeisei[3] = true;
                                    }
                                    else
                                    {
                                        isTeisei[0] = false;
                                        isTeisei[1] = false;
                                        isTeisei[2] = false;
                                        isTeisei[3] = false;
                                    }
                                    // This layout repeats the single record across all four slots.
                                    viewIndex[0] = ViewIdx_[j];
                                    viewIndex[1] = ViewIdx_[j];
                                    viewIndex[2] = ViewIdx_[j];
                                    viewIndex[3] = ViewIdx_[j];
                                    // Each object is created with the caller's ID_ and
                                    // DataManager.
                                    PrintYZRIUK.DrawYZRIUK pl = new PrintYZRIUK.DrawYZRIUK(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                }
                            }
                            break;
                        case 1:
                            //viewIndexとisTeiseiのカウント数を調整する
                            //viewIndexとisTeiseiの配列は二つ使用する。
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // In layout 1, two selected records 30 and 31 give
                                    // {30,30,31,31}.
                                    viewIndex[i] = ViewIdx_[j];
                                    viewIndex[i + 1] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    isTeisei[i + 1] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i = i + 2;
                                }
                                // The completed object is added, and the arrays and counter start
                                // over.
                                if (i == 4)
                                {
                                    PrintYZRIUK.DrawYZRIUK pl = new PrintYZRIUK.DrawYZRIUK(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // An odd count leaves one record in slots 0 and 1 of a final object.
                            if (i != 0)
                            {
                                PrintYZRIUK.DrawYZRIUK pl = new PrintYZRIUK.DrawYZRIUK(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        case 2:
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                if (SelectItems_[j])
                                {
                                    // In layout 2 each record takes one slot. Four records make
                                    // one object.
                                    viewIndex[i] = ViewIdx_[j];
                                    isTeisei[i] = (TargetTeisei_[j] == "無　効") ? true : false;
                                    i++;
                                }

                                // Hands off a full group of four.
                                if (i == 4)
                                {
                                    PrintYZRIUK.DrawYZRIUK pl = new PrintYZRIUK.DrawYZRIUK(ID_, "HoteiPrn37.dll", dm_);
                                    pl.SetViewIndex(viewIndex, isTeisei);
                                    drawClasses.Add(pl);
                                    i = 0;
                                    viewIndex = new int[] { -1, -1, -1, -1 };
                                    isTeisei = new bool[4] { false, false, false, false };
                                }
                            }
                            // Adds the final group when it has one to three records.
                            if (i != 0)
                            {
                                PrintYZRIUK.DrawYZRIUK pl = new PrintYZRIUK.DrawYZRIUK(ID_, "HoteiPrn37.dll", dm_);
                                pl.SetViewIndex(viewIndex, isTeisei);
                                drawClasses.Add(pl);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // With no list entries, one object is added with ViewIndex 1.
                    PrintYZRIUK.DrawYZRIUK pl = new PrintYZRIUK.DrawYZRIUK(ID_, "HoteiPrn37.dll", dm_);
                    pl.ViewIndex = 1;
                    drawClasses.Add(pl);
                }
            }
            catch
            {

            }
        }
        private static void SetSelectedItems_GENHYO_14(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses, bool isSortSyozoku_)
        {
            // cKOBETU6 holds the tag of each record waiting to be paired, and cViewIndex holds its
            // view index at the same position. Both are cleared together after each pair, so their
            // counts always match.
            List<string> cKOBETU6 = new List<string>();
            List<int> cViewIndex = new List<int>();
            try
            {
                // An empty list goes to the else branch. A non-empty list with no true flags adds
                // nothing at all.
                if (SelectItems_.Count > 0)
                {
                    // The grouped order needs each record's KSYAIN1 row, found in dm_.T by
                    // VIEWIDX.
                    if (isSortSyozoku_)
                    {
                        // Each row of the returned two-dimensional list supplies in column 0 a C12
                        // value to group by. Rows 0 and 1 are skipped by the loop below.
                        string[,] s = ListManager.GetList(dm_, "KSYAIN_D_1_C12", "");
                        // With fewer than three rows, this grouped pass does nothing, and only the
                        // empty-C12 pass below can place records.
                        for (int i = 2; i < s.GetLength(0); i++)
                        {
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                // The record's KSYAIN1 row is looked up before the selection flag
                                // is checked, so every listed record, selected or not, must have
                                // one. An empty Select result makes [0] throw, and the catch ends
                                // the build with the objects added so far.
                                KSYAIN1Row kin = (KSYAIN1Row)dm_.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", ViewIdx_[j]))[0];
                                // Takes only selected records in the current C12 group. A record
                                // whose C12 matches two list rows is taken once for each.
                                if (!SelectItems_[j] || kin.C12 != s[i, 0])
                                {
                                    continue;
                                }
                                if (TargetTeisei_[j] == "無　効")
                                {
                                    // The tag is paired by position with the view index added
                                    // below.
                                    cKOBETU6.Add("KOBETU7");
                                }
                                else
                                {
                                    cKOBETU6.Add("KOBETU6");
                                }
                                cViewIndex.Add(ViewIdx_[j]);
                                // Two waiting records make one GENHYO_14 object. The buffers are
                                // not cleared between C12 groups, so the last record of one group
                                // can share an object with the first record of the next.
                                if (cKOBETU6.Count == 2)
                                {
                                    // Pairs are always created with the GENHYO_14 ID, even when
                                    // the caller passed GENHYO_14_H.
                                    PrintGENHYO.DrawGENHYO pl = new PrintGENHYO.DrawGENHYO("GENHYO_14", "HoteiPrn37.dll", dm_);
                                    pl.SetDataRow(cViewIndex[0], cKOBETU6[0], cViewIndex[1], cKOBETU6[1]);
                                    drawClasses.Add(pl);
                                    // Both buffers are cleared together, which keeps tag and view
                                    // index aligned for the next pair.
                                    cKOBETU6.Clear();
                                    cViewIndex.Clear();
                                }
                            }
                        }
                        // Second pass: selected records with null or empty C12 are added after all
                        // listed groups. A record whose C12 is non-empty but missing from the list
                        // is placed by neither pass.
                        for (int i = 0; i < SelectItems_.Count; i++)
                        {
                            // Same KSYAIN1 lookup as the grouped pass. A missing row stops the
                            // build here too.
                            KSYAIN1Row kin = (KSYAIN1Row)dm_.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", ViewIdx_[i]))[0];
                            if (!SelectItems_[i] || !string.IsNullOrEmpty(kin.C12))
                            {
                                continue;
                            }
                            if (TargetTeisei_[i] == "無　効")
                            {
                                cKOBETU6.Add("KOBETU7");
                            }
                            else
                            {
                                cKOBETU6.Add("KOBETU6");
                            }
                            cViewIndex.Add(ViewIdx_[i]);
                            // Continues the pairing left over from the grouped pass.
                            if (cKOBETU6.Count == 2)
                            {
                                PrintGENHYO.DrawGENHYO pl = new PrintGENHYO.DrawGENHYO("GENHYO_14", "HoteiPrn37.dll", dm_);
                                pl.SetDataRow(cViewIndex[0], cKOBETU6[0], cViewIndex[1], cKOBETU6[1]);
                                drawClasses.Add(pl);
                                cKOBETU6.Clear();
                                cViewIndex.Clear();
                            }
                        }
                    }
                    else
                    {
                        // List order: selected records are paired as met. Selected indexes 4, 9
                        // and 12 give a pair (4, 9) and leave 12 waiting.
                        for (int i = 0; i < SelectItems_.Count; i++)
                        {
                            // Entries with a false flag are skipped without a KSYAIN1 lookup on
                            // this path.
                            if (!SelectItems_[i])
                            {
                                continue;
                            }
                            if (TargetTeisei_[i] == "無　効")
                            {
                                cKOBETU6.Add("KOBETU7");
                            }
                            else
                            {
                                cKOBETU6.Add("KOBETU6");
                            }
                            cViewIndex.Add(ViewIdx_[i]);
                            // Every second waiting record completes a GENHYO_14 object.
                            if (cKOBETU6.Count == 2)
                            {
                                PrintGENHYO.DrawGENHYO pl = new PrintGENHYO.DrawGENHYO("GENHYO_14", "HoteiPrn37.dll", dm_);
                                pl.SetDataRow(cViewIndex[0], cKOBETU6[0], cViewIndex[1], cKOBETU6[1]);
                                drawClasses.Add(pl);
                                cKOBETU6.Clear();
                                cViewIndex.Clear();
                            }
                        }
                    }
                    // An odd total leaves one record. It goes on a GENHYO_14_H object with -1 and
                    // an empty tag for the second position. In the example of 4, 9 and 12, this is
                    // the object for 12.
                    if (cKOBETU6.Count == 1)
                    {
                        // The single-record object uses the GENHYO_14_H ID whichever of the two
                        // IDs was passed in.
                        PrintGENHYO.DrawGENHYO pl = new PrintGENHYO.DrawGENHYO("GENHYO_14_H", "HoteiPrn37.dll", dm_);
                        pl.SetDataRow(cViewIndex[0], cKOBETU6[0], -1, string.Empty);
                        drawClasses.Add(pl);
                    }
                }
                else
                {
                    // Empty selection list: one object for the caller's ID_, set through the
                    // two-argument SetDataRow with -1 for both values.
                    PrintGENHYO.DrawGENHYO pl = new PrintGENHYO.DrawGENHYO(ID_, "HoteiPrn37.dll", dm_);
                    pl.SetDataRow(-1, -1);
                    drawClasses.Add(pl);
                }
            }
            catch
            {

            }
        }
        private static void SetSelectedItems_GENHYO_18(string ID_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, Lambda.DataManager dm_, ArrayList drawClasses, bool isSortSyozoku_)
        {
            try
            {
                // A non-empty list with no true flags adds nothing.
                if (SelectItems_.Count > 0)
                {
                    if (isSortSyozoku_)
                    {
                        // The same KSYAIN_D_1_C12 list drives the grouping, from row 2 to the end.
                        string[,] s = ListManager.GetList(dm_, "KSYAIN_D_1_C12", "");
                        for (int i = 2; i < s.GetLength(0); i++)
                        {
                            for (int j = 0; j < SelectItems_.Count; j++)
                            {
                                // The KSYAIN1 row is looked up for every record, selected or not.
                                // A missing row throws, and the catch ends the build.
                                KSYAIN1Row kin = (KSYAIN1Row)dm_.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", ViewIdx_[j]))[0];
                                // A record whose C12 equals the current list row is added now.
                                // Duplicate list rows add it again.
                                if (!SelectItems_[j] || kin.C12 != s[i, 0])
                                {
                                    continue;
                                }
                                if (TargetTeisei_[j] == "無　効")
                                {
                                    // For GENHYO_18 this creates a GENHYO_18_Teisei object.
                                    PrintGENHYO_A5.DrawGENHYO_A5_Teisei pl = new
                                        PrintGENHYO_A5.DrawGENHYO_A5_Teisei(ID_ + "_Teisei",
                                        "HoteiPrn37.dll", dm_);
                                    // In the grouped passes, the view index comes from the KSYAIN1
                                    // row's C1 column, not from ViewIdx_[j], which was only used
                                    // to find that row.
                                    pl.ViewIndex = kin.C1;
                                    drawClasses.Add(pl);
                                }
                                else
                                {
                                    // A record with any other status gets the plain A5 object with
                                    // the caller's ID_.
                                    PrintGENHYO_A5.DrawGENHYO_A5 pl = new PrintGENHYO_A5.DrawGENHYO_A5(ID_,
                                        "HoteiPrn37.dll", dm_);
                                    pl.ViewIndex = kin.C1;
                                    drawClasses.Add(pl);
                                }
                            }
                        }
                        // Adds selected records with null or empty C12 after all listed groups.
                        // Records with an unlisted non-empty C12 are not added by either pass.
                        for (int i = 0; i < SelectItems_.Count; i++)
                        {
                            KSYAIN1Row kin = (KSYAIN1Row)dm_.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", ViewIdx_[i]))[0];
                            // Only a selected record with no C12 value passes this test.
                            if (!SelectItems_[i] || !string.IsNullOrEmpty(kin.C12))
                            {
                                continue;
                            }
                            if (TargetTeisei_[i] == "無　効")
                            {
                                PrintGENHYO_A5.DrawGENHYO_A5_Teisei pl = new
                                    PrintGENHYO_A5.DrawGENHYO_A5_Teisei(ID_ + "_Teisei",
                                    "HoteiPrn37.dll", dm_);
                                // As in the grouped pass, ViewIndex comes from the KSYAIN1 row's
                                // C1.
                                pl.ViewIndex = kin.C1;
                                drawClasses.Add(pl);
                            }
                            else
                            {
                                PrintGENHYO_A5.DrawGENHYO_A5 pl = new PrintGENHYO_A5.DrawGENHYO_A5(ID_,
                                    "HoteiPrn37.dll", dm_);
                                pl.ViewIndex = kin.C1;
                                drawClasses.Add(pl);
                            }
                        }
                    }
                    else
                    {
                        // In list order, each selected record becomes one object, and its
                        // ViewIndex is ViewIdx_[i] directly.
                        for (int i = 0; i < SelectItems_.Count; i++)
                        {
                            if (!SelectItems_[i])
                            {
                                continue;
                            }
                            if (TargetTeisei_[i] == "無　効")
                            {
                                PrintGENHYO_A5.DrawGENHYO_A5_Teisei pl = new
                                    PrintGENHYO_A5.DrawGENHYO_A5_Teisei(ID_ + "_Teisei",
                                    "HoteiPrn37.dll", dm_);
                                // Without sorting, no KSYAIN1 lookup is made, so a record does not
                                // need a KSYAIN1 row on this path.
                                pl.ViewIndex = ViewIdx_[i];
                                drawClasses.Add(pl);
                            }
                            else
                            {
                                PrintGENHYO_A5.DrawGENHYO_A5 pl = new PrintGENHYO_A5.DrawGENHYO_A5(ID_,
                                    "HoteiPrn37.dll", dm_);
                                pl.ViewIndex = ViewIdx_[i];
                                drawClasses.Add(pl);
                            }
                        }
                    }
                }
                else
                {
                    // With an empty list, a DrawGENHYO object, not an A5 one, is added for ID_
                    // with SetDataRow(-1, -1).
                    PrintGENHYO.DrawGENHYO pl = new PrintGENHYO.DrawGENHYO(ID_, "HoteiPrn37.dll", dm_);
                    pl.SetDataRow(-1, -1);
                    drawClasses.Add(pl);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region << その他ファンクション ver2013-05-18 >>


        /// <summary>
        /// Builds a one-row KOBETU6 table from a KOBETU7 row, sets VIEWIDX from ViewIDX_, and
        /// returns that table's rows. Most target columns sit 150 below their source, such as C1050
        /// from C1200 and C1063 from C1203. Several are mapped differently, such as C1199 from
        /// C1481 and C1336 from C1495. Any exception, including a failed int.Parse, makes the
        /// method return null.
        /// </summary>
        public static System.Data.DataRow[] SET_KOBETU6(DB.KOBETU7Row row7_, int ViewIDX_, int nenbun_)
        {
            try
            {
                // A new table is made on each call, so the returned row belongs to a standalone
                // table, and row7_ is only read.
                DB.KOBETU6DataTable tb = new DB.KOBETU6DataTable();
                DB.KOBETU6Row nrow = tb.NewKOBETU6Row();
                // BeginEdit and EndEdit bracket the assignments. The row joins the table only at
                // AddKOBETU6Row.
                nrow.BeginEdit();

                nrow.VIEWIDX = ViewIDX_;
                nrow.C1050 = row7_.C1200;
                nrow.C1053 = row7_.C1201;
                nrow.C1063 = row7_.C1203;
                nrow.C1064 = row7_.C1204;
                nrow.C1065 = row7_.C1205;
                nrow.C1066 = row7_.C1206;
                nrow.C1067 = row7_.C1207;
                nrow.C1068 = row7_.C1208;
                nrow.C1069 = row7_.C1209;
                nrow.C1070 = row7_.C1210;
                nrow.C1071 = row7_.C1211;
                nrow.C1073 = row7_.C1213;
                nrow.C1075 = row7_.C1215;
                nrow.C1076 = row7_.C1216;
                // These seven source columns are text converted with int.Parse. Null, empty or
                // non-numeric text throws, and the method returns null with nothing returned.
                nrow.C1077 = int.Parse(row7_.C1217);
                nrow.C1078 = int.Parse(row7_.C1218);
                nrow.C1079 = int.Parse(row7_.C1219);
                nrow.C1080 = int.Parse(row7_.C1220);
                nrow.C1081 = int.Parse(row7_.C1221);
                nrow.C1082 = int.Parse(row7_.C1222);
                nrow.C1083 = int.Parse(row7_.C1223);
                // C1336 and C1337 come from C1495 and C1496, outside the 150 offset of their
                // neighbours.
                nrow.C1336 = row7_.C1495;
                nrow.C1337 = row7_.C1496;
                // Three more parsed columns. Any one that fails makes the whole result null.
                nrow.C1084 = int.Parse(row7_.C1224);
                nrow.C1085 = int.Parse(row7_.C1225);
                nrow.C1086 = int.Parse(row7_.C1226);
                //2013-05-15  新規項目Addition 
                nrow.C1338 = row7_.C1497;
                nrow.C1087 = row7_.C1227;
                nrow.C1088 = row7_.C1228;
                nrow.C1089 = row7_.C1229;
                nrow.C1090 = row7_.C1230;
                nrow.C1091 = row7_.C1231;
                nrow.C1092 = row7_.C1232;
                // C1154 to C1157 come from C1305 to C1308. Assigning them here, between C1092 and
                // C1093, has no effect on the row's content.
                nrow.C1154 = row7_.C1305;
                nrow.C1155 = row7_.C1306;
                nrow.C1156 = row7_.C1307;
                nrow.C1157 = row7_.C1308;
                nrow.C1093 = row7_.C1233;
                nrow.C1094 = row7_.C1234;
                nrow.C1095 = row7_.C1235;
                nrow.C1096 = row7_.C1236;
                nrow.C1097 = row7_.C1237;
                nrow.C1098 = row7_.C1238;
                nrow.C1099 = row7_.C1239;
                // C1312 comes from C1459, away from the 150 offset of the surrounding block.
                nrow.C1312 = row7_.C1459;
                nrow.C1102 = row7_.C1242;
                nrow.C1103 = row7_.C1243;
                nrow.C1104 = row7_.C1244;
                nrow.C1105 = row7_.C1245;
                nrow.C1106 = row7_.C1246;
                nrow.C1107 = row7_.C1247;
                nrow.C1108 = row7_.C1248;
                nrow.C1109 = row7_.C1249;
                nrow.C1110 = row7_.C1250;
                nrow.C1111 = row7_.C1251;
                // From C1113 the offset drops to 139: C1113 from C1252 through C1116 from C1255,
                // and later C1118 from C1257 through C1125 from C1264.
                nrow.C1113 = row7_.C1252;
                nrow.C1114 = row7_.C1253;
                nrow.C1115 = row7_.C1254;
                nrow.C1116 = row7_.C1255;
                nrow.C1118 = row7_.C1257;
                nrow.C1119 = row7_.C1258;
                nrow.C1120 = row7_.C1259;
                nrow.C1121 = row7_.C1260;
                nrow.C1122 = row7_.C1261;
                nrow.C1125 = row7_.C1264;
                nrow.C1129 = row7_.C1268;
                nrow.C1130 = row7_.C1269;
                nrow.C1131 = row7_.C1270;
                nrow.C1132 = row7_.C1271;
                nrow.C1133 = row7_.C1272;
                nrow.C1134 = row7_.C1273;
                nrow.C1135 = row7_.C1274;
                nrow.C1136 = row7_.C1275;
                nrow.C1137 = row7_.C1276;
                nrow.C1138 = row7_.C1277;
                nrow.C1139 = row7_.C1278;
                nrow.C1140 = row7_.C1279;
                // The offset changes again: C1141 from C1282 is 141, C1153 from C1298 is 145, and
                // C1264 from C1414 returns to 150.
                nrow.C1141 = row7_.C1282;
                nrow.C1153 = row7_.C1298;
                nrow.C1264 = row7_.C1414;
                nrow.C1175 = row7_.C1325;
                nrow.C1176 = row7_.C1326;
                nrow.C1177 = row7_.C1327;
                nrow.C1178 = row7_.C1328;
                nrow.C1180 = row7_.C1330;
                nrow.C1181 = row7_.C1331;
                nrow.C1182 = row7_.C1332;
                nrow.C1183 = row7_.C1333;
                nrow.C1185 = row7_.C1335;
                nrow.C1187 = row7_.C1337;
                nrow.C1188 = row7_.C1338;
                nrow.C1189 = row7_.C1339;
                nrow.C1190 = row7_.C1340;
                nrow.C1192 = row7_.C1342;
                nrow.C1193 = row7_.C1343;
                nrow.C1194 = row7_.C1344;
                nrow.C1195 = row7_.C1345;
                nrow.C1196 = row7_.C1346;
                nrow.C1197 = row7_.C1347;
                nrow.C1198 = row7_.C1348;
                // C1199, C1203, C1207 and C1211 take C1481 to C1484 in turn. The columns around
                // them keep the 150 offset, for example C1200 from C1350.
                nrow.C1199 = row7_.C1481;
                nrow.C1200 = row7_.C1350;
                nrow.C1201 = row7_.C1351;
                nrow.C1202 = row7_.C1352;
                nrow.C1203 = row7_.C1482;
                nrow.C1204 = row7_.C1354;
                nrow.C1205 = row7_.C1355;
                nrow.C1206 = row7_.C1356;
                nrow.C1207 = row7_.C1483;
                nrow.C1208 = row7_.C1358;
                nrow.C1209 = row7_.C1359;
                nrow.C1210 = row7_.C1360;
                nrow.C1211 = row7_.C1484;
                nrow.C1212 = row7_.C1362;
                nrow.C1213 = row7_.C1363;
                nrow.C1214 = row7_.C1364;
                nrow.C1215 = row7_.C1365;
                nrow.C1217 = row7_.C1367;
                nrow.C1218 = row7_.C1368;
                nrow.C1219 = row7_.C1369;
                nrow.C1221 = row7_.C1371;
                nrow.C1222 = row7_.C1372;
                nrow.C1223 = row7_.C1373;
                nrow.C1225 = row7_.C1375;
                nrow.C1226 = row7_.C1376;
                nrow.C1227 = row7_.C1377;
                nrow.C1229 = row7_.C1379;
                nrow.C1230 = row7_.C1380;
                nrow.C1231 = row7_.C1381;
                nrow.C1232 = row7_.C1382;
                nrow.C1233 = row7_.C1383;
                nrow.C1234 = row7_.C1384;
                nrow.C1235 = row7_.C1385;
                nrow.C1236 = row7_.C1386;
                nrow.C1237 = row7_.C1387;
                nrow.C1238 = row7_.C1388;
                nrow.C1239 = row7_.C1389;
                nrow.C1240 = row7_.C1390;
                // C1269 to C1273 and C1278 to C1283 follow the 150 offset from C1419 onward.
                nrow.C1269 = row7_.C1419;
                nrow.C1270 = row7_.C1420;
                nrow.C1271 = row7_.C1421;
                nrow.C1272 = row7_.C1422;
                nrow.C1273 = row7_.C1423;
                nrow.C1278 = row7_.C1428;
                nrow.C1279 = row7_.C1429;
                nrow.C1280 = row7_.C1430;
                nrow.C1281 = row7_.C1431;
                nrow.C1282 = row7_.C1432;
                nrow.C1283 = row7_.C1433;
                // C1303 and C1304 come from C1440 and C1441, an offset of 137. C1305 to C1307 come
                // from C1454 to C1456.
                nrow.C1303 = row7_.C1440;
                nrow.C1304 = row7_.C1441;
                nrow.C1305 = row7_.C1454;
                nrow.C1306 = row7_.C1455;
                nrow.C1307 = row7_.C1456;
                // These three are rotated: C1313 from C1462, C1314 from C1460 and C1315 from
                // C1461.
                nrow.C1313 = row7_.C1462;
                nrow.C1314 = row7_.C1460;
                nrow.C1315 = row7_.C1461;
                nrow.C1317 = row7_.C1464;
                nrow.C1318 = row7_.C1465;
                nrow.C1319 = row7_.C1466;

                nrow.EndEdit();
                // Only after this call does the row appear in tb, so the Select below can return
                // it.
                tb.AddKOBETU6Row(nrow);

                // Select with no filter returns every row of tb, which here is the one new row.
                return tb.Select();
            }
            catch (Exception e)
            {
                // The exception text is read into a local and not passed on. The caller only sees
                // null.
                string s = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Builds an untyped KSYAIN1 table with an int VIEWIDX and six string columns, adds one row
        /// copied from the KOBETU7 row, and returns the table's rows.
        /// </summary>
        public static System.Data.DataRow[] SET_KSYAIN1(DB.KOBETU7Row row7_, int ViewIDX_)
        {
            try
            {
                // This table is built column by column rather than from a typed class, so the
                // column names and types are fixed only by the Add calls below.
                System.Data.DataTable tbl = new System.Data.DataTable("KSYAIN1");
                tbl.Columns.Add("VIEWIDX", typeof(int));
                tbl.Columns.Add("C13", typeof(string));
                tbl.Columns.Add("C14", typeof(string));
                tbl.Columns.Add("C15", typeof(string));
                tbl.Columns.Add("C18", typeof(string));
                tbl.Columns.Add("C34", typeof(string));
                tbl.Columns.Add("C35", typeof(string));

                // This inner catch keeps a failure while adding the row from reaching the outer
                // catch. The empty table's Select then returns an empty array instead of null.
                try
                {
                    // Values are matched to columns by position: C13 from C1296, C14 from C1297,
                    // C15 from C1295, C18 from C1294, C34 from C1417 and C35 from C1418.
                    tbl.Rows.Add(ViewIDX_, row7_.C1296, row7_.C1297, row7_.C1295, row7_.C1294, row7_.C1417, row7_.C1418);
                }
                catch (Exception e)
                {
                    string s = e.Message;
                }
                // Returns one row when the add succeeded, or an empty array when it failed.
                return tbl.Select();
            }
            catch
            {

            }
            // Reached only when the outer catch ran, for example if a column definition fails.
            return null;
        }

        /// <summary>
        /// Copies an HIKYJU1 row into a new one-row HIKYJU1 table with VIEWIDX set from ViewIDX_.
        /// Most target columns Cn take source C(n+100), such as C12 from C112 and C88 from C188.
        /// Any exception makes the method return null.
        /// </summary>
        public static System.Data.DataRow[] SET_HIKYJU1(DB.HIKYJU1Row TargetRow_, int ViewIDX_)
        {
            //基本式入れるテーブル
            try
            {
                // A fresh typed table of the same type as the source row, so the source row's own
                // table is left untouched.
                DB.HIKYJU1DataTable tb = new DB.HIKYJU1DataTable();
                DB.HIKYJU1Row nrow = tb.NewHIKYJU1Row();
                nrow.BeginEdit();
                nrow.VIEWIDX = ViewIDX_;
                nrow.C12 = TargetRow_.C112;
                nrow.C13 = TargetRow_.C113;
                nrow.C14 = TargetRow_.C114;
                nrow.C15 = TargetRow_.C115;
                // C16, C17 and C18 are copied from the same-named source columns, not from C116 to
                // C118.
                nrow.C16 = TargetRow_.C16;
                nrow.C17 = TargetRow_.C17;
                nrow.C18 = TargetRow_.C18;
                nrow.C19 = TargetRow_.C119;
                nrow.C20 = TargetRow_.C120;
                nrow.C21 = TargetRow_.C121;
                nrow.C22 = TargetRow_.C122;
                nrow.C23 = TargetRow_.C123;
                nrow.C24 = TargetRow_.C124;
                nrow.C25 = TargetRow_.C125;
                nrow.C26 = TargetRow_.C126;
                //-引 渡 又 は 解体工法の選択C31
                nrow.C31 = TargetRow_.C131;
                // From here to C88, the 100 offset holds in every assignment.
                nrow.C32 = TargetRow_.C132;
                nrow.C33 = TargetRow_.C133;
                nrow.C34 = TargetRow_.C134;
                nrow.C35 = TargetRow_.C135;
                nrow.C36 = TargetRow_.C136;
                nrow.C41 = TargetRow_.C141;
                nrow.C42 = TargetRow_.C142;
                nrow.C43 = TargetRow_.C143;
                nrow.C44 = TargetRow_.C144;
                nrow.C45 = TargetRow_.C145;
                nrow.C46 = TargetRow_.C146;
                nrow.C51 = TargetRow_.C151;
                nrow.C52 = TargetRow_.C152;
                nrow.C53 = TargetRow_.C153;
                nrow.C54 = TargetRow_.C154;
                nrow.C55 = TargetRow_.C155;
                nrow.C56 = TargetRow_.C156;
                nrow.C61 = TargetRow_.C161;
                nrow.C62 = TargetRow_.C162;
                nrow.C71 = TargetRow_.C171;
                nrow.C72 = TargetRow_.C172;
                nrow.C73 = TargetRow_.C173;
                nrow.C74 = TargetRow_.C174;
                nrow.C75 = TargetRow_.C175;
                nrow.C76 = TargetRow_.C176;
                nrow.C77 = TargetRow_.C177;
                nrow.C78 = TargetRow_.C178;
                nrow.C79 = TargetRow_.C179;
                nrow.C80 = TargetRow_.C180;
                nrow.C81 = TargetRow_.C181;
                nrow.C82 = TargetRow_.C182;
                nrow.C83 = TargetRow_.C183;
                nrow.C85 = TargetRow_.C185;
                nrow.C86 = TargetRow_.C186;
                nrow.C87 = TargetRow_.C187;
                nrow.C88 = TargetRow_.C188;

                // The row is complete when EndEdit runs; the table then receives it.
                nrow.EndEdit();
                tb.AddHIKYJU1Row(nrow);

                // Returns the single new row. A failure in any assignment above returns null
                // instead.
                return tb.Select();
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Copies an HIFUDO1 row into a new one-row HIFUDO1 table with VIEWIDX from ViewIDX_.
        /// Target Cn takes source C(n+100) except C16 to C18, which keep their own names. Any
        /// exception makes the method return null.
        /// </summary>
        public static System.Data.DataRow[] SET_HIFUDO1(DB.HIFUDO1Row TargetRow_, int ViewIDX_)
        {
            //基本式入れるテーブル
            try
            {
                DB.HIFUDO1DataTable tb = new DB.HIFUDO1DataTable();
                DB.HIFUDO1Row nrow = tb.NewHIFUDO1Row();
                nrow.BeginEdit();
                nrow.VIEWIDX = ViewIDX_;
                nrow.C12 = TargetRow_.C112;
                nrow.C13 = TargetRow_.C113;
                nrow.C14 = TargetRow_.C114;
                nrow.C15 = TargetRow_.C115;
                // C16 to C18 come from the same-named source columns, as in SET_HIKYJU1.
                nrow.C16 = TargetRow_.C16;
                nrow.C17 = TargetRow_.C17;
                nrow.C18 = TargetRow_.C18;
                nrow.C19 = TargetRow_.C119;
                nrow.C20 = TargetRow_.C120;
                nrow.C21 = TargetRow_.C121;
                nrow.C22 = TargetRow_.C122;
                nrow.C23 = TargetRow_.C123;
                nrow.C24 = TargetRow_.C124;
                nrow.C25 = TargetRow_.C125;
                nrow.C26 = TargetRow_.C126;
                // Every other assignment from here to C80 uses the 100 offset.
                nrow.C27 = TargetRow_.C127;
                nrow.C31 = TargetRow_.C131;
                nrow.C32 = TargetRow_.C132;
                nrow.C33 = TargetRow_.C133;
                nrow.C34 = TargetRow_.C134;
                nrow.C35 = TargetRow_.C135;
                nrow.C36 = TargetRow_.C136;
                nrow.C37 = TargetRow_.C137;
                nrow.C41 = TargetRow_.C141;
                nrow.C42 = TargetRow_.C142;
                nrow.C43 = TargetRow_.C143;
                nrow.C44 = TargetRow_.C144;
                nrow.C45 = TargetRow_.C145;
                nrow.C46 = TargetRow_.C146;
                nrow.C47 = TargetRow_.C147;
                nrow.C51 = TargetRow_.C151;
                nrow.C52 = TargetRow_.C152;
                nrow.C53 = TargetRow_.C153;
                nrow.C54 = TargetRow_.C154;
                nrow.C55 = TargetRow_.C155;
                nrow.C56 = TargetRow_.C156;
                nrow.C57 = TargetRow_.C157;
                nrow.C61 = TargetRow_.C161;
                nrow.C62 = TargetRow_.C162;
                nrow.C63 = TargetRow_.C163;
                nrow.C64 = TargetRow_.C164;
                nrow.C65 = TargetRow_.C165;
                nrow.C66 = TargetRow_.C166;
                nrow.C67 = TargetRow_.C167;
                nrow.C71 = TargetRow_.C171;
                nrow.C72 = TargetRow_.C172;
                nrow.C73 = TargetRow_.C173;
                nrow.C74 = TargetRow_.C174;
                nrow.C75 = TargetRow_.C175;
                nrow.C76 = TargetRow_.C176;
                nrow.C77 = TargetRow_.C177;
                nrow.C79 = TargetRow_.C179;
                nrow.C80 = TargetRow_.C180;

                nrow.EndEdit();
                tb.AddHIFUDO1Row(nrow);

                // Returns the one-row array built above.
                return tb.Select();
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Copies a YZRIUK1 row into a new one-row YZRIUK1 table with VIEWIDX from ViewIDX_. Most
        /// targets take source C(n+100). C16 and C17 keep their own names, and C99 to C104 come
        /// from C198 to C203. Any exception makes the method return null.
        /// </summary>
        public static System.Data.DataRow[] SET_YZRIUK1(DB.YZRIUK1Row TargetRow_, int ViewIDX_)
        {
            //基本式入れるテーブル
            try
            {
                DB.YZRIUK1DataTable tb = new DB.YZRIUK1DataTable();
                DB.YZRIUK1Row nrow = tb.NewYZRIUK1Row();
                nrow.BeginEdit();
                nrow.VIEWIDX = ViewIDX_;
                nrow.C12 = TargetRow_.C112;
                nrow.C13 = TargetRow_.C113;
                nrow.C14 = TargetRow_.C114;
                nrow.C15 = TargetRow_.C115;
                // Only C16 and C17 keep their own names here. C18 comes from C118, unlike
                // SET_HIKYJU1.
                nrow.C16 = TargetRow_.C16;
                nrow.C17 = TargetRow_.C17;
                nrow.C18 = TargetRow_.C118;
                nrow.C19 = TargetRow_.C119;
                nrow.C21 = TargetRow_.C121;
                nrow.C22 = TargetRow_.C122;
                nrow.C23 = TargetRow_.C123;
                nrow.C24 = TargetRow_.C124;
                nrow.C25 = TargetRow_.C125;
                nrow.C26 = TargetRow_.C126;
                nrow.C27 = TargetRow_.C127;
                nrow.C28 = TargetRow_.C128;
                nrow.C29 = TargetRow_.C129;
                nrow.C30 = TargetRow_.C130;
                nrow.C41 = TargetRow_.C141;
                nrow.C42 = TargetRow_.C142;
                nrow.C43 = TargetRow_.C143;
                nrow.C44 = TargetRow_.C144;
                nrow.C45 = TargetRow_.C145;
                nrow.C46 = TargetRow_.C146;
                nrow.C47 = TargetRow_.C147;
                nrow.C48 = TargetRow_.C148;
                nrow.C49 = TargetRow_.C149;
                nrow.C50 = TargetRow_.C150;
                nrow.C61 = TargetRow_.C161;
                nrow.C62 = TargetRow_.C162;
                nrow.C63 = TargetRow_.C163;
                nrow.C64 = TargetRow_.C164;
                nrow.C65 = TargetRow_.C165;
                nrow.C66 = TargetRow_.C166;
                nrow.C67 = TargetRow_.C167;
                nrow.C68 = TargetRow_.C168;
                nrow.C69 = TargetRow_.C169;
                nrow.C70 = TargetRow_.C170;
                nrow.C80 = TargetRow_.C180;
                nrow.C91 = TargetRow_.C191;
                nrow.C92 = TargetRow_.C192;
                nrow.C93 = TargetRow_.C193;
                nrow.C94 = TargetRow_.C194;
                nrow.C95 = TargetRow_.C195;
                nrow.C96 = TargetRow_.C196;
                nrow.C97 = TargetRow_.C197;
                // From here the offset is 99: C99 from C198 through C104 from C203.
                nrow.C99 = TargetRow_.C198;
                nrow.C100 = TargetRow_.C199;
                nrow.C101 = TargetRow_.C200;
                nrow.C102 = TargetRow_.C201;
                nrow.C103 = TargetRow_.C202;
                nrow.C104 = TargetRow_.C203;

                nrow.EndEdit();
                tb.AddYZRIUK1Row(nrow);

                // Returns the single new row, or null through the catch if a copy fails.
                return tb.Select();
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Copies a TAISYK1 row into a new one-row TAISYK1 table with VIEWIDX from ViewIDX_,
        /// starting at C14. Most targets take source C(n+100). C20 to C22 keep their own names, and
        /// C102 to C105 come from C181 to C184. Any exception makes the method return null.
        /// </summary>
        public static System.Data.DataRow[] SET_TAISYK1(DB.TAISYK1Row TargetRow_, int ViewIDX_)
        {
            try
            {
                DB.TAISYK1DataTable tb = new DB.TAISYK1DataTable();
                DB.TAISYK1Row nrow = tb.NewTAISYK1Row();
                nrow.BeginEdit();
                nrow.VIEWIDX = ViewIDX_;
                nrow.C14 = TargetRow_.C114;
                nrow.C15 = TargetRow_.C115;
                nrow.C16 = TargetRow_.C116;
                nrow.C17 = TargetRow_.C117;
                nrow.C18 = TargetRow_.C118;
                nrow.C19 = TargetRow_.C119;
                // C20, C21 and C22 take the same-named source columns.
                nrow.C20 = TargetRow_.C20;
                nrow.C21 = TargetRow_.C21;
                nrow.C22 = TargetRow_.C22;
                nrow.C23 = TargetRow_.C123;
                nrow.C30 = TargetRow_.C130;
                nrow.C31 = TargetRow_.C131;
                nrow.C32 = TargetRow_.C132;
                nrow.C33 = TargetRow_.C133;
                nrow.C34 = TargetRow_.C134;
                nrow.C35 = TargetRow_.C135;
                nrow.C40 = TargetRow_.C140;
                nrow.C41 = TargetRow_.C141;
                nrow.C42 = TargetRow_.C142;
                nrow.C43 = TargetRow_.C143;
                nrow.C44 = TargetRow_.C144;
                nrow.C45 = TargetRow_.C145;
                nrow.C50 = TargetRow_.C150;
                nrow.C51 = TargetRow_.C151;
                nrow.C52 = TargetRow_.C152;
                nrow.C53 = TargetRow_.C153;
                nrow.C54 = TargetRow_.C154;
                nrow.C55 = TargetRow_.C155;
                nrow.C60 = TargetRow_.C160;
                nrow.C61 = TargetRow_.C161;
                nrow.C62 = TargetRow_.C162;
                nrow.C63 = TargetRow_.C163;
                nrow.C64 = TargetRow_.C164;
                nrow.C65 = TargetRow_.C165;
                nrow.C66 = TargetRow_.C166;
                nrow.C67 = TargetRow_.C167;
                nrow.C68 = TargetRow_.C168;
                nrow.C69 = TargetRow_.C169;
                nrow.C70 = TargetRow_.C170;
                nrow.C71 = TargetRow_.C171;
                nrow.C80 = TargetRow_.C180;
                // C102 to C105 come from C181 to C184, right after C80 from C180.
                nrow.C102 = TargetRow_.C181;
                nrow.C103 = TargetRow_.C182;
                nrow.C104 = TargetRow_.C183;
                nrow.C105 = TargetRow_.C184;

                nrow.EndEdit();
                tb.AddTAISYK1Row(nrow);

                // Returns the single new row.
                return tb.Select();
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Copies a SIYORY1 row into a new one-row SIYORY1 table with VIEWIDX from ViewIDX_.
        /// Targets take source C(n+100), except C16 and C17, which keep their names, and C89 to
        /// C94, which come from C188 to C193. Any exception makes the method return null.
        /// </summary>
        public static System.Data.DataRow[] SET_SIYORY1(DB.SIYORY1Row TargetRow_, int ViewIDX_)
        {
            //SIYORY1Rowの入れ替え
            try
            {
                DB.SIYORY1DataTable tb = new DB.SIYORY1DataTable();
                DB.SIYORY1Row nrow = tb.NewSIYORY1Row();
                nrow.BeginEdit();
                nrow.VIEWIDX = ViewIDX_;
                nrow.C12 = TargetRow_.C112;
                nrow.C13 = TargetRow_.C113;
                nrow.C14 = TargetRow_.C114;
                nrow.C15 = TargetRow_.C115;
                // C16 and C17 keep their own names. C18 and C19 use the 100 offset.
                nrow.C16 = TargetRow_.C16;
                nrow.C17 = TargetRow_.C17;
                nrow.C18 = TargetRow_.C118;
                nrow.C19 = TargetRow_.C119;
                nrow.C21 = TargetRow_.C121;
                nrow.C22 = TargetRow_.C122;
                nrow.C23 = TargetRow_.C123;
                nrow.C24 = TargetRow_.C124;
                nrow.C25 = TargetRow_.C125;
                nrow.C31 = TargetRow_.C131;
                nrow.C32 = TargetRow_.C132;
                nrow.C33 = TargetRow_.C133;
                nrow.C34 = TargetRow_.C134;
                nrow.C35 = TargetRow_.C135;
                nrow.C41 = TargetRow_.C141;
                nrow.C42 = TargetRow_.C142;
                nrow.C43 = TargetRow_.C143;
                nrow.C44 = TargetRow_.C144;
                nrow.C45 = TargetRow_.C145;
                nrow.C51 = TargetRow_.C151;
                nrow.C52 = TargetRow_.C152;
                nrow.C53 = TargetRow_.C153;
                nrow.C54 = TargetRow_.C154;
                nrow.C55 = TargetRow_.C155;
                nrow.C61 = TargetRow_.C161;
                nrow.C62 = TargetRow_.C162;
                nrow.C63 = TargetRow_.C163;
                nrow.C64 = TargetRow_.C164;
                nrow.C65 = TargetRow_.C165;
                nrow.C70 = TargetRow_.C170;
                nrow.C81 = TargetRow_.C181;
                nrow.C82 = TargetRow_.C182;
                nrow.C83 = TargetRow_.C183;
                nrow.C84 = TargetRow_.C184;
                nrow.C85 = TargetRow_.C185;
                nrow.C86 = TargetRow_.C186;
                nrow.C87 = TargetRow_.C187;
                // C89 to C94 come from C188 to C193, an offset of 99.
                nrow.C89 = TargetRow_.C188;
                nrow.C90 = TargetRow_.C189;
                nrow.C91 = TargetRow_.C190;
                nrow.C92 = TargetRow_.C191;
                nrow.C93 = TargetRow_.C192;
                nrow.C94 = TargetRow_.C193;

                nrow.EndEdit();
                tb.AddSIYORY1Row(nrow);

                // Returns the one-row array.
                return tb.Select();
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Copies an ASSENN1 row into a new one-row ASSENN1 table with VIEWIDX from ViewIDX_.
        /// Targets take source C(n+100), except C16 and C17, which keep their names, and C62 to
        /// C65, which come from C161 to C164. Any exception makes the method return null.
        /// </summary>
        public static System.Data.DataRow[] SET_ASSENN1(DB.ASSENN1Row TargetRow_, int ViewIDX_)
        {
            //ASSENN1Rowの入れ替え
            try
            {
                DB.ASSENN1DataTable tb = new DB.ASSENN1DataTable();
                DB.ASSENN1Row nrow = tb.NewASSENN1Row();
                nrow.BeginEdit();
                nrow.VIEWIDX = ViewIDX_;
                nrow.C12 = TargetRow_.C112;
                nrow.C13 = TargetRow_.C113;
                nrow.C14 = TargetRow_.C114;
                nrow.C15 = TargetRow_.C115;
                // Same-named copies for C16 and C17; the other columns use the 100 offset.
                nrow.C16 = TargetRow_.C16;
                nrow.C17 = TargetRow_.C17;
                nrow.C18 = TargetRow_.C118;
                nrow.C19 = TargetRow_.C119;
                nrow.C21 = TargetRow_.C121;
                nrow.C22 = TargetRow_.C122;
                nrow.C23 = TargetRow_.C123;
                nrow.C24 = TargetRow_.C124;
                nrow.C25 = TargetRow_.C125;
                nrow.C26 = TargetRow_.C126;
                nrow.C31 = TargetRow_.C131;
                nrow.C32 = TargetRow_.C132;
                nrow.C33 = TargetRow_.C133;
                nrow.C34 = TargetRow_.C134;
                nrow.C35 = TargetRow_.C135;
                nrow.C36 = TargetRow_.C136;
                nrow.C41 = TargetRow_.C141;
                nrow.C42 = TargetRow_.C142;
                nrow.C43 = TargetRow_.C143;
                nrow.C44 = TargetRow_.C144;
                nrow.C45 = TargetRow_.C145;
                nrow.C51 = TargetRow_.C151;
                nrow.C52 = TargetRow_.C152;
                nrow.C53 = TargetRow_.C153;
                nrow.C54 = TargetRow_.C154;
                nrow.C55 = TargetRow_.C155;
                nrow.C60 = TargetRow_.C160;
                // After C60 from C160, the offset becomes 99: C62 from C161 through C65 from C164.
                nrow.C62 = TargetRow_.C161;
                nrow.C63 = TargetRow_.C162;
                nrow.C64 = TargetRow_.C163;
                nrow.C65 = TargetRow_.C164;

                nrow.EndEdit();
                tb.AddASSENN1Row(nrow);

                // Returns the single new row.
                return tb.Select();
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Copies a HAITOU1 row into a new one-row HAITOU1 table with VIEWIDX from ViewIDX_. Most
        /// targets take source C(n+100). C16 to C19 keep their own names, C47 to C50 come from C149
        /// to C152, and C51 to C53 come from C154 to C156. Any exception makes the method return
        /// null.
        /// </summary>
        public static System.Data.DataRow[] SET_HAITOU1(DB.HAITOU1Row TargetRow_, int ViewIDX_)
        {
            //HAITOU1Rowの入れ替え
            try
            {
                DB.HAITOU1DataTable tb = new DB.HAITOU1DataTable();
                DB.HAITOU1Row nrow = tb.NewHAITOU1Row();
                nrow.BeginEdit();
                nrow.VIEWIDX = ViewIDX_;
                nrow.C12 = TargetRow_.C112;
                nrow.C13 = TargetRow_.C113;
                nrow.C14 = TargetRow_.C114;
                nrow.C15 = TargetRow_.C115;
                // C16 to C19 take the same-named source columns. C20 returns to the 100 offset.
                nrow.C16 = TargetRow_.C16;
                nrow.C17 = TargetRow_.C17;
                nrow.C18 = TargetRow_.C18;
                nrow.C19 = TargetRow_.C19;
                nrow.C20 = TargetRow_.C120;
                nrow.C21 = TargetRow_.C121;
                nrow.C22 = TargetRow_.C122;
                nrow.C23 = TargetRow_.C123;
                nrow.C24 = TargetRow_.C124;
                nrow.C25 = TargetRow_.C125;
                nrow.C26 = TargetRow_.C126;
                nrow.C27 = TargetRow_.C127;
                nrow.C28 = TargetRow_.C128;
                nrow.C29 = TargetRow_.C129;
                nrow.C31 = TargetRow_.C131;
                nrow.C32 = TargetRow_.C132;
                nrow.C33 = TargetRow_.C133;
                nrow.C34 = TargetRow_.C134;
                nrow.C35 = TargetRow_.C135;
                nrow.C36 = TargetRow_.C136;
                nrow.C37 = TargetRow_.C137;
                nrow.C38 = TargetRow_.C138;
                nrow.C39 = TargetRow_.C139;
                nrow.C40 = TargetRow_.C140;
                nrow.C41 = TargetRow_.C141;
                nrow.C42 = TargetRow_.C142;
                nrow.C43 = TargetRow_.C143;
                nrow.C44 = TargetRow_.C144;
                nrow.C45 = TargetRow_.C145;
                nrow.C46 = TargetRow_.C146;
                // The offset rises here: C47 to C50 come from C149 to C152, and C51 to C53 come
                // from C154 to C156, so C153 is not read.
                nrow.C47 = TargetRow_.C149;
                nrow.C48 = TargetRow_.C150;
                nrow.C49 = TargetRow_.C151;
                nrow.C50 = TargetRow_.C152;
                nrow.C51 = TargetRow_.C154;
                nrow.C52 = TargetRow_.C155;
                nrow.C53 = TargetRow_.C156;

                nrow.EndEdit();
                tb.AddHAITOU1Row(nrow);

                // Returns the one-row array.
                return tb.Select();
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Copies a HOUSYU1 row into a new one-row HOUSYU1 table with VIEWIDX from ViewIDX_. C12 to
        /// C15 come from C202 to C205, C101 to C106 keep their names, and C107 comes from C207.
        /// Each later block of seven, C1n1 to C1n7, comes from C2n0 to C2n6, for example C121 from
        /// C220. Any exception makes the method return null.
        /// </summary>
        public static System.Data.DataRow[] SET_HOUSYU1(DB.HOUSYU1Row TargetRow_, int ViewIDX_)
        {
            //HOUSYU1Rowの入れ替え
            try
            {
                DB.HOUSYU1DataTable tb = new DB.HOUSYU1DataTable();
                DB.HOUSYU1Row nrow = tb.NewHOUSYU1Row();
                nrow.BeginEdit();

                nrow.VIEWIDX = ViewIDX_;
                // The first four targets take C202 to C205.
                nrow.C12 = TargetRow_.C202;
                nrow.C13 = TargetRow_.C203;
                nrow.C14 = TargetRow_.C204;
                nrow.C15 = TargetRow_.C205;
                // C101 to C106 copy the same-named source columns.
                nrow.C101 = TargetRow_.C101;
                nrow.C102 = TargetRow_.C102;
                nrow.C103 = TargetRow_.C103;
                nrow.C104 = TargetRow_.C104;
                nrow.C105 = TargetRow_.C105;
                nrow.C106 = TargetRow_.C106;
                nrow.C107 = TargetRow_.C207;
                // Each block of seven is shifted by 99: C111 from C210 through C117 from C216, and
                // the same pattern for C121, C131, C141, C151 and C161.
                nrow.C111 = TargetRow_.C210;
                nrow.C112 = TargetRow_.C211;
                nrow.C113 = TargetRow_.C212;
                nrow.C114 = TargetRow_.C213;
                nrow.C115 = TargetRow_.C214;
                nrow.C116 = TargetRow_.C215;
                nrow.C117 = TargetRow_.C216;
                nrow.C121 = TargetRow_.C220;
                nrow.C122 = TargetRow_.C221;
                nrow.C123 = TargetRow_.C222;
                nrow.C124 = TargetRow_.C223;
                nrow.C125 = TargetRow_.C224;
                nrow.C126 = TargetRow_.C225;
                nrow.C127 = TargetRow_.C226;
                nrow.C131 = TargetRow_.C230;
                nrow.C132 = TargetRow_.C231;
                nrow.C133 = TargetRow_.C232;
                nrow.C134 = TargetRow_.C233;
                nrow.C135 = TargetRow_.C234;
                nrow.C136 = TargetRow_.C235;
                nrow.C137 = TargetRow_.C236;
                nrow.C141 = TargetRow_.C240;
                nrow.C142 = TargetRow_.C241;
                nrow.C143 = TargetRow_.C242;
                nrow.C144 = TargetRow_.C243;
                nrow.C145 = TargetRow_.C244;
                nrow.C146 = TargetRow_.C245;
                nrow.C147 = TargetRow_.C246;
                nrow.C151 = TargetRow_.C250;
                nrow.C152 = TargetRow_.C251;
                nrow.C153 = TargetRow_.C252;
                nrow.C154 = TargetRow_.C253;
                nrow.C155 = TargetRow_.C254;
                nrow.C156 = TargetRow_.C255;
                nrow.C157 = TargetRow_.C256;
                nrow.C161 = TargetRow_.C260;
                nrow.C162 = TargetRow_.C261;
                nrow.C163 = TargetRow_.C262;
                nrow.C164 = TargetRow_.C263;
                nrow.C165 = TargetRow_.C264;
                nrow.C166 = TargetRow_.C265;
                nrow.C167 = TargetRow_.C266;
                // The last block differs: C171 comes from C271, while C174 to C177 come from C273
                // to C276.
                nrow.C171 = TargetRow_.C271;
                nrow.C174 = TargetRow_.C273;
                nrow.C175 = TargetRow_.C274;
                nrow.C176 = TargetRow_.C275;
                nrow.C177 = TargetRow_.C276;

                nrow.EndEdit();
                tb.AddHOUSYU1Row(nrow);

                // Returns the single new row. A failure in any copy above returns null through the
                // catch.
                return tb.Select();
            }
            catch
            {

            }
            return null;
        }

        #endregion

    }
}
