// Stand-in for the maker's common library (Hand.Fendevio.MahoujinCommon2, also named
// Hand.Fendevio.FendevioCommon2): the message manager that shows a message by its ID in a Windows Forms
// dialog and returns the ID of the button pressed ("OK", "Yes", "Cancel190", ...). The program's own
// messages (HOTEI…) come from the MessageSetting objects the main window adds to MessageSettings; the
// framework's own messages (M…) have a built-in table below. Written from the product's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Lambda
{
    public enum MessageIconType { None, Information, Info = Information, Question, Warning, Error }
    public enum MessageFormType { Show, ShowDialog }

    /// <summary>A message given as text instead of by ID (Type 0 = error).</summary>
    public partial class MessageState
    {
        public int Type { get; set; }
        public string Message { get; set; }
        public string DetailMessage { get; set; }
    }
}

namespace Hand.Fendevio.MahoujinCommon2
{
    /// <summary>One message: its ID, texts (with &lt;0&gt;, &lt;1&gt;… filled in when shown), icon and buttons.</summary>
    public partial class MessageSetting
    {
        public string ID { get; set; } = "";
        public string Title { get; set; } = "";
        public string MessageMain { get; set; } = "";
        public string MessageDetail { get; set; } = "";
        public MessageIconType IconType { get; set; } = MessageIconType.Information;
        /// <summary>IDs of the buttons, in order. Empty: AcceptButton then CancelButton.</summary>
        public List<string> Button { get; set; } = new List<string>();
        /// <summary>ID of the button Enter presses.</summary>
        public string AcceptButton { get; set; } = "OK";
        /// <summary>ID of the button Escape and the close box press ("" = AcceptButton).</summary>
        public string CancelButton { get; set; } = "";
        /// <summary>Text of a check box under the message ("" = none).</summary>
        public string CheckBoxText { get; set; } = "";

        public MessageSetting() { }
        public MessageSetting(string id_, string title_, string main_, string detail_, MessageIconType icon_, string accept_, string cancel_)
        {
            ID = id_; Title = title_; MessageMain = main_; MessageDetail = detail_; IconType = icon_; AcceptButton = accept_; CancelButton = cancel_;
        }

        /// <summary>The button IDs to show.</summary>
        public List<string> ButtonIDs()
        {
            List<string> ids = new List<string>();
            if (Button != null) foreach (string b in Button) if (!string.IsNullOrEmpty(b) && !ids.Contains(b)) ids.Add(b);
            if (ids.Count == 0)
            {
                if (!string.IsNullOrEmpty(AcceptButton)) ids.Add(AcceptButton);
                if (!string.IsNullOrEmpty(CancelButton) && !ids.Contains(CancelButton)) ids.Add(CancelButton);
                if (ids.Count == 0) ids.Add("OK");
            }
            return ids;
        }
    }

    /// <summary>A button the messages may use: its ID (the answer) and its text.</summary>
    public partial class MessageButton
    {
        public string ID { get; set; } = "";
        public string Text { get; set; } = "";
        public string Tooltip { get; set; } = "";
        public bool Enable { get; set; }
    }

    /// <summary>A message as filled in for showing.</summary>
    public partial class MessageInfo
    {
        public string ID { get; set; } = "";
        public string Title { get; set; } = "";
        public string MessageMain { get; set; } = "";
        public string MessageDetail { get; set; } = "";
        public MessageIconType IconType { get; set; }
        public List<string> Buttons { get; set; } = new List<string>();
        public string AcceptButton { get; set; } = "";
        public string CancelButton { get; set; } = "";
        public string CheckBoxText { get; set; } = "";
        /// <summary>After showing: the ID of the button pressed, and the check box.</summary>
        public string Result { get; set; } = "";
        public bool Checked { get; set; }
    }

