using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;
using CommonFunctions = MIVAVEL.utilities.CommonFunctions;

namespace MIVAVEL.View
{
    /// <summary>
    /// Chi tiet nhap vat tu hang hoa: the goods lines (VATTU) of a journal line (loai) whose debit
    /// account keeps stock (template 5). The other part files hold the line editing; this part
    /// holds the form's state, loading, edit mode and "Chon", which writes the lines' total amount
    /// to the journal line and closes.
    /// </summary>
    public partial class frmMau5B : DevExpress.XtraEditors.XtraForm
    {
        public BangTK bangtk = new BangTK();
        public int loai;
        public bool mLock;
        public bool _chkKPhuc;
        public bool _sua = true;
        public DateTime ngayGS = DateTime.Today;
        private BangCTGS bangCT = new BangCTGS();
        private SqlConnection conn;
        private ConfigMa FF = new ConfigMa();
        private VatTu_BLL vattu_bll = new VatTu_BLL();
        private CTGS_BLL ctgs_bll = new CTGS_BLL();
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        private Bang5CT_BLL bang5ct_bll = new Bang5CT_BLL();
        private DataTable dt = new DataTable();
        private string tk_ck = "";
        private string Ten_BC = "";
        private string gtricu = "";
        private int kPrice;
        private int quyenlv = 5;
        private bool isClick = true;
        private bool _isLoad = true;
        private decimal tygia, tien_usd, so_ton, ton_max, Tongtien;

