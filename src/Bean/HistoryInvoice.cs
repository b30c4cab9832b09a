/*
 * Describes one range of invoice numbers for an invoice form and serial. The bounds are plain ints
 * starting at 0, and nothing here requires FromInvoiceNo to be at most ToInvoiceNo.
 */
namespace MIVAVEL.Bean
{
    public class HistoryInvoice
    {
        /// <summary>
        /// Both bounds default to 0, so an unset range reads 0 to 0.
        /// </summary>
        private int m_FromInvoiceNo;
        private int m_ToInvoiceNo;
        private string m_InvoiceForm = string.Empty;
        private string m_InvoiceSerial = string.Empty;

        public string InvoiceForm
        {
            get { return m_InvoiceForm; }
            set { m_InvoiceForm = value; }
        }
        public string InvoiceSerial
        {
            get { return m_InvoiceSerial; }
            set { m_InvoiceSerial = value; }
        }
        public int FromInvoiceNo
        {
            get { return m_FromInvoiceNo; }
            set { m_FromInvoiceNo = value; }
        }
        public int ToInvoiceNo
        {
            get { return m_ToInvoiceNo; }
            set { m_ToInvoiceNo = value; }
        }
    }
}
