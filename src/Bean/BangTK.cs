/*
 * Holds one record as plain get/set properties over private fields. It has no validation or logic
 * of its own, so callers fill it and read it back field by field.
 */
using MIVAVEL.Dal;
using System.Windows.Forms;


namespace MIVAVEL.Bean
{
    public class BangTK
    {
        
        private int id;
        /// <summary>
        /// The backing field _idCha is declared below and starts at 0 until this setter assigns it.
        /// </summary>
        public int idCha
        {
            get { return _idCha; }
            set { _idCha = value; }
        }
        private int _idCha ;
        public int NamTC
        {
            get { return namTC; }
            set { namTC = value; }
        }
        /// <summary>
        /// These strings start as empty strings, so a new instance returns "" rather than null
        /// unless a setter later assigns null.
        /// </summary>
        private string so_tk="", tentk_tv="", tentk_ta="", ct="", mau = "", nhom = "";
        /// <summary>
        /// Both decimals start at 0 until their setters are called.
        /// </summary>
        private decimal du_no, du_co;
        private bool isluongtinh;
        /// <summary>
        /// This initializer runs for each new instance and copies the value BienTc.namLamViec has
        /// at that moment. A later change to it leaves existing instances as they are; only the
        /// NamTC setter changes them.
        /// </summary>
        private int namTC = BienTc.namLamViec;

        public bool isLuongtinh
        {
            get { return isluongtinh; }
            set { isluongtinh = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string So_tk
        {
            get { return so_tk; }
            set { so_tk = value; }
        }
        public string Tentk_tv
        {
            get { return tentk_tv; }
            set { tentk_tv = value; }
        }
        public string Tentk_ta
        {
            get { return tentk_ta; }
            set { tentk_ta = value; }
        }
        public decimal Du_no
        {
            get { return du_no; }
            set { du_no = value; }
        }
        public decimal Du_co
        {
            get { return du_co; }
            set { du_co = value; }
        }
        public string Ct
        {
            get { return ct; }
            set { ct = value; }
        }
        public string Mau
        {
            get { return mau; }
            set { mau = value; }
        }
        public string Nhom
        {
            get { return nhom; }
            set { nhom = value; }
        }
        
        


    }
}
