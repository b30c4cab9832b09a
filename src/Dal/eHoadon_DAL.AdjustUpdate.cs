/*
 * Adjusts or updates an e-invoice that has already been issued, through a remote e-invoice
 * service, and writes the outcome back to local SQL Server tables. The two BKAV methods follow the
 * same path. They fill one InvoiceDataWS: the header comes from lstHoaDon_Bean and the lines come
 * from the item table when tbl_Mau starts with "9". They send it through CommandData, and for each
 * result with Status 0 they store the returned number in lstHoadon, CTGHISO and VAT331 and set
 * isTThaiHD. The VNIS method logs in for a bearer token, PUTs an InvoiceAPI as JSON, and marks the
 * row when the reply reports success. All three take rounding flags from GetDinhdang on
 * bangCT.TK_CO and use the caller's open SqlConnection. They also use the class members vattu_bll,
 * vat_bll, hoadondt and the running-total fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using MIVAVEL.View;
using MIVAVEL.utilities;

namespace MIVAVEL.Dal
{
    partial class eHoadon_DAL
    {
        #region  -  VNIS  -




        /// <summary>
        /// Sends an adjustment of an existing invoice through CommandData with command code 124. It
        /// returns an empty string on success. Otherwise it returns the transfer or conversion
        /// message, or the MessLog of the last result. The user is asked to confirm first and then
        /// picks the invoice number to adjust in frmLocHD.
        /// </summary>
        public string DieuChinhInvoice_BKAV_AutoHD(string LoaiVAT, string tbl_Mau, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            string ret = "";

            try
            {
                ret = "";

                // If the user answers No, nothing is sent: a failure notice is shown and the
                // method returns "".
                if(CommonFunctions.thongBao("Bạn cần nhập số hóa đơn cần điều chỉnh. ", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                {
                    // The dialog is modal, so SoHD is read only after it closes; that number is
                    // used only to build OriginalInvoiceIdentify below.
                    frmLocHD frm = new frmLocHD(conn);
                    frm.ShowDialog();
                    string InvoiceNo = frm.SoHD;

                    string InvoiceGUID = null;
                    string MTC = "";
                    bool ThanhTiengso2 = true;


                    ConfigMa cf = new ConfigMa();
                    // When the amount format Thanhtien_dd has no '.', line amounts are rounded to
                    // whole units before tax is computed.
                    cf = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                    if (cf.Thanhtien_dd.Contains("."))
                    {
                        ThanhTiengso2 = false;
                    }

                    string ArrInvoiceDetailsWS_ItemCode = "";
                    string ArrInvoiceDetailsWS_ItemName = "";
                    double ArrInvoiceDetailsWS_Price = 0;
                    double ArrInvoiceDetailsWS_Quantity = 0;
                    double ArrInvoiceDetailsWS_ThanhTien = 0;
                    DateTime InvoiceDate = DateTime.Now;
                    double thueVAT = 0;
                    double TaxAmount = 0;
                    double ArrInvoiceDetailsWS_TienThue = 0;

                    InvoiceResult ret_InvoiceResult = new InvoiceResult();

                    List<InvoiceDataWS> ListInvDataWS = new List<InvoiceDataWS>();
                    CommandData cmd = new CommandData();
                    // Command code 124 is what this call sends; CapnhapHoaDon_BKAV sends 200 with
                    // the same structure.
                    cmd.CmdType = 124;
                    cmd.CommandObject = ListInvDataWS;

                    InvoiceDataWS invoiceData = new InvoiceDataWS();
                    //Mỗi doanh nghiệp sẽ đặt ra ID theo quy tắc của doanh nghiệp mình
                    //với điều kiện đảm bảo không được trùng lặp.
                    int Nam = BienTc.namLamViec;
                    string ID = chitiet_HD.ID.ToString();
                    string Nam_L = Nam.ToString();
                    // The partner ID is the record ID's digits followed by the working year's
                    // digits, e.g. ID 57 in 2024 gives "572024", parsed to 572024.
                    int PartnerInvoiceID = (int)CommonFunctions.Parse(ID.ToString() + Nam_L.ToString(), DataType.intType);
                    invoiceData.PartnerInvoiceID = PartnerInvoiceID;
                    invoiceData.PartnerInvoiceStringID = "";

                    int LOAI = 0;
                    LOAI = chitiet_HD.Loai;
                    int VID = 0;
                    VID = chitiet_HD.VID;


                    invoiceData.Invoice.InvoiceForm = chitiet_HD.Mau;
                    // The number is left at 0 here; the number the service returns is what gets
                    // written back into lstHoadon, CTGHISO and VAT331 below.
                    invoiceData.Invoice.InvoiceNo = 0;
                    invoiceData.Invoice.InvoiceSerial = chitiet_HD.KyHieu;
                    invoiceData.Invoice.InvoiceDate = DateTime.Now;
                    invoiceData.Invoice.BillCode = "";
                    invoiceData.Invoice.Note = "";
                    invoiceData.Invoice.BuyerName = chitiet_HD.Lienhe;
                    invoiceData.Invoice.BuyerUnitName = chitiet_HD.Ten_dt;

                    string mst = chitiet_HD.MST;
                    // BuyerTaxCode is set again further down from the untrimmed MST, and that
                    // later value is the one sent.
                    invoiceData.Invoice.BuyerTaxCode = mst.Trim();
                    invoiceData.Invoice.BuyerAddress = chitiet_HD.DC;
                    // The account text is soTK and NH joined with no separator, followed by " -
                    // Chi nhánh " and DCNH.
                    invoiceData.Invoice.BuyerBankAccount = chitiet_HD.soTK + chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH;
                    invoiceData.Invoice.BuyerTaxCode = chitiet_HD.MST;
                    invoiceData.Invoice.ReceiveTypeID = 1;
                    invoiceData.Invoice.ReceiverEmail = "";
                    invoiceData.Invoice.ReceiverMobile = "";
                    invoiceData.Invoice.ReceiverName = chitiet_HD.Lienhe;
                    invoiceData.Invoice.ReceiverAddress = chitiet_HD.DC;
                    invoiceData.Invoice.CurrencyID = "VND";
                    invoiceData.Invoice.ExchangeRate = 1;

                    // Any ThanhToan other than "CK" or "TM", including null or empty, maps to 3.
                    int PayMethodID = 0;
                    //PayMethodID: 1-Tiền mặt; 2-Chuyển khoản; 3-Tiền mặt/Chuyển khoản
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
                    invoiceData.Invoice.PayMethodID = PayMethodID;

                    //Check hoa don goc bang Template & Serial
                    invoiceData.Invoice.OriginalInvoiceIdentify = "[" + chitiet_HD.Mau + "]_[" + chitiet_HD.KyHieu + "]_[" + InvoiceNo + "]";


                    // Only a tbl_Mau starting with "9" produces detail lines, read from the item
                    // table loaded for bangCT.LOAI.
                    if (tbl_Mau.StartsWith("9"))  //Vat tu
                    {
                        DataTable dtchitiet = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                        foreach (DataRow dr in dtchitiet.Rows)
                        {
                            ArrInvoiceDetailsWS_ItemCode = dr["Ma_VT"].ToString();
                            ArrInvoiceDetailsWS_ItemName = dr["Ten_VT"].ToString();

                            thueVAT = (double)CommonFunctions.Parse(dr["Thue_VAT"].ToString(), 2);
                            ArrInvoiceDetailsWS_Price = (double)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), 2);
                            ArrInvoiceDetailsWS_Quantity = (double)CommonFunctions.Parse(dr["So_Luong"].ToString(), 2);
                            ArrInvoiceDetailsWS_ThanhTien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), 2);

                            // With rounding on, an amount of 1234.56 becomes 1235; Math.Round uses
                            // banker's rounding on exact halves.
                            if (ThanhTiengso2) ArrInvoiceDetailsWS_ThanhTien = Math.Round(ArrInvoiceDetailsWS_ThanhTien, 0);
                            // Tax per line is amount times rate over 100, e.g. 1,000,000 at 10
                            // gives 100,000; it is computed after the rounding above.
                            TaxAmount = (ArrInvoiceDetailsWS_ThanhTien * thueVAT) / 100;
                            ArrInvoiceDetailsWS_TienThue += TaxAmount;


                            InvoiceDetailsWS invoiceDetails = new InvoiceDetailsWS();
                            invoiceDetails.ItemCode = ArrInvoiceDetailsWS_ItemCode;
                            invoiceDetails.ItemName = ArrInvoiceDetailsWS_ItemName;
                            invoiceDetails.Qty = ArrInvoiceDetailsWS_Quantity;
                            invoiceDetails.Price = ArrInvoiceDetailsWS_Price;
                            invoiceDetails.Amount = ArrInvoiceDetailsWS_ThanhTien;

                            // LoaiVAT "2","3","4","1","5" map to TaxRateID 1 to 5 in that order;
                            // any other value leaves 0, while TaxRate still carries the row's
                            // Thue_VAT.
                            int TaxRateID = 0;

                            //TaxRateID: 1-'0%'; 2-'5%'; 3-'8%'; 4-'10%'; 5-'KCT'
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
                            else if (LoaiVAT == "5")
                            {
                                TaxRateID = 5;
                            }
                            invoiceDetails.TaxRateID = TaxRateID;
                            invoiceDetails.TaxRate = thueVAT;
                            invoiceDetails.TaxAmount = TaxAmount;
                            invoiceDetails.IsDiscount = false;

                            invoiceData.ListInvoiceDetailsWS.Add(invoiceDetails);
                        }
                    }
                    else
                    {
                        DataTable dtchitiet = vat_bll.loadHoadonVAT(chitiet_HD.VID, conn);
                    }
                    // The list always holds exactly one invoice.
                    ListInvDataWS.Add(invoiceData);






                    // Unlike the update method, the list is converted to a string and that string
                    // replaces CommandObject before transfer.
                    string resultConvert;



                    // Bat dau goi WS
                    ret = CommandData.ConvertObjectToString<List<InvoiceDataWS>>(false, ListInvDataWS, out resultConvert);
                    cmd.CommandObject = resultConvert;


                    // Bien cac gia tri tra ve
                    Result result = null;
                    // A non-empty transfer message returns at once, with no notice and no database
                    // change.
                    ret = cmd.TranferDataAndProcessResult(false, out result);
                    if (ret.Length > 0)
                    {
                        return ret;
                    }

                    List<InvoiceResult> ListInvRes = null;
                    // The reply object is read as a list of InvoiceResult; a conversion message is
                    // returned the same way.
                    ret = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(result.Object), out ListInvRes);
                    if (ret.Length > 0)
                    {
                        return ret;
                    }
                    // Each result with Status 0 writes its number to the database before any
                    // message check. ret ends up as the MessLog of the last result, so the success
                    // branch below runs only when that last MessLog is empty.
                    foreach (InvoiceResult retInvRes in ListInvRes)
                    {
                        if (retInvRes.Status == 0)
                        {
                            InvoiceGUID = retInvRes.InvoiceGUID.ToString();
                            MTC = retInvRes.MTC.ToString();

                            int sHD;
                            string sHD_M;
                            sHD = retInvRes.InvoiceNo;
                            sHD_M = "";
                            // The number is left-padded to 8 digits, e.g. 123 becomes
                            // "0000000000123", whose right 8 characters are "00000123".
                            sHD_M = CommonFunctions.Right("0000000000" + sHD.ToString(), 8);

                            // The ID is concatenated into the WHERE text rather than passed as a
                            // parameter.
                            CommonFunctions.updateRowValue("lstHoadon", "SoHDon", "Where ID = " + ID, sHD_M, conn);
                            // CTGHISO rows are chosen through nested subqueries keyed on the
                            // invoice's Loai value.
                            CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where Loai in  (select Loai from CTGHISO where ID_REC in (select Loai from lstHoaDon where LOAI = " + LOAI + "))", sHD_M, conn);
                            try
                            {
                                // Any exception from the VAT331 update is swallowed, so a failure
                                // there does not stop the loop or the status update.
                                CommonFunctions.updateRowValue("VAT331", "So_HD", "Where ID = " + VID, sHD_M, conn);
                            }
                            catch { }
                            ret = retInvRes.MessLog;
                        }
                        else
                        {
                            ret = retInvRes.MessLog;
                        }
                    }
                    // An error text is shown with the resource prefix; on success the GUID from
                    // the last Status 0 result is shown.
                    if (ret.Length > 0)
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Err") + ret, NOTIFY.LOI);
                    }
                    else
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("eInvTao_Ok") + ", GUID: " + InvoiceGUID, (int)MessageQuestion.YesNo);
                        // Only on success is lstHoadon marked with status 10 and given the GUID
                        // and MTC returned by the service.
                        SqlCommand cmd1 = new SqlCommand("Update lstHoadon set isTThaiHD = 10,GuidHD=@GuidHD,MTC= @MTC  Where ID = @ID", conn);
                        cmd1.Parameters.AddWithValue("@GuidHD", InvoiceGUID);
                        cmd1.Parameters.AddWithValue("@MTC", MTC);
                        cmd1.Parameters.AddWithValue("@ID", ID);
                        cmd1.ExecuteNonQuery();
                    }
                    // A second plain notice repeats the outcome, based on the same ret value.
                    if (ret == "") { CommonFunctions.thongBao("Điều chỉnh hóa đơn thành công ", (int)MessageQuestion.YesNo); }
                    else
                    {
                        CommonFunctions.thongBao("Điều chỉnh hóa đơn không thành công ", (int)MessageQuestion.YesNo);
                    }




                }
                else
                {
                    CommonFunctions.thongBao("Điều chỉnh hóa đơn không thành công ", (int)MessageQuestion.YesNo);
                }
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends a corrected invoice under command code 200, keyed by the stored SoHDon. On success
        /// it stores the returned number and GUID and marks lstHoadon with status 2. It returns an
        /// empty string on success, or the transfer, conversion or MessLog text.
        /// </summary>
        public string CapnhapHoaDon_BKAV(int TaxRateID, string tbl_Mau, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, string thue_suat, decimal tienChietKhau, decimal tienThueGTGT, decimal tienTong, SqlConnection conn)
        {
            string ret = "";
            bool ThanhTiengso2 = true;
            bool ArrInvoiceDetailsWS_Thanhtiengso2 = true;

            ConfigMa cf = new ConfigMa();
            cf = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
            // Price rounding depends on the Dongia_dd format, while amount, discount and tax
            // rounding depend on Thanhtien_dd; each applies only when its format has no '.'.
            if (cf.Dongia_dd.Contains("."))
            {
                ThanhTiengso2 = false;
            }
            if (cf.Thanhtien_dd.Contains("."))
            {
                ArrInvoiceDetailsWS_Thanhtiengso2 = false;
            }



            string ArrInvoiceDetailsWS_ItemCode = "";
            string ArrInvoiceDetailsWS_ItemName = "";
            string ArrInvoiceDetailsWS_UnitName = "";
            double ArrInvoiceDetailsWS_Price = 0;
            double ArrInvoiceDetailsWS_Quantity = 0;
            double ArrInvoiceDetailsWS_ThanhTien = 0;
            DateTime InvoiceDate = DateTime.Now;
            double ArrInvoiceDetailsWS_ArrDiscountRate = 0;
            double ArrInvoiceDetailsWS_DiscountAmount = 0;
            string InvoiceGUID = null;
            double thueVAT = 0;
            string sHD_M = "";
            double thueSuat = 0;
            // TaxRateID 4 forces a rate of 0 whatever thue_suat holds; any other ID uses thue_suat
            // parsed as a number.
            if (TaxRateID == 4)
            {
                thueSuat = 0;
            }
            else
            {
                thueSuat = (double)CommonFunctions.Parse(thue_suat, 2);
            }

            InvoiceResult ret_InvoiceResult = new InvoiceResult();

            List<InvoiceDataWS> ListInvDataWS = new List<InvoiceDataWS>();
            CommandData cmd = new CommandData();
            // CommandObject receives the list itself, which is filled further down; in this method
            // it is not converted to a string first.
            cmd.CmdType = 200;
            cmd.CommandObject = ListInvDataWS;

            int Nam = BienTc.namLamViec;

            InvoiceDataWS invoiceData = new InvoiceDataWS();
            //Mỗi doanh nghiệp sẽ đặt ra ID theo quy tắc của doanh nghiệp mình
            //với điều kiện đảm bảo không được trùng lặp.
            string ID = chitiet_HD.ID.ToString();
            string Nam_L = Nam.ToString();
            int PartnerInvoiceID = (int)CommonFunctions.Parse(ID.ToString() + Nam_L.ToString(), DataType.intType);
            invoiceData.PartnerInvoiceID = PartnerInvoiceID;
            invoiceData.PartnerInvoiceStringID = "";

            int LOAI = 0;
            LOAI = chitiet_HD.Loai;
            int VID = 0;
            VID = chitiet_HD.VID;


            invoiceData.Invoice.InvoiceForm = chitiet_HD.Mau;
            // The stored SoHDon is parsed to an integer so the service can find the invoice being
            // updated.
            invoiceData.Invoice.InvoiceNo = (int)CommonFunctions.Parse(chitiet_HD.SoHDon, DataType.intType);
            invoiceData.Invoice.InvoiceSerial = chitiet_HD.KyHieu;
            invoiceData.Invoice.InvoiceDate = DateTime.Now;
            invoiceData.Invoice.BillCode = "";
            invoiceData.Invoice.Note = "";
            invoiceData.Invoice.BuyerName = chitiet_HD.Lienhe;
            invoiceData.Invoice.BuyerUnitName = chitiet_HD.Ten_dt;

            string mst = chitiet_HD.MST;
            invoiceData.Invoice.BuyerTaxCode = mst.Trim();
            invoiceData.Invoice.BuyerAddress = chitiet_HD.DC;
            // With no branch (DCNH empty) only the bank name is sent; otherwise the text is
            // account, " - Ngân hàng ", bank, " , chi nhánh ", branch.
            if (chitiet_HD.DCNH == "")
            {
                invoiceData.Invoice.BuyerBankAccount = chitiet_HD.NH;
            }
            else
            {
                invoiceData.Invoice.BuyerBankAccount = chitiet_HD.soTK + " - Ngân hàng " + chitiet_HD.NH + " , chi nhánh " + chitiet_HD.DCNH;
            }

            invoiceData.Invoice.ReceiveTypeID = 1;
            invoiceData.Invoice.ReceiverEmail = "";
            invoiceData.Invoice.ReceiverMobile = "";
            invoiceData.Invoice.ReceiverName = chitiet_HD.Lienhe;
            invoiceData.Invoice.ReceiverAddress = chitiet_HD.DC;
            invoiceData.Invoice.CurrencyID = "VND";
            invoiceData.Invoice.ExchangeRate = 1;

            int PayMethodID = 0;
            //PayMethodID: 1-Tiền mặt; 2-Chuyển khoản; 3-Tiền mặt/Chuyển khoản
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
            invoiceData.Invoice.PayMethodID = PayMethodID;

            // Item-table lines carry code, unit and discount; the else branch builds simpler lines
            // from the VAT table.
            if (tbl_Mau.StartsWith("9"))  //Vat tu
            {
                DataTable dtchitiet = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                foreach (DataRow dr in dtchitiet.Rows)
                {
                    ArrInvoiceDetailsWS_ItemCode = dr["Ma_VT"].ToString();
                    ArrInvoiceDetailsWS_ItemName = dr["Ten_VT"].ToString();
                    ArrInvoiceDetailsWS_UnitName = dr["DV_tinh"].ToString();
                    ArrInvoiceDetailsWS_Price = (double)CommonFunctions.Parse(dr["Gia_Mua"].ToString(), 2);
                    ArrInvoiceDetailsWS_ArrDiscountRate = (double)CommonFunctions.Parse(dr["CKhau"].ToString(), 2);
                    ArrInvoiceDetailsWS_Quantity = (double)CommonFunctions.Parse(dr["So_Luong"].ToString(), 2);
                    ArrInvoiceDetailsWS_ThanhTien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), 2);
                    ArrInvoiceDetailsWS_DiscountAmount = (double)CommonFunctions.Parse(dr["Tien_CKhau"].ToString(), 2);
                    // Tax uses the amount after discount, e.g. (1,000,000 - 50,000) * 10 / 100 =
                    // 95,000; it is computed from the raw values before any rounding below.
                    thueVAT = (ArrInvoiceDetailsWS_ThanhTien - ArrInvoiceDetailsWS_DiscountAmount) * thueSuat / (100);


                    InvoiceDetailsWS invoiceDetails = new InvoiceDetailsWS();
                    // Price rounding is governed by Dongia_dd alone.
                    if (ThanhTiengso2) ArrInvoiceDetailsWS_Price = CommonFunctions.Get_lamtronSO2(ArrInvoiceDetailsWS_Price);

                    // Amount, discount and tax are rounded together under the Thanhtien_dd flag.
                    if (ArrInvoiceDetailsWS_Thanhtiengso2)
                    {
                        ArrInvoiceDetailsWS_ThanhTien = CommonFunctions.Get_lamtronSO2(ArrInvoiceDetailsWS_ThanhTien);
                        ArrInvoiceDetailsWS_DiscountAmount = CommonFunctions.Get_lamtronSO2(ArrInvoiceDetailsWS_DiscountAmount);
                        thueVAT = CommonFunctions.Get_lamtronSO2(thueVAT);
                    }

                    invoiceDetails.Price = ArrInvoiceDetailsWS_Price;
                    invoiceDetails.ItemCode = ArrInvoiceDetailsWS_ItemCode;
                    invoiceDetails.ItemName = ArrInvoiceDetailsWS_ItemName;
                    invoiceDetails.UnitName = ArrInvoiceDetailsWS_UnitName;
                    invoiceDetails.Qty = ArrInvoiceDetailsWS_Quantity;
                    invoiceDetails.Amount = ArrInvoiceDetailsWS_ThanhTien;




                    //TaxRateID: 1-'0%'; 2-'5%'; 3-'8%'; 4-'10%'; 5-'KCT'
                    invoiceDetails.TaxRateID = TaxRateID;
                    invoiceDetails.DiscountRate = ArrInvoiceDetailsWS_ArrDiscountRate;
                    invoiceDetails.DiscountAmount = ArrInvoiceDetailsWS_DiscountAmount;
                    invoiceDetails.TaxRate = thueSuat;
                    // TaxAmount passes through Get_lamtronSO2 even when the amount flag is off.
                    invoiceDetails.TaxAmount = CommonFunctions.Get_lamtronSO2(thueVAT);
                    invoiceDetails.IsDiscount = false;

                    invoiceData.ListInvoiceDetailsWS.Add(invoiceDetails);
                }
            }
            else
            {
                // VAT-table rows become one line each: quantity 1, price equal to the amount, and
                // empty code and unit.
                DataTable dtchitiet = vat_bll.loadHoadonVAT(chitiet_HD.VID, conn);
                foreach (DataRow dr in dtchitiet.Rows)
                {
                    ArrInvoiceDetailsWS_ItemName = dr["Ten_VT"].ToString();

                    ArrInvoiceDetailsWS_Price = (double)CommonFunctions.Parse(dr["GiaMua"].ToString(), 2);
                    ArrInvoiceDetailsWS_ThanhTien = (double)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), 2);
                    if (ArrInvoiceDetailsWS_Thanhtiengso2) ArrInvoiceDetailsWS_ThanhTien = CommonFunctions.Get_lamtronSO2(ArrInvoiceDetailsWS_ThanhTien);
                    if (ThanhTiengso2) ArrInvoiceDetailsWS_Price = CommonFunctions.Get_lamtronSO2(ArrInvoiceDetailsWS_Price);


                    InvoiceDetailsWS invoiceDetails = new InvoiceDetailsWS();
                    invoiceDetails.ItemCode = "";
                    invoiceDetails.ItemName = ArrInvoiceDetailsWS_ItemName;
                    invoiceDetails.UnitName = "";
                    invoiceDetails.Qty = 1;
                    invoiceDetails.Price = ArrInvoiceDetailsWS_ThanhTien;
                    invoiceDetails.Amount = ArrInvoiceDetailsWS_ThanhTien;


                    //TaxRateID: 1-'0%'; 2-'5%'; 3-'8%'; 4-'10%'; 5-'KCT'
                    invoiceDetails.TaxRateID = TaxRateID;
                    // These lines carry no discount; ArrInvoiceDetailsWS_DiscountAmount still
                    // holds its initial 0 in this branch, so the tax uses the full amount.
                    invoiceDetails.DiscountRate = 0;
                    invoiceDetails.DiscountAmount = 0;
                    // Tax is rounded to whole units with banker's rounding, e.g. 125,005 at 10
                    // gives 12,500.5, which becomes 12,500.
                    thueVAT = Math.Round((ArrInvoiceDetailsWS_ThanhTien - ArrInvoiceDetailsWS_DiscountAmount) * thueSuat / (100), 0);
                    int Tienthue = 0;
                    // The rounded tax is turned into an int by parsing its string form, then sent
                    // as TaxAmount.
                    Tienthue = (int)CommonFunctions.Parse(thueVAT.ToString(), DataType.intType);

                    invoiceDetails.TaxRate = thueSuat;
                    invoiceDetails.TaxAmount = Tienthue;
                    invoiceDetails.IsDiscount = false;

                    invoiceData.ListInvoiceDetailsWS.Add(invoiceDetails);
                }
            }
            ListInvDataWS.Add(invoiceData);




            // Bat dau goi WS
            Result result = null;
            // A transfer message makes the method show an error with the invoice number and return
            // early.
            ret = cmd.TranferDataAndProcessResult(false, out result);

            // Bien cac gia tri tra ve ===============
            if (ret.Length > 0)
            {
                // On a transfer error the message is shown and returned.
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvCapnhap_Err") + " " + chitiet_HD.SoHDon + ", Error: " + result.Object, NOTIFY.LOI);
                return ret;
            }
            List<InvoiceResult> ListInvRes = null;


            // If conversion fails, ret keeps the conversion message, the loop is skipped, and the
            // error branch at the end reports it.
            ret = CommandData.ConvertStringToObject<List<InvoiceResult>>(false, Convert.ToString(result.Object), out ListInvRes);
            if (ret == "")
            {
                foreach (InvoiceResult retInvRes in ListInvRes)
                {
                    // As in the adjustment method, ret ends as the MessLog of the last result, and
                    // database updates happen for every Status 0 entry.
                    if (retInvRes.Status == 0)
                    {
                        InvoiceGUID = retInvRes.InvoiceGUID.ToString();
                        int sHD;
                        sHD = retInvRes.InvoiceNo;
                        // Same 8-digit left padding as in the adjustment method, e.g. 4567 becomes
                        // "00004567".
                        sHD_M = CommonFunctions.Right("0000000000" + sHD.ToString(), 8);
                        CommonFunctions.updateRowValue("lstHoadon", "SoHDon", "Where ID = " + ID, sHD_M, conn);

                        CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "Where Loai in  (select Loai from CTGHISO where ID_REC in (select Loai from lstHoaDon where LOAI = " + LOAI + "))", sHD_M, conn);
                        try
                        {
                            // Exceptions from the VAT331 update are ignored.
                            CommonFunctions.updateRowValue("VAT331", "So_HD", "Where ID = " + VID, sHD_M, conn);
                        }
                        catch { }
                        ret = retInvRes.MessLog;
                    }
                    else
                    {
                        ret = retInvRes.MessLog;
                    }
                }
            }
            // Success writes status 2 and the GUID into sGUID, a different column from the GuidHD
            // used by the adjustment method.
            if (ret == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvCapnhap_Ok") + " " + chitiet_HD.SoHDon + ", GUID: " + InvoiceGUID, NOTIFY.MACDINH);
                SqlCommand cmd1 = new SqlCommand("Update lstHoadon set isTThaiHD=2, sGUID=@sGUID Where ID = @ID", conn);
                cmd1.Parameters.AddWithValue("@sGUID", InvoiceGUID);
                cmd1.Parameters.AddWithValue("@ID", chitiet_HD.ID.ToString());
                cmd1.ExecuteNonQuery();
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("eInvCapnhap_Err") + " " + chitiet_HD.SoHDon + ", Error: " + ret, NOTIFY.LOI);
            }

            return ret;
        }

        /// <summary>
        /// Updates an invoice on a VNIS-style REST service by PUTting JSON to
        /// /api/01gtkt/update/{ID} with a bearer token. It returns "" if the user declines, and
        /// otherwise the first line of the HTTP reply whether or not it reports success.
        /// </summary>
        public string CapnhapHoaDon_VNIS(string tbl_Mau, HoaDonDT hoadonDT, BangCTGS bangCT, lstHoaDon_Bean chitiet_HD, decimal tienhang, decimal tienthue, decimal thuesuat, decimal tienCK, decimal tientong, SqlConnection conn)
        {
            string ret = "";
            // Everything, including login, happens only after the user confirms.
            if (CommonFunctions.thongBao("Bạn có chắc chỉnh sửa hóa đơn này không ?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
            {
                bool ThanhTiengso2 = true;
                bool ThanhTiensoread = true;


                ConfigMa cf = new ConfigMa();
                cf = CommonFunctions.GetDinhdang(bangCT.TK_CO, conn);
                // Unit-price rounding follows Dongia_dd; discount and line-amount rounding follow
                // Thanhtien_dd.
                if (cf.Dongia_dd.Contains("."))
                {
                    ThanhTiengso2 = false;
                }
                if (cf.Thanhtien_dd.Contains("."))
                {
                    ThanhTiensoread = false;
                }

                string id = chitiet_HD.ID.ToString();
                // The credentials are copied into the class field hoadondt, which is shared with
                // other members of this class.
                hoadondt.eUser = hoadonDT.eUser;
                hoadondt.ePass = hoadonDT.ePass;
                hoadondt.domainName = hoadonDT.LinkAPI;
                string url = "https://" + hoadonDT.LinkAPI + "/login";
                // The login reply supplies the token used in the Authorization header; ret is
                // passed by reference and may receive a message, which the response text later
                // overwrites.
                ConnectResult ketnoi = new ConnectionAPI().ConnectionVNIS(ref ret, url, hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);

                string url_InserAsyncName = "https://" + hoadonDT.LinkAPI + "/api/01gtkt/update/" + id;
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(url_InserAsyncName);
                try
                {
                    // Header setup happens before the body is built; the request is sent only when
                    // the stream is written and GetResponse is called.
                    httpRequest.Credentials = new NetworkCredential(hoadondt.eUser, hoadondt.ePass, hoadondt.domainName);
                    httpRequest.Headers.Add("Authorization", "Bearer " + ketnoi.Token);
                    httpRequest.Accept = "application/json";
                    httpRequest.ContentType = "application/json";
                    httpRequest.Method = "PUT";
                    
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                InvoiceAPI invoice = new InvoiceAPI();

                DateTime Ngaycthi = bangCT.NGAYCT;
                // Both dates are sent as yyyy-MM-dd strings: the invoice date from NGAYCT, the
                // payment date from NGAYGS.
                string Ngaycthi_L = Ngaycthi.ToString("yyyy-MM-dd");
                invoice.invoiceDate = Ngaycthi_L;
                invoice.Note = "";
                invoice.templateNo = chitiet_HD.Mau;
                invoice.serialNo = chitiet_HD.KyHieu;
                invoice.exchangeRate = 1;
                string thanhtoan = "";
                // The payment text follows the same CK/TM/other split as PayMethodID in the BKAV
                // methods.
                if (chitiet_HD.ThanhToan == "CK")
                {
                    thanhtoan = "Chuyển khoản";
                }
                else if (chitiet_HD.ThanhToan == "TM")
                {
                    thanhtoan = "TienMat";
                }
                else
                {
                    thanhtoan = "TienMatHoacChuyenKhoan";
                }
                invoice.paymentMethod = thanhtoan;

                DateTime Ngaygs = bangCT.NGAYGS;
                string Ngaygs_L = Ngaygs.ToString("yyyy-MM-dd");
                invoice.paymentDate = Ngaygs_L;

                // The goods and VAT totals pass through Get_lamtronSO, while the payment total is
                // sent exactly as given.
                invoice.totalAmount = CommonFunctions.Get_lamtronSO(tienhang);
                invoice.totalVatAmount = CommonFunctions.Get_lamtronSO(tienthue);
                invoice.totalPaymentAmount = tientong;

                invoice.buyerFullName = chitiet_HD.Ten_dt;

                invoice.buyerLegalName = bangCT.DOITUONG2;

                invoice.buyerTaxCode = chitiet_HD.MST.Trim();
                invoice.buyerAddressLine = chitiet_HD.DC;
                // The single address field fills the address, district and city alike.
                invoice.buyerDistrictName = chitiet_HD.DC;
                invoice.buyerCityName = chitiet_HD.DC;
                invoice.buyerCountryCode = "";
                invoice.buyerPhoneNumber = chitiet_HD.Tel;
                invoice.buyerFaxNumber = "";
                if (chitiet_HD.DCNH == "")
                {
                    invoice.buyerBankName = chitiet_HD.NH;
                }
                else
                {
                    invoice.buyerBankName = chitiet_HD.NH + " - Chi nhánh " + chitiet_HD.DCNH;
                }

                invoice.buyerBankAccount = chitiet_HD.soTK;
                // idTransaction is overwritten on the next line, so the record ID is what is sent.
                invoice.idTransaction = "3";
                invoice.idTransaction = chitiet_HD.ID.ToString();
                invoice.Id = chitiet_HD.ID.ToString();
                invoice.userNameCreator = hoadondt.eUser;
                invoice.idBuyer = "2";
                invoice.buyerGroupCode = "";
                invoice.buyerCode = chitiet_HD.Ma_dt;
                invoice.idBuyerGroup = "0";
                invoice.buyerGroupName = "";
                invoice.currency = "VND";

                // Lines always come from the item table for bangCT.LOAI; tbl_Mau is not consulted
                // here.
                DataTable dtchitiet = vattu_bll.loadAllVatTu(bangCT.LOAI, true, conn);
                foreach (DataRow row in dtchitiet.Rows)
                {
                    // These running totals are instance fields and are not reset in this method,
                    // so they add onto whatever values they already hold.
                    TongtienCkhau = (decimal)CommonFunctions.Parse(row["Tien_CKhau"].ToString(), DataType.decimalType);
                    sumtien = sumtien + TongtienCkhau;
                    // Assigned on every pass, so after the loop the invoice holds the accumulated
                    // discount sum.
                    invoice.totalDiscountAmountBeforeTax = sumtien;


                    TongThue = (decimal)CommonFunctions.Parse(row["Thue_VAT"].ToString(), DataType.decimalType);
                    TongPtThue = TongPtThue + TongThue;

                    //Tiền thuế tổng của tiền thuế mỗi dòng
                    ThanhTien = (decimal)CommonFunctions.Parse(row["Thanh_Tien"].ToString(), DataType.decimalType);
                    // Tax per row is rate times amount over 100, e.g. 10 * 2,000,000 / 100 =
                    // 200,000, added to TongThanhTien.
                    ThanhTienThue = (TongThue * ThanhTien) / 100;
                    TongThanhTien += ThanhTienThue;
                }

                invoice.invoiceDetails = new List<InvoiceDetailAPI>();
                List<InvoiceDetailAPI> invoiceDetails = new List<InvoiceDetailAPI>();


                if (dtchitiet != null)
                {
                    // A second pass builds one detail per row, in table order, with Index taken
                    // from STT.
                    for (int i = 0; i < dtchitiet.Rows.Count; i++)
                    {
                        InvoiceDetailAPI inva = new InvoiceDetailAPI();
                        try
                        {

                            inva.Index = (int)CommonFunctions.Parse(dtchitiet.Rows[i]["STT"].ToString(), DataType.intType);
                            decimal so_luong = (decimal)CommonFunctions.Parse(dtchitiet.Rows[i]["So_Luong"].ToString(), DataType.decimalType);
                            decimal don_gia = (decimal)CommonFunctions.Parse(dtchitiet.Rows[i]["Gia_Mua"].ToString(), DataType.decimalType);
                            decimal vatratio = (decimal)CommonFunctions.Parse(dtchitiet.Rows[i]["Thue_VAT"].ToString(), DataType.decimalType);
                            // The VAT percent is rounded to an integer with banker's rounding,
                            // e.g. 10.00 gives 10 and 8.5 gives 8.
                            int iMod = (int)CommonFunctions.Parse(Math.Round(vatratio, 0).ToString(), DataType.intType);
                            decimal tiencong = (decimal)CommonFunctions.Parse(dtchitiet.Rows[i]["Tien_CKhau"].ToString(), DataType.decimalType);
                            decimal thanhtien = (decimal)CommonFunctions.Parse(dtchitiet.Rows[i]["Thanh_Tien"].ToString(), DataType.decimalType);
                            decimal cklk = (decimal)CommonFunctions.Parse(dtchitiet.Rows[i]["CKhau"].ToString(), DataType.decimalType);
                            string soluong = dtchitiet.Rows[i]["Ten_VT"].ToString();

                            // Unit-price rounding applies only when the price format has no '.'.
                            if (ThanhTiengso2)
                            {

                                don_gia = CommonFunctions.Get_lamtronSO(don_gia);
                            }
                            // Discount and line amount are rounded together under the amount flag.
                            if (ThanhTiensoread)
                            {
                                tiencong = CommonFunctions.Get_lamtronSO(tiencong);
                                thanhtien = CommonFunctions.Get_lamtronSO(thanhtien);
                            }
                            inva.paymentAmount = thanhtien;
                            inva.productId = dtchitiet.Rows[i]["Ma_VT"].ToString();
                            inva.productName = soluong;
                            inva.unitName = dtchitiet.Rows[i]["DV_tinh"].ToString();
                            inva.unitPrice = don_gia;
                            inva.quantity = so_luong;
                            inva.amount = thanhtien;
                            inva.vatPercent = iMod;
                            inva.discountPercentBeforeTax = cklk;
                            inva.discountAmountBeforeTax = inva.discountAmountBeforeTax + tiencong;
                            inva.vatPercentDisplay = "đọc chữ ";

                            // Every line receives TongThanhTien, the tax accumulated over all rows
                            // by the first loop, not a per-row figure.
                            inva.vatAmount = TongThanhTien;
                            inva.note = "";
                        }

                        catch (Exception ex) { throw ex; }

                        invoiceDetails.Add(inva);
                    }
                    invoice.invoiceTaxBreakdowns = new List<invoiceTaxBreakdowns>();
                    List<invoiceTaxBreakdowns> taxBreakdowns = new List<invoiceTaxBreakdowns>();

                    if (dtchitiet != null)
                    {
                        // A single breakdown entry is sent with the caller's tienthue;
                        // Convert.ToInt16 rounds a decimal rate to the nearest integer, ties to
                        // even, e.g. 5.5 gives 6.
                        invoiceTaxBreakdowns taxco = new invoiceTaxBreakdowns();
                        taxco.vatAmount = tienthue;
                        //kieu int
                        taxco.vatPercent = Convert.ToInt16(thuesuat);
                        taxco.Name = "Tiền thuế";
                        taxBreakdowns.Add(taxco);
                    }
                    
                    invoice.invoiceDetails = invoiceDetails;
                    invoice.invoiceTaxBreakdowns = taxBreakdowns;


                    // The whole invoice is serialized with Json.NET and written as UTF-8 bytes as
                    // the PUT body.
                    string json = JsonConvert.SerializeObject(invoice);
                    var encoding = new UTF8Encoding();
                    var bytes = encoding.GetBytes(json);
                    var newStream = httpRequest.GetRequestStream();
                    newStream.Write(bytes, 0, bytes.Length);
                    newStream.Close();

                    // GetResponse throws WebException for error HTTP statuses, so such failures
                    // leave the method as exceptions rather than as returned text.
                    var response = httpRequest.GetResponse();
                    Stream stream1 = response.GetResponseStream();
                    StreamReader sr = new StreamReader(stream1, Encoding.UTF8);
                    string strsr = "";
                    // Only the first line of the reply is read, and it becomes the return value.
                    strsr = sr.ReadLine();
                    ret = strsr;
                    // Success is judged by the reply containing the text "Thành công"; any other
                    // reply is shown as an error and still returned.
                    if (strsr.Contains("Thành công"))
                    {
                        CommonFunctions.thongBao("Chỉnh sửa hóa đơn thành công !", (int)MessageQuestion.YesNo);
                        // On success only the status column is set to 2; no GUID or number is
                        // stored by this method.
                        SqlCommand cmd1 = new SqlCommand("Update lstHoadon set isTThaiHD=2 Where ID = @ID", conn);
                        cmd1.Parameters.AddWithValue("@ID", chitiet_HD.ID);
                        cmd1.ExecuteNonQuery();
                        sr.Dispose();

                    }
                    else
                    {
                        CommonFunctions.thongBao("Chỉnh sửa hóa đơn phát sinh lỗi :" + strsr, NOTIFY.LOI);
                    }



                }
            }
            
            // ret is "" when the user declined, and otherwise the reply line.
            return ret;
        }
        #endregion






    }

}
