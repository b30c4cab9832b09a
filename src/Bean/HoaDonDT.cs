namespace MIVAVEL.Bean
{
    /// <summary>
    /// Holds one set of e-invoice settings as get/set properties over private fields, with no logic
    /// beyond reading and writing them. A new object starts with ID, LoaiCT and LoaiTT at 0, every
    /// string empty, and all five bool flags true. A caller that builds one for a setup with any
    /// feature off must set that flag to false, or it stays on.
    /// </summary>
    public class HoaDonDT
    {
        private int m_ID;
        private int m_LoaiCT = 0;
        private int m_LoaiTT = 0;
        private string m_eUser = string.Empty;
        /// <summary>
        /// Stored as a plain string and returned by the getter exactly as set.
        /// </summary>
        private string m_ePass = string.Empty;
        private string m_domainName = string.Empty;
        private string m_eServer = string.Empty;
        private string m_eNCC = string.Empty;
        private string m_MST = string.Empty;
        private string m_eMauHD = string.Empty;
        private string m_PartnerGUID = string.Empty;
        /// <summary>
        /// Like ePass, kept as given with no transformation in this class.
        /// </summary>
        private string m_PartnerToken = string.Empty;
        /// <summary>
        /// This flag and the four after it default to true.
        /// </summary>
        private bool m_eHD = true;
        private bool m_isTaoHD2KyHieu = true;
        private bool m_isAutoDongBoHD = true;
        private bool m_isAutoHD = true;
        private bool m_isPublic = true;
        /// <summary>
        /// Starts empty; nothing here checks the format of the string.
        /// </summary>
        private string m_LinkAPI = string.Empty;
        public HoaDonDT()
        {

        }
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string eUser
        {
            get { return m_eUser; }
            set { m_eUser = value; }
        }
        public int LoaiCT
        {
            get { return m_LoaiCT; }
            set { m_LoaiCT = value; }
        }
        public int LoaiTT
        {
            get { return m_LoaiTT; }
            set { m_LoaiTT = value; }
        }
        public string ePass
        {
            get { return m_ePass; }
            set { m_ePass = value; }
        }
        public string domainName
        {
            get { return m_domainName; }
            set { m_domainName = value; }
        }
        public string eServer
        {
            get { return m_eServer; }
            set { m_eServer = value; }
        }
        public string eNCC
        {
            get { return m_eNCC; }
            set { m_eNCC = value; }
        }
        public string MST
        {
            get { return m_MST; }
            set { m_MST = value; }
        }
        public string eMauHD
        {
            get { return m_eMauHD; }
            set { m_eMauHD = value; }
        }
        public string PartnerGUID
        {
            get { return m_PartnerGUID; }
            set { m_PartnerGUID = value; }
        }
        public string PartnerToken
        {
            get { return m_PartnerToken; }
            set { m_PartnerToken = value; }
        }
        public bool eHD
        {
            get { return m_eHD; }
            set { m_eHD = value; }
        }
        public bool isTaoHD2KyHieu
        {
            get { return m_isTaoHD2KyHieu; }
            set { m_isTaoHD2KyHieu = value; }
        }
        public bool isAutoDongBoHD
        {
            get { return m_isAutoDongBoHD; }
            set { m_isAutoDongBoHD = value; }
        }
        public bool isAutoHD
        {
            get { return m_isAutoHD; }
            set { m_isAutoHD = value; }
        }
        public bool isPublic
        {
            get { return m_isPublic; }
            set { m_isPublic = value; }
        }

        public string LinkAPI
        {
            get { return m_LinkAPI; }
            set { m_LinkAPI = value; }
        }

    }
}
