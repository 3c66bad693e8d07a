// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the calculation plumbing
// (one calculation per form, the manager that runs them after an edit), written from its callers.
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>One form's calculation.</summary>
    public partial interface ICalculate
    {
        /// <summary>First six characters of the form's field names, e.g. "KSITYO".</summary>
        string FormName { get; }
        void Calculate(DataManager D, EventArgs eventArgs_);
    }

    /// <summary>Base of the product's calculation manager: the data manager calls Execute after an
    /// edit (DataItemEventArgs, DataColumnChangeEventArgs or DataRowChangeEventArgs) and AllExecute
    /// for a full recalculation.</summary>
    public partial class CalcManager
    {
        protected DataManager D;

        public CalcManager(DataManager dataManager_)
        {
            D = dataManager_;
            if (dataManager_ != null) dataManager_.Calc = this;
        }

        public virtual void Execute(object sender_, EventArgs eventArgs_) { }
        public virtual void AllExecute(EventArgs eventArgs_) { }
    }
}

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>Event data given to a screen before an entered value is calculated.</summary>
    public partial class CalcEventArgs : EventArgs
    {
        /// <summary>Field name (e.g. "KSYAIN_D_1_C19").</summary>
        public string FNo { get; set; }
        /// <summary>The entered value, as text.</summary>
        public string Value { get; set; }
        /// <summary>Set by the screen when it has written the value itself.</summary>
        public bool Handled { get; set; }
        public bool Cancel { get; set; }
        public DataRow Row { get; set; }

        public CalcEventArgs() { }
        public CalcEventArgs(string fNo_, string value_) { FNo = fNo_; Value = value_; }
        public CalcEventArgs(string fNo_, string value_, DataRow row_) : this(fNo_, value_) { Row = row_; }
    }
}
