/*
 * Pairs one target file and its check box with a TextIODef, and holds per-run lists of field
 * numbers, identifier codes, error rows and non-empty rows that other code fills in. The
 * constructor takes the definition's Mappings dictionary by reference rather than copying it. Both
 * objects therefore see the same entries until addMappings here swaps in a new dictionary; after
 * that this table's mappings are its own and the definition is unchanged. Every list starts empty
 * and can be replaced wholesale through its setter.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    public class TextIOTable
    {
        /// <param name="id_">ID</param>
        /// <param name="fileName_">ファイル名</param>
        /// <param name="checkBox_">チェック入出力有無</param>
        /// <param name="textIODef_">テキスト入出力定義</param>
        public TextIOTable( string id_, string fileName_, CheckBox checkBox_, TextIODef textIODef_ )
        {
            _id = id_;
            _fileName = fileName_;
            _checkBox = checkBox_;
            _textIODef = textIODef_;
            // textIODef_ must be non-null; a null definition throws NullReferenceException here.
            _mappings = _textIODef.Mappings;
        }

        #region プロパティ

        private string _id = string.Empty;
        /// <summary>
        /// 識別ID
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _fileName = string.Empty;
        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// This default CheckBox is replaced by the constructor's argument, which may itself be
        /// null.
        /// </summary>
        private CheckBox _checkBox = new CheckBox();
        /// <summary>
        /// 対象入出力チェックボックス
        /// </summary>
        public CheckBox CheckBox
        {
            get { return _checkBox; }
            set { _checkBox = value; }
        }

        private TextIODef _textIODef = null;
        /// <summary>
        /// テキスト入出力定義
        /// </summary>
        public TextIODef TextIODef
        {
            get { return _textIODef; }
            set { _textIODef = value; }
        }

        private List<string> _fieldNoList = new List<string>();
        /// <summary>
        /// フィールド番号リスト（コード）
        /// </summary>
        public List<string> FieldNoList
        {
            get { return _fieldNoList; }
            set { _fieldNoList = value; }
        }

        private List<string> _identifierList = new List<string>();
        /// <summary>
        /// 識別子リスト（コード）
        /// </summary>
        public List<string> IdentifierList
        {
            get { return _identifierList; }
            set { _identifierList = value; }
        }

        /// <summary>
        /// Starts at 0; nothing in this class changes it.
        /// </summary>
        private int _identifierRowNo = 0;
        /// <summary>
        /// 識別子フィールド行番号
        /// </summary>
        public int IdentifierRowNo
        {
            get { return _identifierRowNo; }
            set { _identifierRowNo = value; }
        }

        private List<int> _errRowNoList = new List<int>();
        /// <summary>
        /// エラー行番号リスト
        /// </summary>
        public List<int> ErrRowNoList
        {
            get { return _errRowNoList; }
            set { _errRowNoList = value; }
        }

        private List<int> _notEmptyRowNoList = new List<int>();
        /// <summary>
        /// データ有の行番号リスト
        /// </summary>
        public List<int> NotEmptyRowNoList
        {
            get { return _notEmptyRowNoList; }
            set { _notEmptyRowNoList = value; }
        }

        private Dictionary<string, string> _mappings = new Dictionary<string, string>();
        /// <summary>
        /// フィールド変換マッピング
        /// </summary>
        public Dictionary<string, string> Mappings
        {
            get { return _mappings; }
            set { _mappings = value; }
        }
        /// <summary>
        /// フィールド変換マッピング追加
        /// </summary>
        /// <param name="mappings_"></param>
        public void addMappings( string[][,] mappings_ )
        {
            // A fresh dictionary is made first, so the one shared with TextIODef is left
            // untouched, and this table's earlier entries are discarded rather than merged.
            _mappings = new Dictionary<string, string>();
            //三次元配列 大きさがバラバラな配列でも大丈夫
            for (int i1 = 0; i1 < mappings_.GetLength( 0 ); i1++)
            {
                //前もって二次元配列に代入しておくと、
                //以後は二次元配列と同じように使える
                string[,] ss2 = mappings_[i1];
                // Same pairing rule as in TextIODef: Length / 2 rows of key and value. A duplicate
                // key throws partway through, leaving _mappings holding only the pairs added
                // before it.
                for (int i2 = 0; i2 < ss2.Length / 2; i2++)
                {
                    _mappings.Add( ss2[i2, 0], ss2[i2, 1] );
                }
            }
        }
        #endregion
    }
}
