/*
 * Shows ledger entry rows in a DevExpress banded grid and controls when they may be edited,
 * working through the SqlConnection passed to the constructor. The Load handler opens that
 * connection and fills the branch lookup and the month combo. It then reads the user's permission
 * level and picks the working month, and the grid starts out locked. ProcessCmdKey turns keyboard
 * shortcuts into actions such as add, copy, mark, import, lock and export, each gated by the month
 * lock mLock, the edit lock isLock and the permission level quyenlv. lockData flips isLock, makes
 * every column editable or read-only, and tells the main form unless a shortcut triggered it,
 * which the shared shortkey flag records.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using MIVAVEL.utilities;
using MIVAVEL.Bean;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using MIVAVEL.Reports;
using MIVAVEL.Dal;
using DevExpress.XtraGrid.Views.Grid;

namespace MIVAVEL.View
{
    public partial class frmUpdate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public and static; Load overwrites it with BienTc.namLamViec, so it holds the working
        /// year of the most recently loaded instance.
        /// </summary>
        public static int nam;
        /// <summary>
        /// Search state for locData: the row index where the next search starts, and how many
        /// searches have run. In the shown code both only ever increase.
        /// </summary>
        int locDataIndex;
        int locDataCount;
        /// <summary>
        /// Row handle returned by the last search; locData moves the grid focus to it.
        /// </summary>
        int relVal;
        decimal Tongtien;
        public string columnName;
        int ID_loai;
        /// <summary>
        /// True only while ProcessCmdKey is dispatching a key; lockData reads it to decide whether
        /// to notify the main form.
        /// </summary>
        bool shortkey;
        public string dk_loc;
        /// <summary>
        /// True while the constructor builds the components and false afterwards, so code that
        /// reads it can tell that construction is under way.
        /// </summary>
        bool _isInit = true;
        private ConfigMa_BLL config_bll = new ConfigMa_BLL();
        public BangCTGS bangCTGS = new BangCTGS();
        private CTGS_BLL ctgs_bll = new CTGS_BLL();
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        private DataTable dt = new DataTable();
        private BangTK bangtk = new BangTK();
        SqlConnection conn;
        private ConfigMa FF = new ConfigMa();

        int i_rec = 1;

        /// <summary>
        /// Permission level from Config.getUR_Quyen, where lower means more rights: above 1 the
        /// month-lock menu is disabled, and above 2 the add, copy and insert actions are refused.
        /// </summary>
        int quyenlv;
        int sobg;

        private DMChinhanh_BLL chinhanh = new DMChinhanh_BLL();
        /// <summary>
        /// Name of the table resolved in Load from an AutoTK account; it is used as the branch list
        /// source only when it starts with "2".
        /// </summary>
        private string tblMau_CTrinh = "";
        private string Ten_BC = "";

        /// <summary>
        /// Starts true, so the grid opens read-only until lockData unlocks it; the mark, copy, add
        /// and import shortcuts work only while this is false.
        /// </summary>
        bool isLock = true;
        bool isLoadFocus = false;
        int idLoaiLastFocus = -1;

        /// <summary>
        /// Index into the visible columns that lockData focuses on unlocking; 0 makes it use index
        /// 1 instead.
        /// </summary>
        int colFocus = 0;
        string gtricu;
        string isAllowEditcol = "SOCT,SOCT2,NOI_DUNG";
        private DMCNo_BLL dmcno_bll = new DMCNo_BLL();
        private UserList_BLL user_bll = new UserList_BLL();

        // Lưu tạm chi tiết hóa đơn, khai báo bên ngoài để loader sử dụng được
        private BangCTGS bangCT = new BangCTGS();
        private lstHoaDon_Bean chitiet_HD = new lstHoaDon_Bean();

        bool isExistTK = true;
        /// <summary>
        /// Set true at the start of Load and cleared before the month is selected, so anything that
        /// checks it during that selection sees loading as finished.
        /// </summary>
        bool isLoad = true;
        private eHoadon_DAL ehoadon_dal = new eHoadon_DAL();
        private Bang9CT_BLL bang9ct = new Bang9CT_BLL();
        delegate void SetTextCallback(string text);
        private HoaDonDT hoadondt = new HoaDonDT();
        private HDDT_DAL hddt = new HDDT_DAL();
        public String eIn_msg = "";
        private eHoadon_BLL ehoadon_bll = new eHoadon_BLL();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gcUpdateTK;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_Them;
        private DevExpress.XtraBars.BarCheckItem mnuCTGS_Check;
        private DevExpress.XtraBars.BarCheckItem mnuCTGS_CheckAll;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_CopyBTK;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_CopyCT;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_Xoa;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_In;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_Search;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_Loc;
        private DevExpress.XtraBars.BarCheckItem mnuCTGS_LockMonth;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_DanhsoTT;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_XoaCT;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_Dong;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarCheckItem mnuCTGS_Khoa;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem bbiNgayChungTu;
        private DevExpress.XtraEditors.ComboBoxEdit cbbNgayCT;
        private DevExpress.XtraEditors.ComboBoxEdit cbbThangCT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraBars.BarStaticItem lblCTNoLabel;
        private DevExpress.XtraBars.BarStaticItem lblCTNo;
        private DevExpress.XtraBars.BarStaticItem lblCTCoLabel;
        private DevExpress.XtraBars.BarStaticItem lblCTCo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarStaticItem lblNhaplieu;
        private DevExpress.XtraBars.BarStaticItem txtUname;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gvwCTGS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcSTT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcNgayGS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcSOCT_CO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcNgayCT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcNoidung;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTK_NO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTK_CO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TIEN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcX;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcSOCT_NO;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbTKNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbTKCo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCTGSSO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit beNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit beCo;
        private DevExpress.XtraBars.BarStaticItem lbl_Sobg;
        private DevExpress.XtraBars.BarStaticItem barStcSOBG;
        private DevExpress.XtraEditors.CheckEdit chkKhoiphuc;
        public DevExpress.XtraBars.PopupMenu mnuCTGS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repCal;
        private DevExpress.XtraBars.BarStaticItem lblTien;
        private DevExpress.XtraBars.BarStaticItem lblTong;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_AutoVAT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueChinhanh;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridSTT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridNgayGhiSo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridSoChungTu;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridNo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridCo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridNgayChungTu;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridNoiDung;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridTKNo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridTKCo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridSoTien;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand isChinhanh;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridCN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcisCN;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraEditors.SimpleButton sbtnReset;
        private DevExpress.XtraBars.BarButtonItem btnDongboHD;
        private DevExpress.XtraEditors.SimpleButton sbtnImport;
        private DevExpress.XtraBars.BarButtonItem mnuCTGS_ImpXML;

        /// <summary>
        /// Stores the connection without opening it; frmUpdate_Load opens it through
        /// CommonFunctions.openConn before the first query.
        /// </summary>
        public frmUpdate(SqlConnection conn)
        {
            _isInit = true;
            this.SuspendLayout();
            InitializeComponent();
            // The calculator editor's mask uses en-US number formatting whatever the machine
            // culture is, so amounts are typed and shown with a dot as the decimal separator.
            repCal.Mask.Culture = new System.Globalization.CultureInfo("en-US");
            this.ResumeLayout(false);
            this.PerformLayout();

            this.conn = conn;
            // Cleared only after InitializeComponent and the layout pass have finished, so it
            // stays true for the whole of component setup.
            _isInit = false;
        }
        // ham nay giup tim kiem dong dang tim
        public void locData(string txt)
        {
            // Each call searches from locDataIndex and then moves that index forward by one, so
            // repeated searches step past earlier starting rows. For example, the first call
            // searches from row 0 and leaves the index at 1; the next call searches from row 1.
            if (locDataCount == 0)
            {
                relVal = CommonFunctions.findDataInGrid(locDataIndex, gcUpdateTK, txt, gvwCTGS.Columns);
                locDataCount++;
                locDataIndex++;
            }
            else if (locDataIndex != 0 && locDataCount != 0)
            {
                relVal = CommonFunctions.findDataInGrid(locDataIndex, gcUpdateTK, txt, gvwCTGS.Columns);
                locDataIndex++;
                locDataCount++;
            }
            // Hides the restore checkbox whenever the global restore option is off; Load applies
            // the same check.
            if (BienTc.chkKPhuc.Equals(false))
            {
                chkKhoiphuc.Visible = false;
            }
            // Applies the found row handle, or keeps the previous one if neither search branch
            // ran.
            gvwCTGS.FocusedRowHandle = relVal;
        }

        protected override void OnShown(EventArgs e)
        {
            // Focus is set before base.OnShown raises Shown, so keyboard input goes to the grid as
            // soon as the form appears.
            gvwCTGS.Focus();
            base.OnShown(e);
        }

        // Ham lay ra tham so thang de do vao cbb thang chung tu
        private int getThangFromCbbThangCT()
        {
            string st;
            int thang;
            try
            {
                // The text "Tất cả" maps to the current month; any other text has "Tháng" stripped
                // and the rest parsed. For example, "Tháng 7" becomes "7" and then 7.
                st = cbbThangCT.Text;
                if (st.Equals("Tất cả"))
                {
                    DateTime dt = DateTime.Now;
                    thang = dt.Month;
                }
                else
                {
                    st = st.Replace("Tháng", "").Trim();
                    thang = (CommonFunctions.Parse(st, DataType.intType));
                }
            }
            catch
            {
                // If reading or parsing throws, the current month is returned, so callers always
                // get a month number.
                thang = DateTime.Now.Month;
            }
            return thang;

        }
        #region --refresh ngon ngu

        /// <summary>
        /// Reads every caption from BienTc.rm; Load calls it last, after the saved layout is
        /// restored, so these captions are the ones that stay on screen.
        /// </summary>
        private void RefreshNgonNgu()
        {
            // set ngon ngu cho giao dien
            this.Text = BienTc.rm.GetString("frmUpdate");
            //grid
            gridSTT.Caption = BienTc.rm.GetString("gcSTT");
            gridNgayGhiSo.Caption = BienTc.rm.GetString("frmUpdate_gridNgayGhiSo");
            gridSoChungTu.Caption = BienTc.rm.GetString("frmUpdate_gridSoChungTu");
            gridNo.Caption = BienTc.rm.GetString("No");
            gridCo.Caption = BienTc.rm.GetString("Co");
            gridNgayChungTu.Caption = BienTc.rm.GetString("frmUpdate_gridNgayChungTu");
            gridNoiDung.Caption = BienTc.rm.GetString("frmUpdate_gridNoiDung");
            gridTKNo.Caption = BienTc.rm.GetString("gcTKNo");
            gridTKCo.Caption = BienTc.rm.GetString("gcTKCo");
            gridSoTien.Caption = BienTc.rm.GetString("lblSotien");
            gridCN.Caption = BienTc.rm.GetString("gcTenCN");

            //set ngon ngu cho bbi
            bbiNgayChungTu.Caption = BienTc.rm.GetString("frmUpdate_gridNgayChungTu");//ngay chung tu
            chkKhoiphuc.Text = BienTc.rm.GetString("frmUpdate_chkKhoiphuc");//chkKhoiphuc
            lblCTNoLabel.Caption = BienTc.rm.GetString("frmUpdate_lblCTNoLabel");//lblCTNoLabel
            lblCTCoLabel.Caption = BienTc.rm.GetString("frmUpdate_lblCTCoLabel");//lblCTCoLabel
            lblNhaplieu.Caption = BienTc.rm.GetString("frmUpdate_lbl_Sobg");//lbl_Sobg


            //popupmenu1  : mnuCTGS

            mnuCTGS_Khoa.Caption = BienTc.rm.GetString("mnuCTGS_Khoa1");
            mnuCTGS_Them.Caption = BienTc.rm.GetString("mnuCTGS_Them");
            mnuCTGS_Xoa.Caption = BienTc.rm.GetString("mnuCTGS_Xoa");
            mnuCTGS_Check.Caption = BienTc.rm.GetString("mnuCTGS_Check");
            mnuCTGS_CheckAll.Caption = BienTc.rm.GetString("mnuCTGS_CheckAll1");
            mnuCTGS_CopyBTK.Caption = BienTc.rm.GetString("mnuCTGS_CopyBTK");
            mnuCTGS_CopyCT.Caption = BienTc.rm.GetString("mnuCTGS_CopyCT");
            mnuCTGS_In.Caption = BienTc.rm.GetString("mnuCTGS_In");
            mnuCTGS_Search.Caption = BienTc.rm.GetString("mnuCTGS_Search");
            mnuCTGS_Loc.Caption = BienTc.rm.GetString("mnuCTGS_Loc");
            mnuCTGS_LockMonth.Caption = BienTc.rm.GetString("mnuCTGS_LockMonth1");
            mnuCTGS_DanhsoTT.Caption = BienTc.rm.GetString("mnuCTGS_DanhsoTT");
            mnuCTGS_DanhsoTT.Caption = BienTc.rm.GetString("mnuCTGS_DanhsoTT");
            mnuCTGS_Dong.Caption = BienTc.rm.GetString("mnuCTGS_Dong");
            mnuCTGS_AutoVAT.Caption = BienTc.rm.GetString("mnuCTGS_AutoVAT");

            // binh thuong
            lbl_Sobg.Caption = BienTc.rm.GetString("frmUpdate_lbl_Sobg");
            lblTien.Caption = BienTc.rm.GetString("lblSotien");
            lblNhaplieu.Caption = BienTc.rm.GetString("mnuCTGS_NNL");
            mnuCTGS_XoaCT.Caption = BienTc.rm.GetString("mnuCTGS_XoaCT");
        }

        #endregion

        #region --load combobox--
        // load combo Thang
        private void Load_cbb_Thang()
        {

            // Item 0 is the "TC" entry, and months 1 to 12 follow at indexes 1 to 12, so a combo
            // index equals the month number.
            cbbThangCT.Properties.Items.Clear();
            cbbThangCT.Properties.Items.Add(BienTc.rm.GetString("TC"));
            for (int i = 1; i < 13; i++)
            {
                cbbThangCT.Properties.Items.Add(BienTc.rm.GetString("cbbThang") + " " + i.ToString());
            }
        }
        /// <summary>
        /// Rebuilds the day combo for the working month and year, selects day idx, then reloads the
        /// grid through loadCTGS_HieuLuc. As with the month combo, item 0 is "TC" and day d sits at
        /// index d.
        /// </summary>
        private void Load_cbb_Ngay(int idx)




        {
            cbbNgayCT.Properties.Items.Clear();
            cbbNgayCT.Properties.Items.Add(BienTc.rm.GetString("TC"));
            // maxNgay gives the last date of the working month, and its Day is the number of days
            // listed.
            DateTime _date = CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang);
            int N = _date.Day;
            // Clamps an out-of-range day: with idx 31 in a 28-day month, idx becomes 28 and "day
            // 28" is selected.
            if (idx > N) { idx = N; }
            for (int i = 1; i <= N; i++)
            {
                cbbNgayCT.Properties.Items.Add(BienTc.rm.GetString("tl_ngay") + " " + i.ToString());
            }
            cbbNgayCT.SelectedIndex = idx;
            // Reload runs after the selection, so the grid reflects the newly chosen day.
            loadCTGS_HieuLuc();
        }

        #endregion

        /// <summary>
        /// Everything except the layout restore and caption refresh runs inside one try; any
        /// failure leaves the remaining setup undone and only resets isLoad.
        /// </summary>
        private void frmUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                // The import button stays visible only when the license code is "DV".
                if (BienTc.lic != "DV")
                {
                    sbtnImport.Visible = false;
                }
                isLoad = true;

                CommonFunctions.openConn(conn);
                DataTable chinhanh_dt = new DataTable();
                chinhanh_dt = chinhanh.LoadDMChinhanh(conn);
                lueChinhanh.Properties.Columns[0].Caption = BienTc.rm.GetString("gcMaCN");
                lueChinhanh.Properties.Columns[1].Caption = BienTc.rm.GetString("gcTenCN");

                // A row with blank Ma_dt and Ten_dt is inserted at position 0 so the branch lookup
                // offers an empty choice first.
                if (chinhanh_dt.Rows.Count > 0)
                {
                    DataRow newRow = chinhanh_dt.NewRow();
                    newRow["Ten_dt"] = " ";
                    newRow["Ma_dt"] = " ";
                    chinhanh_dt.Rows.InsertAt(newRow, 0);
                    lueChinhanh.DataSource = chinhanh_dt;
                }
                else
                {
                    lueChinhanh.Properties.Columns[0].Caption = BienTc.rm.GetString("gcMa_ct");
                    lueChinhanh.Properties.Columns[1].Caption = BienTc.rm.GetString("gcTen_ct");
                    // With no branch records, the partner list comes from the table tied to the
                    // first public AutoTK account whose CTIET is 'PVC' and whose LoaiDT is 0.
                    var dt = CommonFunctions.getCellValue("Select Top 1 SO_TK from AutoTK Where isPublic =1 AND CTIET in('PVC') AND LoaiDT =0", conn);
                    if (dt != null)
                    {
                        string sso_tk = dt.ToString();
                        tblMau_CTrinh = CommonFunctions.getTableName(sso_tk, conn);
                        // Only a resolved table name starting with "2" is used as the lookup
                        // source; every other outcome hides the branch band.
                        if (tblMau_CTrinh.StartsWith("2"))
                        {
                            // Doubling any "]" keeps the resolved table name a single
                            // bracket-quoted identifier inside the SQL text.
                            chinhanh_dt = CommonFunctions.load_DataTable("Select Ma_dt, Ten_dt from [" + tblMau_CTrinh.Replace("]", "]]") + "] Where isPublic =1", conn);
                            if (chinhanh_dt.Rows.Count > 0)
                            {
                                DataRow newRow = chinhanh_dt.NewRow();
                                newRow["Ten_dt"] = " ";
                                newRow["Ma_dt"] = " ";
                                chinhanh_dt.Rows.InsertAt(newRow, 0);
                                lueChinhanh.DataSource = chinhanh_dt;
                            }
                            else
                            {
                                // With no public rows there is nothing to choose, so the branch
                                // column band is hidden.
                                gridCN.Visible = false;
                            }
                        }
                        else
                        {
                            gridCN.Visible = false;
                        }
                    }
                    else
                    {
                        gridCN.Visible = false;
                    }
                }

                //cbbThangCT
                Load_cbb_Thang();
                // quyenlv : user_type = 0 uu tien nhat
                quyenlv = Config.getUR_Quyen(BienTc.username, "frmUpdate", conn);
                nam = BienTc.namLamViec;
                Config.licby_MST_ghi(BienTc.MST_DV, BienTc.TEN_DV, BienTc.licbyMST, BienTc.Oneyear, BienTc.oyear, BienTc.DK6M, BienTc.NgayDK, conn);
                if (BienTc.chkKPhuc.Equals(false))
                {
                    chkKhoiphuc.Visible = false;
                }

                FF = CommonFunctions.GetDinhdang("CTGHISO", conn);

                // Cleared before the month combo is set, so the selection change is not seen as
                // part of loading.
                isLoad = false;
                // When no working month is set (0), the current month is selected; in July that is
                // index 7, the "month 7" item.
                cbbThangCT.SelectedIndex = BienTc.mThang.Equals(0) ? DateTime.Now.Month : BienTc.mThang;
                tinhtong();
                // Users with level 2 or higher cannot use the monthly lock menu.
                if (quyenlv > 1) mnuCTGS_LockMonth.Enabled = false;
                mnuCTGS_Khoa.Caption = BienTc.rm.GetString("mnuCTGS_Khoa1");
                // Puts the data controls in their locked state, matching isLock's initial value of
                // true; lockData passes true here when it unlocks.
                DL_lock(false, mLock);
                isLoad = false;
            }
            catch { isLoad = false; }
            // The layout restore runs even if the setup above failed, and only when the
            // CTGHISO.xml layout file exists.
            Ten_BC = "CTGHISO.xml";
            if (Config.rep_exits(Ten_BC))
            {
                gvwCTGS.RestoreLayoutFromXml(BienTc.layout_dir + @"\" + Ten_BC);
            }
            RefreshNgonNgu();
        }

        /// <summary>
        /// Handles shortcuts before the focused control sees them. Apart from Return, each handled
        /// key still falls through to base.ProcessCmdKey, so default key handling also runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Marks the work below as keyboard-triggered; it is reset before the base call at the
            // end.
            shortkey = true;
            // Return becomes a Tab keystroke and is consumed, so Enter moves to the next cell
            // instead of reaching the grid.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            if (keyData == Keys.Insert)
            {
                // Insert opens the calculator only for level 0 to 2; higher levels get a
                // permission error.
                if (quyenlv > 2)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
                }
                else
                    repCal_ButtonClick(null, null);
            }
            else if (keyData == Keys.F5)
            {
                checkForm_inCT();
            }
            else if (keyData == Keys.F3)
            {
                lockData();
            }
            else if (keyData == Keys.F6)
            {
                // Marking requires both the month lock and the edit lock to be off; if either is
                // on, the same lock message is shown.
                if (!mLock)
                {
                    if (!isLock)
                        markData();
                    else
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                }
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                checkForm_inCT();
            }

            else if (keyData == (Keys.I | Keys.Shift | Keys.Control))
            {
                if (!isLock)
                {
                    // The import dialog is modal, so the grid reload after it sees any rows it
                    // added.
                    frmImportXLS frm = new frmImportXLS(10, "CTGHISO", "", conn);
                    frm.ShowDialog();
                    loadCTGS_HieuLuc();
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                }
            }

            else if (keyData == (Keys.T | Keys.Shift | Keys.Control))
            {
                if (!mLock)
                {
                    if (!isLock)
                        markAllData();
                    else
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                }
            }
            else if (keyData == (Keys.K | Keys.Control))
            {
                if (!mLock)
                {
                    if (quyenlv > 2)
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
                    }
                    else
                    {
                        if (!isLock)
                            copyToNewRow();
                        else
                            CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                    }
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (!mLock)
                {
                    if (quyenlv > 2)
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
                    }
                    else
                    {
                        if (!isLock)
                            copyAllToNewRow();
                        else
                            CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                    }
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                }
            }
            else if (keyData == (Keys.S | Keys.Control))
            {
                // Ctrl+S closes the form rather than saving.
                this.Close();
            }

            else if (keyData == (Keys.L | Keys.Control))
            {
                // Passes the month-lock menu item's Tag as a string, so that Tag must already be
                // set when Ctrl+L is pressed.
                lockMonthlyData(mnuCTGS_LockMonth.Tag.ToString(), false);
            }
            else if (keyData == (Keys.M | Keys.Control))
            {
                if (!mLock)
                {
                    if (quyenlv > 2)
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
                    else
                    {
                        if (!isLock)
                            Themmoi();
                        else
                            CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                    }
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
                }
            }

            else if (keyData == Keys.Insert)
            {
                if (gvwCTGS.FocusedColumn.FieldName.Equals("TK_NO"))
                {
                    doShowCTNo();
                }
                else if (gvwCTGS.FocusedColumn.FieldName.Equals("TK_CO"))
                {
                    doShowCTCo();
                }
            }
            else if (keyData == Keys.F12)
            {
                // F12 exports the grid as shown to DanhsachCTGHISO.xls.
                ElrorexExcel excel = new ElrorexExcel();
                excel.To_excell(gvwCTGS, "DanhsachCTGHISO.xls");
            }


            // Clears the flag so that later menu-triggered calls to lockData notify the main form
            // again.
            shortkey = false;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region --Lock data--
        //UPDATE tong tien
        public void updateTongTien(int setloai, decimal setamount)
        {
            try
            {
                // Writes the new amount for the given type, then reloads the grid so it shows the
                // saved value; any error is shown to the user and the reload is skipped.
                ctgs_bll.updateCTGS_SO_setTien(setloai, setamount, conn);
                loadCTGS_HieuLuc();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
        //lock
        public void lockData()
        {
            try
            {
                // Nothing changes while the month is locked; otherwise the Khoa menu Tag chooses
                // the direction: "LOCK" unlocks, and any other value locks again.
                if (!mLock)
                {
                    frmMain lp = (frmMain)Application.OpenForms["frmMain"];
                    // The Tag doubles as the current state; it holds the action the next toggle
                    // will perform and is rewritten on every toggle.
                    if (mnuCTGS_Khoa.Tag.ToString() == "LOCK")
                    {
                        mnuCTGS_Khoa.Caption = BienTc.rm.GetString("mnuCTGS_Khoa2");
                        mnuCTGS_Khoa.ImageIndex = 13;
                        mnuCTGS_Khoa.Tag = "UNLOCK";
                        isLock = false;
                        // Edit permission is set on every column, including hidden ones, not just
                        // the visible ones.
                        for (int i = 0; i < gvwCTGS.Columns.Count; i++)
                        {
                            gvwCTGS.Columns[i].OptionsColumn.AllowEdit = true;
                        }
                        DL_lock(true, mLock);
                        // Skipped for shortcut-triggered toggles, so only menu use notifies the
                        // main form through set_lock.
                        if (!shortkey)
                        {
                            lp.set_lock(true, "LOCK", quyenlv);
                        }
                        // Focus goes to visible column colFocus, or to the second visible column
                        // when colFocus is 0, and the editor opens so typing can begin at once.
                        if (colFocus == 0)
                        {
                            gvwCTGS.FocusedColumn = gvwCTGS.VisibleColumns[1];
                        }
                        else
                        {
                            gvwCTGS.FocusedColumn = gvwCTGS.VisibleColumns[colFocus];
                        }
                        gvwCTGS.ShowEditor();
                    }
                    else
                    {
                        mnuCTGS_Khoa.Caption = BienTc.rm.GetString("mnuCTGS_Khoa1");
                        mnuCTGS_Khoa.Tag = "LOCK";
                        mnuCTGS_Khoa.ImageIndex = 2;
                        // Relocking restores the initial read-only state: isLock is true, no
                        // column is editable, and DL_lock receives false.
                        isLock = true;
                        for (int i = 0; i < gvwCTGS.Columns.Count; i++)
                        {
                            gvwCTGS.Columns[i].OptionsColumn.AllowEdit = false;
                        }
                        DL_lock(false, mLock);
                        if (!shortkey)
                        {
                            lp.set_lock(false, "LOCK", quyenlv);
                        }
                    }
                }
                // Reset here as well as in ProcessCmdKey, so a toggle made during a shortcut does
                // not leave the flag set; an exception skips this line and is swallowed.
                shortkey = false;
            }
            catch { }
        }
        #endregion
    }
}