        public frmMau5B(BangCTGS bangCT, SqlConnection conn)
        {
            InitializeComponent();
            this.bangCT = bangCT;
            this.conn = conn;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F2 && sbtnThem.Enabled)
                sbtnThem_Click(null, null);
            else if (keyData == Keys.F3 && sbtnSua.Enabled)
                sbtnSua_Click(null, null);
            else if (keyData == Keys.F4 && sbtnXoa.Enabled)
                sbtnXoa_Click(null, null);
            else if (keyData == Keys.F6 && sbtnChon.Enabled)
                sbtnChon_Click(null, null);
            else if (keyData == Keys.F12)
                new ElrorexExcel().To_excell(gvwHHNK, "Danh sach hang nhap.xls");
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmMau5B_Load(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.openConn(conn);
                quyenlv = Config.getUR_Quyen(BienTc.username, "5CT", conn);
                FF = CommonFunctions.GetDinhdang(bangtk.So_tk, conn);
                if (bangtk.Mau == null || bangtk.Mau == "") bangtk.Mau = bangtk_bll.laymaubySotk(bangtk.So_tk, conn);
                kPrice = new Price_BLL().getKPrice(bangtk.So_tk, conn);
                chkKhoiphuc.Visible = BienTc.chkKPhuc;
                chkKhoiphuc.Checked = _chkKPhuc;
                _isLoad = false;
                checkLoai();
                loadlueTen_VT();
                loadData2Gridview();
                loadConfigMA();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            // Rights first, then the edit permission of the line, then the month lock, which
            // overrides both.
            if (quyenlv > 1) sbtnSua.Enabled = false;
            if (quyenlv > 2) sbtnThem.Enabled = false;
            if (!_sua || mLock)
            {
                sbtnThem.Enabled = false;
                sbtnSua.Enabled = false;
                sbtnPaste.Enabled = false;
                sbtnImpXML.Enabled = false;
            }
            if (mLock) sbtnChon.Enabled = false;
            Ten_BC = bangtk.So_tk + "_5B.xml";
            if (Config.rep_exits(Ten_BC))
                gvwHHNK.RestoreLayoutFromXml(BienTc.layout_dir + @"\" + Ten_BC);
            RefreshNgonNgu();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmMau5B") + " " + bangtk.So_tk + BienTc.rm.GetString("sys_Keys_F2346");
            gcDSVatTu.Text = BienTc.rm.GetString("gcDSVatTu");
            gcMa_VT.Caption = BienTc.rm.GetString("gcMaVT");
            gcTen_VT.Caption = BienTc.rm.GetString("gcTenVT");
            gcDV_tinh.Caption = BienTc.rm.GetString("gcDVT");
            gcSo_Luong.Caption = BienTc.rm.GetString("gcSL");
            gcDon_Gia.Caption = BienTc.rm.GetString("gcDG");
            gcThanh_Tien.Caption = BienTc.rm.GetString("gcTT");
            gcCPK.Text = BienTc.rm.GetString("gcCPK");
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            sbtnSua.Text = BienTc.rm.GetString(sbtnSua.Tag.ToString() == "SUA" ? "sbtnSua" : "sbtnSua1");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            chkKhoiphuc.Text = BienTc.rm.GetString("chkKhoiphuc");
            sbtnSave.ToolTip = BienTc.rm.GetString("sbtnSave_layout");
            sbtnReset.ToolTip = BienTc.rm.GetString("sbtnReset_layout");
        }

        /// <summary>
        /// The lines of the receipt (live ones, or the deleted ones in the restore view), each
        /// with the stock on hand of its item (Luongton), the other costs of the voucher and the
        /// total.
        /// </summary>
        public void loadData2Gridview()
        {
            if (_isLoad) return;
            try
            {
                dt = vattu_bll.loadAllVatTu(loai, !chkKhoiphuc.Checked, conn);
                dt.Columns.Add("Luongton", typeof(decimal));
                foreach (DataRow r in dt.Rows)
                {
                    if (r["Ma_VT"].ToString() == "") continue;
                    try
                    {
                        r["Luongton"] = Khohang_DB.getSL_Ton(bangtk.So_tk, r["Ma_VT"].ToString(), bangtk.Mau, (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), kPrice, ngayGS, conn);
                    }
                    catch
                    {
                        // no price layers for the account yet: the stock stays blank
                    }
                }
                gcHHNK.DataSource = dt;
                gcCPKhac.DataSource = CommonFunctions.load_DataTable("SELECT SOCT, NOI_DUNG, TK_NO, TK_CO, TIEN FROM CTGHISO WHERE isPublic = 1 AND ID_REC = " + loai
                    + " AND LOAI <> " + loai + " AND TK_NO IN (SELECT TK_NO FROM CTGHISO WHERE LOAI = " + loai + ")", conn);
                Tongtien = 0;
                decimal gtri;
                foreach (DataRow r in dt.Rows)
                    if (decimal.TryParse(r["Thanh_Tien"].ToString(), out gtri)) Tongtien += gtri;
                lblTongtien.Text = CommonFunctions.formatNumber(Tongtien, "###,##0.##");
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>The item names of the account's catalogue, offered in the name column.</summary>
        public void loadlueTen_VT()
        {
            try
            {
                lueTen_VT.DataSource = bang5ct_bll.loadAllData(bangtk.Mau, "", true, conn);
                lueTen_VT.DisplayMember = "Ten_VT";
                lueTen_VT.ValueMember = "Ten_VT";
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Reads the journal line again and shows whom the goods come from (the partner on its
        /// credit side).
        /// </summary>
        private void checkLoai()
        {
            BangCTGS b = ctgs_bll.LoadCTGHISO_bean(loai, conn);
            if (b != null && b.LOAI == loai) bangCT = b;
            txtHoten.Text = bangCT.TEN_CTCO;
        }

        /// <summary>
        /// Toggles edit mode (Tag SUA / SAV): in edit mode the item code and the figures can be
        /// changed, and deleting and the restore view are allowed for rights level 1 or less.
        /// </summary>
        private void sbtnSua_Click(object sender, EventArgs e)
        {
            bool edit = sbtnSua.Tag.ToString() == "SUA";
            sbtnSua.Tag = edit ? "SAV" : "SUA";
            sbtnSua.Text = BienTc.rm.GetString(edit ? "sbtnSua1" : "sbtnSua");
            if (quyenlv < 2)
            {
                sbtnXoa.Enabled = edit;
                if (BienTc.chkKPhuc) chkKhoiphuc.Enabled = edit;
            }
            for (int i = 0; i < gvwHHNK.Columns.Count; i++)
                gvwHHNK.Columns[i].OptionsColumn.AllowEdit = edit;
            gvwHHNK.Columns["Luongton"].OptionsColumn.AllowEdit = false;
            if (edit)
            {
                gvwHHNK.FocusedColumn = gvwHHNK.VisibleColumns[0];
                gvwHHNK.ShowEditor();
            }
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                if (sbtnSua.Tag.ToString() == "SAV") sbtnSua_Click(null, null);
                ctgs_bll.updateTongtien(loai, Tongtien, conn);
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void chkKhoiphuc_CheckedChanged(object sender, EventArgs e)
        {
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            loadData2Gridview();
        }

        private void gvwHHNK_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                gtricu = gvwHHNK.GetFocusedDataRow()[gvwHHNK.FocusedColumn.FieldName].ToString();
            }
            catch
            {
                gtricu = "";
            }
        }
    }
}
