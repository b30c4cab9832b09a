/*
 * Builds electronic-invoice requests that replace or adjust an earlier invoice, sends them to a
 * remote invoice service through CommandData, and reads back an invoice's history log. The three
 * request methods follow one path: confirm with the user, let frmLocHD pick the earlier invoice
 * number, fill one InvoiceDataWS from the lstHoaDon_Bean (plus item rows when the template starts
 * with "9"), serialize it, send it with a per-method command type, parse the InvoiceResult list,
 * and on an empty message stamp the lstHoadon row with the returned GUID, MTC and a status value.
 * ThaytheInvoice_BKAV_AutoHD also writes the returned invoice number into three tables. loadtk
 * fills the account fields tk_CO, tk_VAT and tk_NO from configuration tables. Every database call
 * uses the caller's SqlConnection, which must already be open for the ExecuteNonQuery updates.
 */
namespace MIVAVEL.Dal
{
    using MIVAVEL.Bean;
    using MIVAVEL.utilities;
    using MIVAVEL.View;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal partial class eHoadon_DAL
    {
        /// <summary>
        /// Fills the instance fields tk_CO, tk_VAT and tk_NO from the Vconfig and AutoTK tables on
        /// the given connection. A field keeps its earlier value when its query returns null or no
        /// rows.
        /// </summary>
        private void loadtk(SqlConnection conn )
        {
            DataTable dtbl = new DataTable();
            // Every row that matches overwrites both fields, so when several Vconfig rows match,
            // the last row read wins.
            dtbl = CommonFunctions.load_DataTable("Select TK,TK_DT from Vconfig Where DK=1 and DE = 1 and isPublic = 1", conn);
            if (dtbl != null)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    this.tk_CO = dr["TK_DT"].ToString();
                    this.tk_VAT = dr["TK"].ToString();
                }
            }

