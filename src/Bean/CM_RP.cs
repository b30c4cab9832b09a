/*
 * Holds the settings of one report entry as get/set properties over private fields, with no logic
 * beyond reading and writing them. A new instance starts with every string empty, ID and STT at 0
 * and isPublic true, so unset values read as those defaults rather than null.
 */
using MIVAVEL.Dal;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

namespace MIVAVEL.Bean
{
    public class CM_RP
    {
        /// <summary>
        /// Both ints start at 0 because no initialiser is given.
        /// </summary>
        int m_ID, m_STT;        
        string m_Rp_name = string.Empty;
        string m_Cot_Name = string.Empty;
        string m_Cot_Value = string.Empty;
        string m_Rp_ID = string.Empty;
        /// <summary>
        /// Stored exactly as set; nothing here checks or runs the text.
        /// </summary>
        string m_QryCmd = string.Empty;
        string m_RP_Path = string.Empty;
        string m_Cot_Disp = string.Empty;
        /// <summary>
        /// Defaults to true, so an object that is never set reports true.
        /// </summary>
        bool m_isPublic = true;
        public CM_RP()
        {

        }
        public string Rp_name
        {
            get { return m_Rp_name; }
            set { m_Rp_name = value; }
        }
        public string Cot_Name
        {
            get { return m_Cot_Name; }
            set { m_Cot_Name = value; }
        }
        public string Cot_Value
        {
            get { return m_Cot_Value; }
            set { m_Cot_Value = value; }
        }
        public string Rp_ID
        {
            get { return m_Rp_ID; }
            set { m_Rp_ID = value; }
        }
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public string QryCmd
        {
            get { return m_QryCmd; }
            set { m_QryCmd = value; }
        }
        public string RP_Path
        {
            get { return m_RP_Path; }
            set { m_RP_Path = value; }
        }
        public string Cot_Disp
        {
            get { return m_Cot_Disp; }
            set { m_Cot_Disp = value; }
        }
        /// <summary>
        /// Plain int with no range check; a new instance reads 0.
        /// </summary>
        public int STT
        {
            get { return m_STT; }
            set { m_STT = value; }
        }
        public bool isPublic
        {
            get { return m_isPublic; }
            set { m_isPublic = value; }
        }
    }
}
