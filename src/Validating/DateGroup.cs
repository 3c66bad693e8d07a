/*
 * Treats four columns of one table (an era abbreviation, year, month and day) as one date that is
 * validated as a whole. Field names are matched by splitting on underscores: parts 0 and 2 joined
 * give the table name, and part 3 gives the column. EraFieldName builds a name in that same form.
 * Both public Check overloads gather the four values and hand them to the private Check, which
 * reports invalid dates through the MessageManager.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Hotei37;

namespace Hand.Fendevio.Hotei37.Validating
{
    public class DateGroup
    {
        private string _tableName;
        private string _abbrevEraColumnName;
        private string _yearColumnName;
        private string _monthColumnName;
        private string _dayColumnName;

        public DateGroup(string tableName, string abbrevEraColumnName, string yearColumnName, string monthColumnName, string dayColumnName)
        {
            _tableName = tableName;
            _abbrevEraColumnName = abbrevEraColumnName;
            _yearColumnName = yearColumnName;
            _monthColumnName = monthColumnName;
            _dayColumnName = dayColumnName;
        }

        public bool Contains(string fieldName)
        {
            string[] fieldNameArray = fieldName.Split('_');
            // A name needs exactly four parts. For example, "ABCDEF_D_xyz_Year" gives table
            // "ABCDEFxyz" and column "Year"; the second part is not compared.
            if (fieldNameArray.Length != 4) return false;

            if (_tableName != string.Format("{0}{1}", fieldNameArray[0], fieldNameArray[2])) return false;

            string columnName = fieldNameArray[3];

            return columnName == _abbrevEraColumnName || columnName == _yearColumnName || columnName == _monthColumnName || columnName == _dayColumnName;
        }

        public bool Check(DataRow row, MessageManager messageMan, string tyohyoName, bool isShowMessage = true)
        {
            string abbrevEraName = row[_abbrevEraColumnName].ToString();
            // The year, month and day columns must hold int values for these casts to succeed.
            int year = (int)row[_yearColumnName];
            int month = (int)row[_monthColumnName];
            int day = (int)row[_dayColumnName];

            return Check(abbrevEraName, year, month, day, messageMan, tyohyoName, isShowMessage);
        }

        /// <summary>
        /// Validates the date as it would be after the edit of one field to value. Any field
        /// outside this group returns true, so unrelated edits pass.
        /// </summary>
        public bool Check(DataRow row, MessageManager messageMan, string tyohyoName, string fieldName, int value)
        {
            if (row.Table.TableName != _tableName) return true;

            string[] fieldNameArray = fieldName.Split('_');
            if (fieldNameArray.Length != 4) return true;

            if (_tableName != string.Format("{0}{1}", fieldNameArray[0], fieldNameArray[2])) return true;

            string columnName = fieldNameArray[3];

            // Only the edited column takes the new value. The era arrives as a number and is
            // turned into its short string, and the other parts are read from the row.
            string abbrevEraName = (columnName == _abbrevEraColumnName) ? Hand.Fendevio.Lambda.Utility.GengoShortString(value) : row[_abbrevEraColumnName].ToString();
            int year = (columnName == _yearColumnName) ? value : (int)row[_yearColumnName];
            int month = (columnName == _monthColumnName) ? value : (int)row[_monthColumnName];
            int day = (columnName == _dayColumnName) ? value : (int)row[_dayColumnName];

            return Check(abbrevEraName, year, month, day, messageMan, tyohyoName, true);
        }

        private bool Check(string abbrevEraName, int year, int month, int day, MessageManager messageMan, string tyohyoName, bool isShowMessage = true)
        {
            // A date left wholly blank counts as valid.
            if (HoteiUtility.IsBlankDateEntered(abbrevEraName, year, month, day)) return true;

            if (HoteiUtility.IsInvalidDateEntered(abbrevEraName, year, month, day))
            {
                if (isShowMessage)
                {
                    // Detail display is turned on only for this message and then restored, so the
                    // caller's setting is unchanged.
                    bool isDetailMessageDisp = messageMan.IsDetailMessageDisp;
                    messageMan.IsDetailMessageDisp = true;

                    messageMan.MessageShow("HOTEI112", new string[] { tyohyoName });

                    messageMan.IsDetailMessageDisp = isDetailMessageDisp;
                }

                return false;
            }
            else
            {
                return true;
            }
        }

        public string EraFieldName
        {
            get
            {
                // Reverses the split in Contains: table "ABCDEFxyz" with era column "Era" yields
                // "ABCDEF_D_xyz_Era". The table name needs at least six characters.
                return string.Format("{0}_D_{1}_{2}", this._tableName.Substring(0, 6), this._tableName.Substring(6), this._abbrevEraColumnName);
            }
        }
    }
}
