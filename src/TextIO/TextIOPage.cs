using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// A page of the text import wizard (FormTextIO3): it lays its controls out top to bottom and
    /// works on the wizard's TextImportManager.
    /// </summary>
    public class TextIOPage : UserControl
    {
        /// <summary>The wizard that shows this page (null for the pages made without it).</summary>
        protected readonly FormTextIO3 Wizard;
        private readonly FlowLayoutPanel flow;

        public TextIOPage() : this(null) { }

        public TextIOPage(FormTextIO3 wizard_)
        {
            Wizard = wizard_;
            BackColor = SystemColors.Control;
            flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Padding = new Padding(12) };
            Controls.Add(flow);
        }

        protected TextImportManager Manager { get { return Wizard.textImportManager; } }

        /// <summary>Adds a control below the previous ones and returns it.</summary>
        protected T Add<T>(T control_) where T : Control
        {
            control_.Margin = new Padding(3, 4, 3, 4);
            flow.Controls.Add(control_);
            return control_;
        }

        protected Label AddLabel(string text_)
        {
            return Add(new Label { Text = text_, AutoSize = true });
        }

        /// <summary>Adds a group of option buttons; the first is checked.</summary>
        protected RadioButton[] AddChoice(string title_, params string[] texts_)
        {
            var box = new GroupBox { Text = title_, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimumSize = new Size(420, 0) };
            var inner = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill, WrapContents = false };
            var buttons = new RadioButton[texts_.Length];
            for (int i = 0; i < texts_.Length; i++)
            {
                buttons[i] = new RadioButton { Text = texts_[i], AutoSize = true, Checked = i == 0 };
                inner.Controls.Add(buttons[i]);
            }
            box.Controls.Add(inner);
            Add(box);
            return buttons;
        }

        /// <summary>The index of the checked button (0 when none is).</summary>
        protected static int Checked(RadioButton[] buttons_)
        {
            for (int i = 0; i < buttons_.Length; i++) if (buttons_[i].Checked) return i;
            return 0;
        }

        protected static void Check(RadioButton[] buttons_, int index_)
        {
            buttons_[index_ >= 0 && index_ < buttons_.Length ? index_ : 0].Checked = true;
        }

        /// <summary>Shows an error message given as text and returns false.</summary>
        protected bool Error(string message_)
        {
            Wizard.M.MessageShow(new MessageState { Type = 0, Message = message_ });
            return false;
        }

        /// <summary>Lets the user pick a text file of the given kind; returns null when cancelled.</summary>
        protected static string BrowseFile(string fileName_, bool isCSV_)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = isCSV_ ? "CSV形式 (*.csv)|*.csv" : "テキスト形式 (*.txt)|*.txt";
                try { dialog.FileName = fileName_; } catch (ArgumentException) { }
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
