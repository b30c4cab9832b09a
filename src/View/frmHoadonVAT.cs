/*
 * Builds electronic invoice data from the stored invoice record and sends it, and runs the
 * e-invoice toolbar actions on the invoice form. TaoHoaDon reads the invoice header from lstHoadon
 * and, for some account tables, the item rows. It fills one InvoiceDataWS, sends it as command
 * 100, parses the returned InvoiceResult list, copies the accepted result into form fields and
 * flags the database row. Every toolbar handler runs the same steps: LoadVAT, save_ctghiso,
 * lstHoadon_xuly, reload chitiet_HD, then a modal Waiting_eInvoice that is given an operation code
 * and the form's totals. All of them share the conn, chitiet_HD, bangCT and tbl_Mau fields, and
 * chitiet_HD is reloaded after each write so later steps see the stored row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    public partial class frmHoadonVAT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sends the current invoice to the e-invoice service and returns an error or log text. An
        /// empty string means nothing was reported. sGUID stays null unless some returned result
        /// has Status 0. Early returns happen if sending fails or if the reply can't be parsed, and
        /// in those cases the database is not updated.
        /// </summary>
        private string TaoHoaDon(out string sGUID)
        {
            string strMaHH = "", strTenHangHoa = "", strDVtinh = "";           
            double dDonGia = 0, dSoLuong = 0, dThanhTien = 0;
            DateTime dtNgayCT;
            double nThueSuat = 0, nThue = 0, ntongThue = 0;
            // The header fields below come from the lstHoadon row loaded for bangCT.LOAI, not from
            // the form's text boxes. The only exception is txtSo, which supplies the invoice
            // number.
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI,true, conn);
            // tbl_Mau is derived from the credit account and decides below whether item lines are
            // built from the material table.
            tbl_Mau = CommonFunctions.getTableName(bangCT.TK_CO, conn);
            string sloi = "";
            sGUID = null;
            frmHoadonVAT.InvoiceResult returnValue = new frmHoadonVAT.InvoiceResult();
            frmHoadonVAT.InvoiceWS InvoiceWS = new frmHoadonVAT.InvoiceWS();
            List<InvoiceDataWS> viewItems = new List<frmHoadonVAT.InvoiceDataWS>();
            // The payload is a list of invoices wrapped in a command of type 100. viewItems is
            // attached now and filled later, so adding data to it at the end still reaches
            // cmdData.
            MIVAVEL.Bean.CommandData cmdData = new MIVAVEL.Bean.CommandData();
            cmdData.CmdType = 100;
            cmdData.CommandObject = viewItems;
            frmHoadonVAT.InvoiceDataWS data = new frmHoadonVAT.InvoiceDataWS();
            // Links the service's invoice to the local lstHoadon row, and the same ID is used in
            // the update at the end.
            data.PartnerInvoiceID = chitiet_HD.ID;
            data.PartnerInvoiceStringID = "";
            data.Invoice.InvoiceForm = chitiet_HD.Mau;
            // The number typed in txtSo is parsed to an int here. The date is the moment of
            // sending, not a date stored on the record.
            data.Invoice.InvoiceNo = (int)CommonFunctions.Parse(txtSo.Text, DataType.intType);
            data.Invoice.InvoiceSerial = chitiet_HD.KyHieu;
            data.Invoice.InvoiceDate = DateTime.Now;
            data.Invoice.BillCode = "";
            data.Invoice.Note = "";
            data.Invoice.BuyerName = chitiet_HD.Lienhe;
            data.Invoice.BuyerUnitName = chitiet_HD.Ten_dt;


            var mst = chitiet_HD.MST; data.Invoice.BuyerTaxCode =mst.Trim();
            data.Invoice.BuyerAddress = chitiet_HD.DC;



            // When the bank branch is empty, only the bank name is sent. Otherwise the account
            // number, bank and branch are joined into one text, for example soTK "123", NH "X",
            // DCNH "Y" gives "123 - Ngân hàng X , chi nhánh Y".
            if (chitiet_HD.DCNH == "")
            {
                data.Invoice.BuyerBankAccount = chitiet_HD.NH;
            }
            else
            {
                data.Invoice.BuyerBankAccount = chitiet_HD.soTK + " - Ngân hàng " + chitiet_HD.NH + " , chi nhánh " + chitiet_HD.DCNH ;
            }
            data.Invoice.BuyerTaxCode = chitiet_HD.MST;
            data.Invoice.ReceiveTypeID = 1;
            data.Invoice.ReceiverEmail = "";
            data.Invoice.ReceiverMobile = "";
            data.Invoice.ReceiverName = chitiet_HD.Lienhe;
            data.Invoice.ReceiverAddress = chitiet_HD.DC;
            data.Invoice.CurrencyID = "VND";
            data.Invoice.ExchangeRate = 1;
            // Maps the stored payment code to the service's method ID: "CK" gives 2, "TM" gives 1,
            // and any other value, including empty, gives 3.
            int PHTTT = 0;
            if (chitiet_HD.ThanhToan == "CK")
            {
                PHTTT = 2;
            }
            else if (chitiet_HD.ThanhToan == "TM")
            {
                PHTTT = 1;
            }
            else
                PHTTT = 3;
            data.Invoice.PayMethodID = PHTTT;
            /*
             * 1. Tiền mặt 
             * 2. Chuyển khoản.
             *	3. Tiền mặt/Chuyển khoản
            */
            if (tbl_Mau.StartsWith("9"))
            {
                // Turns on the third choice of rgLuachon whenever item lines are built from
                // material rows.
                rgLuachon.Properties.Items[2].Enabled = true;
                // Each row of dtVattu becomes one invoice detail line, so an empty table sends an
                // invoice with no lines from this branch.
                dtVattu = vattu.loadAllVatTu(bangCT.LOAI, true, conn);
                MIVAVEL.Bean.VatTu_BLL vatbll = new VatTu_BLL();
                foreach (DataRow dr in dtVattu.Rows)
                {
                    strMaHH = dr["Ma_VT"].ToString();
                    strTenHangHoa = dr["Ten_VT"].ToString();
                    strDVtinh = dr["DV_tinh"].ToString();
                    // The rate is read again from txtThue_Suat for every row and rounded to a
                    // whole number. Math.Round with 0 decimals uses banker's rounding, so 8.5
                    // becomes 8 and 9.5 becomes 10.
                    nThueSuat = (int)CommonFunctions.Parse(Math.Round((decimal)CommonFunctions.Parse(txtThue_Suat.Text, 3), 0).ToString(), DataType.intType);
                    dDonGia = (double)CommonFunctions.Parse(dr["Don_Gia"].ToString(), 2);
                    dSoLuong = (double)CommonFunctions.Parse(dr["So_Luong"].ToString(), 2);
                    dThanhTien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), 2);
                    // Tax per line is the line amount times the rate over 100. For example,
                    // Thanh_Tien 1,000,000 at rate 10 gives 100,000.
                    nThue = dThanhTien * nThueSuat / 100;
                    ntongThue = ntongThue + nThue;

                    // Maps LoaiVAT to the service's TaxRateID: "2" gives 1, "3" gives 2, "4" gives
                    // 3, "1" gives 4 and "5" gives 5. Any other value leaves 0. The mapping is the
                    // same for every row because LoaiVAT does not change inside the loop.
                    int nTaxRateID = 0;
                    if (LoaiVAT == "2")
                    {
                        nTaxRateID = 1;
                    }
                    else if (LoaiVAT == "3")
                    {
                        nTaxRateID = 2;
                    }
                    else if (LoaiVAT == "4")
                    {
                        nTaxRateID = 3;
                    }
                    else if (LoaiVAT == "1")
                    {
                        nTaxRateID = 4;
                    }
                    else if (LoaiVAT == "5")
                    {
                        nTaxRateID = 5;
                    }

                    // Each line carries the unit price, quantity and amount as stored in the row.
                    // The amount is not recomputed from price times quantity.
                    data.ListInvoiceDetailsWS.Add(new MIVAVEL.View.frmHoadonVAT.InvoiceDetailsWS()
                    {
                        ItemCode = strMaHH,
                        ItemName = strTenHangHoa,
                        UnitName = strDVtinh,
                        Qty = dSoLuong,
                        Price = dDonGia,
                        Amount = dThanhTien,
                        TaxRateID = nTaxRateID,
                        TaxRate = nThueSuat,
                        TaxAmount = nThue,
                        IsDiscount = false,
                    });
                }
            }
            else
            {
                // This branch loads the rows by chitiet_HD.VID into the dtVattu field. Only the
                // branch above turns rows into detail lines.
                dtVattu = vat_bll.loadHoadonVAT(chitiet_HD.VID, conn);
            }
            
            // Exactly one invoice is placed in the list that cmdData already references.
            viewItems.Add(data);
            MIVAVEL.Bean.Result rs = null;
            // A non-empty sloi means the transfer failed. It is returned before rs is read.
            sloi = cmdData.TranferDataAndProcessResult(false, out rs);
            if (sloi.Length > 0)
            {
                return sloi;
            }
            List<InvoiceResult> lsinvoice = null;
            // rs.Object is converted to a string and parsed as a list of InvoiceResult. A parse
            // error is returned as it is.
            sloi = CommandData.ConvertStringToObject<List<frmHoadonVAT.InvoiceResult>>(false, Convert.ToString(rs.Object), out lsinvoice);
            if (sloi.Length > 0)
            {
                return sloi;
            }
            // Every result is visited. For each one with Status 0, the form fields are
            // overwritten, so the last accepted result wins. sloi always ends with the MessLog of
            // the last result, whatever its status.
            foreach (frmHoadonVAT.InvoiceResult invoice in lsinvoice)
            {
                // Status 0 is the only case that stores the GUID, form, serial, number and MTC of
                // the issued invoice.
                if (invoice.Status == 0)
                {
                    sGUID = invoice.InvoiceGUID.ToString();
                    InvoiceForm = invoice.InvoiceForm.ToString();
                    InvoiceSerial = invoice.InvoiceSerial.ToString();
                    InvoiceNo = invoice.InvoiceNo;
                    MTC = invoice.MTC.ToString();
                    Status =invoice.Status;
                    sloi = invoice.MessLog;            
                }
                else
                {
                    sloi = invoice.MessLog;
                    var numberInvoice = returnValue.InvoiceNo;
                    var MTCs = returnValue.MTC;
                }

            }
            // This point is reached only when the send and the parse both succeed. isTThaiHD is
            // set to 1 only when some result carried Status 0. It needs conn to be open already.
            if (sGUID != null)
            {
                // The command runs on the shared conn with no transaction. ID is passed as text,
                // and the row is matched by lstHoadon.ID.
                SqlCommand cmdU = new SqlCommand("Update lstHoadon set isTThaiHD=@isTThaiHD Where ID = @ID", conn);
                cmdU.Parameters.AddWithValue("@isTThaiHD", 1);
                cmdU.Parameters.AddWithValue("@ID", chitiet_HD.ID.ToString());
                cmdU.ExecuteNonQuery();
            }
            // On success this is the service's last log message, not an empty string.
            return sloi;           
        }
        /// <summary>
        /// Returns a new list holding one default InvoiceDataWS. MauHD does not affect the result.
        /// </summary>
        void PrepareInvoiceData(string MauHD, out List<frmHoadonVAT.InvoiceDataWS> listInvoiceDataWS)
        {
            listInvoiceDataWS = new List<frmHoadonVAT.InvoiceDataWS>();
            InvoiceDataWS invoice = new InvoiceDataWS();
            listInvoiceDataWS.Add(invoice);
        }

        private void btnDeleteInvoice_Click(object sender, EventArgs e)
        {

        }

        private void btnUpdateInvoice_Click(object sender, EventArgs e)
        {
        }

        private void sbtnDB_Click(object sender, EventArgs e)
        {

        }

        #region phần viết hóa đơn
       
        /// <summary>
        /// Creates the e-invoice. The invoice is saved to the books and to lstHoadon first, so the
        /// dialog works on the stored data.
        /// </summary>
        private void btnTaoHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            decimal tien_gtgt = 0, tongThue = 0;
            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;
            so = txtSo.Text;

            // LoadVAT runs before save_ctghiso because both the save and the dialog use sVAT and
            // the tax fields it sets.
            LoadVAT();

            save_ctghiso(sVAT.TuIN);


            // Writes chitiet_HD to lstHoadon. The row is loaded again afterwards so
            // Waiting_eInvoice gets the row as it is stored, including any values set by this
            // write.
            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            tien_gtgt = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            decimal tienHang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            decimal tienTT = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType);
            chitiet_HD = Dal.LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            // Operation code 1 is used only by this button. It is also the only handler that
            // passes the VAT amount parsed from txtTienThueGTGT and the auto-number flag
            // ckAutoSoHD.Checked. The other handlers pass the ThanhTienThue field and false.
            Waiting_eInvoice f = new Waiting_eInvoice("Đang tạo hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 1, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV ,tien_gtgt, tien_ckhau, tien_hang,  tienTT,tien_hang,ckAutoSoHD.Checked, conn);
            
            f.ShowDialog();
            // The dialog may store a number on the invoice, so the row is reloaded after it closes
            // and txtSo shows the stored SoHDon.
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            txtSo.Text = chitiet_HD.SoHDon;
            string invoiceGUID = f.sGUID;
            string msg = f.msg;

        }

        /// <summary>
        /// Follows the same save-then-dialog sequence as btnTaoHD, but with operation code 6 and
        /// the ThanhTienThue field as the tax amount.
        /// </summary>
        private void btnDuyetHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            decimal tien_gtgt = 0, tongThue = 0;
            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;

            so = txtSo.Text;
            

            LoadVAT();

            save_ctghiso(sVAT.TuIN);

            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            tien_gtgt = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            decimal tienHang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            decimal tienTT = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType);
            chitiet_HD = Dal.LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            // Passes the payment total tienTT parsed from txtTienThanhToan, and passes false for
            // auto-numbering.
            Waiting_eInvoice f = new Waiting_eInvoice("Đang điều chỉnh hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 6, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV , ThanhTienThue, tien_ckhau, tien_hang, tienTT, tien_hang, false, conn);
           
            f.ShowDialog();
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            txtSo.Text = chitiet_HD.SoHDon;
            string invoiceGUID = f.sGUID;
            string msg = f.msg;
           
        }

        /// <summary>
        /// Uses operation code 7. It passes 0 for both of the last two amounts and does not refresh
        /// txtSo after the dialog.
        /// </summary>
        private void btnDieuChinhHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;
            so = txtSo.Text;

            LoadVAT();
            save_ctghiso(sVAT.TuIN);

            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            decimal tienGTGT = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            decimal tienHang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            decimal tienTT = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType);
            chitiet_HD = Dal.LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            // The dialog's sGUID and msg are copied to locals only and are not shown.
            Waiting_eInvoice f = new Waiting_eInvoice("Đang điều chỉnh hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 7, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV, ThanhTienThue, tien_ckhau, tien_hang, 0, 0, false, conn);
            f.ShowDialog();
            string invoiceGUID = f.sGUID;
            string msg = f.msg;
        }

        /// <summary>
        /// Uses operation code 2 with the VAT amount parsed from the form, like btnTaoHD, but
        /// without auto-numbering.
        /// </summary>
        private void btnUpdateHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            decimal tien_gtgt = 0, tongThue = 0;
            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;
            so = txtSo.Text;

            LoadVAT();
            save_ctghiso(sVAT.TuIN);

            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            tien_gtgt = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            decimal tienHang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            decimal tienTT = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType);
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);

            // After the dialog the row is reloaded so txtSo matches the stored invoice number.
            Waiting_eInvoice f = new Waiting_eInvoice("Đang Update hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 2, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV,tien_gtgt, tien_ckhau, tien_hang, tienTT, tien_hang, false, conn);
          f.ShowDialog();
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            txtSo.Text = chitiet_HD.SoHDon;
            string invoiceGUID = f.sGUID;
            string msg = f.msg;
        }

        /// <summary>
        /// Saves the invoice and reloads it before asking for confirmation. Choosing No still
        /// leaves the book and lstHoadon writes in place.
        /// </summary>
        private void btnHuyHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;
            so = txtSo.Text;

            LoadVAT();
            save_ctghiso(sVAT.TuIN);

            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            decimal tienGTGT = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            decimal tienHang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            decimal tienTT = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType);
            chitiet_HD = Dal.LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            try
            {
                // The dialog with operation code 3 opens only on Yes. The cancel flag and checkbox
                // change only after the dialog returns.
                if (CommonFunctions.thongBao("Hóa đơn này đã được tạo bạn có muốn xóa không ?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                {
                    Waiting_eInvoice f = new Waiting_eInvoice("Đang thay thế hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 3, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV ,ThanhTienThue, tien_ckhau, tien_hang, 0, 0, false, conn);
                    f.ShowDialog();
                    string invoiceGUID = f.sGUID;
                    string msg = f.msg;
                     // isHuyHD is set to true whatever message the dialog reports, and the
                     // checkbox mirrors that field.
                     isHuyHD = true;
                    chkHuyHoaDon.Checked = isHuyHD;
                }
            }
            catch (Exception ex)
            { string msg = ex.Message; }
        }

        /// <summary>
        /// Uses operation code 4, passes 0 for the last two amounts and does not reload chitiet_HD
        /// after the dialog.
        /// </summary>
        private void btnXoaHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;
            so = txtSo.Text;
            
            LoadVAT();
            save_ctghiso(sVAT.TuIN);


            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            decimal tienGTGT = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            decimal tienHang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            decimal tienTT = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType); 
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            Waiting_eInvoice f = new Waiting_eInvoice("Đang xóa hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 4, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV,ThanhTienThue, tien_ckhau, tien_hang, 0,0, false, conn);
            f.ShowDialog();

            string invoiceGUID = f.sGUID;
            string msg = f.msg;
        }

        /// <summary>
        /// Uses operation code 5. The row is reloaded afterwards so txtSo shows the stored number.
        /// </summary>
        private void btnThayTheHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;
            so = txtSo.Text;

            LoadVAT();
            save_ctghiso(sVAT.TuIN);

            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            decimal tienGTGT = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            // Unlike the other handlers, these two lines assign the tien_hang and tien_thanhtoan
            // fields. That means the tien_hang passed below is the value just parsed from
            // txtTienHang.
            tien_hang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            tien_thanhtoan = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType);
            chitiet_HD = Dal.LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            Waiting_eInvoice f = new Waiting_eInvoice("Đang thay thế hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 5, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV, ThanhTienThue, tien_ckhau, tien_hang, 0, 0, false, conn);
            f.ShowDialog();
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            txtSo.Text = chitiet_HD.SoHDon;
            string invoiceGUID = f.sGUID;
            string msg = f.msg;
        }

        /// <summary>
        /// Runs the full save sequence before a dialog with operation code 8, so the invoice is
        /// written even though only information is being retrieved.
        /// </summary>
        private void btnLichSuHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;
            so = txtSo.Text;

            LoadVAT();
            save_ctghiso(sVAT.TuIN);

            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            decimal tienGTGT = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            decimal tienHang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            decimal tienTT = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType);
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            Waiting_eInvoice f = new Waiting_eInvoice("Đang lấy lịch sử hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 8, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV, ThanhTienThue, tien_ckhau, tien_hang, 0, 0, false, conn);
            f.ShowDialog();
            string invoiceGUID = f.sGUID;
            string msg = f.msg;
        }

        /// <summary>
        /// Passes operation code 8, the same as btnLichSuHD, with its own progress message.
        /// </summary>
        private void btnLinkFileHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;
            so = txtSo.Text;

            LoadVAT();

            save_ctghiso(sVAT.TuIN);

            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            decimal tienGTGT = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            decimal tienHang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            decimal tienTT = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType);
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            Waiting_eInvoice f = new Waiting_eInvoice("Đang lấy link file hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 8, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV, ThanhTienThue, tien_ckhau, tien_hang, 0, 0, false, conn);
                        f.ShowDialog();
            string invoiceGUID = f.sGUID;
            string msg = f.msg;
        }

        /// <summary>
        /// Uses operation code 10 and reads chitiet_HD once before lstHoadon_xuly and once after
        /// it.
        /// </summary>
        private void btnTrangThaiHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int loai = bangCT.LOAI;
            string HTChinh = "", Ten_Dt = "", DC = "", MST = "", DienThoai = "", SoTaiKhoan = "", NganHang = "", SoDonDatHang = "", TiGia = "", kyhieu = "", so = "";
            HTChinh = txtHoTen.Text;
            Ten_Dt = txtDonVi.Text;
            DC = txtDiaChi.Text;
            MST = txtMST.Text;
            DienThoai = txtSDT.Text;
            SoTaiKhoan = txtSoTK.Text;
            NganHang = txtNganhang.Text;
            SoDonDatHang = txtSoDonDH.Text;
            TiGia = txtTiGia.Text;
            kyhieu = txtKyhieu.Text;
            so = txtSo.Text;
            
            LoadVAT();
            save_ctghiso(sVAT.TuIN);

            // This extra load gives lstHoadon_xuly the stored row rather than the copy the form
            // held, unlike the other handlers.
            chitiet_HD = MIVAVEL.Dal.LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            Dal.LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);

            decimal tienGTGT = (decimal)CommonFunctions.Parse(txtTienThueGTGT.Text, DataType.decimalType);
            decimal tienHang = (decimal)CommonFunctions.Parse(txtTienHang.Text, DataType.decimalType);
            decimal tienTT = (decimal)CommonFunctions.Parse(txtTienThanhToan.Text, DataType.decimalType);
            chitiet_HD = Dal.LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            // Like the other information actions, it passes 0 for the last two amounts and false
            // for auto-numbering.
            Waiting_eInvoice f = new Waiting_eInvoice("Đang lấy trạng thái hóa đơn điện tử...", bangCT.NGAYGS, bangCT.NGAYCT, 10, TaxRateID, tbl_Mau, hoadondt, bangCT, chitiet_HD, txtThue_Suat.Text, NhaCungCapDV, ThanhTienThue, tien_ckhau, tien_hang, 0, 0, false, conn);
            f.ShowDialog();
            string invoiceGUID = f.sGUID;
            string msg = f.msg;
        }
        #endregion
    }
}
