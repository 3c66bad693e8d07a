// Stand-in for the maker's form base (Hand.Fendevio.Lambda.FormBase, see ../Forms/FormBase.cs): the
// members the print dialogs (HoteiPrintDialogBase, HoteiPrintRangeDialog2) and the PDF dialog use.
using System;

namespace Hand.Fendevio.Lambda
{
    public partial class FormBase
    {
        private bool isAddProductNameInTitle;

        /// <summary>The program's settings (saved form sizes and the like).</summary>
        protected ConfigManager ConfigManager
        {
            get { return ConfigManager.GetInstance(); }
        }

        /// <summary>When true, the product's name is put before the form's title ("name - title").</summary>
        public bool IsAddProductNameInTitle
        {
            get { return isAddProductNameInTitle; }
            set { isAddProductNameInTitle = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            string product = System.Windows.Forms.Application.ProductName;
            if (isAddProductNameInTitle && !string.IsNullOrEmpty(product) && !Text.StartsWith(product + " - "))
                Text = product + " - " + Text;
        }
    }
}
