// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the field name of a layout
// item and its parts. Names seen in the product: "KSYAIN_D_1_C14" (a cell of data-row slot 1,
// column C14), "KZDAIR_T_5_9_11" (a DataManager cell: tag, kind T, elements 5, 9, 11),
// "X_NENBUN" (a DataManager value) and "<NAME>" (a constant the Draw class fills itself).
using System;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class FieldNameClass
    {
        private readonly string name;

        /// <summary>The tag (table form) name: "KSYAIN" of "KSYAIN_D_1_C14".</summary>
        public string タグ名 = "";
        /// <summary>First element: the 1-based data-row slot of a D field.</summary>
        public string 要素１ = "";
        public string 要素２ = "";
        /// <summary>Last element: the column number of a D field ("14" of C14).</summary>
        public string 要素３ = "";
        public DataKind _データ種類 = DataKind.None;
        private string column = "";

        public FieldNameClass(string name_)
        {
            name = name_ ?? "";
            if (name.Length == 0) return;
            if (name.StartsWith("<"))
            {
                _データ種類 = DataKind.Constant;
                return;
            }
            string[] parts = name.Split('_');
            タグ名 = parts[0];
            if (parts.Length < 2) return;
            switch (parts[1])
            {
                case "D":
                    _データ種類 = DataKind.Data;
                    if (parts.Length > 2) 要素１ = parts[2];
                    if (parts.Length > 4) 要素２ = parts[3];
                    if (parts.Length > 3) column = parts[parts.Length - 1];
                    if (parts.Length > 3) 要素３ = column.TrimStart('C');
                    break;
                case "T":
                    _データ種類 = DataKind.Table;
                    if (parts.Length > 2) 要素１ = parts[2];
                    if (parts.Length > 3) 要素２ = parts[3];
                    if (parts.Length > 4) 要素３ = parts[4];
                    break;
                default:
                    _データ種類 = DataKind.Variable;
                    if (parts.Length > 2 && parts[1].Length == 1) 要素１ = parts[2];
                    break;
            }
        }

        /// <summary>The data-row column of a D field: "C14" of "KSYAIN_D_1_C14" ("FILENAME" of "LOGLST_D_1_FILENAME").</summary>
        public string Column
        {
            get { return column; }
        }

        public static implicit operator string(FieldNameClass f_)
        {
            return f_ == null ? null : f_.name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
