using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>The main window as the screen tests start it: shown, with new data made by its own 新規作成 command.</summary>
    internal static class NewDataWindow
    {
        /// <summary>Records each message instead of showing it, answering with its default button.</summary>
        internal class AnsweringMessages : Hand.Fendevio.FendevioCommon2.MessageManager
        {
            public readonly List<MessageInfo> Shown = new List<MessageInfo>();
            protected override void Show(MessageInfo m) { Shown.Add(m); m.Result = m.AcceptButton; }
        }

        /// <summary>Starts the main window and makes new data; the data's own messages then go to messages_.</summary>
        internal static FormMain Start(AnsweringMessages messages_)
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            MainWindowFixture.Click(main, "新規作成");
            DataManager D = main.DataManager;
            if (D.MessageManKobetu != null) messages_.MessageSettings.AddRange(D.MessageManKobetu.MessageSettings);
            D.MessageManKobetu = messages_;
            return main;
        }
    }

    /// <summary>
    /// A test of the main window: its own temporary folder with the settings in it, and at the end the
    /// main window (_main, when one was started) closed without saving and the folder deleted.
    /// </summary>
    public abstract class MainWindowFixture : IDisposable
    {
        protected readonly string _dir;
        protected FormMain _main;

        protected MainWindowFixture()
        {
            _dir = Path.Combine(Path.GetTempPath(), "Hotei37" + GetType().Name + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
            ConfigManager.SettingFolder = Path.Combine(_dir, "settings");
        }

        public virtual void Dispose()
        {
            foreach (EventHandler h in Pending) Application.Idle -= h;
            Pending.Clear();
            CloseMain();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        /// <summary>A field of a form or control, public or not (its own or a base class's).</summary>
        protected static T Field<T>(object o_, string name_)
        {
            for (Type t = o_.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name_, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o_);
            }
            throw new MissingFieldException(name_);
        }

        /// <summary>Closes the main window without saving its data.</summary>
        protected void CloseMain()
        {
            if (_main == null) return;
            _main.DataManager.Modified = false;
            _main.Dispose();
            _main = null;
        }

        /// <summary>Starts the main window (no data yet).</summary>
        protected FormMain Start()
        {
            _main = new FormMain();
            _main.Show();
            Application.DoEvents();
            return _main;
        }

        /// <summary>Runs the main window's command: the toolbars stay hidden for the refused licence, so through its handler.</summary>
        internal static void Click(FormMain f_, string key_)
        {
            MethodInfo m = typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(f_, new object[] { f_, new ToolClickEventArgs(f_.Toolbars.Tools[key_], null) });
        }

        /// <summary>Answers not yet given (dropped when the test ends).</summary>
        private static readonly List<EventHandler> Pending = new List<EventHandler>();

        /// <summary>Answers the next modal dialog that matches once it is shown (the call that shows it waits for it).</summary>
        protected static void WhenShown(Func<Form, bool> match_, Action<Form> answer_)
        {
            EventHandler h = null;
            h = (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && match_(x));
                if (d == null) return;
                Application.Idle -= h;
                Pending.Remove(h);
                answer_(d);
            };
            Pending.Add(h);
            Application.Idle += h;
        }

        /// <summary>Answers the next modal dialog of the type once it is shown.</summary>
        protected static void WhenShown<T>(Action<T> answer_) where T : Form
        {
            WhenShown(x => x is T, d => answer_((T)d));
        }

        /// <summary>Every control on c_, at any depth.</summary>
        protected static IEnumerable<Control> All(Control c_)
        {
            return c_.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>Clicks the tool; the dialog of type T that it opens is handed to answer_ and closed; any other window is closed and noted.</summary>
        protected void ClickAndAnswer<T>(string key_, Action<T> answer_) where T : Form
        {
            var unexpected = new List<string>();
            bool answered = false;
            Exception failure = null;
            EventHandler h = (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x != _main && !x.IsMdiChild).ToList())
                {
                    if (d is T && !answered)
                    {
                        // Nothing may leave the dialog's loop by an exception: it is kept and thrown after.
                        answered = true;
                        try { answer_((T)d); }
                        catch (Exception ex) { failure = ex; }
                        finally { d.Close(); }
                    }
                    else if (!(d is T))
                    {
                        unexpected.Add(d.GetType().Name + ": " + string.Join(" ", new[] { d }.Concat(All(d)).Select(c => c.Text)));
                        d.Close();
                    }
                }
            };
            // Watchdog: a window still open after two minutes (one that would not close) is closed and fails the test.
            bool timedOut = false;
            var watchdog = new Timer { Interval = 120000 };
            watchdog.Tick += (s, e) =>
            {
                timedOut = true;
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x != _main && !x.IsMdiChild).ToList())
                {
                    try { d.DialogResult = DialogResult.Cancel; d.Close(); if (!d.IsDisposed) d.Hide(); }
                    catch (Exception ex) { failure = failure ?? ex; }
                }
            };
            Application.Idle += h;
            watchdog.Start();
            try { Click(_main, key_); }
            finally { Application.Idle -= h; watchdog.Dispose(); }
            Assert.False(timedOut, "the watchdog closed a window left open by " + key_);
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(unexpected.Count == 0, string.Join("\n", unexpected));
            Assert.True(answered, typeof(T).Name + " did not open");
        }
    }
}
