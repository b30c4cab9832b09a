using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>What the stock job dialogs (frmKHO_doGiavon, frmKHO_doGianhap, frmKHO_doXKTD) do alike.</summary>
    internal static class KhoDialog
    {
        /// <summary>The title from key tieude; the labels and buttons from their names.</summary>
        internal static void ngonNgu(Form f, string tieude, params Control[] c)
        {
            f.Text = BienTc.rm.GetString(tieude);
            foreach (Control x in c) x.Text = BienTc.rm.GetString(x.Name);
        }

        /// <summary>The stock accounts (templates 5 and 9) into lueTK; the working month into the dates.</summary>
        internal static void napTK(LookUpEdit lueTK, DateEdit dtTu, DateEdit dtDen, System.Data.SqlClient.SqlConnection conn)
        {
            int thang = BienTc.mThang >= 1 && BienTc.mThang <= 12 ? BienTc.mThang : DateTime.Today.Month;
            if (dtTu != null) dtTu.DateTime = new DateTime(BienTc.namLamViec, thang, 1);
            dtDen.DateTime = CommonFunctions.maxNgay(BienTc.namLamViec, thang);
            try
            {
                DanhMucLuoi.napTK(lueTK.Properties, 11, conn);
                lueTK.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
    }
}
