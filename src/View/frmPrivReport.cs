using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bao cao tu thiet lap (mnARept_TUTL): mot bao cao cua bang CM_RP (RP_ID) la cac tai khoan
    /// da chon (Rp_name, X = 1) voi ten chi tieu (Cot_Value); moi dong co so du dau ky, phat sinh
    /// no, co va so du cuoi ky cua tai khoan (MIMETO_FNC), voi dong cong.
    /// </summary>
    public partial class frmPrivReport : frmSO_Ky
    {
        public frmPrivReport(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("mnARept_TUTL");
            lblRP.Text = BienTc.rm.GetString("lblBaoCao");
        }

        protected override void napLoc()
        {
            DataTable dt = CommonFunctions.load_DataTable("SELECT DISTINCT RP_ID FROM CM_RP WHERE isPublic = 1 AND X = 1 ORDER BY RP_ID", conn);
            napLue(lueRP, dt, "RP_ID", "RP_ID");
        }

        protected override XtraReport lamBaoCao()
        {
            string rp = giaTri(lueRP);
            if (rp == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            SqlCommand comm = new SqlCommand("SELECT Rp_name, Cot_Value FROM CM_RP WHERE RP_ID = @RP_ID AND isPublic = 1 AND X = 1 AND Rp_name IN (SELECT So_TK FROM BangTK WHERE isPublic = 1) ORDER BY ID", conn);
            comm.Parameters.AddWithValue("@RP_ID", rp);
            DataTable tk = new DataTable();
            new SqlDataAdapter(comm).Fill(tk);
            DataTable dt = new DataTable("rptCM_RP");
            foreach (string c in new[] { "Cot_Value", "SO_TK" }) dt.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "DUDK", "FSNO", "FSCO", "DUCK" }) dt.Columns.Add(c, typeof(decimal));
            foreach (DataRow r in tk.Rows)
            {
                string so_tk = r["Rp_name"].ToString().Trim();
                dt.Rows.Add(r["Cot_Value"], so_tk, MIMETO_FNC.DUDK(so_tk, tuNgay, conn), MIMETO_FNC.FSNO(so_tk, tuNgay, denNgay, conn),
                    MIMETO_FNC.FSCO(so_tk, tuNgay, denNgay, conn), MIMETO_FNC.DUCK(so_tk, denNgay, conn));
            }
            return new rptBaoCaoQT(BienTc.rm.GetString("mnARept_TUTL") + " " + rp, rptBaoCaoQT.ky(tuNgay, denNgay), false, dt,
                new[] { "Chỉ tiêu", "Tài khoản", "Số dư đầu kỳ", "Phát sinh nợ", "Phát sinh có", "Số dư cuối kỳ" },
                new[] { "Cot_Value", "SO_TK", "DUDK", "FSNO", "FSCO", "DUCK" },
                new[] { 2.6, 0.9, 1.3, 1.3, 1.3, 1.3 }, "cctttt");
        }
    }
}
