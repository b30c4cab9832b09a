/*
 * Carries one invoice with its detail lines and two partner identifiers, numeric and string; these
 * default to 0 and empty, while Invoice and ListInvoiceDetailsWS start null.
 */
using System.Collections.Generic;

namespace MIVAVEL.Bean
{
    public class ListInvoiceAttachFileWS
    {
        private int m_PartnerInvoiceID = 0;
        private string m_PartnerInvoiceStringID = string.Empty;
        public int PartnerInvoiceID { get { return m_PartnerInvoiceID; } set { m_PartnerInvoiceID = value; } }
        public string PartnerInvoiceStringID { get { return m_PartnerInvoiceStringID; } set { m_PartnerInvoiceStringID = value; } }
        public InvoiceWS Invoice { get; set; }
        public List<InvoiceDetailsWS> ListInvoiceDetailsWS { get; set; }
    }
}
