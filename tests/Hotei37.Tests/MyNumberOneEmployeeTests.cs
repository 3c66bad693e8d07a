/*
 * Gives one employee a My Number through the マイナンバー入力 screen and checks that it survives saving,
 * closing and opening again. The test builds and saves data with one employee row, answers the
 * input dialog by typing the number into the grid row whose Key equals that employee's C34, and
 * closes any other window from the idle loop, failing if one showed. It then saves, reopens the
 * file and looks up the number in the cipher data's NUMBER1 by the same C34 value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    public partial class MyNumberMainWindowTests
    {
        [Fact]
        public void TheOnlyEmployeesNumberIsTypedOnTheEmployeePageAndKeptAfterSaveAndOpen()
        {
            // New data with one employee, saved.
            Start();
            Click(_main, "新規作成");
            DataManager d = _main.DataManager;
            // The rows are made and filled with the data's events off.
            d.InvokeEvent = false;
            // One row is made in each of the four tables.
            foreach (string t in new[] { "KSYAIN1", "KOBETU1", "KOBETU2", "KOBETU6" }) d.CreateInitDBRows(t, 1);
            d.T.Tables["KSYAIN1"].Rows[0]["C1"] = 1;
            d.T.Tables["KSYAIN1"].Rows[0]["C14"] = "山田　太郎";
            d.InvokeEvent = true;
            // The rows were written with events off, so Modified is set by hand before 上書き.
            d.Modified = true;
            string file = Path.Combine(_dir, "one" + ConfigManager.DataFileExtension);
            d.FilePath = file;
            Click(_main, "上書き");

            // マイナンバー入力: the 社員情報 page is chosen, the number typed in the employee's row and saved. Any other
            // window (the main window's save question when it is being closed) is closed and noted.
            List<string> others = new List<string>();
            EventHandler closer = (s, e) =>
            {
                // The idle handler closes every other visible modal form and notes its type.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !(x is MyNumberInputDialogHotei2)).ToList()) { others.Add(m.GetType().Name); m.Close(); }
            };
            WhenShown<MyNumberInputDialogHotei2>(dlg =>
            {
                // finally closes the dialog even when a step fails, so TyouhyouShow returns.
                try
                {
                    // Tab index 1 is chosen, and DoEvents lets the change be handled before the
                    // grid is read.
                    Field<TabControl>(dlg, "tabControl1").SelectedIndex = 1;
                    Application.DoEvents();
                    // The employee's C34 is the Key shown in the grid.
                    string id = Convert.ToString(_main.DataManager.T.Tables["KSYAIN1"].Rows[0]["C34"]);
                    // Single requires exactly one grid row with that key.
                    Field<MynumberGridKSYAIN>(dlg, "mynumberGrid1").Rows.Single(r => r.Cells["Key"].Text == id).Cells["Number"].Value = "123456789018";
                    Field<Button>(dlg, "buttonSave").PerformClick();
                }
                finally { dlg.Close(); }
            });
            // The handler is attached only while the screen is shown and removed in finally.
            Application.Idle += closer;
            try { _main.TyouhyouShow("MNUMIN_MYNUM", "マイナンバー入力"); }
            finally { Application.Idle -= closer; }
            // No window besides the input dialog may have shown.
            Assert.Empty(others);

            Click(_main, "上書き");
            Click(_main, "閉じる");
            WhenShown<FormOpen>(o => { o.FileName = file; o.DialogResult = DialogResult.OK; });
            Click(_main, "開く");
            DataRow emp = _main.DataManager.T.Tables["KSYAIN1"].Rows[0];
            // The number is found in NUMBER1 by mynumber_id equal to the employee's C34.
            Assert.Equal("123456789018", _main.DataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + emp["C34"] + "'")[0]["mynumber"]);
        }
    }
}
