using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

namespace MIVAVEL.View
{
    /// <summary>
    /// Hop thoai chung cua cac bao cao quan tri: ky bao cao (tu ngay, den ngay; mac dinh thang
    /// lam viec, ca nam khi thang la 0), nhom dieu kien cua tung bao cao (gcLoc, lop con them
    /// cac o chon vao day) va hai nut: Chap nhan lap bao cao (lamBaoCao cua lop con) roi xem no
    /// trong frmBAOCAO, Bo qua dong hop thoai.
    /// </summary>
    public partial class frmSO_Ky : XtraForm
    {
        protected SqlConnection conn;

        public frmSO_Ky()
        {
            InitializeComponent();
        }

        protected DateTime tuNgay { get { return deTungay.DateTime.Date; } }
        protected DateTime denNgay { get { return deDenngay.DateTime.Date; } }

        /// <summary>Bao cao cua ky va dieu kien da chon; null khi chua the lap (da bao cho nguoi dung).</summary>
        protected virtual XtraReport lamBaoCao()
        {
            return null;
        }

        /// <summary>Nap danh sach cua cac o dieu kien khi mo hop thoai.</summary>
        protected virtual void napLoc()
        {
        }

        /// <summary>Hop thoai chi co ky bao cao: khong co nhom dieu kien.</summary>
        protected void khongLoc()
        {
            gcLoc.Visible = false;
            ClientSize = new System.Drawing.Size(ClientSize.Width, 96);
        }

        /// <summary>Chu hien thi theo ngon ngu; lop con goi base roi dat tieu de va nhan cua minh.</summary>
        protected virtual void RefreshNgonNgu()
        {
            gcKy.Text = BienTc.rm.GetString("gcKyBaoCao");
            lblTuNgay.Text = BienTc.rm.GetString("lblTuNgay");
            lblDenNgay.Text = BienTc.rm.GetString("lblDenNgay");
            gcLoc.Text = BienTc.rm.GetString("gcDieuKien");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
        }

        private void frmSO_Ky_Load(object sender, EventArgs e)
        {
            deDenngay.DateTime = CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang == 0 ? 12 : BienTc.mThang);
            deTungay.DateTime = new DateTime(BienTc.namLamViec, BienTc.mThang == 0 ? 1 : BienTc.mThang, 1);
            RefreshNgonNgu();
            try
            {
                CommonFunctions.openConn(conn);
                napLoc();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            if (tuNgay > denNgay)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_month_invalid"), NOTIFY.LOI);
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                XtraReport rpt = lamBaoCao();
                Cursor = Cursors.Default;
                if (rpt != null) new frmBAOCAO(rpt).ShowDialog();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Danh sach cua o chon: gia tri la cot ma, hien cot ten; chon dong dau.</summary>
        protected static void napLue(LookUpEdit lue, DataTable dt, string ma, string ten)
        {
            lue.Properties.Columns.Clear();
            if (ten != ma) lue.Properties.Columns.Add(new LookUpColumnInfo(ma, ""));
            lue.Properties.Columns.Add(new LookUpColumnInfo(ten, ""));
            lue.Properties.ValueMember = ma;
            lue.Properties.DisplayMember = ten;
            lue.Properties.DataSource = dt;
            lue.ItemIndex = dt.Rows.Count > 0 ? 0 : -1;
        }

        /// <summary>Cac doi tuong (Ma_dt, Ten_dt) trong bang chi tiet cua tai khoan so_tk; trong khi tai khoan khong co bang.</summary>
        protected void napChiTiet(LookUpEdit lue, string so_tk)
        {
            string mau = CommonFunctions.getTableName(so_tk, conn);
            DataTable dt = mau != "" && CommonFunctions.TableExisted(mau, conn) ? new Bean.VAT_BLL().loadAllData(mau, "", true, conn) : null;
            if (dt == null)
            {
                dt = new DataTable();
                dt.Columns.Add("Ma_dt");
                dt.Columns.Add("Ten_dt");
            }
            napLue(lue, dt, "Ma_dt", "Ten_dt");
        }

        /// <summary>Gia tri da chon cua o chon, "" khi chua chon.</summary>
        protected static string giaTri(LookUpEdit lue)
        {
            return lue.EditValue == null ? "" : lue.EditValue.ToString().Trim();
        }

        /// <summary>Mot cot cua dong da chon, "" khi chua chon.</summary>
        protected static string cotChon(LookUpEdit lue, string cot)
        {
            object v = lue.GetColumnValue(cot);
            return v == null ? "" : v.ToString().Trim();
        }

        /// <summary>So cua mot o du lieu (0 khi trong).</summary>
        internal static decimal so(object v)
        {
            return v == null || v is DBNull ? 0m : Convert.ToDecimal(v);
        }

        /// <summary>Danh sach co dong dau "Tat ca" (ma ma_TC) truoc cac dong cua dt.</summary>
        protected static DataTable coTatCa(DataTable dt, string ma, string ten, string ma_TC)
        {
            DataTable kq = dt.Clone();
            foreach (DataColumn c in kq.Columns) { c.AllowDBNull = true; c.ReadOnly = false; c.Unique = false; }
            DataRow r = kq.NewRow();
            r[ma] = ma_TC;
            r[ten] = BienTc.rm.GetString("sys_TatCa");
            kq.Rows.Add(r);
            foreach (DataRow d in dt.Rows) kq.ImportRow(d);
            return kq;
        }
    }
}
