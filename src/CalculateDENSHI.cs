/*
 * Supplies input-time lookups for the KSITYO form: PreProcedure fills a name column of the edited
 * row through MasterFileLibrary, and Calculate does no work.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.Athena.DenshiMaster2;

namespace Hand.Fendevio.Hotei37
{
    class CalculateDENSHI : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KSITYO"; }
        }


        /// <summary>
        /// Only edits to C17 and C18 on KSITYO do anything: C17 fills C19 and C18 fills C20. The
        /// code is passed as ToString text, so DBNull goes in as an empty string.
        /// </summary>
        public void PreProcedure(DataManager D_, string formName_,string columnName_, DataRow row_)
        {
            if (formName_ == "KSITYO")
            {
                if (columnName_ == "C17")
                {
                    row_["C19"] = new MasterFileLibrary().GetCityName(row_[columnName_].ToString());
                }
                else if (columnName_ == "C18")
                {
                    row_["C20"] = new MasterFileLibrary().GetJimusyoName(row_[columnName_].ToString());
                }                
            }    
        }

        /// <summary>
        /// データ編集時の Calculate の実装
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

        }
        #endregion

    }
}
