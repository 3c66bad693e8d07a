/*
 * Holds one text import/export definition: identifiers, a title, input identifier codes, and a
 * key-to-value field mapping built once from the constructor's jagged array of two-column string
 * arrays. Everything except Mappings is a plain settable property, so callers can retarget the
 * linked forms, table names and sort columns after construction. Mappings has only a getter, but
 * the dictionary itself stays mutable. TextIOTable takes this same instance by reference, so
 * entries added through either object are seen by both.
 */
using System.Collections.Generic;

namespace Hand.Fendevio.Hotei37
{
    public class TextIODef
    {
        /// <summary>
        /// テキスト入出力定義
        /// </summary>
        /// <param name="id_">識別ID</param>
        /// <param name="title_">ファイルタイトル</param>
        /// <param name="identifierOut_">識別子出力コード</param>
        /// <param name="mappings_">フィールド変換定義</param>
        /// <param name="identifierIn_">識別子入力コード（「,」区切り）</param>
        public TextIODef( string id_, string title_, string identifierOut_, string[][,] mappings_, string identifierIn_, string identifierInKey_, string identifierInImportant_, string identifierInAlert_ )
        {
            _id = id_;
            _title = title_;
            _identifierOut = identifierOut_;
            // The mapping dictionary already exists here because field initializers run before the
            // constructor body, so this call may sit between the other assignments. A null
            // mappings_ or a duplicate key throws here and the object is never built.
            addMappings( mappings_ );
            _identifierIn = identifierIn_;
            _identifierInKey = identifierInKey_;
            _identifierInImportant = identifierInImportant_;
            _identifierInAlert = identifierInAlert_;
        }

        private string _id = string.Empty;
        /// <summary>
        /// 識別ID
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _title = string.Empty;
        /// <summary>
        /// ファイルタイトル
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _identifierOut = string.Empty;
        /// <summary>
        /// 識別子出力コード
        /// </summary>
        public string IdentifierOut
        {
            get { return _identifierOut; }
            set { _identifierOut = value; }
        }

        /// <summary>
        /// Created once per instance and never replaced, which is what lets TextIOTable share it by
        /// reference.
        /// </summary>
        private Dictionary<string, string> _mappings = new Dictionary<string, string>();
        /// <summary>
        /// フィールド変換マッピング
        /// </summary>
        public Dictionary<string, string> Mappings
        {
            get { return _mappings; }
        }
        /// <summary>
        /// フィールド変換マッピング追加
        /// </summary>
        /// <param name="mappings_"></param>
        private void addMappings( string[][,] mappings_ )
        {
            //三次元配列 大きさがバラバラな配列でも大丈夫
            for (int i1 = 0; i1 < mappings_.GetLength( 0 ); i1++)
            {
                //前もって二次元配列に代入しておくと、
                //以後は二次元配列と同じように使える
                string[,] ss2 = mappings_[i1];
                // The row count is taken as Length / 2, which equals the number of rows only when
                // the inner array is two columns wide: a [3,2] array has Length 6 and gives rows 0
                // to 2. Example: inner arrays {{"A","1"},{"B","2"}} and {{"C","3"}} yield A→1,
                // B→2, C→3. A repeated key, such as a second "A", makes Dictionary.Add throw
                // ArgumentException.
                for (int i2 = 0; i2 < ss2.Length / 2; i2++)
                {
                    // Column 0 is the key and column 1 the value; a null key throws
                    // ArgumentNullException.
                    Mappings.Add( ss2[i2, 0], ss2[i2, 1] );
                }
            }
        }

        private string _identifierIn = string.Empty;
        /// <summary>
        /// 識別子入力コード
        /// </summary>
        public string IdentifierIn
        {
            get { return _identifierIn; }
            set { _identifierIn = value; }
        }

        private string _identifierInKey = string.Empty;
        /// <summary>
        /// 識別子入力コード
        /// </summary>
        public string IdentifierInKey
        {
            get { return _identifierInKey; }
            set { _identifierInKey = value; }
        }

        private string _identifierInImportant = string.Empty;
        /// <summary>
        /// 識別子入力コード
        /// </summary>
        public string IdentifierInImportant
        {
            get { return _identifierInImportant; }
            set { _identifierInImportant = value; }
        }

        private string _identifierInAlert = string.Empty;
        /// <summary>
        /// 識別子入力コード
        /// </summary>
        public string IdentifierInAlert
        {
            get { return _identifierInAlert; }
            set { _identifierInAlert = value; }
        }

        #region ファイル入出力連動対象Form

        /// <summary>
        /// Null until a caller assigns it; nothing in this class reads it.
        /// </summary>
        private Lambda.FormMDIBase _formMDI_main = null;
        /// <summary>
        /// 連動対象親FormMDI
        /// </summary>
        public Lambda.FormMDIBase FormMDI_Main
        {
            get { return _formMDI_main; }
            set { _formMDI_main = value; }
        }

        private Lambda.FormMDIBase _formMDI_sub = null;
        /// <summary>
        /// 連動対象子FormMDI
        /// </summary>
        public Lambda.FormMDIBase FormMDI_Sub
        {
            get { return _formMDI_sub; }
            set { _formMDI_sub = value; }
        }
        #endregion

        #region 操作テーブル名

        /// <summary>
        /// Empty until set after construction; the constructor leaves the table names and the sort
        /// columns at their defaults.
        /// </summary>
        private string _tablename_main = string.Empty;
        /// <summary>
        /// テーブル名（親）
        /// </summary>
        public string TableName_Main
        {
            get { return _tablename_main; }
            set { _tablename_main = value; }
        }

        private string _tablename_sub = string.Empty;
        /// <summary>
        /// テーブル名（子）
        /// </summary>
        public string TableName_Sub
        {
            get { return _tablename_sub; }
            set { _tablename_sub = value; }
        }
        #endregion

        #region ソート列

        private string _sortCol = string.Empty;
        /// <summary>
        /// レコードソート列(,区切り)（親）
        /// </summary>
        public string SortCol
        {
            get { return _sortCol; }
            set { _sortCol = value; }
        }
        #endregion
    }
}
