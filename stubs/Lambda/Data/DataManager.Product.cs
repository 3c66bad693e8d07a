// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): what the data manager takes from the
// product it serves. Nothing in the product hands these over, so they are found in the assembly (and
// namespace) of the product's data set: the program's version constants (Program.VERSION, EDITION_VER,
// NEN) and the open procedures run after a data file is read (ConvertMain.BeforeLoadProc and Open).
using System;
using System.Reflection;

namespace Hand.Fendevio.Lambda
{
    public partial class DataManager
    {
        /// <summary>Runs after a data file is read, before the screens open (null: the product's
        /// ConvertMain.BeforeLoadProc then ConvertMain.Open, when the product has them).</summary>
        public static Action<DataManager> OpenProc;

        private Type FindProductClass(string name_)
        {
            Type t = T.GetType();
            return t.Assembly.GetType(t.Namespace + "." + name_, false);
        }

        /// <summary>Fills Version, Edition and Ban, when not set, from the product's Program constants.</summary>
        protected void ApplyProductVersion()
        {
            Type p = FindProductClass("Program");
            if (p == null) return;
            if (string.IsNullOrEmpty(Version)) Version = Convert.ToString(ConstantOf(p, "VERSION")) ?? "";
            if (Edition == 0) { object e = ConstantOf(p, "EDITION_VER"); if (e != null) Edition = Convert.ToInt32(e); }
            if (string.IsNullOrEmpty(Ban)) Ban = Convert.ToString(ConstantOf(p, "NEN")) ?? "";
        }

        private static object ConstantOf(Type t_, string name_)
        {
            FieldInfo f = t_.GetField(name_, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            return f == null ? null : f.GetValue(null);
        }

        /// <summary>Runs the open procedures after a data file was read (calculation events off).</summary>
        protected void RunOpenProc()
        {
            bool inv = InvokeEvent;
            InvokeEvent = false;
            try
            {
                if (OpenProc != null) { OpenProc(this); return; }
                Type c = FindProductClass("ConvertMain");
                if (c == null) return;
                foreach (string name in new[] { "BeforeLoadProc", "Open" })
                {
                    MethodInfo m = c.GetMethod(name, BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(DataManager) }, null);
                    if (m == null) continue;
                    try { m.Invoke(null, new object[] { this }); }
                    catch (TargetInvocationException ex) when (ex.InnerException != null) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
                }
            }
            finally { InvokeEvent = inv; }
        }
    }
}
