/*
 * Builds and sends an invoice adjustment request to a remote invoicing service, and answers status
 * questions about invoices. DieuchinhInvoice_VNIS reloads the invoice header and template table
 * name from the database, fills one InvoiceDataWS (with item lines only for templates whose table
 * name starts with "9"), serializes it into a CommandData, sends it, then parses the returned
 * InvoiceResult list and notifies the user. checkisTThaiHD reads a stored status code, and each
 * eINV_ predicate turns that code into yes or no by testing it against its own set of blocked
 * codes. LayTThai_BKAV and LayTTMST send a single value through the same CommandData transfer
 * call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using System.Web;
namespace MIVAVEL.Dal
{
    partial class eHoadon_DAL
    {
        /// <summary>
        /// Returns an empty string when the service reports success, otherwise the transfer, parse
        /// or service error text. The item lines are priced from the rows loaded for bangCT.LOAI,
        /// and every line gets the TaxRateID passed in.
        /// </summary>
        public string DieuchinhInvoice_VNIS(int TaxRateID, string tbl_Mau, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string ma_VTu = "";
            string ten_VTu, dvt_VTu;
            Double gia_mua, thanh_tien, so_luong, tt_dtru, thue, t_Thue, thue_suat;
            ma_VTu = ten_VTu = "";
            gia_mua = thanh_tien = so_luong = tt_dtru = thue = t_Thue = thue_suat = 0;
            DateTime TG_HD;
            TG_HD = DateTime.Now;
            bool isDongiaDD, isThanhtienDD;
            isDongiaDD = isThanhtienDD = true;
            ConfigMa configMa_bean = new ConfigMa();

            // Loads the number-format settings for the credit account. A "." in the unit-price or
            // amount pattern means decimals are kept, so rounding is skipped for that value; a
            // pattern with no "." leaves the flag true and the value is rounded later.
            configMa_bean = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
            if (configMa_bean.Dongia_dd.Contains("."))
            {
                isDongiaDD = false;
            }

            if (configMa_bean.Thanhtien_dd.Contains("."))
            {
                isThanhtienDD = false;
            }
            // The invoice header and template table name are reloaded from the database here, so
            // the stored record for bangCT.LOAI and account TK_CO is what gets sent.
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            tbl_Mau = CommonFunctions.getTableName(bangCT.TK_CO, conn);

            // Đối tượng kết quả trả về
            string mess_err = "";
            var invResult = new InvoiceResult();
            var invoiceObj = new InvoiceWS();

            //*************************************************
            // Tạo đối tượng dữ liệu để truyền
            List<InvoiceDataWS> lstInv = new List<InvoiceDataWS>();
            // Gọi lệnh
            CommandData cmd = new CommandData();
            cmd.CmdType = 121;

            // The list is attached now and filled below; at the send step it is replaced by its
            // serialized string form.
            cmd.CommandObject = lstInv;

            //*************************************************
            // Tạo đối tượng dữ liệu để truyền
            var inv = new InvoiceDataWS();
            inv.PartnerInvoiceID = chitiet_HD.ID;
            inv.PartnerInvoiceStringID = "";

            inv.Invoice.InvoiceForm = chitiet_HD.Mau; ;
            // InvoiceNo is sent as 0 and the date is the current time, not a stored invoice date.
            inv.Invoice.InvoiceNo = 0;
            inv.Invoice.InvoiceSerial = chitiet_HD.KyHieu;
            inv.Invoice.InvoiceDate = DateTime.Now;
            inv.Invoice.BillCode = "";
            inv.Invoice.Note = "";

            inv.Invoice.BuyerName = chitiet_HD.Lienhe;
            inv.Invoice.BuyerUnitName = chitiet_HD.Ten_dt;
            string mst = chitiet_HD.MST;
            inv.Invoice.BuyerTaxCode = mst.Trim();
            inv.Invoice.BuyerAddress = chitiet_HD.DC;
            inv.Invoice.BuyerBankAccount = chitiet_HD.soTK + chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH;
            inv.Invoice.BuyerTaxCode = chitiet_HD.MST;

            inv.Invoice.ReceiveTypeID = 1;
            inv.Invoice.ReceiverEmail = "";
            inv.Invoice.ReceiverMobile = "";
            inv.Invoice.ReceiverName = chitiet_HD.Lienhe;
            inv.Invoice.ReceiverAddress = chitiet_HD.DC;

            inv.Invoice.CurrencyID = "VND";
            inv.Invoice.ExchangeRate = 1;

            int PayID = 0;
            // Maps the stored payment code to the service's payment id: "CK" gives 2, "TM" gives
            // 1, and any other value, including null or empty, gives 3.
            if (chitiet_HD.ThanhToan == "CK")
            {
                PayID = 2;// TM : 1, CK: 2, TM/CK: 3;
            }
            else if (chitiet_HD.ThanhToan == "TM")
            {
                PayID = 1;// TM : 1, CK: 2, TM/CK: 3;
            }
            else
            {
                PayID = 3;// TM : 1, CK: 2, TM/CK: 3;
            }

            inv.Invoice.PayMethodID = PayID;
            // Item lines are built only for table names starting with "9"; for any other template
            // the invoice is sent with an empty detail list.
            if (tbl_Mau.StartsWith("9"))
            {
                DataTable dtbl = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                foreach (DataRow dr in dtbl.Rows)
                {
                    ma_VTu = dr["Ma_VT"].ToString();
                    ten_VTu = dr["Ten_VT"].ToString();
                    dvt_VTu = dr["DV_tinh"].ToString();
                    // Each numeric column is read as text and parsed, so a DBNull value becomes an
                    // empty string before parsing.
                    thue_suat = (double)CommonFunctions.Parse(dr["Thue_VAT"].ToString(), 2);
                    gia_mua = (double)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), 2);
                    so_luong = (double)CommonFunctions.Parse(dr["So_Luong"].ToString(), 2);
                    thanh_tien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), 2);

                    // Tax is taken from the unrounded amount, for example 1,500,000 at rate 10
                    // gives 150,000; t_Thue keeps a running total over all rows.
                    thue = thanh_tien * thue_suat / 100;
                    t_Thue += thue;

                    // When the row has a Ten_HD value, the item name is replaced by the name
                    // load_TenHD returns for this account, item code and buyer.
                    if (dr["Ten_HD"] != DBNull.Value)
                    {
                        ten_VTu = vattu_bll.load_TenHD(bangCT.TK_CO, ma_VTu, ten_VTu, chitiet_HD.Ten_dt, conn);
                    }

                    // Price rounding depends only on the unit-price pattern, while the tax and the
                    // amount below are rounded together by the amount pattern.
                    if (isDongiaDD == true)
                    {
                        gia_mua = CommonFunctions.Get_lamtronSO2(gia_mua);
                    }

                    if (isThanhtienDD == true)
                    {
                        thue = CommonFunctions.Get_lamtronSO2(thue);
                        thanh_tien = CommonFunctions.Get_lamtronSO2(thanh_tien);
                    }

                    var invInsert = new InvoiceDetailsWS();
                    invInsert.ItemCode = ma_VTu;
                    invInsert.ItemName = ten_VTu;
                    invInsert.Qty = so_luong;
                    invInsert.Price = gia_mua;
                    invInsert.Amount = thanh_tien;
                    invInsert.TaxRateID = TaxRateID;
                    invInsert.TaxRate = thue_suat;
                    invInsert.TaxAmount = thue;
                    invInsert.IsDiscount = false;

                    inv.ListInvoiceDetailsWS.Add(invInsert);

                }
            }//neu ung voi mau 9

            lstInv.Add(inv);

            var dataStr = "";

            // Serializes the whole list, which holds just this one invoice, and puts the resulting
            // string in place of the list as the command payload.
            mess_err = CommandData.ConvertObjectToString<List<InvoiceDataWS>>(false, lstInv, out dataStr);
            cmd.CommandObject = dataStr;

            Result ret = null;

            // Gọi chuyển đổi và thực hiện
            mess_err = cmd.TranferDataAndProcessResult(false, out ret);



            // A transfer error returns at once, before ret is read.
            if (mess_err.Length > 0)
            {
                return mess_err;
            }

            List<InvoiceResult> invResults = null;

            // The response object is read as text and parsed back into a list of InvoiceResult; a
            // parse error is returned as is.
            mess_err = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(ret.Object), out invResults);
            if (mess_err.Length > 0)
            {
                return mess_err;
            }

            // Each result overwrites mess_err, so the last entry decides the outcome: status 0
            // clears it, any other status stores its MessLog.
            foreach (var rs in invResults)
            {
                if (rs.Status == 0)
                {
                    mess_err = "";
                }
                else
                {
                    mess_err = rs.MessLog;
                }
            }

            // Xong
            if (mess_err == "")
            {
                // The user gets a success or error notice built from the resource text and the
                // invoice number, and the same mess_err is then returned.
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvCapnhap_Ok") + " " + chitiet_HD.SoHDon + ", GUID: " + mess_err, NOTIFY.MACDINH);
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvCapnhap_Err") + " " + chitiet_HD.SoHDon + ", Error: " + mess_err, NOTIFY.LOI);
            }

            return mess_err;
        }

        /// <summary>
        /// Returns the stored status code for the invoice of the given type, or 99 when no row
        /// matches or the query throws.
        /// </summary>
        public int checkisTThaiHD(int loai, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            int kq = 99;
            try
            {
                // Matches invoices whose Loai equals the given value, or equals a non-zero ID_rec
                // of a public ctghiso row of that type; only public invoices count.
                SqlDataAdapter da = new SqlDataAdapter(@"Select isTThaiHD from lstHoadon where 
                                                        ((Loai in (select isNull(ID_rec,0) from ctghiso where Loai =@Loai and isPublic =1 and ID_rec <> 0)) OR (Loai =@Loai)) and isPublic =1 ", conn);
                da.SelectCommand.Parameters.AddWithValue("@Loai", loai);
                DataTable dt1 = new DataTable();
                da.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // When several rows match, the code from the last row read is returned.
                        kq = (int)CommonFunctions.Parse(dr["isTThaiHD"].ToString(), DataType.intType);
                    }
                }
            }
            catch
            {
                kq = 99;
            }
            return kq;
        }
        public bool eINV_Allowedit(int loai, SqlConnection conn)
        {
            bool kq = false;
            int thaitap = 0;
            thaitap = checkisTThaiHD(loai, conn);

            // Editing is refused for the listed statuses, and allowed for any other code,
            // including the 99 that the lookup returns.
            if (thaitap == (int)eINV_Status.DA_TAO_HD_CHO_CAP_NHAP || thaitap == (int)eINV_Status.DA_CAP_NHAT_CHO_XU_LY || thaitap == (int)eINV_Status.DA_XULY__CHO_PHAN_HOI ||
                thaitap == (int)eINV_Status.CHO_CAP_SO || thaitap == (int)eINV_Status.DANGKY_HD_THUYEN_CHO_XULY || thaitap == (int)eINV_Status.DANGKY_HD_THUYEN_CHO_DK ||
                thaitap == (int)eINV_Status.DANGKY_HD_THUYEN_CHOXULY || thaitap == (int)eINV_Status.DELETED_INVOICE)
            {
                kq = false;
            }
            else
            {
                kq = true;
            }
            return kq;
        }

        public bool eINV_Create(int loai, SqlConnection conn)
        {
            bool kq = false;
            int thaitap = 0;
            thaitap = checkisTThaiHD(loai, conn);

            // Creation is blocked for a wider set than editing: the listed enum values plus the
            // raw codes 5, 7, 11, 12 and 14.
            if (thaitap == (int)eINV_Status.DA_TAO_HD_CHO_CAP_NHAP || thaitap == (int)eINV_Status.DA_CAP_NHAT_CHO_XU_LY || thaitap == (int)eINV_Status.DA_XULY__CHO_PHAN_HOI ||
                thaitap == 5 || thaitap == (int)eINV_Status.CHO_CAP_SO || thaitap == 7 ||
                thaitap == (int)eINV_Status.DANGKY_HD_THUYEN_CHO_XULY || thaitap == (int)eINV_Status.DANGKY_HD_THUYEN_CHO_DK || thaitap == (int)eINV_Status.DANGKY_HD_THUYEN_CHOXULY ||
                thaitap == 11 || thaitap == 12 || thaitap == 14 || thaitap == (int)eINV_Status.DELETED_INVOICE)
            {
                kq = false;
            }
            else
            {
                kq = true;
            }
            return kq;
        }

        public bool eINV_Cancel(int loai, SqlConnection conn)
        {
            bool kq = false;
            int thaitap = 0;
            thaitap = checkisTThaiHD(loai, conn);

            // Cancelling is refused only for DA_TAO_HD_CHO_CAP_NHAP and code 11; every other
            // status allows it.
            if (thaitap == (int)eINV_Status.DA_TAO_HD_CHO_CAP_NHAP || thaitap == 11)
            {
                kq = false;
            }
            else
            {
                kq = true;
            }
            return kq;
        }

        public bool eINV_DELETE(int loai, SqlConnection conn)
        {
            bool kq = false;
            int thaitap = 0;
            thaitap = checkisTThaiHD(loai, conn);

            // Deletion is blocked for most in-process codes but not for DA_TAO_HD_CHO_CAP_NHAP or
            // DA_XULY__CHO_PHAN_HOI, which stay deletable.
            if (thaitap == (int)eINV_Status.DA_CAP_NHAT_CHO_XU_LY || thaitap == 5 ||
                    thaitap == (int)eINV_Status.CHO_CAP_SO || thaitap == 7 || thaitap == (int)eINV_Status.DANGKY_HD_THUYEN_CHO_XULY ||
                    thaitap == (int)eINV_Status.DANGKY_HD_THUYEN_CHO_DK || thaitap == (int)eINV_Status.DANGKY_HD_THUYEN_CHOXULY ||
                    thaitap == 11 || thaitap == 12 || thaitap == 14 || thaitap == (int)eINV_Status.DELETED_INVOICE)
            {
                kq = false;
            }
            else
            {
                kq = true;
            }
            return kq;
        }

        /// <summary>
        /// Sends the GUID as the command payload and parses the reply as an int; on a transfer
        /// error the user is notified and 0 is returned.
        /// </summary>
        public int LayTThai_BKAV(string sGUID)
        {
            string mess_err = "";
            int kq = 0;

            // gọi lệnh
            CommandData cmd = new CommandData();
            cmd.CommandObject = sGUID;

            cmd.CmdType = 801;

            Result ret = null;

            // Gọi chuyển đổi và thực hiện
            mess_err = cmd.TranferDataAndProcessResult(false, out ret);

            if (mess_err.Length > 0)
            {
                // phát sinh lỗi khi gọi
                CommonFunctions.thongBao("Có lỗi: " + mess_err, NOTIFY.LOI);
            }
            else
            {
                object obj = ret.Object;
                // The reply object is turned to text before parsing, so a null reply object would
                // throw here.
                kq = (int)CommonFunctions.Parse(obj.ToString(), DataType.intType);
            }

            return kq;
        }

        /// <summary>
        /// Sends the tax code as the command payload and returns the same string it was given.
        /// </summary>
        public string LayTTMST(string MST)
        {
            // gọi lệnh
            CommandData cmd = new CommandData();
            cmd.CommandObject = MST;

            cmd.CmdType = 904;

            Result ret = null;

            // Gọi chuyển đổi và thực hiện
            cmd.TranferDataAndProcessResult(false, out ret);

            return MST;
        }


        private HoaDonDT hoadondt = new HoaDonDT();
        string mauHDDT = "";

        /// <summary>
        /// Helper objects are created with each instance; vattu_bll supplies the item rows and
        /// invoice names used when building detail lines.
        /// </summary>
        private VatTu_BLL vattu_bll = new VatTu_BLL();
        private VAT_BLL vat_bll = new VAT_BLL();
        private CTGS_BLL ctgs_bll = new CTGS_BLL();
        private BangTK_BLL bangtkbll = new BangTK_BLL();
        private DSKH_utility dskh_uti = new DSKH_utility();
        private HoaDonDT hoadonDT_bean = new HoaDonDT();
        private HDDT_DAL hddt = new HDDT_DAL();

        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        private VatTu_BLL vattu = new VatTu_BLL();

        private string tk_NO = "1311";
        private string tk_CO = "5111";
        private string tk_VAT = "33311";
        private string tk_TM = "1111";
        private string tk_NH = "1121";



    }
    
}
