using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// About the program (mnHelp_License). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSYS_Gioithieu : XtraForm
    {

        public frmSYS_Gioithieu()
        {
            InitializeComponent();
        }
    }
}
