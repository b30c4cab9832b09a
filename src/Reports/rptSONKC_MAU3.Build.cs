/*
 * Builds a general-journal report in which each ledger posting becomes two printed rows, a debit
 * row and a credit row, with the amount placed in the column of that row's account. The
 * constructor does all the work in order. It sets the UI culture so that resource lookups use it,
 * loads an optional saved layout, and reads business details into the header and signature labels.
 * It then collects the account codes that become the numbered columns, turns the stored-procedure
 * rows into report rows, and finally sets the totals and the translated captions.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using DevExpress.XtraReports.UI;
using MIVAVEL.utilities;
using MIVAVEL.Dal;
using MIVAVEL.Bean;

namespace MIVAVEL.Reports
{
    public partial class rptSONKC_MAU3 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Account codes in the order the query returns them. Position i matches header label
        /// tk(i+1) and data column Tien(i+1). It is null until the constructor fills it.
        /// </summary>
        public string[] ArrTK { get; set; }
        private string[] ArrCT = new string[10];

        /// <summary>
        /// The connection is passed to every query here, and this code neither opens nor disposes
        /// it. tuNgay and denNgay bound the period and are sent to the stored procedure along with
        /// CTGS_SO.
        /// </summary>
        public rptSONKC_MAU3(DateTime tuNgay, DateTime denNgay, int CTGS_SO,SqlConnection conn)
        {
            InitializeComponent();
            // Set before any GetString call below, because ResourceManager.GetString without a
            // culture argument looks up text in the current UI culture.
            Thread.CurrentThread.CurrentUICulture = BienTc.ci;
            string rep = "rptSONKC_MAU3.repx";
            if (Config.rep_exits(rep))
            {
                this.LoadLayout(BienTc.layout_dir + @"\" + rep);
            }
            ReportDAO _filter = new ReportDAO();
            Report_BLL _srp = new Report_BLL();
            // Fills the rptDonVi table with the business's details and keeps the dataset the call
            // returns. The three header blocks below read its first row.
            dsReport1 = _srp.reportDungChung(dsReport1, "proc_baocao_Company_get_congchuoi", "rptDonVi", conn);
            //load chuc danh
            string chucdanh = "cd_PRIRITIX";
            // Only the first row of rptDonVi is read; with none, the defaults stay.
            if (dsReport1.Tables["rptDonVi"].Rows.Count > 0 && dsReport1.Tables["rptDonVi"].Rows[0]["Chucvu"] != null)
            {
                // A DBNull value passes the null test above, since it is not null, and its
                // ToString gives an empty string.
                try
                {
                    chucdanh = dsReport1.Tables["rptDonVi"].Rows[0]["Chucvu"].ToString();
                }
                catch
                { }
            }
            // The title read from the business row is used as a resource key, not as display text.
            // "cd_PRIRITIX" is the key when the row gives none.
            lblThu_Truong.Text = BienTc.rm.GetString(chucdanh);
            if (dsReport1.Tables["rptDonVi"].Rows.Count > 0 && dsReport1.Tables["rptDonVi"].Rows[0]["isNonKTT"] != null)
            {
                try
                {
                    // If the parse throws, isNonKTT keeps whatever value it already had.
                    isNonKTT = (bool)CommonFunctions.Parse(dsReport1.Tables["rptDonVi"].Rows[0]["isNonKTT"].ToString(), DataType.BOOLEAN);
                }
                catch
                { }
            }
            string _TP = "";
            if (dsReport1.Tables["rptDonVi"].Rows.Count > 0 && dsReport1.Tables["rptDonVi"].Rows[0]["isNonKTT"] != null)
            {
                try
                {
                    _TP = dsReport1.Tables["rptDonVi"].Rows[0]["TP"].ToString();
                }
                catch
                { }
            }
            // Gives "<TP>, <date of denNgay>". When TP is missing or empty, the text starts with
            // ", ".
            lblNgaythang.Text = _TP + ", " + CommonFunctions.ctNgay(denNgay, BienTc.Ngonngu);

            lblNgayBC.Text = CommonFunctions.ngay_bc(tuNgay, denNgay);

            DataTable dtAr = new DataTable();
            // The union yields each account code once, even when it appears on both the debit and
            // the credit side. Empty codes are dropped, and NULL codes are dropped too because
            // NULL <> '' is not true. The query reads all of CTGHISO with no filter on the dates
            // or CTGS_SO, so the columns may include accounts that have no postings in this
            // period.
            dtAr = CommonFunctions.loadDataTable(@"Select distinct TK_NO as TK  from CTGHISO Where TK_NO <> ''
                                                    Union 
                                                    Select distinct TK_CO as TK  from CTGHISO  Where TK_CO <> ''
                                                    Order by TK", conn);
            int Count = dtAr.Rows.Count;
            ArrTK = new string[Count];
            Hashtable hash_tk2 = new Hashtable();
            string tk;
            // The index i is 1-based to match the label names, and the arrays use i - 1. Only the
            // first fifty codes get a header label. Codes after that are still stored in ArrTK and
            // hash_tk2.
            for (int i = 1; i <= Count; i++)
            {
                if (dtAr.Rows[i - 1]["TK"] != DBNull.Value)
                {
                    tk = dtAr.Rows[i - 1]["TK"].ToString();
                    hash_tk2[tk] = i - 1;
                    this.ArrTK[i - 1] = tk;
                    if (i == 1)
                    {
                        tk1.Text = tk;
                    }
                    else if (i == 2)
                    {
                        tk2.Text = tk;
                    }
                    else if (i == 3)
                    {
                        tk3.Text = tk;
                    }
                    else if (i == 4)
                    {
                        tk4.Text = tk;
                    }
                    else if (i == 5)
                    {
                        tk5.Text = tk;
                    }
                    else if (i == 6)
                    {
                        tk6.Text = tk;
                    }
                    else if (i == 7)
                    {
                        tk7.Text = tk;
                    }
                    else if (i == 8)
                    {
                        tk8.Text = tk;
                    }
                    else if (i == 9)
                    {
                        tk9.Text = tk;
                    }
                    else if (i == 10)
                    {
                        tk10.Text = tk;
                    }
                    else if (i == 11)
                    {
                        tk11.Text = tk;
                    }
                    else if (i == 12)
                    {
                        tk12.Text = tk;
                    }
                    else if (i == 13)
                    {
                        tk13.Text = tk;
                    }
                    else if (i == 14)
                    {
                        tk14.Text = tk;
                    }
                    else if (i == 15)
                    {
                        tk15.Text = tk;
                    }
                    else if (i == 16)
                    {
                        tk16.Text = tk;
                    }
                    else if (i == 17)
                    {
                        tk17.Text = tk;
                    }
                    else if (i == 18)
                    {
                        tk18.Text = tk;
                    }
                    else if (i == 19)
                    {
                        tk19.Text = tk;
                    }
                    else if (i == 20)
                    {
                        tk20.Text = tk;
                    }
                    else if (i == 21)
                    {
                        tk21.Text = tk;
                    }
                    else if (i == 22)
                    {
                        tk22.Text = tk;
                    }
                    else if (i == 23)
                    {
                        tk23.Text = tk;
                    }
                    else if (i == 24)
                    {
                        tk24.Text = tk;
                    }
                    else if (i == 25)
                    {
                        tk25.Text = tk;
                    }
                    else if (i == 26)
                    {
                        tk26.Text = tk;
                    }
                    else if (i == 27)
                    {
                        tk27.Text = tk;
                    }
                    else if (i == 28)
                    {
                        tk28.Text = tk;
                    }
                    else if (i == 29)
                    {
                        tk29.Text = tk;
                    }
                    else if (i == 30)
                    {
                        tk30.Text = tk;
                    }
                    else if (i == 31)
                    {
                        tk31.Text = tk;
                    }
                    else if (i == 32)
                    {
                        tk32.Text = tk;
                    }
                    else if (i == 33)
                    {
                        tk33.Text = tk;
                    }
                    else if (i == 34)
                    {
                        tk34.Text = tk;
                    }
                    else if (i == 35)
                    {
                        tk35.Text = tk;
                    }
                    else if (i == 36)
                    {
                        tk36.Text = tk;
                    }
                    else if (i == 37)
                    {
                        tk37.Text = tk;
                    }
                    else if (i == 38)
                    {
                        tk38.Text = tk;
                    }
                    else if (i == 39)
                    {
                        tk39.Text = tk;
                    }
                    else if (i == 40)
                    {
                        tk40.Text = tk;
                    }
                    else if (i == 41)
                    {
                        tk41.Text = tk;
                    }
                    else if (i == 42)
                    {
                        tk42.Text = tk;
                    }
                    else if (i == 43)
                    {
                        tk43.Text = tk;
                    }
                    else if (i == 44)
                    {
                        tk44.Text = tk;
                    }
                    else if (i == 45)
                    {
                        tk45.Text = tk;
                    }
                    else if (i == 46)
                    {
                        tk46.Text = tk;
                    }
                    else if (i == 47)
                    {
                        tk47.Text = tk;
                    }
                    else if (i == 48)
                    {
                        tk48.Text = tk;
                    }
                    else if (i == 49)
                    {
                        tk49.Text = tk;
                    }
                    else if (i == 50)
                    {
                        tk50.Text = tk;
                    }
                }
            }
            DataTable dt = new DataTable();
            // Calls the stored procedure with the period and CTGS_SO. SqlDataAdapter.Fill opens a
            // closed connection itself and closes it again afterwards.
            SqlDataAdapter adp = new SqlDataAdapter("proc_BaoCao_SODK", conn);
            adp.SelectCommand.CommandType = CommandType.StoredProcedure;
            adp.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
            adp.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay);
            adp.SelectCommand.Parameters.AddWithValue("@CTGS_SO", CTGS_SO);
            adp.Fill(dt);
            int countRow = 1;
            decimal tongNO = 0;
            decimal tongCO = 0;
            // With no rows, the table gets no rows and both totals stay 0.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // Each source row adds the same amount to both totals, so tongNO and tongCO
                    // always end up equal.
                    decimal Tien = (decimal)CommonFunctions.Parse(r["TIEN"].ToString(), DataType.DECIMAL);
                    tongNO = tongNO + Tien;
                    tongCO = tongCO + Tien;
                    // This first row is the debit side. It carries TK_NO and TIEN_NO and leaves
                    // TK_CO and TIEN_CO unset.
                    DataRow _row = dsReport1.Tables["rptSONKC_Mau3"].NewRow();
                    string tkNo = "";
                    string tkCo = "";
                    tkNo = r["TK_NO"].ToString();
                    tkCo = r["TK_CO"].ToString();
                    _row["NGAYGS"] = r["NGAYGS"];
                    _row["SOCT"] = r["SOCT"];
                    _row["NGAYCT"] = r["NGAYCT"];
                    _row["NOI_DUNG"] = r["NOI_DUNG"];
                    _row["TK_NO"] = tkNo;
                    _row["TIEN_NO"] = Tien;
                    int j = -1;
                    // A linear search that stops at the first match. Each code occurs once in
                    // ArrTK, so the match is its column position.
                    for (int i = 0; i < ArrTK.Length; i++)
                    {
                        if (ArrTK[i] == tkNo)
                        {
                            j = i;
                            break;
                        }
                    }
                    // j stays -1 for a code not found in ArrTK, so an unmatched account's amount
                    // goes to no account column.
                    if (j == 0)
                    {
                        _row["Tien1"] = Tien;
                    }
                    else if (j > 0)
                    {
                        // Example: with ArrTK = {"111", "131", "511"} and TK_NO "131", the search
                        // gives j = 1, and the amount goes to Tien2. For j = 0 the branch above
                        // gives Tien1, which is the same rule.
                        j = j + 1;
                        _row["Tien" + j] = Tien;
                    }
                    dsReport1.Tables["rptSONKC_Mau3"].Rows.Add(_row);
                    countRow = countRow + 1;

                    // This second row is the credit side. It copies the same date, voucher and
                    // description, and it takes TK_CO and TIEN_CO.
                    DataRow _row2 = dsReport1.Tables["rptSONKC_Mau3"].NewRow();
                    _row2["NGAYGS"] = r["NGAYGS"];
                    _row2["SOCT"] = r["SOCT"];
                    _row2["NGAYCT"] = r["NGAYCT"];
                    _row2["NOI_DUNG"] = r["NOI_DUNG"];
                    _row2["TK_CO"] = tkCo;
                    j = -1;
                    for (int i = 0; i < ArrTK.Length; i++)
                    {
                        if (ArrTK[i] == tkCo)
                        {
                            j = i;
                            break;
                        }
                    }
                    // Same mapping as on the debit side. With TK_CO "511" in the example above, j
                    // = 2 and the amount goes to Tien3.
                    if (j == 0)
                    {
                        _row2["Tien1"] = Tien;
                    }
                    else if (j > 0)
                    {
                        j = j + 1;
                        _row2["Tien" + j] = Tien;
                    }
                    _row2["TIEN_CO"] = Tien;
                    dsReport1.Tables["rptSONKC_Mau3"].Rows.Add(_row2);
                    countRow = countRow + 1;
                }
            }
            // Both totals use the same pattern, which groups thousands and has no decimal places.
            txtCoT.Text = CommonFunctions.formatNumber(tongCO, "###,##0");
            txtNoT.Text = CommonFunctions.formatNumber(tongNO, "###,##0");
            gcLoaiQD1.Text = BienTc.rm.GetString("gcLoaiTT881");
            gcLoaiQD2.Text = BienTc.rm.GetString("gcLoaiTT882");
            // Runs last, so these captions are looked up under the culture set at the top of the
            // constructor.
            RefreshNgonNgu();
            
        }

        /// <summary>
        /// Sets the fixed column captions and the signature captions from the resource manager. The
        /// title and the preparer caption are upper-cased with ToUpper, which follows the current
        /// culture's casing rules.
        /// </summary>
        private void RefreshNgonNgu()
        {
            lblTieude.Text = BienTc.rm.GetString("rep_NKC").ToUpper();
            gcNgayGS.Text = BienTc.rm.GetString("rep_gcNgayGS");
            gcChungtu.Text = BienTc.rm.GetString("rep_gcChungtu");
            gcSoCT.Text = BienTc.rm.GetString("rep_gcSOCT");
            gcNgayCT.Text = BienTc.rm.GetString("rep_gcNgayCT");
            gcDesc.Text = BienTc.rm.GetString("gcDESC");
            gcTonghop.Text = BienTc.rm.GetString("gcTonghop");
            gcChitiet.Text = BienTc.rm.GetString("gcChiTiet");
            gcNO.Text = BienTc.rm.GetString("gcNO");
            gcCO.Text = BienTc.rm.GetString("gcCO");
            lblTongcong.Text = BienTc.rm.GetString("lblTongcong");
            lblNguoilap.Text = BienTc.rm.GetString("replblNguoilap").ToUpper();
            lblKy_hoten2.Text = BienTc.rm.GetString("replblKy_hoten");
            lblKy_hotendau.Text = BienTc.rm.GetString("replblKy_hotendau");
        }
    }
}
