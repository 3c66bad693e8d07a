/*
 * Fills the derived fields of each KOBETU7 row in a calculation pass. Each row is paired by
 * position with the KOBETU6 and KOBETU2 rows, all three sorted by VIEWIDX. For each row it sets
 * many input attribute flags (A_C fields) in bulk, turns era texts and certificate type texts into
 * codes, and builds two newline-joined summary texts. It also zero-fills C1217 to C1226 when a
 * flag is set, and swaps old house and land values for the replacement values in the matching
 * KOBETU2 row. Employee values come from the first child of the KOBETU6 row through the R_KOBETU6
 * relation.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using System.Data;
using static Hand.Fendevio.Hotei37.DB;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateKOBETU7 : ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOBETU6"; }
        }

        /// <summary>
        /// Works on the tables inside D and returns nothing. eventArgs_ is not read. Any exception
        /// is rethrown unchanged.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // isPost is true only when KKIHON_T_1_1_7 equals 1. It controls only the
                // zero-filling of C1217 to C1226 further down.
                bool isPost = D["KKIHON_T_1_1_7"].I == 1;
                // All three tables are sorted by VIEWIDX so that index j in each array points at
                // rows for the same entry. The pairing depends on that order matching across the
                // tables.
                DataRow[] rows = D.T.Tables["KOBETU7"].Select("", "VIEWIDX");
                DataRow[] rows2 = D.T.Tables["KOBETU6"].Select("", "VIEWIDX");
                DataRow[] rows3 = D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
                KOBETU7Row Row;
                KOBETU6Row KobetuRow;
                KOBETU2Row KobetuRow2;
                KSYAIN1Row Employee;
                // The loop count comes from KOBETU6 alone, so rows and rows3 need at least as many
                // rows as rows2 or the indexing throws.
                int RowCount = rows2.Length;
                // Example: DKIHON_T_1_1_2 of 0 gives 1 and any other value gives 2. This byte is
                // the attribute value written into most A_C fields below.
                byte daihyoHawkai = D["DKIHON_T_1_1_2"].I == 0 ? (byte)1 : (byte)2;


                for (int j = 0; j < RowCount; j++)
                {
                    Row = rows[j] as KOBETU7Row;
                    KobetuRow = rows2[j] as KOBETU6Row;
                    // Both rows enter edit mode here and are closed together at the end of the
                    // iteration. Only Row is changed in between.
                    Row.BeginEdit();
                    KobetuRow.BeginEdit();

                    // KobetuRow2 supplies the old and new values used in the replacement steps
                    // near the end of the loop.
                    KobetuRow2 = rows3[j] as KOBETU2Row;

                    // Indexing [0] throws when the KOBETU6 row has no child through R_KOBETU6.
                    // Only the first child is used.
                    Employee = KobetuRow.GetChildRows("R_KOBETU6")[0] as KSYAIN1Row;


                    #region 「94」「214」「216」、及び「土地等・借地等の面積の計算の特例・一括評価課税又は2以上の種類の家屋・土地等に係る課税標準の不均分課税の特例の申立書の提出の有無」は、「2 提出しない」を初期値とする。
                    // Every A_C field from 1203 to 1377 gets daihyoHawkai, except the listed
                    // numbers, which this loop leaves as they are. Several of those excluded
                    // fields are set to 1 a few lines down. Example: with DKIHON_T_1_1_2 nonzero,
                    // A_C1204 becomes 2 while A_C1212 keeps its value.
                    for (int i = 1203; i <= 1377; i++)
                    {
                        switch (i)
                        {
                            case 1212:
                            case 1214:
                            case 1240:
                            case 1241:
                            case 1248:
                            case 1256:
                            case 1262:
                            case 1263:
                            case 1265:
                            case 1266:
                            case 1267:
                            case 1280:
                            case 1281:
                            case 1283:
                            case 1284:
                            case 1285:
                            case 1286:
                            case 1287:
                            case 1288:
                            case 1289:
                            case 1290:
                            case 1291:
                            case 1292:
                            case 1293:
                            case 1297:
                            case 1303:
                            case 1304:
                            case 1309:
                            case 1310:
                            case 1311:
                            case 1312:
                            case 1313:
                            case 1314:
                            case 1315:
                            case 1316:
                            case 1317:
                            case 1318:
                            case 1319:
                            case 1320:
                            case 1321:
                            case 1322:
                            case 1323:
                            case 1324:
                            case 1325:
                            case 1326:
                            case 1329:
                            case 1334:
                            case 1336:
                            case 1341:
                            case 1344:
                            case 1346:
                            case 1348:
                            case 1349:
                            case 1350:
                            case 1352:
                            case 1353:
                            case 1354:
                            case 1356:
                            case 1357:
                            case 1358:
                            case 1360:
                            case 1361:
                            case 1362:
                            case 1364:
                            case 1366:
                            case 1368:
                            case 1370:
                            case 1372:
                            case 1374:
                            case 1376:
                            case 1494:
                                // 除外
                                break;
                            default:
                                Row["A_C" + i.ToString()] = daihyoHawkai;
                                break;
                        }
                    }

                    // Each variable in this chain holds the same value as daihyoHawkai. So every
                    // A_C field assigned from them below ends up equal to it.
                    byte uwat10 = daihyoHawkai;
                    byte uwat11 = uwat10;
                    byte uwat12 = uwat11;
                    byte uwat13 = uwat12;
                    byte uwat14 = uwat13;
                    byte uwat18 = uwat14;
                    byte uwat19 = uwat18;
                    byte uwat20 = uwat19;
                    byte uwat21 = uwat20;
                    byte uwat32 = uwat21;
                    byte uwat33 = uwat32;
                    byte uwat34 = uwat33;
                    byte uwat35 = uwat34;
                    byte uwat39 = uwat35;
                    byte uwat40 = uwat39;
                    byte uwat41 = uwat40;
                    byte uwat42 = uwat41;
                    Row.A_C1414 = uwat42;
                    Row.A_C1454 = uwat41;
                    Row.A_C1455 = uwat40;
                    Row.A_C1456 = uwat39;
                    Row.A_C1459 = uwat35;
                    Row.A_C1460 = uwat34;
                    Row.A_C1461 = uwat33;
                    Row.A_C1462 = uwat32;
                    Row.A_C1463 = uwat21;
                    Row.A_C1481 = uwat20;
                    Row.A_C1482 = uwat19;
                    Row.A_C1483 = uwat18;
                    Row.A_C1484 = uwat14;
                    Row.A_C1493 = uwat13;
                    Row.A_C1495 = uwat12;
                    Row.A_C1496 = uwat11;
                    Row.A_C1497 = uwat10;

                    // The chained assignment sets each of these A_C fields and uwat2 to 1. The
                    // following lines copy A_C1326, which is now 1, into more fields, so every
                    // field in this block ends as 1.
                    byte uwat2 = Row.A_C1325 = Row.A_C1466 = Row.A_C1464 = Row.A_C1344 = Row.A_C1465 = Row.A_C1297 = Row.A_C1372 = Row.A_C1368 = Row.A_C1364 = Row.A_C1360 = Row.A_C1356 = Row.A_C1348 = Row.A_C1326 = 1;
                    Row.A_C1468 = Row.A_C1326;
                    Row.A_C1467 = Row.A_C1326;
                    Row.A_C1469 = Row.A_C1326;
                    Row.A_C1325 = Row.A_C1326;
                    Row.A_C1416 = Row.A_C1326;
                    Row.A_C1415 = Row.A_C1326;
                    Row.A_C1344 = Row.A_C1326;
                    Row.A_C1352 = Row.A_C1326;
                    Row.A_C1376 = uwat2;

                    // Both texts come from the correction type in KobetuRow.C1051: one as a
                    // withholding correction label, one as a name fetched with the argument 2.
                    Row.C1201 = HoteiUtility.GetGensenTeiseiKubunText(KobetuRow.C1051, true);
                    Row.C1200 = HoteiUtility.GetTeiseikubunName(KobetuRow.C1051, 2);
                    // Each GengoNo call turns an era text field into its numeric era code and
                    // stores it in a paired field.
                    Row.C1248 = Utility.GengoNo(Row.C1456);
                    Row.C1281 = Utility.GengoNo(Row.C1252);
                    Row.C1329 = Utility.GengoNo(Row.C1454);
                    // Maps the certificate type text in C1333 to a two-digit code. Any text not
                    // listed, including an empty one, gives an empty C1334. Example: "認(特特)" gives
                    // "22".
                    switch (Row.C1333)
                    {
                        case "住":
                            Row.C1334 = "01";
                            break;
                        case "認":
                            Row.C1334 = "02";
                            break;
                        case "増":
                            Row.C1334 = "03";
                            break;
                        case "震":
                            Row.C1334 = "04";
                            break;
                        case "住(特)":
                            Row.C1334 = "11";
                            break;
                        case "認(特)":
                            Row.C1334 = "12";
                            break;
                        case "増(特)":
                            Row.C1334 = "13";
                            break;
                        case "住(特特)":
                            Row.C1334 = "21";
                            break;
                        case "認(特特)":
                            Row.C1334 = "22";
                            break;
                        case "震(特特)":
                            Row.C1334 = "24";
                            break;
                        case "住(特特特)":
                            Row.C1334 = "31";
                            break;
                        case "認(特特特)":
                            Row.C1334 = "32";
                            break;
                        case "震(特特特)":
                            Row.C1334 = "34";
                            break;
                        case "住(特家)":
                            Row.C1334 = "41";
                            break;
                        case "認(特家)":
                            Row.C1334 = "42";
                            break;
                        case "震(特家)":
                            Row.C1334 = "44";
                            break;
                        default:
                            Row.C1334 = "";
                            break;
                    }
                    // Era code for C1455, then the same type mapping as for C1333, applied to
                    // C1340 and written to C1341.
                    Row.C1336 = Utility.GengoNo(Row.C1455);
                    switch (Row.C1340)
                    {
                        case "住":
                            Row.C1341 = "01";
                            break;
                        case "認":
                            Row.C1341 = "02";
                            break;
                        case "増":
                            Row.C1341 = "03";
                            break;
                        case "震":
                            Row.C1341 = "04";
                            break;
                        case "住(特)":
                            Row.C1341 = "11";
                            break;
                        case "認(特)":
                            Row.C1341 = "12";
                            break;
                        case "増(特)":
                            Row.C1341 = "13";
                            break;
                        case "住(特特)":
                            Row.C1341 = "21";
                            break;
                        case "認(特特)":
                            Row.C1341 = "22";
                            break;
                        case "震(特特)":
                            Row.C1341 = "24";
                            break;
                        case "住(特特特)":
                            Row.C1341 = "31";
                            break;
                        case "認(特特特)":
                            Row.C1341 = "32";
                            break;
                        case "震(特特特)":
                            Row.C1341 = "34";
                            break;
                        case "住(特家)":
                            Row.C1341 = "41";
                            break;
                        case "認(特家)":
                            Row.C1341 = "42";
                            break;
                        case "震(特家)":
                            Row.C1341 = "44";
                            break;
                        default:
                            Row.C1341 = "";
                            break;
                    }
                    // C1405 becomes "00" when C1345 is empty and C1344 has a value, and "" when
                    // both are empty. It becomes "01" when C1345 is "○". Any other C1345 leaves
                    // C1405 unchanged.
                    if (Row.C1345 == "")
                    {
                        Row.C1405 = Row.C1344 != "" ? "00" : "";
                    }
                    else if (Row.C1345 == "○")
                    {
                        Row.C1405 = "01";
                    }

                    // Same rule as for C1405, applied to four groups four columns apart. Example:
                    // i = 2 reads C1373, writes C1412, and checks C1372 to choose between "00" and
                    // "".
                    for (int i = 0; i < 4; i++)
                    {
                        if ((string)Row[string.Format("C{0}", 1365 + 4 * i)] == "")
                        {
                            Row[string.Format("C{0}", 1410 + i)] = (string)Row[string.Format("C{0}", 1364 + 4 * i)] != "" ? "00" : "";
                        }
                        else if ((string)Row[string.Format("C{0}", 1365 + 4 * i)] == "○")
                        {
                            Row[string.Format("C{0}", 1410 + i)] = "01";
                        }
                    }

                    // For i = 0 to 3, the code in C1481+i is copied into C1406+i when it is one of
                    // the listed codes. An empty C1481+i gives "00" or "", depending on whether
                    // C1348+4i has a value. An unlisted code leaves C1406+i untouched. Example: i
                    // = 1 reads C1482, writes C1407, and falls back on C1352.
                    for (int i = 0; i < 4; i++)
                    {
                        if ((string)Row[string.Format("C{0}", 1481 + i)] == "")
                        {
                            Row[string.Format("C{0}", 1406 + i)] = (string)Row[string.Format("C{0}", 1348 + 4 * i)] != "" ? "00" : "";
                        }
                        else
                        {
                            switch ((string)Row[string.Format("C{0}", 1481 + i)])
                            {
                                case "01":
                                case "02":
                                case "03":
                                case "04":
                                case "10":
                                case "20":
                                case "30":
                                case "40":
                                case "50":
                                case "60":
                                case "70":
                                case "80":
                                case "90":
                                case "11":
                                case "21":
                                case "31":
                                case "41":
                                case "51":
                                case "61":
                                case "71":
                                case "81":
                                case "91":
                                    Row[string.Format("C{0}", 1406 + i)] = (string)Row[string.Format("C{0}", 1481 + i)];
                                    break;
                                default:
                                    break;
                            }
                        }

                    }


                    #endregion

                    // C1457 holds 5 when C1270 is nonzero and 0 otherwise.
                    Row.C1457 = Row.C1270 != 0 ? 5 : 0;

                    // The notice is set when any of C1464, C1465 or C1466 holds text, and cleared
                    // otherwise.
                    if (!string.IsNullOrEmpty(Row.C1464) || !string.IsNullOrEmpty(Row.C1465) || !string.IsNullOrEmpty(Row.C1466))
                    {
                        Row.C1494 = "※退職手当等を有する配偶者･扶養親族の内容はe-Taxでは送信されません";
                    }
                    else
                    {
                        Row.C1494 = "";
                    }

                    // Only non-empty values are kept, in this fixed order, so C1311 has no blank
                    // lines. When all six are empty, C1311 becomes "".
                    List<string> vec1 = new List<string>();
                    if (!string.IsNullOrEmpty(Row.C1258)) vec1.Add(Row.C1258);
                    if (!string.IsNullOrEmpty(Row.C1259)) vec1.Add(Row.C1259);
                    if (!string.IsNullOrEmpty(Row.C1260)) vec1.Add(Row.C1260);
                    if (!string.IsNullOrEmpty(Row.C1261)) vec1.Add(Row.C1261);
                    if (!string.IsNullOrEmpty(Row.C1325)) vec1.Add(Row.C1325);
                    if (!string.IsNullOrEmpty(Row.C1326)) vec1.Add(Row.C1326);
                    Row.C1311 = string.Join(Environment.NewLine, vec1.ToArray());

                    // Same joining as for C1311, over seven fields, into C1312.
                    List<string> vec2 = new List<string>();
                    if (!string.IsNullOrEmpty(Row.C1264)) vec2.Add(Row.C1264);
                    if (!string.IsNullOrEmpty(Row.C1493)) vec2.Add(Row.C1493);
                    if (!string.IsNullOrEmpty(Row.C1415)) vec2.Add(Row.C1415);
                    if (!string.IsNullOrEmpty(Row.C1416)) vec2.Add(Row.C1416);
                    if (!string.IsNullOrEmpty(Row.C1467)) vec2.Add(Row.C1467);
                    if (!string.IsNullOrEmpty(Row.C1468)) vec2.Add(Row.C1468);
                    if (!string.IsNullOrEmpty(Row.C1469)) vec2.Add(Row.C1469);
                    Row.C1312 = string.Join(Environment.NewLine, vec2.ToArray());

                    // The flag comes from KKIHON_T_1_1_7 == 1. Each field from C1217 to C1226 is
                    // checked on its own, and only the empty ones are set to "0".
                    if (isPost)
                    {
                        #region C1217～C1226は、0、空白の場合には、「０」を設定する。
                        if (Row.C1217 == string.Empty) Row.C1217 = "0";
                        if (Row.C1218 == string.Empty) Row.C1218 = "0";
                        if (Row.C1219 == string.Empty) Row.C1219 = "0";
                        if (Row.C1220 == string.Empty) Row.C1220 = "0";
                        if (Row.C1221 == string.Empty) Row.C1221 = "0";
                        if (Row.C1222 == string.Empty) Row.C1222 = "0";
                        if (Row.C1223 == string.Empty) Row.C1223 = "0";
                        if (Row.C1224 == string.Empty) Row.C1224 = "0";
                        if (Row.C1225 == string.Empty) Row.C1225 = "0";
                        if (Row.C1226 == string.Empty) Row.C1226 = "0";
                        #endregion
                    }
                    // Copies C36 and C37 of the employee row fetched above into this row.
                    Row.C1417 = Employee.C36;
                    Row.C1418 = Employee.C37;

                    #region 変更分にあたり置き換え
                    //家屋
                    if (KobetuRow2.C1502 != "")
                    {
                        // Only when C1346 equals the non-empty old value in KobetuRow2.C1502:
                        // C1346 takes C1506 and C1419 takes C1507.
                        if (Row.C1346 == KobetuRow2.C1502)
                        {
                            Row.C1346 = KobetuRow2.C1506;
                            Row.C1419 = KobetuRow2.C1507;
                        }
                    }
                    //土地
                    for (int i = 0; i < 10; i++)
                    {
                        // Each of ten land entries in the KOBETU2 row spans twenty columns.
                        // C1522+20i is the old value to find, C1525+20i the new value, and
                        // C1526+20i the second value. Example: i = 1 uses C1542, C1545 and C1546.
                        // Entries with an empty old value are skipped.
                        string str720 = (string)rows3[j][string.Format("C{0}", 1522 + 20 * i)];

                        if (str720 == "")
                        {
                            continue;
                        }
                        bool flag11 = false;
                        // The old value is first looked for in eight columns, C1350 to C1378 in
                        // steps of 4. On the first match the column is replaced and C1420+k gets
                        // the second value. Example: a match at k = 2 writes C1358 and C1422.
                        for (int k = 0; k < 8; k++)
                        {
                            if ((string)rows[j][string.Format("C{0}", 1350 + k * 4)] == str720)
                            {
                                rows[j][string.Format("C{0}", 1350 + k * 4)] = rows3[j][string.Format("C{0}", 1525 + 20 * i)];
                                rows[j][string.Format("C{0}", 1420 + k)] = rows3[j][string.Format("C{0}", 1526 + 20 * i)];
                                flag11 = true;
                                break;
                            }
                        }
                        // A match in the first group ends the work for this entry. The second
                        // group is searched only when the first has no match.
                        if (flag11)
                        {
                            continue;
                        }
                        // Second group: twelve columns, C1380 to C1402 in steps of 2, with the
                        // second value going to C1428+l. Only the first match is replaced.
                        for (int l = 0; l < 12; l++)
                        {
                            if ((string)rows[j][string.Format("C{0}", 1380 + l * 2)] == str720)
                            {
                                rows[j][string.Format("C{0}", 1380 + l * 2)] = rows3[j][string.Format("C{0}", 1525 + 20 * i)];
                                rows[j][string.Format("C{0}", 1428 + l)] = rows3[j][string.Format("C{0}", 1526 + 20 * i)];
                                break;
                            }
                        }
                    }
                    //add os060 連棟貸家の追加分の置き換え
                    if (!string.IsNullOrEmpty(KobetuRow2.C1916))
                    {
                        // For i = 6 to 11 this checks C1392 to C1402 and writes C1434 to C1439.
                        // There is no break, so every column equal to C1916 is replaced.
                        for (int i = 6; i <= 11; i++)
                        {
                            if (Row[string.Format("C{0}", 1380 + 2 * i)].ToString() == KobetuRow2.C1916)
                            {
                                //面積
                                Row[string.Format("C{0}", 1380 + 2 * i)] = KobetuRow2.C1917;
                                //持分
                                Row[string.Format("C{0}", 1428 + i)] = KobetuRow2.C1922;
                            }
                        }
                        // C1471 is checked on its own. On a match it takes C1917, and C1472 takes
                        // C1922.
                        if (Row.C1471 == KobetuRow2.C1916)
                        {
                            Row.C1471 = KobetuRow2.C1917;
                            Row.C1472 = KobetuRow2.C1922;
                        }
                    }
                    #endregion

                    //add 2020/01/21 対象資産0件時，申告書印刷エラーになるので
                    Row.C1440 = D["KKIHON_T_3_1_3"].S;
                    Row.C1441 = D["KKIHON_T_3_1_4"].S;

                    Row.EndEdit();
                    KobetuRow.EndEdit();
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
