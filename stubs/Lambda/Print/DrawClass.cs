// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): DrawClass, one form of a
// report. It holds the layout items of its print ID (from the layout stand-in, LayoutLibrary), the
// data rows the product's Draw class picks, the page numbering, and the events through which the
// product adjusts each item before it is drawn.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class DrawClass
    {
        public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);
        public delegate bool JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_);
        public delegate void InjiColor(ref OutRecClass outrec_);
        public delegate string InvokeGetMynumber(ref OutRecClass outrec_, string id_, Hand.Fendevio.MahoujinCipher.CipherDataManager cipherD_);
        public delegate int DataRowNo();
        public delegate void ProcessData(ref OutRecClass outrec_);

        public judgeJyoken onJudgeJyoken;
        public JyokenZero onJyokenZero;
        public InjiColor onInjiColor;
        public InvokeGetMynumber onGetMynumber;
        public DataRowNo onDataRowNo;
        public ProcessData onProcessData;

        protected string id = "";
        protected string printDll = "";
        protected PrintAction printAction = PrintAction.PrintToPrinter;
        private DataManager dataManager;
        private DataSet dataSetManager;

        /// <summary>Data rows per slot; a D field "TAG_D_n_Ccol" reads DataRows[n-1][recno]["Ccol"].</summary>
        public DataRow[][] DataRows = new DataRow[0][];
        private List<string> drawItems = new List<string>();
        private bool layoutPending;
        private string layoutId;
        public int MaxPageNo = 1;
        public int CurPageNo = 1;
        public string TableName = "";
        public int TargetFlags = (int)Targets.Company;
        public TargetClass Target = new TargetClass();
        public PaperKind PaperKind = PaperKind.A4;
        public bool IsLandscape;
        public bool IsColorForm;
        public bool IsColor;
        public bool IsZeimu;
        public bool IsMyNumberWrite;
        /// <summary>True while the form prints as a position-adjustment test.</summary>
        public bool IsTest;
        /// <summary>Offset of the whole page, in millimetres.</summary>
        public PointF Margin;
        /// <summary>Printable area of the page, in hundredths of an inch (set by the document).</summary>
        public RectangleF PrintableRect = new RectangleF(0, 0, 827, 1169);
        /// <summary>Printer settings of the form (OCR font).</summary>
        public PrinterConfig Config = new PrinterConfig(PrintMode.Print);
        public string DocumentName = "";
        public string DocumentNameForLog = "";

        public DrawClass()
        {
        }

        public DrawClass(string id_, string printdll_, DataManager dm_)
        {
            dataManager = dm_;
            printDll = printdll_;
            ID = id_;
        }

        public DrawClass(string id_, string printdll_, DataSet ds_)
        {
            dataSetManager = ds_;
            printDll = printdll_;
            ID = id_;
        }

        /// <summary>The print ID; setting it loads the layout of that ID.</summary>
        public string ID
        {
            get { return id; }
            set
            {
                id = value;
                // The layout is the one of the ID the form was made with; a later ID (a form
                // renamed for its log or its records) keeps it.
                if (layoutId == null && !string.IsNullOrEmpty(printDll))
                {
                    layoutId = value;
                    layoutPending = true;
                }
            }
        }

        /// <summary>The layout items of the form, each kept as text (OutRecClass.ToString()). The
        /// layout of the ID is loaded when first asked for, once the Draw class has picked its rows.</summary>
        public List<string> DrawItems
        {
            get
            {
                if (layoutPending)
                {
                    layoutPending = false;
                    LoadLayout();
                }
                return drawItems;
            }
            set { drawItems = value; }
        }

        public DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }

        public DataSet DataSetManager
        {
            get { return dataSetManager; }
            set { dataSetManager = value; }
        }

        public virtual PrintAction PrintAction
        {
            get { return printAction; }
            set { printAction = value; }
        }

        /// <summary>Loads the layout items of the current ID from the layout stand-in.</summary>
        protected virtual void LoadLayout()
        {
            drawItems = LayoutLibrary.GetLayout(printDll, layoutId ?? id, this);
        }

        /// <summary>The print ID of this form.</summary>
        public virtual string GetDrawID()
        {
            return id;
        }

        /// <summary>Moves to the next page; false after the last one (and CurPageNo back to 1).</summary>
        public virtual bool OnMorePage()
        {
            if (CurPageNo < MaxPageNo)
            {
                CurPageNo++;
                return true;
            }
            CurPageNo = 1;
            return false;
        }

        protected virtual bool DrawHeader(ref OutRecClass outrec_)
        {
            return false;
        }

        protected virtual bool DrawFooter(ref OutRecClass outrec_)
        {
            return false;
        }

        public virtual void OnEditData(ref OutRecClass outrec_)
        {
        }

        /// <summary>Called for a personal-number item once its text is set; true records the print in the log.</summary>
        public virtual bool onMyNumberPrintLogFlgSet(ref OutRecClass outrec_, int recno_)
        {
            return true;
        }

        /// <summary>Lets the form mask or hide a personal-number item (str_: the number).</summary>
        protected virtual void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
        {
        }

        /// <summary>Whether this form's print of personal numbers still has to be logged.</summary>
        public virtual bool CheckWriteMynumberLog(string id_, List<string> logWrittenIDs_)
        {
            return IsMyNumberWrite && !logWrittenIDs_.Contains(id_);
        }
    }
}

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>What a printed (or exported) page of a form needs for the personal-number log:
    /// the form's ID, its document name, how it was output and whether it showed personal numbers.</summary>
    public partial class DrawMyNumberCls
    {
        public string ID;
        public string DocumentName;
        public System.Drawing.Printing.PrintAction PrintAction;
        public bool MyNumberWrite;

        public DrawMyNumberCls(string id_, string documentName_, System.Drawing.Printing.PrintAction printAction_, bool myNumberWrite_)
        {
            ID = id_;
            DocumentName = documentName_;
            PrintAction = printAction_;
            MyNumberWrite = myNumberWrite_;
        }
    }
}
