/*
 * Reads e-invoice settings from tblHoaDonDT and sends an lstHoadon sales record to an invoice web
 * service as a single invoice. The two issuing methods follow the same path. The GetDinhdang
 * number formats decide rounding, and the lstHoaDon_Bean fields fill the buyer and payment data.
 * Detail lines come from loadAllVatTu when the form code starts with "9"; the command-101 method
 * otherwise takes them from loadHoadonVAT. CommandData sends the batch, and the parsed
 * InvoiceResult list decides which database rows are updated. getTaxRateID produces the IDs those
 * methods test, where 4 means a zero rate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.utilities;
namespace MIVAVEL.Dal
{
    partial class eHoadon_DAL
    {

        decimal sumtien = 0;
        decimal TongtienCkhau = 0;
        decimal TongThue = 0;
        decimal TongPtThue = 0;
        decimal TienThue = 0;
        decimal TongTienThue = 0;
        decimal ThanhTien = 0;
        decimal ThanhTienThue = 0;
        decimal TongThanhTien = 0;
        RemoteCommand remoteCommand = null;
        /// <summary>
        /// Inside the two issuing methods, the bangCT and chitiet_HD parameters hide these fields,
        /// so those methods work only on the values passed in.
        /// </summary>
        BangCTGS bangCT = null;
        lstHoaDon_Bean chitiet_HD = null;
        /// <summary>
        /// Maps a VAT type code to a tax rate ID: "2"→1, "3"→2, "4"→3, "1"→4, "5"→5, and any other
        /// text, including null, gives 0. The issuing methods treat ID 4 as a zero rate and ignore
        /// their thue_suat argument, so getTaxRateID("1") makes an invoice carry no tax.
        /// </summary>
        public int getTaxRateID(string LoaiVAT)
        {
            int TaxRateID = 0;
            if (LoaiVAT == "2")
            {
                TaxRateID = 1;
            }
            else if (LoaiVAT == "3")
            {
                TaxRateID = 2;
            }
            else if (LoaiVAT == "4")
            {
                TaxRateID = 3;
            }
            else if (LoaiVAT == "1")
            {
                TaxRateID = 4;
            }
            else if(LoaiVAT =="5")
            {
                TaxRateID = 5;
            }
            return TaxRateID;
        }
        /// <summary>
        /// Returns the published e-invoice settings in a new HoaDonDT, and also copies the form
        /// code into mauHDDT as a side effect.
        /// </summary>
        public HoaDonDT loadTTinDT(SqlConnection  conn)
        {
            HoaDonDT hoadondt = new HoaDonDT();
            CommonFunctions.openConn(conn);
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("select * from tblHoaDonDT where isPublic =1", conn);
                DataTable dt = new DataTable("tblHoaDonDT");
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Every row with isPublic = 1 is read, and each one overwrites the same
                    // properties, so if there are several public rows the last one returned wins.
                    foreach (DataRow row in dt.Rows)
                    {
                        hoadondt.eServer = row["eServer"].ToString();
                        hoadondt.eUser = row["eUser"].ToString();
                        hoadondt.ePass = row["ePass"].ToString();
                        hoadondt.eNCC = row["eNCC"].ToString();
                        hoadondt.eMauHD =row["eMauHD"].ToString();
                        hoadondt.PartnerGUID = row["PartnerGUID"].ToString();
                        hoadondt.PartnerToken = row["PartnerToken"].ToString();
                        hoadondt.eHD = (bool)CommonFunctions.Parse(row["eHD"].ToString(), DataType.BoolType);
                        mauHDDT = row["eMauHD"].ToString();
                    }
                }
                else
                {
                    // When no public row exists, only isPublic is set to false, and the other
                    // properties keep whatever a new HoaDonDT starts with.
                    hoadondt.isPublic = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return hoadondt;

        }

        /// <summary>
        /// Same query as loadTTinDT, but it writes into the shared hoadondt member instead of
        /// returning a new object. Later code that reads hoadondt sees these values.
        /// </summary>
        public void loadInvoiceStatus(SqlConnection  conn)
        {
            CommonFunctions.openConn(conn);
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("select * from tblHoaDonDT where isPublic =1", conn);
                DataTable dt = new DataTable("tblHoaDonDT");
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        hoadondt.eServer = row["eServer"].ToString();
                        hoadondt.eUser = row["eUser"].ToString();
                        hoadondt.ePass = row["ePass"].ToString();
                        hoadondt.eNCC = row["eNCC"].ToString();
                        hoadondt.eMauHD = row["eMauHD"].ToString();
                        // The DataRow indexer throws when the column is absent, and the empty
                        // catch swallows that. A table without PartnerGUID or PartnerToken still
                        // loads, and hoadondt keeps its earlier values for those two fields.
                        try
                        {
                            hoadondt.PartnerGUID = row["PartnerGUID"].ToString();
                        } catch { };
                        try
                        {
                            hoadondt.PartnerToken = row["PartnerToken"].ToString();
                        }
                        catch {  };
                        hoadondt.eHD = (bool)CommonFunctions.Parse(row["eHD"].ToString(), DataType.BoolType);
                        mauHDDT = row["eMauHD"].ToString();
                    }
                }
                else
                {
                    // Only isPublic is cleared here, and every other setting already in hoadondt
                    // is left as it was.
                    hoadondt.isPublic = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues one invoice under command type 100, built from the sales record and buyer
        /// details. On success it saves the returned GUID on lstHoadon. It returns that GUID, or
        /// the transfer or conversion error text.
        /// </summary>
        public string TaoInvoice_BKAV(int TaxRateID, string tbl_Mau, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, string thue_suat, decimal tienHang, decimal tienThue, SqlConnection  conn)
        {
            string guid = null;
            try
            {
            // A format in GetDinhdang that contains "." means decimals are kept, so the matching
            // unit price or amount is not passed through Get_lamtronSO2.
            bool canubandongia = true; bool canubanthanhtien = true;
            ConfigMa ma = new ConfigMa();
            ma = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
            if (ma.Dongia_dd.Contains("."))
            {
                canubandongia = false;
            }
            if (ma.Thanhtien_dd.Contains("."))
            {
                canubanthanhtien = false;
            }
            string MaVT = "";
            string TenVT = "";
            string DVT = "";
            double Tienthue = 0;
            double thuesuat = 0;
            // ID 4 forces a zero rate whatever thue_suat holds; otherwise thue_suat is parsed, so
            // "10" gives 10.
            if(TaxRateID == 4)
            {
                thuesuat = 0;
            }else
            {
            thuesuat = (double)CommonFunctions.Parse(thue_suat, DataType.decimalType);
            }
            double soluong = 0.0;
            double dongia = 0.0;
            double thanhtien = 0; 
            double ckhau = 0.0; double giack = 0.0;
            DateTime _time = DateTime.Now;
            string TranferDataAndProcessResult = "";
            InvoiceResult invoceresult = new InvoiceResult();
            InvoiceWS invoicewService = new InvoiceWS();
            List<InvoiceDataWS> ListInvoiceDataWS = new List<InvoiceDataWS>();
            CommandData commandData = new CommandData();
            commandData.CmdType = 100;
            commandData.CommandObject = ListInvoiceDataWS;
            int namLD = BienTc.namLamViec;
            InvoiceDataWS _invoiceData = new InvoiceDataWS();
            string strId_rec = chitiet_HD.ID.ToString();
            string strsp = namLD.ToString();
            // The record ID and the working year are joined as text and then parsed as an int. For
            // example, ID 57 with namLD 9 gives "579", which parses to 579. The joined digits must
            // fit in an int for the parse.
            int PartnerInvoiceID = (int)CommonFunctions.Parse(strId_rec.ToString() + strsp.ToString(), DataType.intType);
            _invoiceData.PartnerInvoiceID = PartnerInvoiceID;
            _invoiceData.PartnerInvoiceStringID = "";
            InvoiceWS _invoice = _invoiceData.Invoice;
            _invoice.InvoiceForm = chitiet_HD.Mau;
            _invoice.InvoiceNo = (int)CommonFunctions.Parse( chitiet_HD.SoHDon, DataType.intType);
            _invoice.InvoiceSerial = chitiet_HD.KyHieu;
            _invoice.InvoiceDate = DateTime.Now;
            _invoice.BillCode = "";
            _invoice.Note ="";
            _invoice.BuyerName = chitiet_HD.Lienhe;
            _invoice.BuyerUnitName = chitiet_HD.Ten_dt;
            string CKhau = chitiet_HD.MST;
            _invoice.BuyerTaxCode = CKhau.Trim();
            _invoice.BuyerAddress = chitiet_HD.DC;
            // An empty DCNH sends only NH. A non-empty one sends soTK, NH and DCNH joined with
            // fixed Vietnamese labels. A null DCNH is not equal to "", so it takes the longer
            // form.
            if (chitiet_HD.DCNH == "")
            {
                _invoice.BuyerBankAccount = chitiet_HD.NH;
            }
            else
            {
                _invoice.BuyerBankAccount = chitiet_HD.soTK + " - Ngân hàng " + chitiet_HD.NH + " , chi nhánh " + chitiet_HD.DCNH;
            }
            _invoice.BuyerTaxCode = chitiet_HD.MST;
            _invoice.ReceiveTypeID = 1;
            _invoice.ReceiverEmail = "";
            _invoice.ReceiverMobile = "";
            _invoice.ReceiverName = chitiet_HD.Lienhe;
            _invoice.ReceiverAddress = chitiet_HD.DC;
            _invoice.CurrencyID = "VND";
            _invoice.ExchangeRate = 1;
            // "CK" gives 2 and "TM" gives 1; any other value, including null or lowercase text,
            // falls through to 3.
            int PayMethodID = 0;
            if (chitiet_HD.ThanhToan == "CK")
            {
                PayMethodID = 2;
            }
            else if (chitiet_HD.ThanhToan == "TM")
            {
                PayMethodID = 1;
            }
            else
            {
                PayMethodID = 3;
            }
            _invoice.PayMethodID = PayMethodID;
            // Forms whose code starts with "9" get one detail line per row that loadAllVatTu
            // returns for bangCT.LOAI.
            if (tbl_Mau.StartsWith("9"))
            {
                DataTable tbl = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                foreach (DataRow dr in tbl.Rows)
                {
                    MaVT = dr["Ma_VT"].ToString();
                    TenVT = dr["Ten_VT"].ToString();
                    DVT = dr["DV_tinh"].ToString();
                    dongia = (double)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), DataType.decimalType);
                    thanhtien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), DataType.decimalType);
                    ckhau = (double)CommonFunctions.Parse(dr["Tien_CKhau"].ToString(), DataType.decimalType);
                    soluong = (double)CommonFunctions.Parse(dr["So_Luong"].ToString(), DataType.decimalType);
                    // Amount and discount are rounded together, so the taxable base (amount minus
                    // discount) is built from values at the same precision.
                    if (canubanthanhtien)
                    {
                        thanhtien = CommonFunctions.Get_lamtronSO2(thanhtien);
                        ckhau = CommonFunctions.Get_lamtronSO2(ckhau);
                    }

                    if (canubandongia)
                    {
                        dongia = CommonFunctions.Get_lamtronSO2(dongia);
                    }

                    InvoiceDetailsWS _invoiceDetail = new InvoiceDetailsWS();
                    _invoiceDetail.ItemCode = MaVT;
                    _invoiceDetail.ItemName = TenVT;
                    _invoiceDetail.UnitName = DVT;
                    _invoiceDetail.Qty = soluong;
                    _invoiceDetail.Price = dongia;
                    _invoiceDetail.Amount = thanhtien;
                    // Inside this loop TaxRateID is recomputed from the numeric rate for every
                    // line, which replaces the value passed in. Rates 0, 5, 10, 7 and 8 map to 1,
                    // 2, 3, 8 and 9. Any other rate maps to 4, and a 4 passed in (not subject to
                    // tax, rate 0) stays 4.
                    if (thuesuat == 0 && TaxRateID != 4)
                    {
                        TaxRateID = 1;
                    }
                    else if (thuesuat == 5)
                    {
                        TaxRateID = 2;
                    }
                    else if (thuesuat == 10)
                    {
                        TaxRateID = 3;
                    }
                    else if (thuesuat == 7)
                    {
                        TaxRateID = 8;
                    }
                    else if (thuesuat == 8)
                    {
                        TaxRateID = 9;
                    }
                    else
                    {
                        TaxRateID = 4;
                    }


                    _invoiceDetail.TaxRateID = TaxRateID;
                    // DiscountRate comes from the CKhau column, while DiscountAmount uses
                    // Tien_CKhau after any rounding above.
                    giack = (double)CommonFunctions.Parse(dr["CKhau"].ToString(), DataType.decimalType);
                    _invoiceDetail.DiscountRate = giack;
                    _invoiceDetail.DiscountAmount = ckhau;
                    // Tax is computed per line on the amount after discount and rounded to whole
                    // units. Math.Round uses banker's rounding by default, so an amount of 125 at
                    // rate 10 gives 12.5, which rounds to 12.
                    Tienthue = Math.Round((thanhtien - ckhau) * thuesuat / 100, 0);
                    int Tthue = 0;
                    // The rounded double goes to int through its text form, via Parse.
                    Tthue = (int)CommonFunctions.Parse(Tienthue.ToString(), DataType.intType);
                    _invoiceDetail.TaxRate = thuesuat;
                    _invoiceDetail.TaxAmount = Tthue;
                    _invoiceDetail.IsDiscount = false;
                    _invoiceData.ListInvoiceDetailsWS.Add(_invoiceDetail);
                }
            }
            else
            {
                DataTable tbl = vat_bll.loadHoadonVAT(chitiet_HD.VID, conn);
            }
            // commandData.CommandObject already references this list, so the invoice added here is
            // what the send picks up.
            ListInvoiceDataWS.Add(_invoiceData);
            Result result = null;
            // A non-empty transfer message or a null result returns that message in place of a
            // GUID. Callers get a string either way, so they must tell an error from a GUID by its
            // content.
            TranferDataAndProcessResult = commandData.TranferDataAndProcessResult(false, out result);
            if (TranferDataAndProcessResult.Length > 0 || result == null)
            {
                return TranferDataAndProcessResult;
            }
            List<InvoiceResult> invoceresults = null;
            TranferDataAndProcessResult = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(result.Object), out invoceresults);
            if (TranferDataAndProcessResult.Length > 0)
            {
                return TranferDataAndProcessResult;
            }

            // Each result overwrites TranferDataAndProcessResult with its MessLog, so the last
            // item's message decides the branch below. guid holds the GUID of the last successful
            // item, and stays null if none succeeded.
            foreach (InvoiceResult item in invoceresults)
            {
                if (item.Status == (int)ProcessResult.InvoiceRegisterSuccessfull)
                {
                    guid = item.InvoiceGUID.ToString();
                    TranferDataAndProcessResult = item.MessLog;
                }
                else
                {
                    TranferDataAndProcessResult = item.MessLog;
                }
            }

            // The database is updated only when the final MessLog is empty. A non-empty message
            // shows the error notice, yet the method still returns any GUID it received.
            if (TranferDataAndProcessResult.Length > 0)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + TranferDataAndProcessResult, NOTIFY.LOI);
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Ok") + ", GUID: " + guid, (int)MessageQuestion.YesNo);
                // ExecuteNonQuery needs conn to be open here, and this method itself never calls
                // openConn. isTThaiHD becomes 1 on this path.
                SqlCommand cmdupdatehtdh = new SqlCommand("Update lstHoadon set isTThaiHD=1,GuidHD=@GuidHD  Where ID = @ID", conn);
                cmdupdatehtdh.Parameters.AddWithValue("@GuidHD", guid);
                cmdupdatehtdh.Parameters.AddWithValue("@ID", strId_rec);
                cmdupdatehtdh.ExecuteNonQuery();
            }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        return guid;
}

/// <summary>
/// Issues the invoice under command type 101, following the same steps as the command-100 method.
/// For forms not starting with "9", each loadHoadonVAT row becomes a one-unit line. On success it
/// writes the service-assigned invoice number back to lstHoadon, CTGHISO and VAT331. It then sets
/// isTThaiHD to 11 and stores GuidHD and MTC. It returns the GUID, the transfer or conversion error
/// text, or null when no result succeeded.
/// </summary>
public string TaoInvoice_BKAV_Auto_HD(int TaxRateID, string tbl_Mau, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, string thue_suat, decimal tienHang, decimal tienThue, SqlConnection  conn)
{
    string guid = null;

    string MTC = "";

    try
    {
    bool canubandongia = true; bool canubanthanhtien = true;
    ConfigMa ma = new ConfigMa();
    ma = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
    if (ma.Dongia_dd.Contains("."))
    {
        canubandongia = false;
    }
    if (ma.Thanhtien_dd.Contains("."))
    {
        canubanthanhtien = false;
    }
    string MaVT = "";
    string TenVT = "";
    string DVT = "";
    double Tienthue = 0;
    double thuesuat = 0;
    if(TaxRateID == 4)
    {
        thuesuat = 0;
    }else
    {
    thuesuat = (double)CommonFunctions.Parse(thue_suat, DataType.decimalType);
    }
    double soluong = 0.0;
    double dongia = 0.0;
    double thanhtien = 0; double ckhau = 0.0; double giack = 0.0;
    DateTime _time = DateTime.Now;
    string TranferDataAndProcessResult = "";
    InvoiceResult invoceresult = new InvoiceResult();
    InvoiceWS invoicewService = new InvoiceWS();
    List<InvoiceDataWS> ListInvoiceDataWS = new List<InvoiceDataWS>();
    CommandData commandData = new CommandData();
    commandData.CmdType = 101;
    commandData.CommandObject = ListInvoiceDataWS;

    int namLD = BienTc.namLamViec;
    InvoiceDataWS _invoiceData = new InvoiceDataWS();

    string strId_rec = chitiet_HD.ID.ToString();

    string strsp = namLD.ToString();
    int PartnerInvoiceID = (int)CommonFunctions.Parse(strId_rec.ToString() + strsp.ToString(), DataType.intType);
    _invoiceData.PartnerInvoiceID = PartnerInvoiceID;
    _invoiceData.PartnerInvoiceStringID = "";

    // These keep the record's Loai and VID for the number write-back after the service replies.
    int ctgtype = 0;
    ctgtype = chitiet_HD.Loai;

    int LKey = 0;
    LKey= chitiet_HD.VID;
    InvoiceWS _invoice = _invoiceData.Invoice;
    _invoice.InvoiceForm = chitiet_HD.Mau;
    _invoice.InvoiceNo = (int)CommonFunctions.Parse(chitiet_HD.SoHDon, DataType.intType);
    _invoice.InvoiceSerial = chitiet_HD.KyHieu;
    _invoice.InvoiceDate = DateTime.Now;
    _invoice.BillCode = "";
    _invoice.Note ="";
    _invoice.BuyerName = chitiet_HD.Lienhe;
    _invoice.BuyerUnitName = chitiet_HD.Ten_dt;
    string CKhau = chitiet_HD.MST;
    _invoice.BuyerTaxCode = CKhau.Trim();
    _invoice.BuyerAddress = chitiet_HD.DC;
    if (chitiet_HD.DCNH == "")
    {
        _invoice.BuyerBankAccount = chitiet_HD.NH;
    }
    else
    {
        _invoice.BuyerBankAccount = chitiet_HD.soTK + " - Ngân hàng " + chitiet_HD.NH + " , chi nhánh " + chitiet_HD.DCNH;
    }
    _invoice.BuyerTaxCode = chitiet_HD.MST;
    _invoice.ReceiveTypeID = 1;
    _invoice.ReceiverEmail = "";
    _invoice.ReceiverMobile = "";
    _invoice.ReceiverName = chitiet_HD.Lienhe;
    _invoice.ReceiverAddress = chitiet_HD.DC;
    _invoice.CurrencyID = "VND";
    _invoice.ExchangeRate = 1;
    int PayMethodID = 0;
    if (chitiet_HD.ThanhToan == "CK")
    {
        PayMethodID = 2;
    }
    else if (chitiet_HD.ThanhToan == "TM")
    {
        PayMethodID = 1;
    }
    else
    {
        PayMethodID = 3;
    }
    _invoice.PayMethodID = PayMethodID;
    // This branch builds lines exactly as the command-100 method does. That includes the per-line
    // TaxRateID remap, whose result carries into later lines, and the tax from amount minus
    // discount.
    if (tbl_Mau.StartsWith("9"))
    {
        DataTable tbl = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
        foreach (DataRow dr in tbl.Rows)
        {
            MaVT = dr["Ma_VT"].ToString();
            TenVT = dr["Ten_VT"].ToString();
            DVT = dr["DV_tinh"].ToString();
            dongia = (double)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), DataType.decimalType);
            thanhtien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), DataType.decimalType);
            ckhau = (double)CommonFunctions.Parse(dr["Tien_CKhau"].ToString(), DataType.decimalType);
            soluong = (double)CommonFunctions.Parse(dr["So_Luong"].ToString(), DataType.decimalType);
            if (canubanthanhtien)
            {
                thanhtien = CommonFunctions.Get_lamtronSO2(thanhtien);
                ckhau = CommonFunctions.Get_lamtronSO2(ckhau);
            }

            if (canubandongia)
            {
                dongia = CommonFunctions.Get_lamtronSO2(dongia);
            }

            InvoiceDetailsWS _invoiceDetail = new InvoiceDetailsWS();
            _invoiceDetail.ItemCode = MaVT;
            _invoiceDetail.ItemName = TenVT;
            _invoiceDetail.UnitName = DVT;
            _invoiceDetail.Qty = soluong;
            _invoiceDetail.Price = dongia;
            _invoiceDetail.Amount = thanhtien;
            // Same per-line mapping as in TaoInvoice_BKAV: 0, 5, 10, 7 and 8 map to 1, 2, 3, 8 and
            // 9, and everything else maps to 4. This overrides the caller's TaxRateID, except
            // that a caller's 4 stays 4.
            if (thuesuat == 0 && TaxRateID != 4)
            {
                TaxRateID = 1;
            }
            else if (thuesuat == 5)
            {
                TaxRateID = 2;
            }
            else if (thuesuat == 10)
            {
                TaxRateID = 3;
            }
            else if (thuesuat == 7)
            {
                TaxRateID = 8;
            }
            else if (thuesuat == 8)
            {
                TaxRateID = 9;
            }
            else
            {
                TaxRateID = 4;
            }


            _invoiceDetail.TaxRateID = TaxRateID;
            giack = (double)CommonFunctions.Parse(dr["CKhau"].ToString(), DataType.decimalType);
            _invoiceDetail.DiscountRate = giack;
            _invoiceDetail.DiscountAmount = ckhau;
            Tienthue = Math.Round((thanhtien - ckhau) * thuesuat / 100, 0);
            int Tthue = 0;
            Tthue = (int)CommonFunctions.Parse(Tienthue.ToString(), DataType.intType);
            _invoiceDetail.TaxRate = thuesuat;
            _invoiceDetail.TaxAmount = Tthue;
            _invoiceDetail.IsDiscount = false;
            _invoiceData.ListInvoiceDetailsWS.Add(_invoiceDetail);
        }
    }
    else
    {
        DataTable tbl = vat_bll.loadHoadonVAT(chitiet_HD.VID, conn);
        // Each VAT row is sent with quantity 1, and Thanh_Tien serves as both price and amount.
        // The TaxRateID passed in is used unchanged and no discount applies. ckhau is never set on
        // this path, so it stays 0 and the tax is just Thanh_Tien × rate / 100, rounded.
        foreach (DataRow dr in tbl.Rows)
        {
            TenVT = dr["Ten_VT"].ToString();
            dongia = (double)CommonFunctions.Parse(dr["GiaMua"].ToString(), DataType.decimalType);
            thanhtien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), DataType.decimalType);

            if (canubanthanhtien)
            {
                thanhtien = CommonFunctions.Get_lamtronSO2(thanhtien);
            }

            if (canubandongia)
            {
                dongia = CommonFunctions.Get_lamtronSO2(dongia);
            }

            InvoiceDetailsWS _invoiceDetail = new InvoiceDetailsWS();
            _invoiceDetail.ItemCode = "";
            _invoiceDetail.ItemName = TenVT.ToString(); ;
            _invoiceDetail.UnitName = "";
            _invoiceDetail.Qty = 1;
            _invoiceDetail.Price = thanhtien;
            _invoiceDetail.Amount = thanhtien;
            _invoiceDetail.TaxRateID = TaxRateID;
            _invoiceDetail.DiscountRate = 0;
            _invoiceDetail.DiscountAmount = 0;
            Tienthue = Math.Round((thanhtien - ckhau) * thuesuat / 100, 0);
            int Tthue = 0;
            Tthue = (int)CommonFunctions.Parse(Tienthue.ToString(), DataType.intType);
            _invoiceDetail.TaxRate = thuesuat;
            _invoiceDetail.TaxAmount = Tthue;
            _invoiceDetail.IsDiscount = false;
            _invoiceData.ListInvoiceDetailsWS.Add(_invoiceDetail);
        }
    }

    ListInvoiceDataWS.Add(_invoiceData);
    Result result = null;
    TranferDataAndProcessResult = commandData.TranferDataAndProcessResult(false, out result);
    if (TranferDataAndProcessResult.Length > 0 || result == null)
    {
        return TranferDataAndProcessResult;
    }
    List<InvoiceResult> invoceresults = null;
    TranferDataAndProcessResult = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(result.Object), out invoceresults);
    if (TranferDataAndProcessResult.Length > 0)
    {
        return TranferDataAndProcessResult;
    }
    foreach (InvoiceResult item in invoceresults)
    {
        if (item.Status == (int)ProcessResult.InvoiceRegisterSuccessfull)
        {
            guid = item.InvoiceGUID.ToString();
            int no = item.InvoiceNo;
            string inv = "";
            // Left-pads the service's invoice number with zeros to eight characters. For example,
            // 42 becomes "00000042", while numbers of eight or more digits are used as they are.
            if (no.ToString().Length == 1)
            {
               inv = "0000000" + no;
            }
            else if (item.InvoiceNo.ToString().Length == 2)
            {
                inv = "000000" + no;
            }
            else if (item.InvoiceNo.ToString().Length == 3)
            {
                inv = "00000" + no;
            }
            else if (item.InvoiceNo.ToString().Length == 4)
            {
                inv = "0000" + no;
            }
            else if (item.InvoiceNo.ToString().Length == 5)
            {
                inv = "000" + no;
            }
            else if (item.InvoiceNo.ToString().Length == 6)
            {
                inv = "00" + no;
            }
            else if (item.InvoiceNo.ToString().Length == 7)
            {
                inv = "0" + no;
            }
            else
            {
                inv = no.ToString();
            }
            // MTC keeps the value from the last successful item and is written to lstHoadon only
            // in the final success branch.
            MTC = item.MTC.ToString()  ;

            // These write-backs run inside the loop, before the final MessLog check. The new
            // number is therefore stored even when the last message turns the outcome into an
            // error notice.
            CommonFunctions.updateRowValue("lstHoadon", "SoHDon", "Where ID = " + strId_rec, inv, conn);
            // The filter goes through lstHoaDon by LOAI = ctgtype rather than by this record's ID.
            // SOCT2 is set on every CTGHISO row whose Loai matches the Loai of the rows that
            // subquery finds.
            CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where Loai in  (select Loai from CTGHISO where ID_REC in (select Loai from lstHoaDon where LOAI = " + ctgtype + "))", inv, conn);
            // VAT331 is matched by VID. The empty catch drops any failure of this update, so the
            // two updates before it still stand.
            try
            {
                CommonFunctions.updateRowValue("VAT331", "So_HD", "Where ID = " + LKey, inv, conn);
            }
            catch { }
            TranferDataAndProcessResult = item.MessLog;
        }
        else
        {
            TranferDataAndProcessResult = item.MessLog;
        }
    }

    if (TranferDataAndProcessResult.Length > 0)
    {
        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + TranferDataAndProcessResult, NOTIFY.LOI);
    }
    else
    {
        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Ok") + ", GUID: " + guid, (int)MessageQuestion.YesNo);
        // This path sets status 11, not the 1 used by the command-100 method, and also stores the
        // MTC received from the service. conn must already be open for ExecuteNonQuery.
        SqlCommand cmdupdatehtdh = new SqlCommand("Update lstHoadon set isTThaiHD = 11,GuidHD=@GuidHD,MTC= @MTC  Where ID = @ID ", conn);
        cmdupdatehtdh.Parameters.AddWithValue("@GuidHD", guid);
        cmdupdatehtdh.Parameters.AddWithValue("@MTC", MTC);
        cmdupdatehtdh.Parameters.AddWithValue("@ID", strId_rec);
        cmdupdatehtdh.ExecuteNonQuery();
    }
    }
    catch (Exception ex)
    {
        throw ex;
    }

    return guid;
    }
}

}
