// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): PrintClass, one report.
// It holds the report's DrawClass list, filled by the product's SetSelectedItems overloads.
using System;
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>The forms of a report or a document, in print order.</summary>
    public partial class DrawClassCollection : System.Collections.ArrayList
    {
        public new DrawClass this[int index_]
        {
            get { return (DrawClass)base[index_]; }
            set { base[index_] = value; }
        }
    }

    public partial class PrintClass
    {
        protected DrawClassCollection drawClasses = new DrawClassCollection();
        private string id;
        private DataManager dataManager;
        private DataSet dataSetManager;
        public string DocumentName = "";

        public PrintClass()
        {
        }

        public PrintClass(string id_, DataManager dm_)
        {
            id = id_;
            dataManager = dm_;
        }

        public PrintClass(string id_, DataSet ds_)
        {
            id = id_;
            dataSetManager = ds_;
        }

        public string ID
        {
            get { return id; }
            set { id = value; }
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

        public DrawClassCollection DrawClasses
        {
            get { return drawClasses; }
        }

        /// <summary>Sets the target copies of every form of the report.</summary>
        public int TargetFlags
        {
            set
            {
                foreach (DrawClass d in drawClasses) d.TargetFlags = value;
            }
        }

        public virtual void SetSelectedItems(int item_)
        {
        }

        public virtual void SetSelectedItems(bool[] items_)
        {
        }

        public virtual void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
        }
    }
}
