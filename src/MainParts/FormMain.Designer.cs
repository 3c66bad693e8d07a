// The part of FormMain that no first-commit file holds (its designer file): the constructor, the
// message settings and buttons that InitializeComponent (FormMain.InitializeComponent.cs) fills, the schema error
// pane, the top menu groups of the tree and the search state the search dialogs keep here.
using System;
using System.Collections.Generic;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Infragistics.Win.UltraWinToolbars;
using MessageSetting = Hand.Fendevio.MahoujinCommon2.MessageSetting;
using MessageButton = Hand.Fendevio.MahoujinCommon2.MessageButton;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormMain
    {
        public FormMain()
        {
            InitializeComponent();
            // The product's tool-click handler runs the commands; it calls the framework's own.
            this.Toolbars.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
        }

        /// <summary>
        /// Top menu groups of the tree: KUBUN and caption. Row 7 is the print preview group, row 9
        /// the personal-number actions.
        /// </summary>
        public readonly string[,] TOP_MENU_DATA =
        {
            { "KIHON", "基本情報" },
            { "NENTYO", "年末調整" },
            { "TYOSYO", "支払調書" },
            { "GOKEI", "合計表" },
            { "NOFU", "納付書" },
            { "HIKYO", "非居住者等" },
            { "HAITO", "配当等" },
            { "ITIRAN", "一覧表" },
            { "DENSHI", "電子申告" },
            { "MYNUM", "マイナンバー" },
        };

        private UCSchemaError ucSchemaError;
        private MessageSetting messageSetting1;
        private MessageSetting messageSetting2;
        private MessageSetting messageSetting3;
        private MessageSetting messageSetting4;
        private MessageSetting messageSetting5;
        private MessageSetting messageSetting6;
        private MessageSetting messageSetting7;
        private MessageSetting messageSetting8;
        private MessageSetting messageSetting9;
        private MessageSetting messageSetting10;
        private MessageSetting messageSetting11;
        private MessageSetting messageSetting12;
        private MessageSetting messageSetting13;
        private MessageSetting messageSetting14;
        private MessageSetting messageSetting15;
        private MessageSetting messageSetting16;
        private MessageSetting messageSetting17;
        private MessageSetting messageSetting18;
        private MessageSetting messageSetting19;
        private MessageSetting messageSetting20;
        private MessageSetting messageSetting21;
        private MessageSetting messageSetting22;
        private MessageSetting messageSetting23;
        private MessageSetting messageSetting24;
        private MessageSetting messageSetting25;
        private MessageSetting messageSetting26;
        private MessageSetting messageSetting27;
        private MessageSetting messageSetting28;
        private MessageSetting messageSetting29;
        private MessageSetting messageSetting30;
        private MessageSetting messageSetting31;
        private MessageSetting messageSetting32;
        private MessageSetting messageSetting33;
        private MessageSetting messageSetting34;
        private MessageSetting messageSetting35;
        private MessageSetting messageSetting36;
        private MessageSetting messageSetting37;
        private MessageSetting messageSetting38;
        private MessageSetting messageSetting39;
        private MessageSetting messageSetting40;
        private MessageSetting messageSetting41;
        private MessageSetting messageSetting42;
        private MessageSetting messageSetting43;
        private MessageSetting messageSetting44;
        private MessageSetting messageSetting45;
        private MessageSetting messageSetting46;
        private MessageSetting messageSetting47;
        private MessageSetting messageSetting48;
        private MessageSetting messageSetting49;
        private MessageSetting messageSetting50;
        private MessageSetting messageSetting51;
        private MessageSetting messageSetting52;
        private MessageSetting messageSetting53;
        private MessageSetting messageSetting54;
        private MessageSetting messageSetting55;
        private MessageSetting messageSetting56;
        private MessageSetting messageSetting57;
        private MessageSetting messageSetting58;
        private MessageSetting messageSetting59;
        private MessageSetting messageSetting60;
        private MessageSetting messageSetting61;
        private MessageSetting messageSetting62;
        private MessageSetting messageSetting63;
        private MessageSetting messageSetting64;
        private MessageSetting messageSetting65;
        private MessageSetting messageSetting66;
        private MessageSetting messageSetting67;
        private MessageSetting messageSetting68;
        private MessageSetting messageSetting69;
        private MessageSetting messageSetting70;
        private MessageSetting messageSetting71;
        private MessageSetting messageSetting72;
        private MessageSetting messageSetting73;
        private MessageSetting messageSetting74;
        private MessageSetting messageSetting75;
        private MessageSetting messageSetting76;
        private MessageSetting messageSetting77;
        private MessageSetting messageSetting78;
        private MessageSetting messageSetting79;
        private MessageSetting messageSetting80;
        private MessageSetting messageSetting81;
        private MessageSetting messageSetting82;
        private MessageSetting messageSetting83;
        private MessageSetting messageSetting84;
        private MessageSetting messageSetting85;
        private MessageSetting messageSetting86;
        private MessageSetting messageSetting87;
        private MessageSetting messageSetting88;
        private MessageSetting messageSetting89;
        private MessageSetting messageSetting90;
        private MessageSetting messageSetting91;
        private MessageSetting messageSetting92;
        private MessageSetting messageSetting93;
        private MessageSetting messageSetting94;
        private MessageSetting messageSetting95;
        private MessageSetting messageSetting96;
        private MessageSetting messageSetting97;
        private MessageSetting messageSetting98;
        private MessageSetting messageSetting99;
        private MessageSetting messageSetting100;
        private MessageSetting messageSetting101;
        private MessageSetting messageSetting102;
        private MessageSetting messageSetting103;
        private MessageSetting messageSetting104;
        private MessageSetting messageSetting105;
        private MessageSetting messageSetting106;
        private MessageSetting messageSetting107;
        private MessageSetting messageSetting108;
        private MessageSetting messageSetting109;
        private MessageSetting messageSetting110;
        private MessageSetting messageSetting111;
        private MessageSetting messageSetting112;
        private MessageSetting messageSetting113;
        private MessageSetting messageSetting114;
        private MessageSetting messageSetting115;
        private MessageSetting messageSetting116;
        private MessageSetting messageSetting117;
        private MessageSetting messageSetting118;
        private MessageSetting messageSetting119;
        private MessageSetting messageSetting120;
        private MessageSetting messageSetting121;
        private MessageSetting messageSetting122;
        private MessageSetting messageSetting123;
        private MessageSetting messageSetting124;
        private MessageSetting messageSetting125;
        private MessageSetting messageSetting126;
        private MessageSetting messageSetting127;
        private MessageSetting messageSetting128;
        private MessageSetting messageSetting129;
        private MessageSetting messageSetting130;
        private MessageSetting messageSetting131;
        private MessageSetting messageSetting132;
        private MessageSetting messageSetting133;
        private MessageSetting messageSetting134;
        private MessageSetting messageSetting135;
        private MessageSetting messageSetting136;
        private MessageSetting messageSetting137;
        private MessageSetting messageSetting138;
        private MessageSetting messageSetting139;
        private MessageSetting messageSetting140;
        private MessageSetting messageSetting141;
        private MessageSetting messageSetting142;
        private MessageSetting messageSetting143;
        private MessageSetting messageSetting144;
        private MessageSetting messageSetting145;
        private MessageSetting messageSetting146;
        private MessageSetting messageSetting147;
        private MessageSetting messageSetting148;
        private MessageSetting messageSetting149;
        private MessageSetting messageSetting150;
        private MessageSetting messageSetting151;
        private MessageSetting messageSetting152;
        private MessageSetting messageSetting153;
        private MessageSetting messageSetting154;
        private MessageSetting messageSetting155;
        private MessageSetting messageSetting156;
        private MessageSetting messageSetting157;
        private MessageSetting messageSetting158;
        private MessageSetting messageSetting159;
        private MessageSetting messageSetting160;
        private MessageSetting messageSetting161;
        private MessageSetting messageSetting162;
        private MessageSetting messageSetting163;
        private MessageSetting messageSetting164;
        private MessageSetting messageSetting165;
        private MessageSetting messageSetting166;
        private MessageSetting messageSetting167;
        private MessageSetting messageSetting168;
        private MessageSetting messageSetting169;
        private MessageSetting messageSetting170;
        private MessageSetting messageSetting171;
        private MessageSetting messageSetting172;
        private MessageSetting messageSetting173;
        private MessageSetting messageSetting174;
        private MessageSetting messageSetting175;
        private MessageSetting messageSetting176;
        private MessageSetting messageSetting177;
        private MessageSetting messageSetting178;
        private MessageSetting messageSetting179;
        private MessageSetting messageSetting180;
        private MessageSetting messageSetting181;
        private MessageSetting messageSetting182;
        private MessageSetting messageSetting183;
        private MessageButton messageButton1;
        private MessageButton messageButton2;
        private MessageButton messageButton3;
        private MessageButton messageButton4;
        private MessageButton messageButton5;
        private MessageButton messageButton6;
        private MessageButton messageButton7;
        private MessageButton messageButton8;
        private MessageButton messageButton9;
        private MessageButton messageButton10;
        private MessageButton messageButton11;
        private MessageButton messageButton12;
        private MessageButton messageButton13;

        private bool _toolClicked;
        private SchemaCheckClass _schemaClass;
        private SchemaIkkatsuCheck _schemaIkkatsu;
        private string schemaCheckLoadErrorMessage = "";

        #region 検索画面の状態
        public int EmployeeSerchItem = -1;
        public string EmployeeSerchJyoken = "";
        public Point EmployeeSerchLocation;
        public bool IsFirstEmployeeSerch = true;
        public int RecipientSerchItem = -1;
        public string RecipientSerchJyoken = "";
        public Point RecipientSerchLocation;
        public bool IsFirstRecipientSerch = true;
        public Point KFUDOUSearchLocation;
        public bool IsFirstKFUDOUSearch = true;
        public bool IsFirstCityBulkDeletion = true;
        public bool IsFirstEmployeeBulkDeletion = true;
        public bool IsFirstRecipientBulkDeletion = true;
        public bool IsFirstKFUDOUBulkDeletion = true;
        /// <summary>Whether the blank payment date cautions (1: salary, 2: bonus) are still to be shown.</summary>
        public bool _isCautionBrankShikyubi1 = true;
        public bool _isCautionBrankShikyubi2 = true;

        /// <summary>Search item and condition of the property search, per screen.</summary>
        private readonly Dictionary<string, string[]> _KFUDOUSearchItem = new Dictionary<string, string[]>();

        /// <summary>Search item (index as text) and condition kept for the screen ({"-1", ""} when none).</summary>
        public string[] GetKFUDOUSearchItem(string name_)
        {
            string[] v;
            return _KFUDOUSearchItem.TryGetValue(name_, out v) ? v : new string[] { "-1", "" };
        }

        /// <summary>Keeps the search item and condition of the screen.</summary>
        public void SetKFUDOUSearchItem(string name_, int item_, string jyoken_)
        {
            _KFUDOUSearchItem[name_] = new string[] { item_.ToString(), jyoken_ };
        }
        #endregion
    }

    /// <summary>Output of the payment report (KKIHON_T_1_1_21): 0 する, 1 しない.</summary>
    public enum ChangeLisaNoType { 給与支払報告書への出力_する = 0, 給与支払報告書への出力_しない = 1 }

    /// <summary>Kind of the calculation (KKIHON_T_1_1_5): 0 normal, 1 correction.</summary>
    public enum BetuCalcKbnType { 通常の場合 = 0, 訂正の場合 = 1 }

    /// <summary>How the splash program's window is shown (ShellExecute's nShowCmd).</summary>
    public enum SPLASHSTYLE { SW_HIDE = 0, SW_SHOWNORMAL = 1, SW_SHOW = 5 }
}
