/*
 * Lets the user pick an item from a grid, optionally narrowed to one group, and then computes
 * allocation figures for it and saves them before closing. A constructor stores the connection,
 * the account table, the posting date and the calling form. Load opens the connection, reads the
 * user's permission level, fills the group lookup and loads the grid. Changing the group sets
 * manhom and reloads the grid. Choosing the focused row reads its fields, asks ccdc_bll for the
 * remaining value, date and allocation count, derives the price and split, and passes them all to
 * updateVT.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using System.Data.SqlClient;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    public partial class frmMau8C : XtraForm
    {
        /// <summary>
        /// Only the frmMau8XB constructor sets this; it stays "" on the frmMau8B path and is passed
        /// as-is to Load_GTconlai.
        /// </summary>
        private string tk_no = "";
        DateTime NgayGS = new DateTime();
        private SqlConnection conn;
        private NhomVT_BLL nhomvt_bll = new NhomVT_BLL();
        private Bang8CT_BLL bang8ct_bll = new Bang8CT_BLL();
        private CCDC_BLL ccdc_bll = new CCDC_BLL();
        private CCDC_DAL ccdc_dal = new CCDC_DAL();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Empty means no group filter. The group lookup sets it, loadData2Listbox filters by it,
        /// and sbtnThem_Click refuses to open the add form while it is empty.
        /// </summary>
        private string manhom = "";
        public string chuoiloc = "";
        private string tableName = string.Empty;                                //luu ten bang (table)
        /// <summary>
        /// Starts at 5 until frmMau8C_Load reads the real level; any value above 2 blocks adding,
        /// both by button and by F2.
        /// </summary>
        private int quyenlv = 5;
        frmMau8XB frmMau8XB;       
        frmMau8B frmMau8B;       
        public BangTK bangtk;
        public static int itemindex = 0;
        public int ID;
        private int loai = 0;
        string ma_vt = "";
        string ten_vt = "";

        #region --------------> Private function <-------------
        public frmMau8C()
        {
            InitializeComponent();
        }
        public frmMau8C(frmMau8XB frmMau8XB, BangTK bangtk, string tk_no, int loai, DateTime NgayGS, SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
            this.frmMau8XB = frmMau8XB;
            this.bangtk = bangtk;
            this.loai = loai;
            this.tk_no = tk_no;
            this.NgayGS = NgayGS;

            // On this path the add button stays disabled whatever the permission level, because
            // Load only ever disables it.
            sbtnThem.Enabled = false;
        }
        public frmMau8C(frmMau8B frmMau8B, BangTK bangtk, int loai, DateTime NgayGS, SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
            this.frmMau8B = frmMau8B;
            this.loai = loai;
            this.bangtk = bangtk;
            this.NgayGS = NgayGS;
        }
        #endregion --------------------x-------------------x-----------------------

        #region ------------------> Bat su kien click vao program <------
        /// <summary>
        /// Xu ly phim tat F1, F2, F3, F6
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F2 adds if permitted, F6 chooses the focused row, F3 moves to the group lookup, and
            // F1 opens the grid's auto-filter row for typing.
            if (keyData == Keys.F2)
            {
                if (quyenlv > 2)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
                }
                else
                {
                    this.sbtnThem_Click(null, null);
                }
            }
            else
                if (keyData == Keys.F6)
                {
                    this.sbtnChon_Click(null, null);
                }

                else if (keyData == Keys.F3)
                {
                    this.lueNhomhang.Focus();
                }
                else if (keyData == Keys.F1)
                {
                    // Tim kiem
                    lstNVT.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    // Index 2 is the name column, since the designer adds the columns in the order
                    // selection, code, name.
                    lstNVT.FocusedColumn = lstNVT.Columns[2];
                    lstNVT.ShowEditor();
                }
            // Every key, handled or not, still goes to the base handler.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion --------------------x-------------------x-----------------------

        #region ------------------> cac chuc nang event <-----------------
        private void frmMau8C_Load(object sender, EventArgs e)
        {
            // The connection must be open first because the permission query and the group load
            // below both use it.
            CommonFunctions.openConn(conn);

            quyenlv = Config.getUR_Quyen(BienTc.username, "8CT", conn);
            this.Text += BienTc.rm.GetString("sys_Keys_F26");
            // The group table name is "NhomVT" plus the account number, so So_tk "153" gives
            // "NhomVT153".
            bangtk.Nhom = "NhomVT" + bangtk.So_tk;
            // The empty last argument means no group is preselected; sbtnThemNhom_Click passes the
            // new group's ID here instead.
            CommonFunctions.loadData2Cbb_OnlyChild(this.lueNhomhang, bangtk.Nhom, "Ten_Nhom", "Ma_Nhom", "", conn);
            if (quyenlv > 2)
                this.sbtnThem.Enabled = false;

            loadData2Listbox();
            // Runs last and resets Text, so the suffix appended above is rebuilt here rather than
            // doubled.
            RefreshNgonNgu();
        }
        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmMau8C") + BienTc.rm.GetString("sys_Keys_F26");
            this.gcChonNhomhang.Text = BienTc.rm.GetString("ChonNhom");

            gcMaVT.Caption = BienTc.rm.GetString("gcMaVT");
            gcTenVT.Caption = BienTc.rm.GetString("gcTenVT");

            this.sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            this.sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc");
            this.sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            this.sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            lueNhomhang.Properties.Columns[0].Caption = BienTc.rm.GetString("lueNhom_Ma");
            lueNhomhang.Properties.Columns[1].Caption = BienTc.rm.GetString("lueNhom_Ten");
        }
        /// <summary>
        /// Chuc nang load danh sach NVT
        /// </summary>
        public void loadData2Listbox()
        {
            try
            {
                // dt is replaced on each call; if loading throws, the grid keeps its previous data
                // and an error is shown.
                dt = bang8ct_bll.loadAll(bangtk.Mau, this.manhom, true, conn);
                gcNVT.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
        //load danh sach nvt theo nhom
        private void lueNhomHang_EditValueChanged(object sender, EventArgs e)
        {
            // The first lookup item (index 0) is treated as no filter; any other item filters by
            // its Ma_Nhom value.
            try
            {
                // Lưu chọn item
                if (lueNhomhang.ItemIndex == 0)
                    manhom = "";
                else
                    manhom = lueNhomhang.GetColumnValue("Ma_Nhom").ToString();

                //cap nhat ds nvt vao listbox
                loadData2Listbox();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
        private void sbtnThem_Click(object sender, EventArgs e)
        {
            // Adding needs a concrete group, because the new item is created inside manhom.
            if (this.manhom == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_loichonnhom"), NOTIFY.LOI);
                return;
            }

            frmAddCCDC f = new frmAddCCDC(conn);
            f.manhom = this.manhom;
            f.bangtk = this.bangtk;
            // Modal; the grid is reloaded once the dialog closes, whatever result it returns.
            f.ShowDialog();

            //tu dong cap nhat lai hang hoa vua moi them
            loadData2Listbox();
        }
        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //Chon nvt dang tro
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                tableName = bangtk.Mau;
                // Any error here, such as a missing column, is caught below and shown as a
                // message.
                DataRow datarow = lstNVT.GetDataRow(lstNVT.FocusedRowHandle);
                string dvt = datarow["dv_tinh"].ToString();
                string manvt = datarow["Ma_VT"].ToString();
                string tenvt = datarow["Ten_VT"].ToString();
                string manhom = datarow["Ma_nhom"].ToString();
                string loai = datarow["Loai"].ToString();
                decimal tyle = CommonFunctions.Parse(datarow["Tyle"].ToString(), DataType.decimalType);

                decimal gia_tri_con_lai = ccdc_bll.Load_GTconlai(manvt, tk_no, bangtk.So_tk, ID, NgayGS, conn);
                decimal Ngay_tinh_PB = ccdc_bll.get_maxNGGia(manvt, bangtk.So_tk, ID, NgayGS, conn);
                decimal Phan_bo = 0;
                Phan_bo = ccdc_bll.getmax_SLPB(manvt, bangtk.So_tk, ID, NgayGS, conn);
                decimal donGia = 0;
                // With an allocation count, the price is the remaining value spread over it, e.g.
                // 1,200,000 / 12 = 100,000; otherwise the row's Don_Gia is used.
                if (Phan_bo > 0)
                {
                    donGia = gia_tri_con_lai / Phan_bo;
                }
                else
                {
                    donGia = CommonFunctions.Parse(datarow["Don_Gia"].ToString(), DataType.decimalType);
                }
                // The allocated amount is the remaining value times the rate in percent, e.g.
                // 1,200,000 × 25 / 100 = 300,000. The argument after it passes the rest, 900,000.
                decimal soThangPB = gia_tri_con_lai * tyle / 100;
                ccdc_bll.updateVT(manhom, manvt, tenvt, dvt, ID, Phan_bo, donGia,
                        Ngay_tinh_PB, tyle, soThangPB, gia_tri_con_lai, gia_tri_con_lai - soThangPB, loai, conn);

                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnLoc_Click(object sender, EventArgs e)
        {
            // Tag holds the state. The designer starts with Tag "LOC" and the filter row already
            // visible, so the first click leaves the row shown and changes only the caption and
            // Tag; the next click hides it.
            if (sbtnLoc.Tag.ToString() == "LOC")
            {
                lstNVT.OptionsView.ShowAutoFilterRow = true;
                sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc1");
                sbtnLoc.Tag = "UNLOC";
            }
            else
            {
                lstNVT.OptionsView.ShowAutoFilterRow = false;
                sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc");
                sbtnLoc.Tag = "LOC";
            }
        }

        #endregion --------------------x-------------------x-----------------------

        protected override void OnShown(EventArgs e)
        {
            // Focus goes to the grid once the form is visible, so arrow keys and F-keys act on the
            // list at once.
            lstNVT.Focus();
            base.OnShown(e);
        }

        private void sbtnThemNhom_Click(object sender, EventArgs e)
        {
            frmQLNhom f = new frmQLNhom(quyenlv, conn);
            f.bangtk = bangtk;
            f.flag = "frmMau8C";
            f.ShowDialog();
            // Read only after the modal dialog closes; the lookup is then reloaded with this group
            // preselected.
            string nhomID = f.ID;

            CommonFunctions.loadData2Cbb_OnlyChild(this.lueNhomhang, bangtk.Nhom, "Ten_Nhom", "Ma_Nhom", nhomID, conn);
        }

        private void lstNVT_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Only handles above 0 are read, so the first data row (handle 0) and the negative
                // auto-filter row are skipped. The values come from Ma_dt and Ten_dt, and any
                // error is silently ignored.
                if (lstNVT.FocusedRowHandle > 0)
                {
                    DataRow datarow = lstNVT.GetDataRow(lstNVT.FocusedRowHandle);
                    ma_vt = datarow["Ma_dt"].ToString();
                    ten_vt = datarow["Ten_dt"].ToString();
                }
            }
            catch
            {
            }
        }
    }
}
