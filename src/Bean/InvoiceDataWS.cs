using System;
using System.Collections.Generic;

namespace MIVAVEL.Bean
{
    /// <summary>Hoa don gui qua dich vu hoa don dien tu (ExecCommand): phan dau hoa don.</summary>
    public class InvoiceWS
    {
        public Guid InvoiceGUID { get; set; }
        public string InvoiceForm { get; set; } = "";
        public string InvoiceSerial { get; set; } = "";
        public int InvoiceNo { get; set; }
        /// <summary>Ma tra cuu cua hoa don da cap so.</summary>
        public string InvoiceCode { get; set; } = "";
        public DateTime InvoiceDate { get; set; }
        public DateTime SignedDate { get; set; }
        public string BillCode { get; set; } = "";
        public string Note { get; set; } = "";
        public string BuyerName { get; set; } = "";
        public string BuyerUnitName { get; set; } = "";
        public string BuyerTaxCode { get; set; } = "";
        public string BuyerAddress { get; set; } = "";
        public string BuyerBankAccount { get; set; } = "";
        /// <summary>1: nhan qua email.</summary>
        public int ReceiveTypeID { get; set; }
        public string ReceiverEmail { get; set; } = "";
        public string ReceiverMobile { get; set; } = "";
        public string ReceiverName { get; set; } = "";
        public string ReceiverAddress { get; set; } = "";
        public string CurrencyID { get; set; } = "";
        public double ExchangeRate { get; set; }
        /// <summary>1 tien mat, 2 chuyen khoan, 3 tien mat/chuyen khoan.</summary>
        public int PayMethodID { get; set; }
        /// <summary>Hoa don goc khi thay the/dieu chinh: "[mau]_[ky hieu]_[so]".</summary>
        public string OriginalInvoiceIdentify { get; set; } = "";
        public double SumItemAmount { get; set; }
        public double SumDiscountAmount { get; set; }
        public double SumTaxAmount { get; set; }
    }

    /// <summary>Mot dong hang cua hoa don.</summary>
    public class InvoiceDetailsWS
    {
        public string ItemCode { get; set; } = "";
        public string ItemName { get; set; } = "";
        public string UnitName { get; set; } = "";
        public double Qty { get; set; }
        public double Price { get; set; }
        public double Amount { get; set; }
        public int TaxRateID { get; set; }
        public double TaxRate { get; set; }
        public double TaxAmount { get; set; }
        public double DiscountRate { get; set; }
        public double DiscountAmount { get; set; }
        public bool IsDiscount { get; set; }
    }

    /// <summary>Hoa don kem ma cua doanh nghiep (PartnerInvoiceID) va cac dong hang.</summary>
    public class InvoiceDataWS
    {
        public long PartnerInvoiceID { get; set; }
        public string PartnerInvoiceStringID { get; set; } = "";
        public InvoiceWS Invoice { get; set; } = new InvoiceWS();
        public List<InvoiceDetailsWS> ListInvoiceDetailsWS { get; set; } = new List<InvoiceDetailsWS>();
    }

    /// <summary>Ket qua cho tung hoa don gui di: Status 0 la thanh cong, MessLog la loi.</summary>
    public class InvoiceResult
    {
        public long PartnerInvoiceID { get; set; }
        public Guid InvoiceGUID { get; set; }
        public string InvoiceForm { get; set; } = "";
        public string InvoiceSerial { get; set; } = "";
        public int InvoiceNo { get; set; }
        public string MTC { get; set; } = "";
        public int Status { get; set; }
        public string MessLog { get; set; } = "";
    }

    /// <summary>Trang thai ket qua cua mot hoa don dang ky.</summary>
    public enum ProcessResult
    {
        InvoiceRegisterSuccessfull = 0,
    }

    /// <summary>Mot dong lich su cua hoa don (moi nhat truoc).</summary>
    public class HistoryLog
    {
        public string LogContent { get; set; } = "";
    }

    /// <summary>Thong tin nguoi nop thue theo ma so thue.</summary>
    public class ResultMST
    {
        public string MaSoThue { get; set; } = "";
    }
}