    /// <summary>Shows messages by ID and returns the ID of the button pressed.</summary>
    public partial class MessageManager : Component
    {
        /// <summary>The framework's own messages (M…): OK only; each text says what its callers show it for.</summary>
        private static readonly MessageSetting[] BuiltIn =
        {
            new MessageSetting("M64", "エラー", "印刷の処理中にエラーが発生しました。", "<0>", MessageIconType.Error, "OK", ""),
            new MessageSetting("M73", "エラー", "印刷の設定を保存できませんでした。", "", MessageIconType.Error, "OK", ""),
            new MessageSetting("M74", "エラー", "選択したプリンタは使用できません。プリンタの設定を確認してください。", "", MessageIconType.Error, "OK", ""),
            new MessageSetting("M75", "エラー", "印刷できませんでした。プリンタの設定を確認してください。", "", MessageIconType.Error, "OK", ""),
            new MessageSetting("M91", "確認", "印刷を中止しました。", "", MessageIconType.Information, "OK", ""),
            new MessageSetting("M92", "確認", "印刷するものがありません。印刷する帳票の選択と印刷範囲を確認してください。", "", MessageIconType.Information, "OK", ""),
            new MessageSetting("M126", "エラー", "データチェックの定義（SchemaCheck.xml）を読み込めないため、チェックできません。", "<0>", MessageIconType.Error, "OK", ""),
            new MessageSetting("M129", "確認", "データチェックを終了しました。エラーはありません。", "", MessageIconType.Information, "OK", ""),
            new MessageSetting("M131", "確認", "データチェックでエラーが見つかりました。エラー一覧の行をダブルクリックすると、その入力欄へ移動します。", "", MessageIconType.Information, "OK", ""),
            new MessageSetting("M137", "確認", "未入力データはありません。", "", MessageIconType.Information, "OK", ""),
            new MessageSetting("M147", "確認", "マイナンバーが入力されていません。保存するマイナンバーを入力してください。", "", MessageIconType.Information, "OK", ""),
        };

        private static readonly Dictionary<string, string> StandardButtonText = new Dictionary<string, string>
        {
            { "OK", "OK" }, { "Cancel", "キャンセル" }, { "Yes", "はい(&Y)" }, { "No", "いいえ(&N)" },
        };

