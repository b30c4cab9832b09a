/*
 * Fills report datasets: each method hands a dsReport, the filter values and the caller's open
 * connection to the matching Report_DAL method and returns the dataset the DAL gives back. Only
 * lamToKhai takes no dataset in, so the DAL supplies the one it returns. Dates, account numbers
 * and flags pass through unchanged, so range checks belong to the caller or the DAL.
 */
using System;
using System.Data.SqlClient;
using MIVAVEL.Dal;
using MIVAVEL.Reports;

namespace MIVAVEL.Bean
{
    public class Report_BLL
    {
        /// <summary>
        /// One Report_DAL per BLL instance, created with it.
        /// </summary>
        private Report_DAL dal = new Report_DAL();

        /// <summary>
        /// Generic entry point: the stored procedure name and the target table name are passed as
        /// strings and go to the DAL unchecked.
        /// </summary>
        public dsReport reportDungChung(dsReport ds, string storeName, string tableName, SqlConnection conn)
        {
            return dal.reportDungChung(ds, storeName, tableName, conn);
        }
        /// <summary>
        /// Builds the tax declaration from a date range plus two amounts entered by hand.
        /// </summary>
        public dsReport lamToKhai(DateTime TuNgay, DateTime DenNgay, decimal Thue_Vanglai, decimal Denghi_Hoan, SqlConnection conn)
        {
            return dal.lamToKhai(TuNgay, DenNgay, Thue_Vanglai, Denghi_Hoan, conn);
        }
        public dsReport bc_BangkeCNO_HD_DK_All(dsReport ds, string tk, SqlConnection conn)
        {
            return dal.bc_BangkeCNO_HD_DK_All(ds, tk, conn);
        }
        public dsReport bc_BangkeCNO_HD_All(dsReport ds, string tk, SqlConnection conn)
        {
            return dal.bc_BangkeCNO_HD_All(ds, tk, conn);
        }
        public dsReport reportCTDT(dsReport ds, string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            return dal.reportCTDT(ds, so_tk, tungay, denngay, conn);
        }
        /// <summary>
        /// The four reportCTDT511x methods share reportCTDT's signature; each forwards to its own
        /// DAL method, so the chosen method alone decides which detail report is filled.
        /// </summary>
        public dsReport reportCTDT5111(dsReport ds, string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            return dal.reportCTDT5111(ds, so_tk, tungay, denngay, conn);
        }
        public dsReport reportCTDT5112(dsReport ds, string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            return dal.reportCTDT5112(ds, so_tk, tungay, denngay, conn);
        }
        public dsReport reportCTDT5113(dsReport ds, string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            return dal.reportCTDT5113(ds, so_tk, tungay, denngay, conn);
        }
        public dsReport reportCTDT5114(dsReport ds, string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            return dal.reportCTDT5114(ds, so_tk, tungay, denngay, conn);
        }
        public dsReport loadBangluong(dsReport ds, DateTime tungay, DateTime denngay, string manv, SqlConnection conn)
        {
            return dal.loadBangluong(ds, tungay, denngay, manv, conn);
        }
        public dsReport loadData_CNO(dsReport ds, string ma_nhom, int loai, SqlConnection conn)
        {
            return dal.loadData_CNO(ds, ma_nhom, loai, conn);
        }
        public dsReport loadLuong(dsReport ds, string sotk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            return dal.loadLuong(ds, sotk, tuNgay, denNgay, conn);
        }
        public dsReport reportSoCai(dsReport ds, string sotk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            return dal.reportSoCai(ds, sotk, tungay, denngay, conn);
        }
        /// <summary>
        /// vat133 is forwarded as given; the DAL decides what it selects.
        /// </summary>
        public dsReport reportBangkeVAT(dsReport ds, string tableName, bool vat133, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            return dal.reportBangkeVAT(ds, tableName, vat133, tungay, denngay, conn);
        }
        public dsReport reportSoNTE(dsReport ds, string sotk, string ngoaite, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            return dal.reportSoNTE(ds, sotk, ngoaite, tungay, denngay, conn);
        }
        /// <summary>
        /// tableName and table are two separate strings passed in this order; swapping them changes
        /// what the DAL receives.
        /// </summary>
        public dsReport reportSOTHCT(dsReport ds, string tableName, string table, string manhom, int type, SqlConnection conn)
        {
            return dal.reportSOTHCT(ds, tableName, table, manhom, type, conn);
        }
    }
}
