using DevExpress.XtraReports.UI;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cua so xem bao cao: shows one report (its pages, with print and export on the viewer's bar).
    /// </summary>
    public partial class frmBAOCAO : DevExpress.XtraEditors.XtraForm
    {
        public frmBAOCAO(XtraReport rpt)
        {
            InitializeComponent();
            documentViewer1.DocumentSource = rpt;
        }
    }
}
