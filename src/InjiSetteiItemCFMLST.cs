/*
 * Holds print-setting values as read-write properties over private fields, with no logic or
 * validation, so callers set and read them freely.
 */
namespace Hand.Fendevio.Hotei37 {

    public class InjiSetteiItemCFMLST {

        public int InjiTarget { get { return injiTarget; } set { injiTarget = value; } }
        private int injiTarget = 0;

        public bool IsPrintMynumber { get { return isPrintMynumber; } set { isPrintMynumber = value; } }
        /// <summary>
        /// This flag and the three after it start true, so a fresh instance has all four enabled.
        /// </summary>
        private bool isPrintMynumber = true;

        public bool IsDuplicateError { get { return isDuplicateError; } set { isDuplicateError = value; } }
        private bool isDuplicateError = true;

        public bool IsNumberError { get { return isNumberError; } set { isNumberError = value; } }
        private bool isNumberError = true;

        public bool IsCheckBoxAll { get { return isCheckBoxAll; } set { isCheckBoxAll = value; } }
        private bool isCheckBoxAll = true;

        public System.Collections.Generic.List<string> InjiTyohyoList { get { return injiTyohyoList; } set { injiTyohyoList = value; } }
        /// <summary>
        /// Starts null rather than empty, so readers must null-check before enumerating.
        /// </summary>
        private System.Collections.Generic.List<string> injiTyohyoList = null;
    }
}
