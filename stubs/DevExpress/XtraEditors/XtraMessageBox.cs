// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the message box, a small
// modal dialog whose button texts come from the active Localizer.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var f = new MessageForm(text ?? "", caption ?? "", buttons, icon, MessageBoxDefaultButton.Button1))
                return f.ShowDialog();
        }

        sealed class MessageForm : Form
        {
            public MessageForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            {
                Text = caption;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = MinimizeBox = ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterScreen;
                KeyPreview = true;

                Icon sys = IconOf(icon);
                int left = 12;
                if (sys != null)
                {
                    Controls.Add(new PictureBox { Image = sys.ToBitmap(), Location = new Point(12, 14), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.CenterImage });
                    left = 56;
                }
                var label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(460, 0), Location = new Point(left, 16) };
                Controls.Add(label);
                Size textSize = label.GetPreferredSize(new Size(460, 0));

                DialogResult[] results = ResultsOf(buttons);
                const int bw = 88, bh = 26, gap = 8;
                int rowWidth = results.Length * bw + (results.Length - 1) * gap;
                int width = Math.Max(Math.Max(left + textSize.Width + 16, rowWidth + 24), 200);
                int top = 16 + Math.Max(textSize.Height, sys != null ? 32 : 0) + 18;
                int x = (width - rowWidth) / 2;
                int def = Math.Min((int)defaultButton / 0x100, results.Length - 1);
                for (int i = 0; i < results.Length; i++)
                {
                    var b = new Button { Text = TextOf(results[i]), DialogResult = results[i], Size = new Size(bw, bh), Location = new Point(x + i * (bw + gap), top) };
                    Controls.Add(b);
                    if (i == def) { AcceptButton = b; ActiveControl = b; }
                    if (results[i] == DialogResult.Cancel || results.Length == 1) CancelButton = b;
                }
                ClientSize = new Size(width, top + bh + 12);
            }

            static DialogResult[] ResultsOf(MessageBoxButtons b)
            {
                switch (b)
                {
                    case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                    case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                    case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                    default: return new[] { DialogResult.OK };
                }
            }

            static string TextOf(DialogResult r)
            {
                Localizer l = Localizer.Active;
                switch (r)
                {
                    case DialogResult.OK: return l.GetLocalizedString(StringId.XtraMessageBoxOkButtonText);
                    case DialogResult.Cancel: return l.GetLocalizedString(StringId.XtraMessageBoxCancelButtonText);
                    case DialogResult.Yes: return l.GetLocalizedString(StringId.XtraMessageBoxYesButtonText);
                    case DialogResult.No: return l.GetLocalizedString(StringId.XtraMessageBoxNoButtonText);
                    case DialogResult.Abort: return l.GetLocalizedString(StringId.XtraMessageBoxAbortButtonText);
                    case DialogResult.Retry: return l.GetLocalizedString(StringId.XtraMessageBoxRetryButtonText);
                    default: return l.GetLocalizedString(StringId.XtraMessageBoxIgnoreButtonText);
                }
            }

            static Icon IconOf(MessageBoxIcon i)
            {
                switch (i)
                {
                    case MessageBoxIcon.Error: return SystemIcons.Error;
                    case MessageBoxIcon.Warning: return SystemIcons.Warning;
                    case MessageBoxIcon.Question: return SystemIcons.Question;
                    case MessageBoxIcon.Information: return SystemIcons.Information;
                    default: return null;
                }
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Texts the editors show; the program sets its own localizer as Active.</summary>
    public enum StringId
    {
        XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxYesButtonText,
        XtraMessageBoxNoButtonText, XtraMessageBoxAbortButtonText, XtraMessageBoxRetryButtonText,
        XtraMessageBoxIgnoreButtonText
    }

    public class Localizer
    {
        static Localizer active;
        public static Localizer Active
        {
            get { return active ?? (active = new Localizer()); }
            set { active = value; }
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxOkButtonText: return "OK";
                case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
                case StringId.XtraMessageBoxYesButtonText: return "&Yes";
                case StringId.XtraMessageBoxNoButtonText: return "&No";
                case StringId.XtraMessageBoxAbortButtonText: return "&Abort";
                case StringId.XtraMessageBoxRetryButtonText: return "&Retry";
                default: return "&Ignore";
            }
        }
    }
}