        public MessageManager() { }
        public MessageManager(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>The messages this manager shows.</summary>
        public List<MessageSetting> MessageSettings { get; } = new List<MessageSetting>();
        /// <summary>The buttons the messages name.</summary>
        public List<MessageButton> MessageButtons { get; } = new List<MessageButton>();
        /// <summary>Show the detail text opened.</summary>
        public bool IsDetailMessageDisp { get; set; }
        /// <summary>State of the check box of the last message shown.</summary>
        public bool MessageCheck { get; set; }
        /// <summary>The message last shown, filled in (with its answer).</summary>
        public MessageInfo LastMessage { get; private set; }
        /// <summary>Owner window of the dialogs (null = the active form).</summary>
        public IWin32Window Owner { get; set; }

        public MessageSetting FindSetting(string id_)
        {
            foreach (MessageSetting s in MessageSettings) if (s.ID == id_) return s;
            foreach (MessageSetting s in BuiltIn) if (s.ID == id_) return s;
            return null;
        }

        /// <summary>Text of a message with &lt;0&gt;, &lt;1&gt;… replaced by <paramref name="args_"/>.</summary>
        public string GetMessage(string id_, params string[] args_)
        {
            MessageSetting s = FindSetting(id_);
            return Fill(s == null ? id_ : s.MessageMain, args_);
        }

        internal static string Fill(string text_, string[] args_)
        {
            if (text_ == null) return "";
            if (args_ != null) for (int i = 0; i < args_.Length; i++) text_ = text_.Replace("<" + i + ">", args_[i] ?? "");
            // A place the caller gave nothing for shows nothing (M64 shown without its detail).
            return System.Text.RegularExpressions.Regex.Replace(text_, "<[0-9]+>", "");
        }

        /// <summary>Makes the filled-in message for an ID (an unknown ID shows itself with OK).</summary>
        public MessageInfo CreateInfo(string id_, string[] args_, bool showCheck_)
        {
            MessageSetting s = FindSetting(id_) ?? new MessageSetting(id_, id_, id_, "", MessageIconType.Information, "OK", "");
            MessageInfo m = new MessageInfo();
            m.ID = s.ID;
            m.Title = Fill(s.Title, args_);
            m.MessageMain = Fill(s.MessageMain, args_);
            m.MessageDetail = Fill(s.MessageDetail, args_);
            if (m.MessageDetail == "" && args_ != null && s.MessageMain.IndexOf("<0>") < 0) m.MessageDetail = string.Join(Environment.NewLine, args_);
            m.IconType = s.IconType;
            m.Buttons = s.ButtonIDs();
            m.AcceptButton = string.IsNullOrEmpty(s.AcceptButton) ? m.Buttons[0] : s.AcceptButton;
            m.CancelButton = string.IsNullOrEmpty(s.CancelButton) ? m.AcceptButton : s.CancelButton;
            m.CheckBoxText = s.CheckBoxText;
            if (showCheck_ && string.IsNullOrEmpty(m.CheckBoxText)) m.CheckBoxText = "今後、このメッセージを表示しない";
            return m;
        }

        public string MessageShow(string id_) { return MessageShow(id_, (string[])null, false); }
        public string MessageShow(string id_, params string[] args_) { return MessageShow(id_, args_, false); }

        /// <summary>Shows the message <paramref name="id_"/> and returns the ID of the button pressed.</summary>
        public string MessageShow(string id_, string[] args_, bool showCheck_)
        {
            MessageInfo m = CreateInfo(id_, args_, showCheck_);
            Show(m);
            return m.Result;
        }

        /// <summary>Shows a message given as text.</summary>
        public string MessageShow(MessageState state_)
        {
            MessageInfo m = new MessageInfo();
            m.Title = state_.Type == 0 ? "エラー" : "確認";
            m.MessageMain = state_.Message ?? "";
            m.MessageDetail = state_.DetailMessage ?? "";
            m.IconType = state_.Type == 0 ? MessageIconType.Error : MessageIconType.Information;
            m.Buttons.Add("OK");
            m.AcceptButton = m.CancelButton = "OK";
            Show(m);
            return m.Result;
        }

        /// <summary>Shows a message made here and now (OK only).</summary>
        public static string SimpleMessageShow(string title_, string main_, string detail_, string place_, MessageIconType icon_)
        {
            MessageInfo m = new MessageInfo();
            m.Title = title_ ?? "";
            m.MessageMain = main_ ?? "";
            m.MessageDetail = string.IsNullOrEmpty(place_) ? (detail_ ?? "") : (detail_ ?? "") + Environment.NewLine + place_;
            m.IconType = icon_;
            m.Buttons.Add("OK");
            m.AcceptButton = m.CancelButton = "OK";
            new MessageManager().Show(m);
            return m.Result;
        }

        protected virtual void Show(MessageInfo m)
        {
            using (MessageDialog f = new MessageDialog(m, this))
            {
                IWin32Window owner = Owner ?? Form.ActiveForm;
                if (owner != null) f.ShowDialog(owner); else f.ShowDialog();
                m.Result = f.Result ?? m.CancelButton;
                m.Checked = f.Checked;
            }
            MessageCheck = m.Checked;
            LastMessage = m;
        }

        internal string ButtonText(string id_)
        {
            foreach (MessageButton b in MessageButtons) if (b.ID == id_ && !string.IsNullOrEmpty(b.Text)) return b.Text;
            string core = id_.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
            string t;
            return StandardButtonText.TryGetValue(core, out t) ? t : id_;
        }

        internal string ButtonTooltip(string id_)
        {
            foreach (MessageButton b in MessageButtons) if (b.ID == id_) return b.Tooltip ?? "";
            return "";
        }
    }

    /// <summary>The dialog a message is shown in.</summary>
    internal sealed class MessageDialog : Form
    {
        public string Result { get; private set; }
        public bool Checked { get { return _check != null && _check.Checked; } }
        private readonly CheckBox _check;

