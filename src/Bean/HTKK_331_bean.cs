/*
 * Holds two decimal totals, DS_Ban and Thue_Ban, both starting at zero.
 */
namespace MIVAVEL.Bean
{
    public class HTKK_331_bean
    {
        /// <summary>
        /// The property names differ from these field names only in letter case.
        /// </summary>
        private decimal DS_ban = decimal.Zero;        
        private decimal Thue_ban = decimal.Zero;        
        public HTKK_331_bean()
        {

        }

        public decimal DS_Ban
        {
            get { return DS_ban; }
            set { DS_ban = value; }
        }
        public decimal Thue_Ban
        {
            get { return Thue_ban; }
            set { Thue_ban = value; }
        }
        
    }
}
