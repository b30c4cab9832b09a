// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the skinnable form, a plain
// Windows Forms form here; its Appearance is kept.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>A modal window that is disposed instead of closed (several forms end so) is
        /// closed first: Mono otherwise leaves the windows under it disabled.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible) Close();
            base.Dispose(disposing);
        }
    }
}
