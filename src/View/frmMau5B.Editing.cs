/*
 * Handles grid and toolbar events for frmMau5B: reading stock figures from the focused grid row,
 * saving and resetting the grid layout, pasting rows from the clipboard and importing XML. Pasted
 * text is split into lines and each line into cells. Each row is looked up by Ma_VT: an unknown
 * code opens frmAddHH, and a known code is inserted through vattu_bll. Every pasted row is logged,
 * and the grid reloads once after all lines are processed.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Data;
using MIVAVEL.Bean;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    public partial class frmMau5B :DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads Luongton and Ton_MAX from the focused row into so_ton and ton_max, then shows
        /// so_ton in lblKhoHang.
        /// </summary>
        private void gvwHHNK_Click(object sender, EventArgs e)
        {
            try
            {
                so_ton = CommonFunctions.Parse(gvwHHNK.GetFocusedDataRow()["Luongton"].ToString(),DataType.decimalType);
                ton_max = CommonFunctions.Parse(gvwHHNK.GetFocusedDataRow()["Ton_MAX"].ToString(),DataType.decimalType);
            }
            catch
            {
                // Runs when no row is focused or parsing throws; only so_ton is reset, and ton_max
                // keeps its earlier value.
                so_ton = 0;
            }

            lblKhoHang.Text = so_ton.ToString();
        }

        private void txtGia_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtGia_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtHoten_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            checkLoai();
        }
        private void sbtnSave_Click(object sender, EventArgs e)
        {
            if (CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Save"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
            {
                // The layout file is named after Ten_BC inside BienTc.layout_dir, so each report
                // name keeps its own saved layout.
                gvwHHNK.SaveLayoutToXml(BienTc.layout_dir + "\\" + Ten_BC);
            }
        }

        private void sbtnReset_Click(object sender, EventArgs e)
        {
            if (CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Reset"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
            {
                Config.rep_delete(Ten_BC);
                CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Load"), NOTIFY.MACDINH);
            }
        }
        private void sbtnPaste_Click(object sender, EventArgs e)
        {
            // A trailing newline produces an empty last element, which AddRow returns on without
            // doing anything.
            string[] lines = Config.ClipboardData.Split('\n');
            if (lines.Length < 1) return;
            foreach (string line in lines)
            {
                AddRow(line);
            }
            // Reloads once after all lines instead of after each row.
            loadData2Gridview();
        }
        private void AddRow(string data)
        {
            if (data == string.Empty) return;
            // Splitting on '\r' as well strips Windows line endings; for example, "A\tB\r" gives
            // the cells A, B and "".
            string[] contents = data.Split('\r', '\t');
            string Ma_VT = "", Ten_VT = "", DVT = "";
            decimal so_luong = 0, gia_ban = 0;

            // Missing columns keep their defaults; for example, "X01\tBolt" leaves DVT empty and
            // so_luong and gia_ban at 0.
            int colCount = contents.Length;
            if (colCount > 0) Ma_VT = contents[0].ToString().Trim();
            if (colCount > 1) Ten_VT = contents[1].ToString().Trim();
            if (colCount > 2) DVT = contents[2].ToString().Trim();
            if (colCount > 3) so_luong = CommonFunctions.Parse(contents[3].ToString().Trim(), DataType.decimalType);
            if (colCount > 4) gia_ban = CommonFunctions.Parse(contents[4].ToString().Trim(), DataType.decimalType);
            //kiem tra va cap nhat
            DataTable dtb = new DataTable();
            dtb = CommonFunctions.GetExistRow(bangtk.Mau, "Ma_VT", Ma_VT, conn);
            if (dtb.Rows.Count < 1)
            {
                // For an unknown code, frmAddHH opens modally with the pasted name and unit, and
                // this method inserts nothing for that row.
                frmAddHH f = new frmAddHH(bangtk, Ma_VT, Ten_VT, DVT, conn);
                f.ShowDialog();
            }
            else
            {
                // For a known code, the stored Ten_VT and DV_Tinh replace the pasted values; if
                // several rows match, the last one wins.
                foreach (DataRow dr in dtb.Rows)
                {
                    Ten_VT = dr["Ten_VT"].ToString();
                    DVT = dr["DV_Tinh"].ToString();
                }
                vattu_bll.insertRow(Ma_VT, Ten_VT, loai, DVT, gia_ban, so_luong, 0, 0, conn);
            }
            // Logging happens in both branches and includes the document number and the date
            // formatted as dd/MM/yyyy.
            MIVAVEL.Dal.App_LogDAO.InsertApp_Log("Chi tiết nhập hàng: ", "Thêm mới chi tiết" + Ten_VT + " vào giá vốn phát sinh do copy từ excel, của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
        }
        private void sbtnImpXML_Click(object sender, EventArgs e)
        {
            frmImPortXML frm = new frmImPortXML(2, bangCT.LOAI, bangCT.LOAI, conn);
            frm.ShowDialog();
            // The grid reloads only when the import form reports isOK.
            if (frm.isOK == true)
            {
                loadData2Gridview();
            }
        }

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
