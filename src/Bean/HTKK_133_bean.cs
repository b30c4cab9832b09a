namespace MIVAVEL.Bean
{
    /// <summary>
    /// Totals of the purchase appendix (VAT133) that the Ghi_02_GTGT*_xml writers return: the
    /// purchase amount and its deductible VAT, both rounded to whole units.
    /// </summary>
    public class HTKK_133_bean
    {
        private decimal DS_mua = decimal.Zero;
        private decimal Thue_mua = decimal.Zero;
        public HTKK_133_bean()
        {

        }

        public decimal DS_Mua
        {
            get { return DS_mua; }
            set { DS_mua = value; }
        }
        public decimal Thue_Mua
        {
            get { return Thue_mua; }
            set { Thue_mua = value; }
        }
    }
}
