namespace MIVAVEL.Bean
{
    /// <summary>
    /// Carries one row's values for the DungChung_BLL2 write methods. A new instance has Nhom and
    /// ID at 0, empty strings and isPublic true, so fields a caller does not set reach the DAL with
    /// those defaults.
    /// </summary>
    public class DungChung_BLL2_bean
    {        
        private int m_Nhom = 0;
        private int m_ID = 0;
        /// <summary>
        /// Backing field of the Ma_Nhom property.
        /// </summary>
        private string m_manhom = string.Empty;        
        private string m_ma_dt = string.Empty;
        private string m_ten_dt = string.Empty;
        /// <summary>
        /// Defaults to true, not false.
        /// </summary>
        private bool m_isPublic = true;
        public DungChung_BLL2_bean()
        {

        }
        public int Nhom
        {
            get { return m_Nhom; }
            set { m_Nhom = value; }
        }        
        public string Ma_Nhom
        {
            get { return m_manhom; }
            set { m_manhom = value; }
        }
        public string ma_dt
        {
            get { return m_ma_dt; }
            set { m_ma_dt = value; }
        }
        public string ten_dt
        {
            get { return m_ten_dt; }
            set { m_ten_dt = value; }
        }
        public bool isPublic
        {
            get { return m_isPublic; }
            set { m_isPublic = value; }
        }
        /// <summary>
        /// Starts at 0 until set.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
