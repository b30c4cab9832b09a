/*
 * Wraps a DMDPhuong_DAL for loading and inserting place records, and also carries three string
 * properties. The methods take their values as parameters and do not read those properties. Each
 * uses a bare catch and throw, so any exception reaches the caller unchanged with its stack trace.
 */
using MIVAVEL.Dal;
using System.Data.SqlClient;
using System.Data;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// With no access modifier, the class is internal and visible only inside its own assembly.
    /// </summary>
    class DMDphuong_BLL
    {
        /// <summary>
        /// One DAL object per BLL, used by all four methods.
        /// </summary>
        DMDPhuong_DAL dmdPhuong = new DMDPhuong_DAL();
        /// <summary>
        /// Backing field for Ma_dp; m_ten_dp and m_dp_cha back Ten_dp and Dp_cha in the same way.
        /// </summary>
        string m_ma_dp = string.Empty;
        string ma_dp = string.Empty;
        string m_ten_dp = string.Empty;
        string ten_dp = string.Empty;
        string m_dp_cha = string.Empty;
        string dp_cha = string.Empty;
        
        public string Ma_dp
        {
            get { return m_ma_dp; }
            set { m_ma_dp = value; }
        }
        public string Ten_dp
        {
            get { return m_ten_dp; }
            set { m_ten_dp = value; }
        }
        public string Dp_cha
        {
            get { return m_dp_cha; }
            set { m_dp_cha = value; }
        }

        /// <summary>
        /// A catch with no type also matches exceptions that do not derive from Exception, and
        /// throw rethrows them unchanged.
        /// </summary>
        public DataTable loadAllDP(SqlConnection conn)
        {
            try
            {                
                return dmdPhuong.loadAllDP(conn);
            }
            catch
            {                
                throw;
            }
        }
        public DataTable loadRowby_MaDP(string Ma_DP, SqlConnection conn)
        {
            try
            {                
                return dmdPhuong.loadRowby_MaDP(Ma_DP,conn);
            }
            catch
            {                
                throw;
            }
        }
        /// <summary>
        /// Same Ma_DP input as loadRowby_MaDP, but it calls a different DAL query.
        /// </summary>
        public DataTable loadAllDP_MaDP(string Ma_DP, SqlConnection conn)
        {
            try
            {                
                return dmdPhuong.loadAllDP_MaDP(Ma_DP,conn);
            }
            catch
            {                
                throw;
            }
        }
        /// <summary>
        /// Ma_DP, Ten_DP and DP_Cha are forwarded in that order; all are strings, so order mistakes
        /// still compile.
        /// </summary>
        public int insertDP(string Ma_DP, string Ten_DP, string DP_Cha, SqlConnection conn)
        {
            try
            {                
                return dmdPhuong.insertDP(Ma_DP,Ten_DP,DP_Cha,conn);
            }
            catch
            {             
                throw;
            }
        }
    }    
}
