// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the skinnable form, a plain
// Windows Forms form here; its Appearance is kept.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
