/*
 * Declares static fields on frmUpdate, so their values are shared by every instance of the form
 * and persist between openings.
 */
using System.Windows.Forms;
using MIVAVEL.ControlProxy;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
namespace MIVAVEL.View
{
    public partial class frmUpdate : DevExpress.XtraEditors.XtraForm
    {
    	public static int focusRow = 0;
       
        public static  bool mLock = false;
        public static int ngay = 0;
        public static int thang = 0;
       /// <summary>
       /// Set once from BienTc.namLamViec when the class is first initialized; later changes to
       /// namLamViec do not update it.
       /// </summary>
       public static int nam = BienTc.namLamViec;

 
}
}
