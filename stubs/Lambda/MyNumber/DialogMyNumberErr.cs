// Stand-in for the maker's personal-number library (Hand.Fendevio.Lambda.MyNumberAPI): the dialog that
// lists the persons whose number could not be used before a print (no authority, name or birth date not
// matching, number not registered) and asks whether to go on. Written from the product's print dialogs.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MessageManager = Hand.Fendevio.FendevioCommon2.MessageManager;

namespace Hand.Fendevio.Lambda
{
    /// <summary>Which list DialogMyNumberErr shows.</summary>
    public enum authorityType
    {
        /// <summary>Persons without authority (ListAuthorityErr).</summary>
        _Main,
        /// <summary>Numbers not registered (ListNotExistMynumber).</summary>
        OtherNotExist,
        /// <summary>Name or birth date not matching (ListAuthorityErr, then ListBirthErr).</summary>
        NAME_OR_BIRTH_ERR,
        /// <summary>Numbers not registered (ListNotExistMynumber).</summary>
        MYNUMBER_NOT_EXIST,
        /// <summary>Persons without authority, before a report (ListAuthorityErr).</summary>
        Report,
        /// <summary>Numbers not registered, before a report (ListNotExistMynumber).</summary>
        Intput,
    }

    /// <summary>The dialog under the name the print dialogs use without a namespace.</summary>
    public partial class DialogMyNumberErr : Hand.Fendevio.Lambda.MyNumberAPI.DialogMyNumberErr
    {
        public DialogMyNumberErr(DataManager D_, authorityType type_) : base(D_, type_) { }
    }
}

namespace Hand.Fendevio.Lambda.MyNumberAPI
{
    /// <summary>
    /// Lists {title, name, ID} of the data's error list for the type given and asks whether to print
    /// anyway: はい = DialogResult.Yes, いいえ = No.
    /// </summary>
    public partial class DialogMyNumberErr : Form
    {
        public DialogMyNumberErr(DataManager D_, authorityType type_)
        {
            Type = type_;
            Text = "マイナンバーの確認";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(560, 380);
            bool notExist = type_ == authorityType.OtherNotExist || type_ == authorityType.MYNUMBER_NOT_EXIST || type_ == authorityType.Intput;
            Label head = new Label
            {
                Dock = DockStyle.Top, Height = 40,
                Text = notExist ? "次の方のマイナンバーが登録されていません。このまま続けますか？" : "次の方のマイナンバーを利用できません。このまま続けますか？"
            };
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            list.Columns.Add("帳票", 140); list.Columns.Add("氏名", 200); list.Columns.Add("内容", 180);
            List<string[]> items = new List<string[]>();
            if (D_ != null)
            {
                if (notExist) items.AddRange(D_.ListNotExistMynumber);
                else
                {
                    items.AddRange(D_.ListAuthorityErr);
                    if (type_ == authorityType.NAME_OR_BIRTH_ERR) items.AddRange(D_.ListBirthErr);
                }
            }
            foreach (string[] i in items) list.Items.Add(new ListViewItem(i));
            Count = items.Count;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            Button no = new Button { Text = "いいえ", DialogResult = DialogResult.No };
            Button yes = new Button { Text = "はい", DialogResult = DialogResult.Yes };
            buttons.Controls.Add(no); buttons.Controls.Add(yes);
            Controls.Add(list); Controls.Add(head); Controls.Add(buttons);
            AcceptButton = yes; CancelButton = no;
        }

        public authorityType Type { get; private set; }
        /// <summary>Number of persons listed.</summary>
        public int Count { get; private set; }
        public MessageManager MessageMan { get; set; }
    }
}