            // Keeps only the first account when TK_DT holds a list, so "511;512" becomes "511". If
            // no Vconfig row was read, tk_CO must already be non-null here, because Contains is
            // called on it.
            if (tk_CO.Contains(";"))
            {
                string[] arrtk = tk_CO.Split(new char[] { ';' });
                tk_CO = arrtk[0];
            }
            dtbl = new DataTable();
            // Takes one AutoTK account whose SO_TK starts with "131", whose Mau starts with "2"
            // and whose CTiet is 'kh'. That account becomes tk_NO.
            dtbl = CommonFunctions.load_DataTable("select top 1 SO_TK from AutoTK where CTiet='kh' and LEFT(Mau,1)='2' and LEFT(SO_TK,3)='131'", conn);
            if (dtbl != null)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    this.tk_NO = dr["SO_TK"].ToString();
                }
            }
        }

        /// <summary>
        /// Sends sGUID to the service as command 802 and shows the first entry of the returned
        /// history log in a message box. It returns "" when both the call and the parse succeed,
        /// and otherwise the error text, which is also shown to the user.
        /// </summary>
        public string LayLicSu_BKAV(int id, string sGUID, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string mess = "";
            CommandData cmddata = new CommandData();
            cmddata.CommandObject = sGUID;
            cmddata.CmdType = 802;
            Result outResult = null;
            // The transfer reports failure through its returned string. outResult is read only
            // when that string is empty.
            mess = cmddata.TranferDataAndProcessResult(false, out outResult);
            if (mess.Length > 0)
            {
                CommonFunctions.thongBao("Có lỗi: " + mess, NOTIFY.LOI);
            }
            else
            {
                List<HistoryLog> lsHistory = null;
                // outResult.Object carries the history list as serialized text. It is converted
                // back into List<HistoryLog>, and a non-empty return again means failure.
                mess = CommandData.ConvertStringToObject<List<HistoryLog>>(false, Convert.ToString(outResult.Object), out lsHistory);
                if (mess.Length > 0)
                {
                    CommonFunctions.thongBao("Có lỗi :" + mess, NOTIFY.LOI);
                }
                else
                {
                    if (mess.Length > 0)
                    {
                        CommonFunctions.thongBao("A" + mess, (int)MessageQuestion.YesNo);
                    }
                    // Only lsHistory[0] is shown, even when the log has more entries. A null or
                    // empty list shows "none" instead.
                    if (lsHistory != null && lsHistory.Count > 0)
                    {
                        CommonFunctions.thongBao("Lịch sử: " + lsHistory[0].LogContent, (int)MessageQuestion.YesNo);
                    }else {
                        CommonFunctions.thongBao("Lịch sử: Không có", (int)MessageQuestion.YesNo);
                    }
                }
            }
            // On the success path mess is still the empty string from the parse, so callers can
            // test its Length to tell success from failure.
            return mess;
        }


        #region thay the hoá đơn BKAV
        /// <summary>
        /// Sends one replacement for the invoice whose number the user picks, then stores the
        /// returned GUID and control code on chitiet_HD's row. It returns "" on success, when the
        /// prompt is declined or when no invoice is picked, and the service or parse error text
        /// otherwise. Exceptions are
        /// rethrown to the caller.
        /// </summary>
        public string ThaytheInvoice_BKAV(string LoaiVAT, string tbl_Mau, BangCTGS bangCT , lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string mess = "";
            try
            {
           
                // Asks the user to confirm that an earlier invoice number must be entered. Any
                // answer other than Yes goes to the final else, which shows the failure notice.
                if (CommonFunctions.thongBao("Bạn cần nhập số hóa đơn cần thay thế. ", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                {
                    frmLocHD frmLocHD = new frmLocHD(conn);
                    // ShowDialog blocks until the filter form closes. SoHD is read only after
                    // that, so it holds the number the user picked.
                    frmLocHD.ShowDialog();
                    string soHD = frmLocHD.SoHD;
                    // When no invoice is picked, the method shows the failure notice and returns
                    // the still-empty mess. This is the same return value as a success, so the
                    // caller cannot tell the two apart from the result.
                    if (string.IsNullOrEmpty(soHD))
                    {
                        CommonFunctions.thongBao("Thay thế hóa đơn không thành công ", (int)MessageQuestion.YesNo);
                        return mess;
                    }
                    #region Truoc khi phat HD can luu tam ID va GUID truoc khi nhan ket qua tra ve
                    string guid = null;
                    string mtc = "";
                    #endregion
                    #region Khai bao du lieu
                    bool isLamtronTien = true;
                    ConfigMa dinhdang = new ConfigMa();
                    // The amount format for the credit account decides rounding. If Thanhtien_dd
                    // contains a ".", line amounts keep their decimals; otherwise they are rounded
                    // to whole units.
                    dinhdang = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                    if (dinhdang.Thanhtien_dd.Contains(".")) isLamtronTien = false;

                    //Khai bao San pham
                    string TenVT = "";
                    string MaVT = "";
                    double giaMua = 0;
                    double soLuong = 0;
                    double Tien = 0;// Tien truoc thue
                    DateTime date = DateTime.Now;
                    double TienVAT = 0;
                    double tien_VAT = 0;
                    double tongTrThue = 0;
                    double thanhTien = 0; // tong tong tien
                    #endregion

                    #region Khai bao ket qua khi tao moi hoa don
                    InvoiceResult outResult = new InvoiceResult();
                    #endregion
                    #region Khai bao hoa don
                    InvoiceWS inv = new InvoiceWS();

                    List<InvoiceDataWS> lstInvoice = new List<InvoiceDataWS>();
                    CommandData cmddataInv = new CommandData();
                    // Command type 120 marks this request as a replacement. The list placed in
                    // CommandObject here is replaced by its serialized text before sending.
                    cmddataInv.CmdType = 120;
                    cmddataInv.CommandObject = lstInvoice;

                    #region -> Don vi
                    InvoiceDataWS invoice1 = new InvoiceDataWS();
                    int namLV = BienTc.namLamViec;
                    // PartnerInvoiceID joins the digits of the invoice ID and the working year as
                    // text before parsing, not by addition. For example, ID 12 with namLV 345
                    // gives "12345" and then 12345. Long IDs make the joined number grow past the
                    // Int32 range.
                    invoice1.PartnerInvoiceID = (int)CommonFunctions.Parse(chitiet_HD.ID.ToString() + namLV.ToString(), DataType.intType);
                    invoice1.PartnerInvoiceStringID = "";
                    invoice1.Invoice.InvoiceForm = chitiet_HD.Mau;
                    // No invoice number is sent. The number is left 0 and the date is the current
                    // time, so the new invoice is dated when it is sent, not when the original was
                    // issued.
                    invoice1.Invoice.InvoiceNo = 0;
                    invoice1.Invoice.InvoiceSerial = chitiet_HD.KyHieu;
                    invoice1.Invoice.InvoiceDate = DateTime.Now;
                    invoice1.Invoice.BillCode = "";
                    invoice1.Invoice.Note = ""; // de rong
                    invoice1.Invoice.BuyerName = chitiet_HD.Lienhe ; // Ten nguoi mua
                    invoice1.Invoice.BuyerUnitName = chitiet_HD.Ten_dt;
                    string MaSoThue = chitiet_HD.MST;
                    // MST must be non-null because Trim is called on it. The next-but-two line
                    // then assigns BuyerTaxCode again from the untrimmed MST.
                    invoice1.Invoice.BuyerTaxCode = MaSoThue.Trim();
                    invoice1.Invoice.BuyerAddress = chitiet_HD.DC;
                    // The account and bank name are joined with no separator. For example, soTK
                    // "123", NH "X" and DCNH "Y" give "123X - Chi nhánh Y".
                    invoice1.Invoice.BuyerBankAccount = chitiet_HD.soTK + chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH;
                    invoice1.Invoice.BuyerTaxCode = chitiet_HD.MST;

                    invoice1.Invoice.ReceiveTypeID = 1;
                    invoice1.Invoice.ReceiverEmail = "";
                    invoice1.Invoice.ReceiverMobile = "";
                    invoice1.Invoice.ReceiverName = chitiet_HD.Lienhe;
                    invoice1.Invoice.ReceiverAddress = chitiet_HD.DC;
                    //Cac hoa don ngoai te
                    invoice1.Invoice.CurrencyID = "VND";
                    invoice1.Invoice.ExchangeRate = 1;
                    int payType = 0;
                    // The payment method code maps "CK" to 2 and "TM" to 1. Every other value,
                    // including null or empty, maps to 3.
                    if (chitiet_HD.ThanhToan == "CK") payType = 2;
                    else if (chitiet_HD.ThanhToan == "TM") payType = 1;
                    else payType = 3;
                    invoice1.Invoice.PayMethodID = payType;

                    // Links the new invoice to the one it replaces as "[form]_[serial]_[number]".
                    // For example, Mau "M1", KyHieu "K1" and picked number "15" give
                    // "[M1]_[K1]_[15]".
                    invoice1.Invoice.OriginalInvoiceIdentify = "[" + chitiet_HD.Mau + "]_["+chitiet_HD.KyHieu+"]_["+soHD+"]";

                    #endregion
                    #region -> Binh thuong
                    // Only templates whose tbl_Mau starts with "9" get detail lines built from the
                    // item table returned for bangCT.LOAI. Other templates take the else branch.
                    if (tbl_Mau.StartsWith("9"))
                    {
                        DataTable AutoHD = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                        foreach (DataRow dr in AutoHD.Rows)
                        {
                            MaVT = dr["Ma_VT"].ToString();
                            TenVT = dr["Ten_VT"].ToString();
                            string dvTinh = dr["DV_tinh"].ToString();
                            // Each numeric column is read as text and parsed with
                            // CommonFunctions.Parse using type code 2, then cast to double.
                            TienVAT = (double)CommonFunctions.Parse(dr["Thue_VAT"].ToString(), 2);
                            giaMua = (double)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), 2);
                            soLuong = (double)CommonFunctions.Parse(dr["So_Luong"].ToString(), 2);
                            Tien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), 2);
                            // Math.Round with no mode rounds halves to even. So 1234.5 becomes
                            // 1234, while 1235.5 becomes 1236.
                            if (isLamtronTien == true) Tien = Math.Round((double)Tien, 0);
                            // Tax is computed from the rounded amount and is not rounded itself.
                            // For example, 1234 at a rate of 8 gives 98.72. tongTrThue sums the
                            // tax of all lines.
                            tien_VAT = Tien * TienVAT / 100;
                            tongTrThue = tongTrThue + tien_VAT;
                            // chi tiet
                            InvoiceDetailsWS dtl1 = new InvoiceDetailsWS();
                            dtl1.ItemCode = MaVT;
                            dtl1.ItemName = TenVT;
                            dtl1.Qty = soLuong; // So luong
                            dtl1.Price = giaMua; // Don gia
                            dtl1.Amount = Tien; // Thanh tien
                            int vat_id = 0;
                            // Maps the caller's LoaiVAT code to the service's tax-rate ID: "2"→1,
                            // "3"→2, "4"→3, "1"→4 and "5"→5. Any other value, including null,
                            // leaves 0.
                            if (LoaiVAT == "2") { vat_id = 1; }
                            else if (LoaiVAT == "3") { vat_id = 2; }
                            else if (LoaiVAT == "4") { vat_id = 3; }
                            else if (LoaiVAT == "1") { vat_id = 4; }
                            else if (LoaiVAT == "5") { vat_id = 5; }
                            dtl1.TaxRateID = vat_id;
                            dtl1.TaxRate = TienVAT; //Thue
                            dtl1.TaxAmount = tien_VAT; //Tien thue
                            dtl1.IsDiscount = false;
                            invoice1.ListInvoiceDetailsWS.Add(dtl1);
                        }

                    }
                    #endregion
                    #region -> Nho doi khi hoa don 1 muc va nhieu muc VAT
                    else
                    {

                        int VAT_ID = chitiet_HD.VID;

                        DataTable dtbl = vat_bll.loadHoadonVAT(chitiet_HD.VID, conn);
                    }
                    #endregion
                    // The invoice must be in the list before the next step serializes the list.
                    // Anything added afterwards would not be sent.
                    lstInvoice.Add(invoice1);

                    #endregion
                    #region Goi tao hoa don
                    string MessLog = "";
                    mess = "";
                    // Here the out parameter receives the serialized list, not an error message.
                    // That text then becomes the payload, and mess is reused for the transfer
                    // result.
                    CommandData.ConvertObjectToString<List<InvoiceDataWS>>(false, lstInvoice, out mess);
                    cmddataInv.CommandObject = mess ;

                    Result outResultBase = null;
                    // A non-empty transfer result ends the method at once. No notice is shown and
                    // the row is not updated; the caller gets the error text.
                    mess = cmddataInv.TranferDataAndProcessResult(false, out outResultBase);
                    if (mess.Length > 0)
                    {
                     return mess;
                    }

                    List<InvoiceResult> lsInvoiceResult = null;
                    // The service's reply text is parsed into one InvoiceResult per submitted
                    // invoice. A parse error returns its message without touching the database.
                    mess = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(outResultBase.Object), out lsInvoiceResult);
                    if (mess.Length > 0)
                    {
                        return mess;
                    }
                    // Each result overwrites mess with its MessLog, so the last result decides
                    // success. A Status 0 result with a non-empty MessLog still counts as an error
                    // below, although guid and mtc have been set.
                    foreach (InvoiceResult item in lsInvoiceResult)
                        {
                            if (item.Status == 0)
                            {
                                guid = item.InvoiceGUID.ToString();
                                mtc = item.MTC.ToString();
                                mess = item.MessLog;
                            }
                            else
                            {
                                mess = item.MessLog;
                                int soho = outResult.InvoiceNo;
                                string mtc1 = outResult.MTC;
                            }

                        }
                    #endregion
                    #region Ket qua tu Server BKAV tra ve
                    // The lstHoadon row is updated only when mess is empty. Any service message
                    // shows the localized error text followed by that message.
                    if (mess.Length > 0)
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + mess, NOTIFY.LOI);
                    }
                    else
                    {
                        CommonFunctions.thongBao("" + BienTc.rm.GetString("eInvTao_Ok") + ", GUID: " + guid, (int)MessageQuestion.YesNo);
                        // Stores the returned GUID and MTC on the row of chitiet_HD.ID and sets
                        // isTThaiHD to 10. The values go in as parameters rather than being joined
                        // into the SQL text.
                        SqlCommand cmdupdate = new SqlCommand("Update lstHoadon set isTThaiHD = 10,GuidHD=@GuidHD,MTC= @MTC  Where ID = @ID", conn);
                        cmdupdate.Parameters.AddWithValue("@GuidHD", guid);
                        cmdupdate.Parameters.AddWithValue("@MTC", mtc);
                        cmdupdate.Parameters.AddWithValue("@ID", chitiet_HD.ID.ToString());
                        cmdupdate.ExecuteNonQuery ();
                    }
                    // This replacement notice comes after the service-level notice above, so the
                    // user sees two message boxes either way.
                    if (mess == "")
                    {
                        CommonFunctions.thongBao("Thay thế hóa đơn thành công ", (int)MessageQuestion.YesNo);
                    }
                    else
                    {
                        CommonFunctions.thongBao("Thay thế hóa đơn không thành công ", (int)MessageQuestion.YesNo);
                    }
                    #endregion

                }
                else {
                    // Reached when the first prompt is not answered Yes. The method then returns
                    // "" from the end, with no request sent.
                    CommonFunctions.thongBao("Thay thế hóa đơn không thành công ", (int)MessageQuestion.YesNo);            
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return mess;
           }
        #endregion


        #region Thay the hoá đơn ban đầu BKAV
        /// <summary>
        /// Sends the same replacement invoice as ThaytheInvoice_BKAV, but as command 123. On a
        /// Status 0 result it also writes the returned invoice number, zero-padded, into
        /// lstHoadon.SoHDon, CTGHISO.SOCT2 and VAT331.So_HD, and sets isTThaiHD to 5 instead of 10.
        /// It returns "" on success, on a declined prompt or when no invoice is picked, and the
        /// service or parse error text otherwise. Exceptions propagate to the caller.
        /// </summary>
        public string ThaytheInvoice_BKAV_AutoHD(string LoaiVAT, string tbl_Mau, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
  {
      string mess = "";
      try
      {
     
          // Same confirmation and invoice-pick flow as ThaytheInvoice_BKAV. A declined prompt
          // shows the failure notice, and an empty pick returns "".
          if (CommonFunctions.thongBao("Bạn cần nhập số hóa đơn cần thay thế. ", (int)MessageQuestion.YesNo) == DialogResult.Yes)
          {
                    frmLocHD frmLocHD = new frmLocHD(conn);
                    frmLocHD.ShowDialog();
                    string soHD = frmLocHD.SoHD;
                    if (string.IsNullOrEmpty(soHD))
                    {
                        CommonFunctions.thongBao("Thay thế hóa đơn không thành công ", (int)MessageQuestion.YesNo);
                        return mess;
                    }
                    #region Truoc khi phat HD can luu tam ID va GUID truoc khi nhan ket qua tra ve
                    string guid = null;
                    string mtc = "";
                    #endregion
                    #region Khai bao du lieu
                    bool isLamtronTien = true;
                    ConfigMa dinhdang = new ConfigMa();
                    dinhdang = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                    if (dinhdang.Thanhtien_dd.Contains(".")) isLamtronTien = false;

                    //Khai bao San pham
                    string TenVT = "";
                    string MaVT = "";
                    double giaMua = 0;
                    double soLuong = 0;
                    double Tien = 0;// Tien truoc thue
                    DateTime date = DateTime.Now;
                    double TienVAT = 0;
                    double tien_VAT = 0;
                    double tongTrThue = 0;
                    double thanhTien = 0; // tong tong tien
                    #endregion

                    #region Khai bao ket qua khi tao moi hoa don
                    InvoiceResult outResult = new InvoiceResult();
                    #endregion

                    #region Khai bao hoa don
                    InvoiceWS inv = new InvoiceWS();

                    List<InvoiceDataWS> lstInvoice = new List<InvoiceDataWS>();
                    CommandData cmddataInv = new CommandData();
                    // Command type 123 is what sets this request apart from the plain replacement
                    // (120) and the adjustment (121). The payload is built the same way.
                    cmddataInv.CmdType = 123;
                    cmddataInv.CommandObject = lstInvoice;

                    #region -> Don vi
                    InvoiceDataWS invoice1 = new InvoiceDataWS();
                    int namLV = BienTc.namLamViec;
                    invoice1.PartnerInvoiceID = (int)CommonFunctions.Parse(chitiet_HD.ID.ToString() + namLV.ToString(), DataType.intType);
                    invoice1.PartnerInvoiceStringID = "";
                    #region cập nhật thông tin hóa đơn goc
                    // Loai and VID are copied before sending because the number write-back below
                    // uses them to find the related CTGHISO and VAT331 rows.
                    int Gloai = 0; Gloai = chitiet_HD.Loai; int GVID = 0; GVID = chitiet_HD.VID;
                    invoice1.Invoice.InvoiceForm = chitiet_HD.Mau;
                    invoice1.Invoice.InvoiceNo = 0;
                    invoice1.Invoice.InvoiceSerial = chitiet_HD.KyHieu;
                    invoice1.Invoice.InvoiceDate = DateTime.Now;
                    invoice1.Invoice.BillCode = "";
                    invoice1.Invoice.Note = "";
                    invoice1.Invoice.BuyerName = chitiet_HD.Lienhe; // Ten nguoi mua
                    invoice1.Invoice.BuyerUnitName = chitiet_HD.Ten_dt;

                    string MaSoThue = chitiet_HD.MST;
                    invoice1.Invoice.BuyerTaxCode = MaSoThue.Trim();
                    invoice1.Invoice.BuyerAddress = chitiet_HD.DC;
                    invoice1.Invoice.BuyerBankAccount = chitiet_HD.soTK + chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH;
                    invoice1.Invoice.BuyerTaxCode = chitiet_HD.MST;

                    invoice1.Invoice.ReceiveTypeID = 1;
                    invoice1.Invoice.ReceiverEmail = "";
                    invoice1.Invoice.ReceiverMobile = "";
                    invoice1.Invoice.ReceiverName = chitiet_HD.Lienhe;
                    invoice1.Invoice.ReceiverAddress = chitiet_HD.DC;
                    invoice1.Invoice.CurrencyID = "VND";
                    invoice1.Invoice.ExchangeRate = 1;

                    int payType = 0;
                    if (chitiet_HD.ThanhToan == "CK") payType = 2;
                    else if (chitiet_HD.ThanhToan == "TM") payType = 1;
                    else payType = 3;
                    invoice1.Invoice.PayMethodID = payType;
                    invoice1.Invoice.OriginalInvoiceIdentify = "[" + chitiet_HD.Mau + "]_[" + chitiet_HD.KyHieu + "]_[" + soHD + "]";

                    #endregion
                    #endregion
                    #region -> Binh thuong
                    // Detail lines are built exactly as in ThaytheInvoice_BKAV: rounding follows
                    // the amount format, tax is amount × rate / 100, and LoaiVAT maps to the
                    // tax-rate ID.
                    if (tbl_Mau.StartsWith("9"))
                    {
                        DataTable AutoHD = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);


                      foreach (DataRow dr in AutoHD.Rows)
                      {
                        MaVT = dr["Ma_VT"].ToString();
                        TenVT = dr["Ten_VT"].ToString();
                        string dvTinh = dr["DV_tinh"].ToString();
                        TienVAT = (double)CommonFunctions.Parse(dr["Thue_VAT"].ToString(), 2);
                        giaMua = (double)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), 2);
                        soLuong = (double)CommonFunctions.Parse(dr["So_Luong"].ToString(), 2);
                        Tien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), 2);
                        if (isLamtronTien == true) Tien = Math.Round((double)Tien, 0);
                        tien_VAT = Tien * TienVAT / 100;
                        tongTrThue = tongTrThue + tien_VAT;
                        // chi tiet
                        InvoiceDetailsWS dtl1 = new InvoiceDetailsWS();
                        dtl1.ItemCode = MaVT;
                        dtl1.ItemName = TenVT;
                        dtl1.Qty = soLuong; // So luong
                        dtl1.Price = giaMua; // Don gia
                        dtl1.Amount = Tien; // Thanh tien
                        int vat_id = 0;
                        if (LoaiVAT == "2") { vat_id = 1; }
                        else if (LoaiVAT == "3") { vat_id = 2; }
                        else if (LoaiVAT == "4") { vat_id = 3; }
                        else if (LoaiVAT == "1") { vat_id = 4; }
                        else if (LoaiVAT == "5") { vat_id = 5; }
                        dtl1.TaxRateID = vat_id;
                        dtl1.TaxRate = TienVAT; //Thue
                        dtl1.TaxAmount = tien_VAT; //Tien thue
                        dtl1.IsDiscount = false;
                        invoice1.ListInvoiceDetailsWS.Add(dtl1);
                      }
                    }
                    #endregion
                    #region -> Nho doi khi hoa don 1 muc va nhieu muc VAT
                    else
                    {
                        int VAT_ID = chitiet_HD.VID;

                        DataTable dtbl = vat_bll.loadHoadonVAT(chitiet_HD.VID, conn);
                    }
                    #endregion
                    lstInvoice.Add(invoice1);
                    #endregion

                    #region Goi tao hoa don
                    string MessLog = "";
                        mess = "";
                        CommandData.ConvertObjectToString<List<InvoiceDataWS>>(false, lstInvoice, out mess);
                        cmddataInv.CommandObject = mess;

                        Result outResultBase = null;
                        mess = cmddataInv.TranferDataAndProcessResult(false, out outResultBase);
                    if (mess.Length > 0)
                    {
                        return mess;
                    }

                        List<InvoiceResult> lsInvoiceResult = null;
                        mess = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(outResultBase.Object), out lsInvoiceResult);
                         if (mess.Length > 0)
                        {
                            return mess;
                        }

                        // As in the other methods, the last result's MessLog decides whether the
                        // status update below runs.
                        foreach (InvoiceResult item in lsInvoiceResult)
                        {
                            if (item.Status == 0)
                            {
                                guid = item.InvoiceGUID.ToString();
                                int sobkav = item.InvoiceNo;
                                string soXuatBKAV = "";
                                // Prefixes ten zeros and keeps the last eight characters with
                                // Right, so an invoice number of 42 is stored as "00000042".
                                soXuatBKAV = CommonFunctions.Right("0000000000" + sobkav.ToString(), 8);
                                mtc = item.MTC.ToString();

                                // These number writes run inside the loop, before mess is checked.
                                // So they are made even when a non-empty MessLog later blocks the
                                // GUID and status update.
                                CommonFunctions.updateRowValue("lstHoadon", "SoHDon", "Where ID = " + chitiet_HD.ID, soXuatBKAV, conn);
                                // The filter chains from lstHoaDon.LOAI through CTGHISO.ID_REC
                                // back to CTGHISO.Loai, so every CTGHISO row in the matching Loai
                                // groups gets the same SOCT2.
                                CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where Loai in  (select Loai from CTGHISO where ID_REC in (select Loai from lstHoaDon where LOAI = " + Gloai + "))", soXuatBKAV, conn);
                                // Any exception from the VAT331 write is caught and ignored. The
                                // loop continues, and that table may keep its old So_HD.
                                try
                                {
                                    CommonFunctions.updateRowValue("VAT331", "So_HD", "Where ID = " + GVID, soXuatBKAV, conn);
                                }
                                catch { }
                                mess = item.MessLog;
                            }
                            else
                            {
                                mess = item.MessLog;
                                int soho = outResult.InvoiceNo;
                                string mtc1 = outResult.MTC;
                            }
                        }
                    #endregion

                    #region Ket qua tu Server BKAV tra ve
                    if (mess.Length > 0)
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + mess, NOTIFY.LOI);
                    }
                    else
                    {
                        CommonFunctions.thongBao("" + BienTc.rm.GetString("eInvTao_Ok") + ", GUID: " + guid, (int)MessageQuestion.YesNo);
                        // Sets isTThaiHD to 5 here, not 10 as the other two methods do, together
                        // with the returned GUID and MTC.
                        SqlCommand cmdupdate = new SqlCommand("Update lstHoadon set isTThaiHD = 5,GuidHD=@GuidHD,MTC= @MTC  Where ID = @ID", conn);
                        cmdupdate.Parameters.AddWithValue("@GuidHD", guid);
                        cmdupdate.Parameters.AddWithValue("@MTC", mtc);
                        cmdupdate.Parameters.AddWithValue("@ID", chitiet_HD.ID);
                        cmdupdate.ExecuteNonQuery();
                    }
                    // Unlike the sibling methods, a failure here shows only the localized error
                    // notice above, with no second failure box.
                    if (mess == "")
                    {
                        CommonFunctions.thongBao("Thay thế hóa đơn thành công ", (int)MessageQuestion.YesNo);
                    }
                    #endregion
                }
                else {
                    // A declined prompt shows the failure notice and the method returns "".
                    CommonFunctions.thongBao("Thay thế hóa đơn không thành công ", (int)MessageQuestion.YesNo);        
                }
      }
      catch (Exception ex)
      {
          // Any exception, including a failed SQL update, propagates to the caller. This happens
          // after any number writes that already succeeded.
          throw ex;
      }
      return mess;
  }
        #endregion

        #region dieu chinh hoá đơn BKAV
        /// <summary>
        /// Sends an adjustment invoice for an earlier invoice as command 121, built the same way as
        /// the replacement. On an empty message it stores the GUID and MTC and sets isTThaiHD to
        /// 10. It returns "" on success, on a declined prompt or when no invoice is picked, and the
        /// service or parse error text otherwise. Exceptions propagate to the caller.
        /// </summary>
        public string DieuChinhInvoice_BKAV(string LoaiVAT, string tbl_Mau, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
         string mess = "";
      try
      {
     
          // The prompt and the result notices reuse the replacement wording, so the user sees
          // "replace" texts during an adjustment.
          if (CommonFunctions.thongBao("Bạn cần nhập số hóa đơn cần thay thế. ", (int)MessageQuestion.YesNo) == DialogResult.Yes)
          {
                    frmLocHD frmLocHD = new frmLocHD(conn);
                    frmLocHD.ShowDialog();
                    string soHD = frmLocHD.SoHD;
                    if (string.IsNullOrEmpty(soHD))
                    {
                        CommonFunctions.thongBao("Thay thế hóa đơn không thành công ", (int)MessageQuestion.YesNo);
                        return mess;
                    }
                    #region Truoc khi phat HD can luu tam ID va GUID truoc khi nhan ket qua tra ve
                    string guid = null;
                    string mtc = "";
                    #endregion
                    #region Khai bao du lieu
                    bool isLamtronTien = true;
                    ConfigMa dinhdang = new ConfigMa();
                    dinhdang = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                    if (dinhdang.Thanhtien_dd.Contains(".")) isLamtronTien = false;

                    //Khai bao San pham
                    string TenVT = "";
                    string MaVT = "";
                    double giaMua = 0;
                    double soLuong = 0;
                    double Tien = 0;// Tien truoc thue
                    DateTime date = DateTime.Now;
                    double TienVAT = 0;
                    double tien_VAT = 0;
                    double tongTrThue = 0;
                    double thanhTien = 0; // tong tong tien
                    #endregion

                    #region Khai bao ket qua khi tao moi hoa don
                    InvoiceResult outResult = new InvoiceResult();
                    #endregion

                    #region Khai bao hoa don
                    InvoiceWS inv = new InvoiceWS();

                    List<InvoiceDataWS> lstInvoice = new List<InvoiceDataWS>();
                    CommandData cmddataInv = new CommandData();
                    // Command type 121 is the only field that sets this request apart from the
                    // replacement sent by ThaytheInvoice_BKAV.
                    cmddataInv.CmdType = 121;
                    cmddataInv.CommandObject = lstInvoice;

                    #region -> Don vi
                    InvoiceDataWS invoice1 = new InvoiceDataWS();
                    int namLV = BienTc.namLamViec;
                    // Same ID-and-year digit join as the other methods, so all three request types
                    // send the same PartnerInvoiceID for one invoice row.
                    invoice1.PartnerInvoiceID =(int)CommonFunctions.Parse(chitiet_HD.ID.ToString() + namLV.ToString(), DataType.intType);
                    invoice1.PartnerInvoiceStringID = "";
                    invoice1.Invoice.InvoiceForm = chitiet_HD.Mau;
                    invoice1.Invoice.InvoiceNo = 0;
                    invoice1.Invoice.InvoiceSerial = chitiet_HD.KyHieu;
                    invoice1.Invoice.InvoiceDate = DateTime.Now;
                    invoice1.Invoice.BillCode = "";
                    invoice1.Invoice.Note = "";
                    invoice1.Invoice.BuyerName = chitiet_HD.Lienhe; // Ten nguoi mua
                    invoice1.Invoice.BuyerUnitName = chitiet_HD.Ten_dt;

                    string MaSoThue = chitiet_HD.MST;
                    invoice1.Invoice.BuyerTaxCode = MaSoThue.Trim();
                    invoice1.Invoice.BuyerAddress = chitiet_HD.DC;
                    invoice1.Invoice.BuyerBankAccount = chitiet_HD.soTK + chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH;
                    invoice1.Invoice.BuyerTaxCode = chitiet_HD.MST;

                    invoice1.Invoice.ReceiveTypeID = 1;
                    invoice1.Invoice.ReceiverEmail = "";
                    invoice1.Invoice.ReceiverMobile = "";
                    invoice1.Invoice.ReceiverName = chitiet_HD.Lienhe;
                    invoice1.Invoice.ReceiverAddress = chitiet_HD.DC;
                    //Cac hoa don ngoai te
                    invoice1.Invoice.CurrencyID = "VND";
                    invoice1.Invoice.ExchangeRate = 1;
                    int payType = 0;
                    if (chitiet_HD.ThanhToan == "CK") payType = 2;
                    else if (chitiet_HD.ThanhToan == "TM") payType = 1;
                    else payType = 3;
                    invoice1.Invoice.PayMethodID = payType;
                    // The adjustment points at the earlier invoice with the same
                    // "[form]_[serial]_[number]" key used for replacements.
                    invoice1.Invoice.OriginalInvoiceIdentify = "[" + chitiet_HD.Mau + "]_[" + chitiet_HD.KyHieu + "]_[" + soHD + "]";

                    #endregion
                    #region -> Binh thuong
                    // Detail lines come from the item table only for templates starting with "9",
                    // with the same rounding, tax and tax-rate-ID rules as the replacement.
                    if (tbl_Mau.StartsWith("9"))
                    {
                        DataTable AutoHD = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                        foreach (DataRow dr in AutoHD.Rows)
                        {
                            MaVT = dr["Ma_VT"].ToString();
                            TenVT = dr["Ten_VT"].ToString();
                            string dvTinh = dr["DV_tinh"].ToString();
                            TienVAT = (double)CommonFunctions.Parse(dr["Thue_VAT"].ToString(), 2);
                            giaMua = (double)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), 2);
                            soLuong = (double)CommonFunctions.Parse(dr["So_Luong"].ToString(), 2);
                            Tien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), 2);
                            if (isLamtronTien == true) Tien = Math.Round((double)Tien, 0);
                            tien_VAT = Tien * TienVAT / 100;
                            tongTrThue = tongTrThue + tien_VAT;
                            // chi tiet
                            InvoiceDetailsWS dtl1 = new InvoiceDetailsWS();
                            dtl1.ItemCode = MaVT;
                            dtl1.ItemName = TenVT;
                            dtl1.Qty = soLuong; // So luong
                            dtl1.Price = giaMua; // Don gia
                            dtl1.Amount = Tien; // Thanh tien
                            int vat_id = 0;
                            if (LoaiVAT == "2") { vat_id = 1; }
                            else if (LoaiVAT == "3") { vat_id = 2; }
                            else if (LoaiVAT == "4") { vat_id = 3; }
                            else if (LoaiVAT == "1") { vat_id = 4; }
                            else if (LoaiVAT == "5") { vat_id = 5; }
                            dtl1.TaxRateID = vat_id;
                            dtl1.TaxRate = TienVAT; //Thue
                            dtl1.TaxAmount = tien_VAT; //Tien thue
                            dtl1.IsDiscount = false;
                            invoice1.ListInvoiceDetailsWS.Add(dtl1);
                        }

                    }
                    #endregion
                    #region -> Nho doi khi hoa don 1 muc va nhieu muc VAT
                    else
                    {
                        DataTable dtbl = vat_bll.loadHoadonVAT(chitiet_HD.VID, conn);
                    }
                    #endregion
                    lstInvoice.Add(invoice1);
                    #endregion
                    #region Goi tao hoa don
                    string MessLog = "";
                    mess = "";
                    CommandData.ConvertObjectToString<List<InvoiceDataWS>>(false, lstInvoice, out mess);
                    cmddataInv.CommandObject = mess;

                    Result outResultBase = null;
                    mess = cmddataInv.TranferDataAndProcessResult(false, out outResultBase);
                    if (mess.Length > 0)
                    {
                        return mess;
                    }

                    List<InvoiceResult> lsInvoiceResult = null;
                    mess = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(outResultBase.Object), out lsInvoiceResult);
                    if (mess.Length > 0)
                    {
                        return mess;
                    }
                    // The last result's MessLog decides success, and guid and mtc come from the
                    // last Status 0 result.
                    foreach (InvoiceResult item in lsInvoiceResult)
                    {
                        if (item.Status == 0)
                        {
                            guid = item.InvoiceGUID.ToString();
                            mtc = item.MTC.ToString();
                            mess = item.MessLog;
                        }
                        else
                        {
                            mess = item.MessLog;
                            int soho = outResult.InvoiceNo;
                            string mtc1 = outResult.MTC;
                        }
                    }
                    #endregion

                    #region Ket qua tu Server BKAV tra ve
                    if (mess.Length > 0)
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + mess, NOTIFY.LOI);
                    }
                    else
                    {
                        CommonFunctions.thongBao("" + BienTc.rm.GetString("eInvTao_Ok") + ", GUID: " + guid, (int)MessageQuestion.YesNo);
                        // The adjustment leaves the row with the same status value 10 as a plain
                        // replacement, so the two cannot be told apart by isTThaiHD.
                        SqlCommand cmdupdate = new SqlCommand("Update lstHoadon set isTThaiHD = 10,GuidHD=@GuidHD,MTC= @MTC  Where ID = @ID", conn);
                        cmdupdate.Parameters.AddWithValue("@GuidHD", guid);
                        cmdupdate.Parameters.AddWithValue("@MTC", mtc);
                        cmdupdate.Parameters.AddWithValue("@ID", chitiet_HD.ID);
                        cmdupdate.ExecuteNonQuery();
                    }
                    if (mess == "")
                    {
                        CommonFunctions.thongBao("Thay thế hóa đơn thành công ", (int)MessageQuestion.YesNo);
                    }
                    else
                    {
                        CommonFunctions.thongBao("Thay thế hóa đơn không thành công ", (int)MessageQuestion.YesNo);
                    }
                    #endregion

                }
                else {
                    // A declined prompt shows the failure notice and returns "" without contacting
                    // the service.
                    CommonFunctions.thongBao("Thay thế hóa đơn không thành công ", (int)MessageQuestion.YesNo);            
                }
            }
       catch (Exception ex)
        {
          throw ex;
        }
      return mess;
    }
        #endregion


    }

}
