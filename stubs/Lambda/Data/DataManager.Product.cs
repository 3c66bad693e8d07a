// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): what the data manager takes from the
// product it serves. Nothing in the product hands these over, so they are found in the assembly (and
// namespace) of the product's data set: the program's version constants (Program.VERSION, EDITION_VER,
// NEN) and the open procedures run after a data file is read (ConvertMain.BeforeLoadProc and Open).
using System;
using System.Data;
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

        /// <summary>
        /// Adds rows to a table until it has <paramref name="count"/>, the way the program adds them: through
        /// CreateNewData of the table's screen (Table_ and the first six letters of the table name), built on
        /// this data as the program's import builds it, when that screen has its own (it adds the rows linked
        /// to the new one and numbers it); else as <see cref="CreateInitDBRows(string, int)"/>.
        /// </summary>
        public void CreateNewDataRows(string tableName, int count)
        {
            DataTable t = T.Tables[tableName];
            Type s = t != null && tableName.Length >= 6 ? FindProductClass("Table_" + tableName.Substring(0, 6)) : null;
            MethodInfo m = s == null ? null : s.GetMethod("CreateNewData", Type.EmptyTypes);
            ConstructorInfo c = s == null ? null : s.GetConstructor(new[] { typeof(DataManager) });
            if (m == null || c == null || m.DeclaringType != s) { CreateInitDBRows(tableName, count); return; }
            using (IDisposable screen = (IDisposable)c.Invoke(new object[] { this }))
                while (t.Rows.Count < count)
                {
                    int before = t.Rows.Count;
                    m.Invoke(screen, null);
                    if (t.Rows.Count == before) break;
                }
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
