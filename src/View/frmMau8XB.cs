using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tool lines (table CCDC) of a journal line whose credit account has template 8 and whose
    /// debit account is not a stock or tool account: tools issued for use or allocated to cost.
    /// The twin of frmMau8B; the tool is picked in frmMau8C, which fills the quantity, the value
    /// left and the amount allocated. "Chọn" writes the total allocated to the journal line.
    /// </summary>
    public partial class frmMau8XB : frmMauCT
    {
        private CCDC_BLL ccdc_bll = new CCDC_BLL();
        private ConfigMa FF = new ConfigMa();

        public frmMau8XB(BangCTGS bangCT, SqlConnection conn) : base(bangCT, conn)
        {
            InitializeComponent();
            bangCTiet = "CCDC";
            maQuyen = "8CT";
            tenLog = "Xuất CCDC ";
            tenDong = "CCDC";
            tenThem = "xuất CCDC";
        }

        protected override void napDM()
        {
            FF = CommonFunctions.GetDinhdang(bangtk.So_tk, conn);
            gcDonGia.DisplayFormat.FormatString = FF.Dongia_dd;
            gcSL.DisplayFormat.FormatString = FF.Soluong_dd;
            gcThanhTien.DisplayFormat.FormatString = FF.Thanhtien_dd;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            gcDM.Text = BienTc.rm.GetString("gcDMCCDC");
            gcMaHang.Caption = BienTc.rm.GetString("gcMaCC");
            gcTenCC.Caption = BienTc.rm.GetString("gcTenCC");
            gcDVT.Caption = BienTc.rm.GetString("gcDVT");
            gcDonGia.Caption = BienTc.rm.GetString("gcDG");
            gcSL.Caption = BienTc.rm.GetString("gcSL");
            gcThanhTien.Caption = BienTc.rm.GetString("gcTT");
            gcNguyenGia.Caption = BienTc.rm.GetString("gcNNgia");
        }

        protected override DataTable napDong(bool isPublic)
        {
            return ccdc_bll.loadAllDataByLoai(loai, isPublic, conn);
        }

        protected override void themDong()
        {
            ccdc_bll.insertRow("", "", "", bangtk.So_tk, loai, 0, 0, 0, 0, conn);
        }

        /// <summary>
        /// "?" in the code opens the picker, another code takes the tool's name and unit. A changed
        /// quantity or price gives the amount (quantity x price), a changed amount gives the price
        /// back; the value left is the tool's value before this line less the amount.
        /// </summary>
        private void gvwCT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwCT.GetDataRow(e.RowHandle);
                int ID = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
                string gtri = e.Value == null ? "" : e.Value.ToString();
                if (e.Column.FieldName == "Ma_VT")
                {
                    if (gtri.Equals("?"))
                    {
                        cbbMa_ButtonClick(sender, null);
                        return;
                    }
                    CommonFunctions.updateRowValue("CCDC", "Ma_VT", "WHERE ID = " + ID, gtri, conn);
                    // A code of the account's tool table brings the tool's name and unit.
                    foreach (DataRow cc in CommonFunctions.GetExistRow(bangtk.Mau, "Ma_VT", gtri, conn).Rows)
                    {
                        CommonFunctions.updateRowValue("CCDC", "Ten_VT", "WHERE ID = " + ID, cc["Ten_VT"].ToString(), conn);
                        CommonFunctions.updateRowValue("CCDC", "DV_tinh", "WHERE ID = " + ID, cc["DV_Tinh"].ToString(), conn);
                    }
                }
                else if (e.Column.FieldName == "So_Luong" || e.Column.FieldName == "Don_Gia" || e.Column.FieldName == "Thanh_Tien")
                {
                    decimal So_luong = (decimal)CommonFunctions.Parse(r["So_Luong"].ToString(), DataType.decimalType);
                    decimal Don_gia = (decimal)CommonFunctions.Parse(r["Don_Gia"].ToString(), DataType.decimalType);
                    decimal Thanh_tien = (decimal)CommonFunctions.Parse(r["Thanh_Tien"].ToString(), DataType.decimalType);
                    if (e.Column.FieldName == "Thanh_Tien")
                        Don_gia = So_luong != 0 ? Thanh_tien / So_luong : Thanh_tien;
                    else
                        Thanh_tien = So_luong * Don_gia;
                    decimal NGGia = (decimal)CommonFunctions.Parse(r["NGGia"].ToString(), DataType.decimalType);
                    decimal CPKhac = (decimal)CommonFunctions.Parse(r["CPKhac"].ToString(), DataType.decimalType);
                    decimal GTCon = ccdc_bll.Load_GTconlai(r["Ma_VT"].ToString(), bangCT.TK_NO, bangtk.So_tk, ID, bangCT.NGAYGS, conn) - Thanh_tien;
                    ccdc_bll.updateRow(Don_gia, So_luong, Thanh_tien, NGGia, CPKhac, ID, GTCon, bangCT.TK_NO, conn);
                }
                else
                {
                    CommonFunctions.updateRowValue("CCDC", e.Column.FieldName, "WHERE ID = " + ID, gtri, conn);
                }
                ghiLogSua(e.Column.Caption, gtri);
                loadData2Gridview();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void cbbMa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DataRow r = gvwCT.GetFocusedDataRow();
                if (r == null) return;
                frmMau8C f = new frmMau8C(this, bangtk, bangCT.TK_NO, loai, bangCT.NGAYGS, conn);
                f.ID = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
                f.ShowDialog();
                loadData2Gridview();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
    }
}
