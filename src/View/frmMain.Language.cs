/*
 * Relabels the main ribbon form in the current language. Every visible string comes from
 * BienTc.rm.GetString and is written into the window title, the top-level menus, the ribbon
 * groups, the bar items, the status bar items, one alert button and the question field.
 * RefreshNgonNgu is the single entry point. It reads no control state and builds nothing, so
 * running it again replaces every assigned text with whatever the lookup returns at that moment.
 * Captions are filled first, then a second pass fills Hint for most of the same items from the
 * same keys, so a tooltip usually matches its caption. Besides the lookup, BienTc.loaiGS picks
 * between two keys for one report item and BienTc.maBM is embedded in the title.
 */
using System.Data;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Printing;
using DevExpress.XtraScheduler;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Alerter;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace MIVAVEL.View
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Performs plain assignments in a fixed order, with a single branch on loaiGS and no
        /// return value. It must run after the designer fields exist, because every control is
        /// dereferenced without a null check. Each key is a string literal, so renaming a control
        /// does not change which text it receives, and a mistyped key only shows at run time as
        /// whatever GetString yields for it.
        /// </summary>
        private void RefreshNgonNgu()
        {
            // The title is the "frmMain" text followed directly by "- MBM (", the value of
            // BienTc.maBM and ")". For example, a lookup of "Ke toan" and a maBM of "A01" give "Ke
            // toan- MBM (A01)".
            Text = BienTc.rm.GetString("frmMain") + "- MBM (" + BienTc.maBM + ")";

            // The top-level menu objects are labelled through Text rather than Caption. mnSys
            // reads key "frmMain_mnSystem", which does not follow the control name, so resource
            // entries must be searched by key rather than by control name.
            mnARept.Text = BienTc.rm.GetString("frmMain_mnARept");
            mnFile.Text = BienTc.rm.GetString("frmMain_mnFile");
            mnFRept.Text = BienTc.rm.GetString("frmMain_mnFRept");
            mnHelp.Text = BienTc.rm.GetString("frmMain_mnHelp");
            mnInv.Text = BienTc.rm.GetString("frmMain_mnInv");
            mnSoanthao.Text = BienTc.rm.GetString("frmMain_mnSoanthao");
            mnSys.Text = BienTc.rm.GetString("frmMain_mnSystem");

            // Several data-menu keys differ from their control names: mnuDulieu_Save reads
            // "frmMain_mnuDongDuLieu", mnuDulieu_KHTL reads "frmMain_mnuCCQL" and mnuDL_KTNH2
            // reads "frm_mniDMNH". The hint pass below reuses the same keys for these items.
            mnuDulieu_Open.Caption = BienTc.rm.GetString("frmMain_mnuMoDuLieu");
            mnuDulieu_Save.Caption = BienTc.rm.GetString("frmMain_mnuDongDuLieu");
            mnuDulieu_Sodu.Caption = BienTc.rm.GetString("frmMain_mnuHeThongTk");
            mnuDulieu_DSKH.Caption = BienTc.rm.GetString("frmMain_mnuDSKH");
            mnuDulieu_NCC.Caption = BienTc.rm.GetString("mnuDulieu_NCC");
            mnuDulieu_KHTL.Caption = BienTc.rm.GetString("frmMain_mnuCCQL");
            mnuDL_KTNH2.Caption = BienTc.rm.GetString("frm_mniDMNH");
            mnuDulieu_KHO.Caption = BienTc.rm.GetString("frm_mniKhoHang");
            mnuDulieu_NSU.Caption = BienTc.rm.GetString("frm_mniNhanSu");
            mnuFile_Duan.Caption = BienTc.rm.GetString("frmMain_mniDoiTuongChung");
            mnuDulieu_TLBTKC.Caption = BienTc.rm.GetString("frmMain_mnuDulieu_TLBTKC");

            // loaiGS chooses the caption key. A value of 0 gives "mnFRept_NKC", and any other
            // value, such as 1 or -1, gives "mnFRept_NKC2". The hint assigned in the second pass
            // always reads "mnFRept_NKC", so with a nonzero loaiGS the caption and tooltip come
            // from different entries.
            if (BienTc.loaiGS == 0)
            {
                mnFRept_NKC.Caption = BienTc.rm.GetString("mnFRept_NKC");
            }
            else
            {
                mnFRept_NKC.Caption = BienTc.rm.GetString("mnFRept_NKC2");
            }
            mnFRept_SOCAI.Caption = BienTc.rm.GetString("mnFRept_SOCAI");
            mnFRept_SOQUY.Caption = BienTc.rm.GetString("mnFRept_SOQUY");
            mnFRept_BCSDHD.Caption = BienTc.rm.GetString("mnFRept_BCSDHD");
            mnFRept_HTKK.Caption = BienTc.rm.GetString("mnFRept_HTKK");
            mnFRept_CandoiTK.Caption = BienTc.rm.GetString("mnFRept_CandoiTK");
            mnFRept_CandoiKT.Caption = BienTc.rm.GetString("mnFRept_CandoiKT");
            mnFRept_KQSXKD.Caption = BienTc.rm.GetString("mnFRept_KQSXKD");
            mnFRept_Hopnhat.Caption = BienTc.rm.GetString("mnFRept_Hopnhat");
            mnFRept_KQKD_Nam.Caption = BienTc.rm.GetString("mnFRept_KQKD_Nam");

            mnuDulieu_doBTKC.Caption = BienTc.rm.GetString("mnuDulieu_doBTKC");
            mnuFile_TLDM.Caption = BienTc.rm.GetString("mnuFile_TLDM");
            mnFileDM_AUTO_VAT.Caption = BienTc.rm.GetString("mnFileDM_AUTO_VAT");
            // Numeric prefixes such as "12. " are hard-coded here and are not part of the
            // looked-up text, so translated entries must leave them out. This item's hint carries
            // the prefix too, while mnFileDM_CAPNHOM below gets "11. " on its caption only.
            mnFileDM_LYDOTC.Hint = "12. " + BienTc.rm.GetString("mnFileDM_LYDOTC");
            mnFileDM_LYDOTC.Caption = "12. " + BienTc.rm.GetString("mnFileDM_LYDOTC");

            // Ribbon group headers are set through Text. In this block each key equals its control
            // name.
            rGNHATKY.Text = BienTc.rm.GetString("rGNHATKY");
            rGBANGKE.Text = BienTc.rm.GetString("rGBANGKE");
            rGBCTC.Text = BienTc.rm.GetString("rGBCTC");
            rGTKSODU.Text = BienTc.rm.GetString("rGTKSODU");
            rGKHACH.Text = BienTc.rm.GetString("rGKHACH");
            rGQLY.Text = BienTc.rm.GetString("rGQLY");

            mnFileDM_DSO.Caption = BienTc.rm.GetString("mnFileDM_DSO");
            mnFileDM_DP.Caption = BienTc.rm.GetString("mnFileDM_DP");
            mnFileDM_DVT.Caption = BienTc.rm.GetString("mnFileDM_DVT");
            mnFileDM_TKNH.Caption = BienTc.rm.GetString("mnFileDM_TKNH");
            mnuDulieu_TKNV.Caption = BienTc.rm.GetString("mnuDulieu_TKNV");
            mnuDulieu_TKNV.Hint = BienTc.rm.GetString("mnuDulieu_TKNV");
            mnFileDM_CAPNHOM.Caption = "11. " + BienTc.rm.GetString("mnFileDM_CAPNHOM");
            mnFileDM_CAPNHOM.Hint = BienTc.rm.GetString("mnFileDM_CAPNHOM");
            mnuDulieu_KHO_DM.Caption = BienTc.rm.GetString("mnuDulieu_KHO_DM");
            mnuDulieu_KHO_Quydoi.Caption = BienTc.rm.GetString("mnuDulieu_KHO_Quydoi");
            mnuDulieu_KHO_Dongbo.Caption = BienTc.rm.GetString("mnuDulieu_KHO_Dongbo");
            mnuDulieu_KHO_TLXKHO.Caption = BienTc.rm.GetString("mnuDulieu_KHO_TLXKHO");
            mnuDulieu_KHO_doXK.Caption = BienTc.rm.GetString("mnuDulieu_KHO_doXK");
            mnuDulieu_KHO_GVon.Caption = BienTc.rm.GetString("mnuDulieu_KHO_GVon");
            mnuDulieu_KHO_GNhap.Caption = BienTc.rm.GetString("mnuDulieu_KHO_GNhap");
            mnuDulieu_TKKH.Caption = BienTc.rm.GetString("mnuDulieu_TKKH");
            mnuDulieu_TKNCC.Caption = BienTc.rm.GetString("mnuDulieu_TKNCC");
            mnuDulieu_TLCNO.Caption = BienTc.rm.GetString("mnuDulieu_TLCNO");
            mnuDulieu_doCNO.Caption = BienTc.rm.GetString("mnuDulieu_doCNO");
            // mnFile_QLNhom gets the "1. " prefix here on its caption and again in the hint pass.
            // Other numbered items get plain hints.
            mnFile_QLNhom.Caption = "1. " + BienTc.rm.GetString("mnFile_QLNhom");
            mnuDulieu_TLCNO_DK.Caption = BienTc.rm.GetString("mnuDulieu_TLCNO_DK");
            mnuDulieu_NSU_NP.Hint = BienTc.rm.GetString("mnuDulieu_NSU_NP");
            mnuDulieu_NSU_NP.Caption = BienTc.rm.GetString("mnuDulieu_NSU_NP");

            mnARept_2TH.Caption = BienTc.rm.GetString("mnARept_2TH");
            mnARept_2CT.Caption = BienTc.rm.GetString("mnARept_2CT");
            // Each prefix is fixed in its own line and does not depend on the order of these
            // lines: mnARept_TKCNO_LT is "4." and mnARept_TKCNO_HD is "5.". Reordering these lines
            // changes nothing on screen, but editing a literal renumbers that item.
            mnARept_CTCNO.Caption = "1. " + BienTc.rm.GetString("mnARept_CTCNO");
            mnARept_CTCNO_HD.Caption = "2. " + BienTc.rm.GetString("mnARept_CTCNO_HD");
            mnARept_THCNO_HD.Caption = "3. " + BienTc.rm.GetString("mnARept_THCNO_HD");
            mnARept_TKCNO_HD.Caption = "5. " + BienTc.rm.GetString("mnARept_TKCNO_HD");
            mnARept_TKCNO_LT.Caption = "4. " + BienTc.rm.GetString("mnARept_TKCNO_LT");
            mnARept_TKCNO_LT.Hint = BienTc.rm.GetString("mnARept_TKCNO_LT");
            // mnARept_TDCNO reuses key "mnARept_CTCNO", so it shows the same text as mnARept_CTCNO
            // without the "1. " prefix. Editing that one resource entry changes both items.
            mnARept_TDCNO.Caption = BienTc.rm.GetString("mnARept_CTCNO");
            mnARept_HDKT_TH.Caption = BienTc.rm.GetString("mnARept_HDKT_TH");
            mnARept_HDKT_CT.Caption = BienTc.rm.GetString("mnARept_HDKT_CT");
            mnARept_NXT_TH.Caption = BienTc.rm.GetString("mnARept_NXT_TH");
            mnARept_CTX_Vattu.Caption = BienTc.rm.GetString("mnARept_CTX_Vattu");
            mnARept_CTDTHU.Caption = BienTc.rm.GetString("mnARept_CTDTHU");

            // mnInv_HH reads key "frm_HoadonDMHH" for both caption and hint. Both are set here
            // rather than in the hint pass further down.
            mnInv_HH.Caption = BienTc.rm.GetString("frm_HoadonDMHH");
            mnInv_HH.Hint = BienTc.rm.GetString("frm_HoadonDMHH");
            mnInv_QD.Caption = BienTc.rm.GetString("mnInv_QD");
            mnInv_TL.Caption = BienTc.rm.GetString("mnInv_TL");
            mnInv_PH.Caption = BienTc.rm.GetString("mnInv_PH");
            mnInv_DSSD.Caption = BienTc.rm.GetString("mnInv_DSSD");
            mnuHD_Check.Caption = BienTc.rm.GetString("mnuHD_Check");
            mnInv_HELP.Caption = BienTc.rm.GetString("mnInv_HELP");
            mnInv_VBPL.Caption = BienTc.rm.GetString("mnInv_VBPL");
            rGHDON_TLAP.Text = BienTc.rm.GetString("rGHDON_TLAP");
            rGQLYHOADON.Text = BienTc.rm.GetString("rGQLYHOADON");
            rGHELP.Text = BienTc.rm.GetString("rGHELP");

            // In this block each key matches its control name exactly, so keys and controls can be
            // renamed together without cross-checking.
            mnSys_Donvi.Caption = BienTc.rm.GetString("mnSys_Donvi");
            mnSys_NSD.Caption = BienTc.rm.GetString("mnSys_NSD");
            mnSys_TDMK.Caption = BienTc.rm.GetString("mnSys_TDMK");

            mnuDulieu_chuyenSODU.Caption = BienTc.rm.GetString("mnuDulieu_chuyenSODU");
            mnSys_CHDL.Caption = BienTc.rm.GetString("mnSys_CHDL");
            mnSys_DLMoi.Caption = BienTc.rm.GetString("mnSys_DLMoi");
            mnSys_KtraDL.Caption = BienTc.rm.GetString("mnSys_KtraDL");
            mnSys_cfg.Caption = BienTc.rm.GetString("mnSys_cfg");
            mnuDulieu_Tach.Caption = BienTc.rm.GetString("mnuDulieu_Tach");
            mnSys_Conv.Caption = BienTc.rm.GetString("mnSys_Conv");
            mnSys_Lviec.Caption = BienTc.rm.GetString("mnSys_Lviec");
            mnSys_NNgu.Caption = BienTc.rm.GetString("mnSys_NNgu");

            // mnHelp_Skin is labelled through Text, like the group headers around it, rather than
            // through Caption.
            rGNSD.Text = BienTc.rm.GetString("rGNSD");
            rGCSDL.Text = BienTc.rm.GetString("rGCSDL");
            rpHT_Congcu.Text = BienTc.rm.GetString("rpHT_Congcu");
            mnHelp_Skin.Text = BienTc.rm.GetString("mnHelp_Skin");
            rG_Help.Text = BienTc.rm.GetString("rG_Help");
            rGBANQUYEN.Text = BienTc.rm.GetString("rGBANQUYEN");
            rGHTTT.Text = BienTc.rm.GetString("rGHTTT");
            mnHelp_License.Caption = BienTc.rm.GetString("mnHelp_License");
            mnHelp_Update.Caption = BienTc.rm.GetString("mnHelp_Update");
            mnHelp_Reg.Caption = BienTc.rm.GetString("mnHelp_Reg");
            mnHelp_TVan.Caption = BienTc.rm.GetString("mnHelp_TVan");
            mnHelp_Cgiao.Caption = BienTc.rm.GetString("mnHelp_Cgiao");
            mnHelp_Bhanh.Caption = BienTc.rm.GetString("mnHelp_Bhanh");
            mnHelp_Email.Caption = BienTc.rm.GetString("mnHelp_Email");

            rGCTU.Text = BienTc.rm.GetString("rGCTU");
            rGDULIEU.Text = BienTc.rm.GetString("rGDULIEU");
            rGDDAU.Text = BienTc.rm.GetString("rGDDAU");
            rGTDVATTU.Text = BienTc.rm.GetString("rGTDVATTU");
            rGDCNO.Text = BienTc.rm.GetString("rGDCNO");
            rGHDONG.Text = BienTc.rm.GetString("rGHDONG");
            rGTDHHOA.Text = BienTc.rm.GetString("rGTDHHOA");
            mnuDulieu_NS_PBAN.Caption = BienTc.rm.GetString("mnuDulieu_NS_PBAN");
            mnuDulieu_NS_NVIEN.Caption = BienTc.rm.GetString("mnuDulieu_NS_NVIEN");

            mnARept_THDTHU_HH.Caption = BienTc.rm.GetString("mnARept_THDTHU_HH");
            mnARept_THDTHU_BH.Caption = BienTc.rm.GetString("mnARept_THDTHU_BH");

            mnARept_TUTL.Caption = BienTc.rm.GetString("mnARept_TUTL");

            // question is a form field, not a control. It holds the current-language text only
            // after this method has run, so any code reading it before the first call sees its
            // earlier value.
            question = BienTc.rm.GetString("question");

            // This starts the hint pass. Each hint repeats its caption's key, so the tooltip text
            // equals the caption text except where a caption above added a numeric prefix or used
            // the loaiGS branch.
            mnuDulieu_Open.Hint = BienTc.rm.GetString("frmMain_mnuMoDuLieu");
            mnuDulieu_Save.Hint = BienTc.rm.GetString("frmMain_mnuDongDuLieu");
            mnuDulieu_Sodu.Hint = BienTc.rm.GetString("frmMain_mnuHeThongTk");
            mnuDulieu_DSKH.Hint = BienTc.rm.GetString("frmMain_mnuDSKH");
            mnuDulieu_NCC.Hint = BienTc.rm.GetString("mnuDulieu_NCC");
            mnuDulieu_KHTL.Hint = BienTc.rm.GetString("frmMain_mnuCCQL");
            mnuDL_KTNH2.Hint = BienTc.rm.GetString("frm_mniDMNH");
            mnuDulieu_KHO.Hint = BienTc.rm.GetString("frm_mniKhoHang");
            mnuDulieu_NSU.Hint = BienTc.rm.GetString("frm_mniNhanSu");
            mnuFile_Duan.Hint = BienTc.rm.GetString("frmMain_mniDoiTuongChung");
            mnuDulieu_TLBTKC.Hint = BienTc.rm.GetString("frmMain_mnuDulieu_TLBTKC");

            mnFRept_NKC.Hint = BienTc.rm.GetString("mnFRept_NKC");
            mnFRept_SOCAI.Hint = BienTc.rm.GetString("mnFRept_SOCAI");
            mnFRept_SOQUY.Hint = BienTc.rm.GetString("mnFRept_SOQUY");
            mnFRept_BCSDHD.Hint = BienTc.rm.GetString("mnFRept_BCSDHD");
            mnFRept_HTKK.Hint = BienTc.rm.GetString("mnFRept_HTKK");
            mnFRept_CandoiTK.Hint = BienTc.rm.GetString("mnFRept_CandoiTK");
            mnFRept_CandoiKT.Hint = BienTc.rm.GetString("mnFRept_CandoiKT");
            mnFRept_KQSXKD.Hint = BienTc.rm.GetString("mnFRept_KQSXKD");
            mnFRept_Hopnhat.Hint = BienTc.rm.GetString("mnFRept_Hopnhat");
            mnFRept_KQKD_Nam.Hint = BienTc.rm.GetString("mnFRept_KQKD_Nam");

            mnuDulieu_doBTKC.Hint = BienTc.rm.GetString("mnuDulieu_doBTKC");
            mnuFile_TLDM.Hint = BienTc.rm.GetString("mnuFile_TLDM");
            mnFileDM_AUTO_VAT.Hint = BienTc.rm.GetString("mnFileDM_AUTO_VAT");
            mnFileDM_DSO.Hint = BienTc.rm.GetString("mnFileDM_DSO");
            mnFileDM_DP.Hint = BienTc.rm.GetString("mnFileDM_DP");
            mnFileDM_DVT.Hint = BienTc.rm.GetString("mnFileDM_DVT");
            mnFileDM_TKNH.Hint = BienTc.rm.GetString("mnFileDM_TKNH");
            mnuDulieu_KHO_DM.Hint = BienTc.rm.GetString("mnuDulieu_KHO_DM");
            mnuDulieu_KHO_Quydoi.Hint = BienTc.rm.GetString("mnuDulieu_KHO_Quydoi");
            mnuDulieu_KHO_Dongbo.Hint = BienTc.rm.GetString("mnuDulieu_KHO_Dongbo");
            mnuDulieu_KHO_TLXKHO.Hint = BienTc.rm.GetString("mnuDulieu_KHO_TLXKHO");
            mnuDulieu_KHO_doXK.Hint = BienTc.rm.GetString("mnuDulieu_KHO_doXK");
            mnuDulieu_KHO_GVon.Hint = BienTc.rm.GetString("mnuDulieu_KHO_GVon");
            mnuDulieu_TKKH.Hint = BienTc.rm.GetString("mnuDulieu_TKKH");
            mnuDulieu_TKNCC.Hint = BienTc.rm.GetString("mnuDulieu_TKNCC");
            mnuDulieu_TLCNO.Hint = BienTc.rm.GetString("mnuDulieu_TLCNO");
            mnuDulieu_doCNO.Hint = BienTc.rm.GetString("mnuDulieu_doCNO");
            mnFile_QLNhom.Hint = "1. " + BienTc.rm.GetString("mnFile_QLNhom");

            mnARept_2TH.Hint = BienTc.rm.GetString("mnARept_2TH");
            mnARept_2CT.Hint = BienTc.rm.GetString("mnARept_2CT");
            mnARept_CTCNO.Hint = BienTc.rm.GetString("mnARept_CTCNO");
            mnARept_HDKT_TH.Hint = BienTc.rm.GetString("mnARept_HDKT_TH");
            mnARept_HDKT_CT.Hint = BienTc.rm.GetString("mnARept_HDKT_CT");
            mnARept_NXT_TH.Hint = BienTc.rm.GetString("mnARept_NXT_TH");
            mnARept_CTX_Vattu.Hint = BienTc.rm.GetString("mnARept_CTX_Vattu");
            mnARept_CTDTHU.Hint = BienTc.rm.GetString("mnARept_CTDTHU");

            mnInv_QD.Hint = BienTc.rm.GetString("mnInv_QD");
            mnInv_TL.Hint = BienTc.rm.GetString("mnInv_TL");
            mnInv_PH.Hint = BienTc.rm.GetString("mnInv_PH");
            mnInv_DSSD.Hint = BienTc.rm.GetString("mnInv_DSSD");
            mnuHD_Check.Hint = BienTc.rm.GetString("mnuHD_Check");
            mnInv_HELP.Hint = BienTc.rm.GetString("mnInv_HELP");
            mnInv_VBPL.Hint = BienTc.rm.GetString("mnInv_VBPL");

            mnSys_Donvi.Hint = BienTc.rm.GetString("mnSys_Donvi");
            mnSys_NSD.Hint = BienTc.rm.GetString("mnSys_NSD");
            mnSys_TDMK.Hint = BienTc.rm.GetString("mnSys_TDMK");

            mnuDulieu_chuyenSODU.Hint = BienTc.rm.GetString("mnuDulieu_chuyenSODU");
            mnSys_CHDL.Hint = BienTc.rm.GetString("mnSys_CHDL");
            mnSys_DLMoi.Hint = BienTc.rm.GetString("mnSys_DLMoi");
            mnSys_KtraDL.Hint = BienTc.rm.GetString("mnSys_KtraDL");
            mnSys_cfg.Hint = BienTc.rm.GetString("mnSys_cfg");
            mnuDulieu_Tach.Hint = BienTc.rm.GetString("mnuDulieu_Tach");
            mnSys_Conv.Hint = BienTc.rm.GetString("mnSys_Conv");
            mnSys_Lviec.Hint = BienTc.rm.GetString("mnSys_Lviec");
            mnSys_NNgu.Hint = BienTc.rm.GetString("mnSys_NNgu");

            mnHelp_License.Hint = BienTc.rm.GetString("mnHelp_License");
            mnHelp_Update.Hint = BienTc.rm.GetString("mnHelp_Update");
            mnHelp_Reg.Hint = BienTc.rm.GetString("mnHelp_Reg");
            mnHelp_TVan.Hint = BienTc.rm.GetString("mnHelp_TVan");
            mnHelp_Cgiao.Hint = BienTc.rm.GetString("mnHelp_Cgiao");
            mnHelp_Bhanh.Hint = BienTc.rm.GetString("mnHelp_Bhanh");
            mnHelp_Email.Hint = BienTc.rm.GetString("mnHelp_Email");

            mnuDulieu_NS_PBAN.Hint = BienTc.rm.GetString("mnuDulieu_NS_PBAN");
            mnuDulieu_NS_NVIEN.Hint = BienTc.rm.GetString("mnuDulieu_NS_NVIEN");

            mnARept_THDTHU_HH.Hint = BienTc.rm.GetString("mnARept_THDTHU_HH");
            mnARept_THDTHU_BH.Hint = BienTc.rm.GetString("mnARept_THDTHU_BH");

            mnARept_TUTL.Hint = BienTc.rm.GetString("mnARept_TUTL");

            // These status bar items use Caption. siCSDL7 reads key "siCSDL", so the control name
            // and key differ only by the trailing digit.
            siStatus.Caption = BienTc.rm.GetString("siStatus");
            barStcNam.Caption = BienTc.rm.GetString("barStcNam");
            siCSDL7.Caption = BienTc.rm.GetString("siCSDL");

            // The caption block here and the hint block after it use identical keys in identical
            // order. Adding an editing item means adding one line to each block.
            mnSoanthao_inCTU.Caption = BienTc.rm.GetString("mnSoanthao_inCTU");
            mnSoanthao_do_SOCTU.Caption = BienTc.rm.GetString("mnSoanthao_do_SOCTU");
            mnSoanthao_doSTT.Caption = BienTc.rm.GetString("mnSoanthao_doSTT");
            mnSoanthao_Them.Caption = BienTc.rm.GetString("mnSoanthao_Them");
            mnSoanthao_Xoa.Caption = BienTc.rm.GetString("mnSoanthao_Xoa");
            mnSoanthao_Kep.Caption = BienTc.rm.GetString("mnSoanthao_Kep");
            mnSoanthao_KepCT.Caption = BienTc.rm.GetString("mnSoanthao_KepCT");
            mnSoanthao_Edit.Caption = BienTc.rm.GetString("mnSoanthao_Edit");
            mnSoanthao_Mark.Caption = BienTc.rm.GetString("mnSoanthao_Mark");
            mnSoanthao_MarkAll.Caption = BienTc.rm.GetString("mnSoanthao_MarkAll");
            mnSoanthao_UnMarkAll.Caption = BienTc.rm.GetString("mnSoanthao_UnMarkAll");
            mnSoanthao_Lock.Caption = BienTc.rm.GetString("mnSoanthao_Lock");

            mnSoanthao_inCTU.Hint = BienTc.rm.GetString("mnSoanthao_inCTU");
            mnSoanthao_do_SOCTU.Hint = BienTc.rm.GetString("mnSoanthao_do_SOCTU");
            mnSoanthao_doSTT.Hint = BienTc.rm.GetString("mnSoanthao_doSTT");
            mnSoanthao_Them.Hint = BienTc.rm.GetString("mnSoanthao_Them");
            mnSoanthao_Xoa.Hint = BienTc.rm.GetString("mnSoanthao_Xoa");
            mnSoanthao_Kep.Hint = BienTc.rm.GetString("mnSoanthao_Kep");
            mnSoanthao_KepCT.Hint = BienTc.rm.GetString("mnSoanthao_KepCT");
            mnSoanthao_Edit.Hint = BienTc.rm.GetString("mnSoanthao_Edit");
            mnSoanthao_Mark.Hint = BienTc.rm.GetString("mnSoanthao_Mark");
            mnSoanthao_MarkAll.Hint = BienTc.rm.GetString("mnSoanthao_MarkAll");
            mnSoanthao_UnMarkAll.Hint = BienTc.rm.GetString("mnSoanthao_UnMarkAll");
            mnSoanthao_Lock.Hint = BienTc.rm.GetString("mnSoanthao_Lock");

            // Only the first alert button receives a hint, addressed by position 0. The alert
            // control must therefore have at least one button configured before this runs, and
            // reordering its buttons moves this text to a different button.
            alertControl1.Buttons[0].Hint = BienTc.rm.GetString("frmDSHethanTT");
        }
    }
}
