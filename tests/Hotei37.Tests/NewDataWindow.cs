using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Infragistics.Win.UltraWinToolbars;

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
            // The toolbars stay hidden for the refused licence: the command runs through its handler.
            typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { main, new ToolClickEventArgs(main.Toolbars.Tools["新規作成"], null) });
            DataManager D = main.DataManager;
            if (D.MessageManKobetu != null) messages_.MessageSettings.AddRange(D.MessageManKobetu.MessageSettings);
            D.MessageManKobetu = messages_;
            return main;
        }
    }
}
