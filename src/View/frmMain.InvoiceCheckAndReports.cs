/*
 * Part of the main form. doTThaiHD reads a status for each public lstHoaDon row that has a GuidHD
 * and stores it in isTThaiHD. For status 3 it also reverses the linked accounting and stock
 * entries, and it logs each update. doBackupDB runs the automatic backup when the backup setting
 * allows it. The other handlers either show the mnSoanthao menu and load a named form through
 * reloadForm, or open a modal dialog built on the shared connection conn.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars.Alerter;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
namespace MIVAVEL.View
{
    public partial class frmMain
    {
        /// <summary>
        /// Runs in two stages. A flag from tblHoaDonDT decides whether anything happens at all.
        /// Then each qualifying invoice gets a status lookup by its GUID and a write-back, and
        /// status 3 starts a chain of reversal calls keyed by the invoice's Loai value. It
        /// overwrites the form field sVAT for each status-3 invoice, so afterwards that field holds
        /// the settings of the last one handled.
        /// </summary>
        private void doTThaiHD()
        {
            // Everything sits in one try with an empty catch. The first exception from a query, a
            // status lookup or a cast ends the pass without notice, and any later invoices keep
            // their old isTThaiHD.
            try
            {
                DataTable dtcheck = new DataTable();
                Boolean isGuid = false;
                dtcheck = CommonFunctions.load_DataTable("select eHD from tblHoaDonDT where isPublic = 1", conn);
                // The flag comes from the last row returned. If tblHoaDonDT has no public rows,
                // isGuid stays false and the method does nothing.
                foreach (DataRow dr in dtcheck.Rows)
                {
                    isGuid = (Boolean)CommonFunctions.Parse(dr["eHD"].ToString(), CommonFunctions.IS_B);
                }
                if (isGuid == true)
                {

                    DataTable dt = new DataTable();
                    string kccu = "";
                    string kcm = "";
                    string sGuid = "";
                    // One eHoadon_BLL instance serves every status lookup in the loop.
                    eHoadon_BLL eHD = new eHoadon_BLL();
                    // Only public rows with a non-empty GuidHD are read. A NULL GuidHD is also
                    // excluded, because a SQL comparison with NULL is never true.
                    dt = CommonFunctions.load_DataTable("select GuidHD,* from lstHoaDon where GuidHD !='' and isPublic = 1", conn);
                    if (dt.Rows.Count > 0)
                        foreach (DataRow dr in dt.Rows)
                        {
                            sGuid = dr["GuidHD"].ToString();
                            // The parsed ID is concatenated into the SQL text of the status update
                            // and of the Loai lookup.
                            int iPos = (int)CommonFunctions.Parse(dr["ID"].ToString(), CommonFunctions.IS_NUM);
                            int TThai;
                            // Whatever value comes back is stored as is; only 3 leads to further
                            // work.
                            TThai = eHD.LayTThai_BKAV(sGuid);
                            string shd = dr["SoHDon"].ToString();
                            // The status is written before the status-3 branch runs, so this row
                            // keeps its new status even if the reversal fails.
                            CommonFunctions.updateRowValue("lstHoaDon", "isTThaiHD", "where ID =" + iPos, TThai, conn);
                            //Nếu hóa đơn hủy thì tự động châm giấy báo Có về hủy bán hàng.
                            if (TThai == 3)
                            {
                                // Loai is read again from the table, with isPublic = 1 added,
                                // instead of from dr. iSC then filters CTGHISO and goes to every
                                // reversal call. Example: ID 15 with Loai 42 gives the filter
                                // "where ID =15 AND isPublic = 1 " and iSC = 42.
                                int iSC = (int)CommonFunctions.Parse(CommonFunctions.getCellValue("lstHoaDon", "Loai", "where ID =" + iPos +" AND isPublic = 1 "  , conn).ToString(), CommonFunctions.IS_NUM);
                                DataTable dtctgh = new DataTable(); 
                                string tkgh = "";
                                // If CTGHISO has no row for this Loai, the date stays at the
                                // current time and tkgh stays empty, which blocks the transfer
                                // branch.
                                DateTime ngayct = DateTime.Now;
                                dtctgh = CommonFunctions.load_DataTable("select * from CTGHISO where isPublic = 1 and  LOAI = " + iSC, conn);
                                // When several rows match, the last one supplies both the account
                                // and the date.
                                foreach (DataRow drtk in dtctgh.Rows)
                                {
                                    //1.0 lấy TK
                                    tkgh = drtk["TK_CO"].ToString();
                                    ngayct = (DateTime)CommonFunctions.Parse(drtk["NGAYCT"].ToString(), CommonFunctions.IS_DATE);
                                }
                                DataTable dtbt = new DataTable();
                                //1.1 load ds bút toán giấy báo có
                                dtbt = CommonFunctions.load_DataTable("select * from BTXK where isPublic = 1 and TKDC ='" + tkgh.Replace("'", "''") +"' order by ID desc", conn);
                                // Rows come newest first, so the row left in kccu and kcm is the
                                // one with the smallest ID. These two are declared outside the
                                // invoice loop and are cleared here, so if no row matches they
                                // stay empty.
                                kccu = "";
                                kcm = "";
                                foreach (DataRow drbt in dtbt.Rows)
                                {

                                    kccu = drbt["KCCO"].ToString();
                                    kcm = drbt["TKDC"].ToString();
                                }
                                // Stock and customer transfers run only when the matched entry's
                                // TKDC equals a non-empty account from CTGHISO. Without a match no
                                // VAT settings are used, so none is left from an earlier invoice.
                                sVAT = new Vconfig();
                                // kcm comes from a BTXK row already filtered on TKDC = tkgh. In
                                // practice the test asks whether tkgh is non-empty and BTXK
                                // returned at least one row for it.
                                if (tkgh != "" && tkgh == kcm)
                                {
                                    // loadVAT is called with 2 and the account. The TK of the
                                    // returned settings feeds both huy_HD calls.
                                    sVAT = loadVAT.getVconfig(2, tkgh, conn);
                                    // Inside the branch, huy_HD runs twice for the same Loai: here
                                    // with an empty text, then again after the branch with the
                                    // cancel note.
                                    LstHoaDon_DAL.huy_HD(sVAT.TK, iSC, 0, "", conn);
                                    // kcm and kccu come from the BTXK row with the smallest ID,
                                    // and the date comes from CTGHISO.
                                    utilities.Khohang_DB.Stock_transfer(true, "CO", kcm, kccu, ngayct, iSC, conn);
                                    utilities.Khohang_DB.DMNH_transfer("KH", ngayct, 0, iSC, conn);
                                }
                                // Runs for every status-3 invoice, matched or not. Without a match
                                // it receives the TK of a freshly constructed Vconfig.
                                LstHoaDon_DAL.huy_HD(sVAT.TK, iSC, 0, "Hóa đơn đã hủy", conn);

                            }
                            //Ghi log vào app
                            App_LogDAO.InsertApp_Log("Cập nhập trạng thái hóa đơn", "Update trạng thái hóa đơn bán hàng số:" + shd, "", "", "", "HÓA ĐƠN GTGT", "Update", conn);
                        }
                }
            }
            catch
            { }
        }
         private void doBackupDB()
            {
            
                try
                {
                    // The backup runs only while BienTc.Loai_BK is below 4. Any exception it
                    // throws is swallowed, so a failed backup leaves no trace here.
                    if (BienTc.Loai_BK < 4)
                        CommonFunctions.autoBackUp("MIVAVEL", false, conn);
                }
                catch (Exception)
                { }
            }
        /// <summary>
        /// Shows mnSoanthao before reloadForm loads the form by name. The payroll handlers below
        /// follow the same pattern.
        /// </summary>
        private void mnu_QLGT_DSPhieuVC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.mnSoanthao.Visible = true;
            reloadForm("frmDSPhieuVC");     
        }

        private void mnFileDM_Congtrinh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // frmChung2 is opened with the name DMCongtrinh. The CPI handler reuses it with
            // DMChiphiSX.
            frmChung2 f = new frmChung2("DMCongtrinh", conn);
            f.ShowDialog();
        }

        private void mnFRept_SOTHCTCL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like the other report handlers, this opens the dialog with ShowDialog, so the main
            // form waits until the dialog closes. Each dialog receives the shared conn.
            frmSOCAITK_GOC f = new frmSOCAITK_GOC(conn);
            f.ShowDialog();
        }

        private void mnARept_TKCNO_LT1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCTDT_Doitru f = new frmSOCTDT_Doitru(conn);
            f.ShowDialog();
        }

        private void mnARept_CPSX_CSP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           frmSOTH154_CPSX f = new frmSOTH154_CPSX(conn);
            f.ShowDialog();
        }

        private void mnARept_CPSX_1SP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCT154_CPSX f = new frmSOCT154_CPSX(conn);
            f.ShowDialog();
        }

        private void mnFileDM_CPI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmChung2 f = new frmChung2("DMChiphiSX", conn);
            f.ShowDialog();
        }

        private void mnFRept_TD_Vat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            frmSOTheodoiVAT f = new frmSOTheodoiVAT(conn);
            f.ShowDialog();
        }

        private void mnARept_CTDTHUHHHKD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCTDTHH_PRIRITIX f = new frmSOCTDTHH_PRIRITIX(conn);
            f.ShowDialog();
        }

        private void mnARept_CTSXKD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCPSXKD_PRIRITIX f = new frmSOCPSXKD_PRIRITIX(conn);
            f.ShowDialog();
        }

        private void mnARept_SotheodoiNVThue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOTheoDoiNVThue_PRIRITIX f = new frmSOTheoDoiNVThue_PRIRITIX(conn);
            f.ShowDialog();
        }

        private void mnARept_SotheodoiTTLuong_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOTheoDoiTTLuong_PRIRITIX f = new frmSOTheoDoiTTLuong_PRIRITIX(conn);
            f.ShowDialog();
        }

        private void mnARept_BangLuong_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBangLuong_PRIRITIX f = new frmBangLuong_PRIRITIX( conn);
            f.ShowDialog();
        }

       
        private void mnFRept_ToKhai_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmVAT_TOKHAI frm = new frmVAT_TOKHAI(conn);
            frm.ShowDialog();
        
        }

        private void mnuDulieu_NSU_THIETLAP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmNS_SalaryCfg frm = new frmNS_SalaryCfg(conn);
            frm.ShowDialog();
        }

       

        private void mnuDulieu_NSU_CCONG_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.mnSoanthao.Visible = true;
            reloadForm("frmNS_BangChamCong");      

        }

        private void mnuDulieu_NSU_doLUONG_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.mnSoanthao.Visible = true;
            reloadForm("frmNS_LapBangLuong");      

        }

        private void mnARept_NXTH_Khach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //m : 0; 1:ncc
            frmSOTHXHDT f = new frmSOTHXHDT(0, conn);
            f.ShowDialog();
        }

        private void mnARept_NXTH_NCC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //m : 0; 1:ncc
            frmSOTHXHDT f = new frmSOTHXHDT(1, conn);
            f.ShowDialog();
        }

        private void mnARept_NXCT_Khach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // frmSOCTXHDT takes the same 0/1 switch as frmSOTHXHDT: 0 here and 1 in the NCC
            // handler.
            frmSOCTXHDT f = new frmSOCTXHDT(0, conn);
            f.ShowDialog();
        }

        private void mnARept_NXCT_NCC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCTXHDT f = new frmSOCTXHDT(1, conn);
            f.ShowDialog();
        }

       

        private void mnARept_CTCNO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        #region chuyen sd

        private void mnSys_ChuyenSDCTT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmChuyenSD f = new frmChuyenSD(conn);
            f.ShowDialog();
        }

        #endregion
        #region tscd,ccdc

        private void mnuDulieu_TS_TL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The two settings dialogs differ only by key and flag: "AutoTS" with 1 here, "AutoCC"
            // with 0 in the CCDC handler.
            frmTSCDCfg f = new frmTSCDCfg("AutoTS", 1, conn);
            f.ShowDialog();
        }

        private void mnuDulieu_CCDC_TL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            frmTSCDCfg f = new frmTSCDCfg("AutoCC", 0, conn);
            f.ShowDialog();
        }

        private void mnuDulieu_TS_doKH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // frmKetChuyen receives 3 here and 2 in both CC allocation handlers.
            frmKetChuyen f = new frmKetChuyen(3, conn);
            f.ShowDialog();
        }

        private void mnuDulieu_TS_Theodoi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 7 goes with the TSCD handlers and 8 with the CCDC ones, both in the tracking dialogs
            // and in frmSOTHTSCD_CP.
            int myLoai = 7;
            frmTheodoiTSCD f = new frmTheodoiTSCD(myLoai, conn);
            f.ShowDialog();
        }

        private void mnuDulieu_CC_doPB_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A double-click opens the same dialog with the same argument as the ItemClick handler
            // further down.
            frmKetChuyen f = new frmKetChuyen(2, conn);
            f.ShowDialog();
        }

        private void mnuDulieu_CC_Theodoi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int myLoai = 8;
            frmTheodoiCCDC f = new frmTheodoiCCDC(myLoai, conn);
            f.ShowDialog();
        }

        private void mnARept_TSCD_TH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOTHTS f = new frmSOTHTS(conn);
            f.ShowDialog();
        }

        private void mnARept_TSCD_CT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCTTS f = new frmSOCTTS(conn);
            f.ShowDialog();
        }

        private void mnARept_TSCD_TANG_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // frmSOTHTS_Tang is shared: the TANG item passes true and the GIAM item passes false.
            frmSOTHTS_Tang f = new frmSOTHTS_Tang(true, conn);
            f.ShowDialog();
        }

        private void mnARept_TSCD_GIAM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOTHTS_Tang f = new frmSOTHTS_Tang(false, conn);
            f.ShowDialog();
        }

        private void mnARept_TSCD_TD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int myLoai = 7;
            frmSOTHTSCD_CP f = new frmSOTHTSCD_CP(conn);
            // loai_BC is assigned after construction and before the dialog is shown; the CCDC
            // tracking report does the same with 8.
            f.loai_BC = myLoai;
            f.ShowDialog();
        }

        private void mnARept_TSCD_TH_BP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOTHTS_BP f = new frmSOTHTS_BP(conn);
            f.ShowDialog();
        }

        private void mnARept_CCDC_TH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOTHCC f = new frmSOTHCC(conn);
            f.ShowDialog();
        }

        private void mnARept_CCDC_CT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCTCCDC f = new frmSOCTCCDC(conn);
            f.ShowDialog();
        }

        private void mnARept_CCDC_TD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int myLoai = 8;
            frmSOTHTSCD_CP f = new frmSOTHTSCD_CP(conn);
            f.loai_BC = myLoai;
            f.ShowDialog();
        }
        #endregion

        private void mnFRept_BKTien_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // frmSOCTTien is opened with 0.
            frmSOCTTien f = new frmSOCTTien(0, conn);
            f.ShowDialog();
        }

        private void mnuDulieu_CC_doPB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmKetChuyen f = new frmKetChuyen(2, conn);
            f.ShowDialog();
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose. When disposing is false,
        /// the managed components are left alone and only the base Form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