        public MessageDialog(MessageInfo m, MessageManager owner)
        {
            Text = m.Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            FlowLayoutPanel body = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill, WrapContents = false };
            FlowLayoutPanel top = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, WrapContents = false };
            Icon icon = IconOf(m.IconType);
            if (icon != null) top.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = new Size(36, 36), SizeMode = PictureBoxSizeMode.CenterImage });
            top.Controls.Add(new Label { Text = m.MessageMain, AutoSize = true, MaximumSize = new Size(600, 0), Margin = new Padding(8, 8, 8, 8) });
            body.Controls.Add(top);

            if (!string.IsNullOrEmpty(m.MessageDetail))
            {
                TextBox detail = new TextBox { Text = m.MessageDetail.Replace("\r\n", "\n").Replace("\n", "\r\n"), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Size = new Size(560, 110), Visible = owner.IsDetailMessageDisp };
                Button toggle = new Button { Text = "詳細", AutoSize = true };
                toggle.Click += delegate { detail.Visible = !detail.Visible; };
                body.Controls.Add(toggle);
                body.Controls.Add(detail);
            }
            if (!string.IsNullOrEmpty(m.CheckBoxText))
            {
                _check = new CheckBox { Text = m.CheckBoxText, AutoSize = true };
                body.Controls.Add(_check);
            }

            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, WrapContents = false, Anchor = AnchorStyles.Right };
            ToolTip tips = new ToolTip();
            foreach (string id in m.Buttons)
            {
                string answer = id;
                Button b = new Button { Text = owner.ButtonText(id), AutoSize = true, MinimumSize = new Size(88, 26) };
                string tip = owner.ButtonTooltip(id);
                if (tip != "") tips.SetToolTip(b, tip);
                b.Click += delegate { Result = answer; DialogResult = DialogResult.OK; Close(); };
                buttons.Controls.Add(b);
                if (id == m.AcceptButton) { AcceptButton = b; Shown += delegate { b.Focus(); }; }
            }
            body.Controls.Add(buttons);
            Controls.Add(body);

            string cancel = m.CancelButton;
            FormClosing += delegate { if (Result == null) Result = cancel; };
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { Result = cancel; Close(); } };
        }

        private static Icon IconOf(MessageIconType t)
        {
            switch (t)
            {
                case MessageIconType.Error: return SystemIcons.Error;
                case MessageIconType.Warning: return SystemIcons.Warning;
                case MessageIconType.Question: return SystemIcons.Question;
                case MessageIconType.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }

    /// <summary>An error of the framework, with its details for a message.</summary>
    public partial class LambdaException : Exception
    {
        public LambdaException() { }
        public LambdaException(string message_) : base(message_) { }
        public LambdaException(string message_, Exception inner_) : base(message_, inner_) { }

        /// <summary>Message, type and stack of this exception and its inner ones.</summary>
        public string GetExceptionDetailString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (Exception e = this; e != null; e = e.InnerException)
            {
                if (sb.Length > 0) sb.AppendLine("----");
                sb.AppendLine(e.GetType().FullName + ": " + e.Message);
                if (e.StackTrace != null) sb.AppendLine(e.StackTrace);
            }
            return sb.ToString();
        }
    }
}

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>The same message manager under the library's other name.</summary>
    public partial class MessageManager : Hand.Fendevio.MahoujinCommon2.MessageManager
    {
        public MessageManager() { }
        public MessageManager(IContainer container) : base(container) { }
    }

    public partial class LambdaException : Hand.Fendevio.MahoujinCommon2.LambdaException
    {
        public LambdaException() { }
        public LambdaException(string message_) : base(message_) { }
        public LambdaException(string message_, Exception inner_) : base(message_, inner_) { }
    }

    /// <summary>A progress dialog that can show messages over itself.</summary>
    public partial interface IDialogProgress
    {
        string MessageShow(Hand.Fendevio.MahoujinCommon2.MessageManager messageManager_, string id_, params string[] args_);
    }
}
