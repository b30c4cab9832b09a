/*
 * Lets the user move records between groups for one of three object types, picked by the radio
 * group: customers (index 0), suppliers (index 1), or records under a chosen account (index 2).
 * Two lookups pick the source and destination groups, and two list boxes show the members of each.
 * The arrow buttons move rows between the lists' DataTables in memory only. Index 2 enables the
 * account lookup; choosing an account reloads both group lookups and both lists, and each group
 * lookup change reloads its own list. Accept writes the destination group code onto every row left
 * in the destination list, using state kept in the MauNguon/MauDich, MaNhomNguon/MaNhomDich and
 * bang_nhom fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using MIVAVEL.Bean;



namespace MIVAVEL.View
{
    public partial class frmQLNhom_Chuyen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only stores the connection; every load call and the accept-time update receive it, so it
        /// has to stay usable for the form's lifetime.
        /// </summary>
        public frmQLNhom_Chuyen(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;

        }
        #region Khai báo biến

        SqlConnection conn;

        /// <summary>
        /// Data-access helpers created per form instance: bangTK supplies registered accounts and
        /// the table tied to an account number, while nhomVT and nhomKH load group tables.
        /// </summary>
        Bean.BangTK_BLL bangTK = new Bean.BangTK_BLL();
        Bean.NhomVT_BLL nhomVT = new Bean.NhomVT_BLL();
        Bean.NhomKH_NCC_BLL nhomKH = new Bean.NhomKH_NCC_BLL();

        private Bean.Bang5CT_BLL bangCT = new Bean.Bang5CT_BLL();
        private Bean.DSKH_BLL dskh = new Bean.DSKH_BLL();

        /// <summary>
        /// Names of the tables that fill the source and destination lists: "DSKH" for customers and
        /// suppliers, or whatever bangTK.laymaubySotk returns for an account. The first character
        /// chooses which name and code columns the lists show, and MauDich is also the table that
        /// accept updates.
        /// </summary>
        String MauNguon = String.Empty;
        String MauDich = String.Empty;
        /// <summary>
        /// Group codes currently chosen in the two lookups; "TC" is the code of the "Tất cả" row
        /// that loadLueNhomNguon puts first in the source lookup.
        /// </summary>
        String MaNhomNguon = String.Empty;
        String MaNhomDich = String.Empty;

        DataTable dtLueTK = new DataTable();
        /// <summary>
        /// Destination group table name set by loadLueNhomDich, e.g. "NhomVT" plus the account
        /// number for index 2; it also goes into the log text on accept.
        /// </summary>
        String bang_nhom = "";

        #endregion

        #region VOID
        /// <summary>
        /// Chuyen danh sách hàng hóa/dịch vụ/khách hàng/nhà cung cấp sang nhóm đích
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Equal group codes in both lookups show the duplicate-group message instead of
                // moving anything.
                if (!lueNhomNguon.GetColumnValue("Ma_Nhom").ToString().Equals(lueNhomDich.GetColumnValue("Ma_Nhom").ToString()))
                {
                    if (lueNhomNguon.ItemIndex >= 0)
                    {
                        DataTable mau = (DataTable)lstDMNhomNguon.DataSource;
                        DataTable dataSource = new DataTable();
                        dataSource = (DataTable)lstDMNhomNguon.DataSource;
                        DataTable dataSourceData = (DataTable)lstDMNhomDich.DataSource;

                        // Copies every source row into a new destination row, matching columns by
                        // the source column's Caption, so the destination table needs a column of
                        // each such name; e.g. 3 source rows add 3 destination rows.
                        for (int i = 0; i < dataSource.Rows.Count; i++)
                        {
                            DataRow dataRow = dataSourceData.NewRow();
                            for (int j = 0; j < dataSource.Columns.Count; j++)
                            {
                                dataRow[mau.Columns[j].Caption] = dataSource.Rows[i][j];
                            }
                            dataSourceData.Rows.Add(dataRow);
                        }

                        // The source is emptied only after all copies succeed; an exception
                        // mid-loop leaves the rows already copied in the destination and the
                        // source unchanged.
                        dataSource.Clear();

                        // Reassigning the data sources refreshes both lists; nothing reaches the
                        // database until the accept button runs.
                        lstDMNhomDich.DataSource = dataSourceData;
                        lstDMNhomNguon.DataSource = dataSource;
                    }
                    else
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_dlnguon_chon"), NOTIFY.MACDINH);
                    }

                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_nhomtrung"), NOTIFY.MACDINH);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }

        }

        
        /// <summary>
        /// Handles the accept button: for each row in the destination list it sets Ma_Nhom to the
        /// destination group code in table MauDich, matched by ID, then writes a log entry naming
        /// the row, both group names and bang_nhom.
        /// </summary>
        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            try
            {
                #region ghi nhat ky
                // Group names and the destination code are read once before the loop, so every row
                // receives the same code.
                string nhom_nguon = lueNhomNguon.GetColumnValue("Ten_Nhom").ToString();
                string nhom_dich = lueNhomDich.GetColumnValue("Ten_Nhom").ToString();
                string ma_nhom_dich = lueNhomDich.GetColumnValue("Ma_Nhom").ToString();
                CommonFunctions.openConn(conn);
                
                #endregion
                DataTable dataSourceData = (DataTable)lstDMNhomDich.DataSource;
                for (int i = 0; i < dataSourceData.Rows.Count; i++)
                {
                    String ten_dt;
                    // Tables whose name starts with 5, 7, 8 or 9 carry a Ten_VT name column, and
                    // the others, including "DSKH", carry Ten_dt. The test reads MauNguon, which
                    // every load path sets to the same table as MauDich.
                    if (CommonFunctions.Left(MauNguon, 1) == "5" || CommonFunctions.Left(MauNguon, 1) == "7" || CommonFunctions.Left(MauNguon, 1) == "8" || CommonFunctions.Left(MauNguon, 1) == "9")//Tên_vt
                    {
                        ten_dt = dataSourceData.Rows[i]["Ten_VT"].ToString();
                    }
                    else
                    {
                        ten_dt = dataSourceData.Rows[i]["Ten_dt"].ToString();
                    }
                    // The row ID goes through CommonFunctions.Parse and is cast to int for the
                    // WHERE parameter.
                    int id = (int)CommonFunctions.Parse(dataSourceData.Rows[i]["ID"].ToString(), DataType.intType);
                    // A table name cannot be a SQL parameter, so it is bracket-quoted with each ]
                    // doubled, e.g. a]b becomes [a]]b]; the group code and ID are passed as
                    // parameters.
                    String strSql = " UPDATE [" + MauDich.Replace("]", "]]") + "] SET Ma_Nhom=@var1 WHERE ID=@var2 ";
                    SqlCommand sqlcmd = new SqlCommand(strSql, conn);

                    sqlcmd.Parameters.AddWithValue("@var1", ma_nhom_dich);
                    sqlcmd.Parameters.AddWithValue("@var2", id);

                    sqlcmd.ExecuteNonQuery();
                    Dal.App_LogDAO.InsertApp_Log("Quản lý nhóm " + bang_nhom+": " , "Chuyển nhóm đối tượng: " + ten_dt , nhom_nguon, nhom_dich, "", "DANH MỤC", "SUA", conn);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            finally
            {
                // The finally block runs after the loop completes and also after the catch has
                // shown an error.
                CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_done"), NOTIFY.LOI);
            }
            
        }

        /// <summary>
        /// Moves the selected destination row back to the source table. The list's SelectedIndex
        /// doubles as the DataTable row index, so this relies on list order matching table row
        /// order. Any exception is dropped without a message.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                if (lueNhomDich.ItemIndex >= 0)
                {
                    DataTable dataSourceData = (DataTable)lstDMNhomDich.DataSource;
                    DataTable dataSourceMau = (DataTable)lstDMNhomNguon.DataSource;

                    // NewRow only builds a detached row; it joins the source table only in the
                    // copy branch.
                    DataRow dataRow = dataSourceMau.NewRow();
                    if (lueNhomNguon.GetColumnValue("Ma_Nhom").ToString().Equals(lueNhomDich.GetColumnValue("Ma_Nhom").ToString()))
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_nhomtrung"), NOTIFY.MACDINH);
                    }
                    else if (lstDMNhomDich.SelectedIndex >= 0 && lstDMNhomDich.Items.Count >= 0)
                    {
                        for (int i = 0; i < dataSourceData.Columns.Count; i++)
                        {
                            // Columns are matched by the destination column's Caption.
                            dataRow[dataSourceData.Columns[i].Caption] = dataSourceData.Rows[lstDMNhomDich.SelectedIndex][i];
                        }
                        dataSourceMau.Rows.Add(dataRow);
                        // The row is removed only after its copy has been added, so a failed copy
                        // leaves the destination unchanged.
                        dataSourceData.Rows.RemoveAt(lstDMNhomDich.SelectedIndex);
                        lstDMNhomDich.DataSource = dataSourceData;
                        lstDMNhomNguon.DataSource = dataSourceMau;
                    }
                    else
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_dldich"), NOTIFY.MACDINH);
                    }

                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_dldich_no"), NOTIFY.MACDINH);
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Moves every destination row back to the source list, the reverse of simpleButton1_Click;
        /// unlike that handler, the duplicate-group check runs before the selection check.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (lueNhomNguon.GetColumnValue("Ma_Nhom").ToString().Equals(lueNhomDich.GetColumnValue("Ma_Nhom").ToString()))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_nhomtrung"), NOTIFY.MACDINH);
                }
                else if (lueNhomDich.ItemIndex >= 0)
                {

                    DataTable dataSourceMau = (DataTable)lstDMNhomNguon.DataSource;
                    DataTable dataSourceData = (DataTable)lstDMNhomDich.DataSource;

                    for (int i = 0; i < dataSourceData.Rows.Count; i++)
                    {
                        DataRow dataRow = dataSourceMau.NewRow();
                        for (int j = 0; j < dataSourceData.Columns.Count; j++)
                        {
                            dataRow[dataSourceData.Columns[j].Caption] = dataSourceData.Rows[i][j];
                        }
                        dataSourceMau.Rows.Add(dataRow);
                    }
                    // The destination table is emptied only after all of its rows have been
                    // copied.
                    dataSourceData.Clear();

                    lstDMNhomNguon.DataSource = dataSourceMau;
                    lstDMNhomDich.DataSource = dataSourceData;
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_dldich_chon"), NOTIFY.MACDINH);
                }
            }
            catch (Exception) { }

        }
        #endregion
        #region LOAD
        /// <summary>
        /// Fills the account lookup. Index 2 loads registered accounts shown by TEN and keyed by
        /// SO_TK. Other values load groups keyed by Ma_Nhom and rebuild two columns, so
        /// RefreshNgonNgu's column indexes 0 and 1 still exist. Selecting row 0 raises
        /// lueTK_EditValueChanged when the value changes, which reloads both group lookups and
        /// lists. An empty result leaves the lookup untouched.
        /// </summary>
        public void loadLueTK(int loaiDoiTuong)
        {
            try
            {
                if (loaiDoiTuong == 2)
                {
                    dtLueTK = bangTK.GetRegisteredAcc(conn);
                    if (dtLueTK.Rows.Count > 0)
                    {
                        lueTK.Reset();
                        lueTK.Properties.DataSource = dtLueTK;
                        lueTK.Properties.DisplayMember = "TEN";
                        lueTK.Properties.ValueMember = "SO_TK";
                        lueTK.ItemIndex = 0;

                    }
                }
                else
                {
                    dtLueTK = nhomKH.loadNhomKḤ̣̣(conn);
                    if (dtLueTK.Rows.Count > 0)
                    {
                        lueTK.Properties.Columns.Clear();
                        lueTK.Properties.DataSource = dtLueTK;
                        lueTK.Properties.DisplayMember = "Ten_Nhom";
                        lueTK.Properties.ValueMember = "Ma_Nhom";
                        lueTK.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ma_Nhom", "Mã nhóm"));
                        lueTK.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_Nhom", "Tên nhóm"));
                        lueTK.ItemIndex = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.MACDINH);
            }
        }

        /// <summary>
        /// Loads the source group lookup and sets MauNguon. Index 2 reads table "NhomVT" plus the
        /// account number, e.g. account 156 gives NhomVT156, and asks bangTK for that account's
        /// table. Index 1 reads NhomNCC, and 0 or any other value reads NhomKH, both paired with
        /// DSKH.
        /// </summary>
        public void loadLueNhomNguon(int loaiDoiTuong)
        {
            try
            {
                String tk;
                DataTable reData = new DataTable();
                if (loaiDoiTuong == 2)
                {
                    // Reads SO_TK from the selected account row, so loadLueTK must already have
                    // selected one.
                    tk = lueTK.GetColumnValue("SO_TK").ToString();
                    reData = nhomVT.getAllfromNhomVT("NhomVT" + tk, true, conn);
                    MauNguon = bangTK.laymaubySotk(tk, conn);
                }
                else if (loaiDoiTuong == 1)
                {
                    reData = nhomKH.loadNhomKḤ̣̣("NhomNCC", conn);
                    MauNguon = "DSKH";
                }
                else
                {
                    reData = nhomKH.loadNhomKḤ̣̣("NhomKH", conn);
                    MauNguon = "DSKH";
                }
                // Prepends a "Tất cả" row with code "TC" and selects it, so
                // lueNhomNguon_EditValueChanged starts the source list with MaNhomNguon set to
                // "TC".
                DataRow dataRow = reData.NewRow();
                dataRow["Ten_Nhom"] = "Tất cả";
                dataRow["Ma_Nhom"] = "TC";
                reData.Rows.InsertAt(dataRow,0);
                lueNhomNguon.Properties.DataSource = reData;
                lueNhomNguon.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.MACDINH);
            }
        }

        /// <summary>
        /// Sets bang_nhom and MauDich the way loadLueNhomNguon sets its table and MauNguon: index 0
        /// maps to NhomKH and every other value except 2 maps to NhomNCC. No "Tất cả" row is added
        /// here; the first item is selected after loading.
        /// </summary>
        public void loadLueNhomDich(int loaiDoiTuong)
        {
            try
            {
                if (loaiDoiTuong == 2)
                {
                    String tk = lueTK.GetColumnValue("SO_TK").ToString();
                    bang_nhom = "NhomVT" + tk;
                    MauDich = bangTK.laymaubySotk(tk, conn);
                }
                else
                {
                    if (loaiDoiTuong == 0)
                    {
                        bang_nhom = "NhomKH";
                    }
                    else
                    {
                        bang_nhom = "NhomNCC";
                    }
                    MauDich = "DSKH";
                }

                CommonFunctions.loadData2Cbb_OnlyChild(lueNhomDich, bang_nhom, "Ten_Nhom", "Ma_Nhom", "", conn);
                lueNhomDich.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.MACDINH);
            }
        }

        /// <summary>
        /// Reloads the source list from bangCT.loadMa for MauNguon and MaNhomNguon, then picks
        /// display and value members from MauNguon. "DSKH" or a first character of 2, 3 or 4 gives
        /// Ten_dt/Ma_dt, and 5, 7, 8 or 9 gives Ten_VT/Ma_VT. Anything else shows an empty message
        /// and leaves the members unset.
        /// </summary>
        public void loadDMNhomNguon()
        {
            try
            {

                DataTable reData = new DataTable();
                reData = bangCT.loadMa(MauNguon, MaNhomNguon, conn);
                // Setting null first drops the old binding before the new table is attached.
                lstDMNhomNguon.DataSource = null;
                lstDMNhomNguon.DataSource = reData;

                // The DSKH test must come first, because its first character "D" would otherwise
                // fall into the default case.
                if (MauNguon.Equals("DSKH"))
                {
                    lstDMNhomNguon.DisplayMember = "Ten_dt";
                    lstDMNhomNguon.ValueMember = "Ma_dt";
                    return;
                }
                switch (CommonFunctions.Left(MauNguon, 1))
                {
                    case "2":
                    case "3":
                    case "4":
                        lstDMNhomNguon.DisplayMember = "Ten_dt";
                        lstDMNhomNguon.ValueMember = "Ma_dt";
                        break;
                    case "5":
                        lstDMNhomNguon.DisplayMember = "Ten_VT";
                        lstDMNhomNguon.ValueMember = "Ma_VT";
                        break;
                    case "7":
                    case "8":
                    case "9":
                        lstDMNhomNguon.DisplayMember = "Ten_VT";
                        lstDMNhomNguon.ValueMember = "Ma_VT";
                        break;
                    default:
                        CommonFunctions.thongBao("", NOTIFY.MACDINH);
                        break;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.MACDINH);
            }
        }

        /// <summary>
        /// Same steps as loadDMNhomNguon, for the destination list using MauDich and MaNhomDich;
        /// these rows, plus any moved in, are what accept updates.
        /// </summary>
        public void loadDMNhomDich()
        {
            try
            {
                DataTable reData = new DataTable();
                reData = bangCT.loadMa(MauDich, MaNhomDich, conn);
                lstDMNhomDich.DataSource = null;
                lstDMNhomDich.DataSource = reData;
                if (MauDich.Equals("DSKH"))
                {
                    lstDMNhomDich.DisplayMember = "Ten_dt";
                    lstDMNhomDich.ValueMember = "Ma_dt";
                    return;
                }
                switch (CommonFunctions.Left(MauDich, 1))
                {
                    case "2":
                    case "3":
                    case "4":
                        lstDMNhomDich.DisplayMember = "Ten_dt";
                        lstDMNhomDich.ValueMember = "Ma_dt";
                        break;
                    case "5":
                        lstDMNhomDich.DisplayMember = "Ten_VT";
                        lstDMNhomDich.ValueMember = "Ma_VT";
                        break;
                    case "7":
                    case "8":
                    case "9":
                        lstDMNhomDich.DisplayMember = "Ten_VT";
                        lstDMNhomDich.ValueMember = "Ma_VT";
                        break;
                    default:
                        CommonFunctions.thongBao("", NOTIFY.MACDINH);
                        break;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.MACDINH);
            }
        }

        #endregion 
        
        /// <summary>
        /// The group lookups load before the lists because selecting their first item sets
        /// MaNhomNguon and MaNhomDich, which loadMa reads. The two direct list loads then run again
        /// with those codes.
        /// </summary>
        private void lueTK_EditValueChanged(object sender, EventArgs e)
        {
                loadLueNhomNguon(rgDoiTuong.SelectedIndex);
                loadLueNhomDich(rgDoiTuong.SelectedIndex);
                loadDMNhomNguon();
                loadDMNhomDich();
        }

        /// <summary>
        /// The code is stored before reloading because loadDMNhomNguon reads it from the field.
        /// </summary>
        private void lueNhomNguon_EditValueChanged(object sender, EventArgs e)
        {
            MaNhomNguon = lueNhomNguon.GetColumnValue("Ma_Nhom").ToString();
            loadDMNhomNguon();
        }

        private void lueNhomDich_EditValueChanged(object sender, EventArgs e)
        {
            MaNhomDich = lueNhomDich.GetColumnValue("Ma_Nhom").ToString();
            
            loadDMNhomDich();
        }

        /// <summary>
        /// Sets up the form from the radio group's current index. Index 2 goes through the account
        /// lookup cascade; any other index disables the account lookup and loads the destination
        /// lookup, then the source lookup. RefreshNgonNgu replaces the captions afterwards.
        /// </summary>
        private void frmSetGroup_Load(object sender, EventArgs e)
        {
            #region moi

            if (rgDoiTuong.SelectedIndex == 2)
            {
                lueTK.Enabled = true;
                loadLueTK(rgDoiTuong.SelectedIndex); 
            }
            else
            {
                lueTK.Enabled = false;
                loadLueNhomDich(rgDoiTuong.SelectedIndex);
                loadLueNhomNguon(rgDoiTuong.SelectedIndex);
            }

            #endregion

            RefreshNgonNgu();
        }

        /// <summary>
        /// Replaces the designer captions with text looked up by key; the column indexes assume
        /// each lookup keeps at least two columns, as the designer and loadLueTK's group branch
        /// build them.
        /// </summary>
        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmSetGroup");
            gcChonTK.Text = BienTc.rm.GetString("ChonTaiKhoan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
            sbtnChapNhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            gcChonnhom.Text = BienTc.rm.GetString("lblChonnhom");
            gcChonnhom2.Text = BienTc.rm.GetString("lblChonnhom");
            gcDMNguon.Text = BienTc.rm.GetString("frmSetGroup_gcDMNguon");
            gcDMDich.Text = BienTc.rm.GetString("frmSetGroup_gcDMDich");
            gcLoaiDT.Text = BienTc.rm.GetString("frmSetGroup_LoaiDT");
            rgDoiTuong.Properties.Items[0].Description = BienTc.rm.GetString("Khachhang");
            rgDoiTuong.Properties.Items[1].Description = BienTc.rm.GetString("NhaCC");
            rgDoiTuong.Properties.Items[2].Description = BienTc.rm.GetString("frmSetGroup_LoaiDT_other");
            lueTK.Properties.Columns[0].Caption = BienTc.rm.GetString("lueTK_SOTK");
            lueTK.Properties.Columns[1].Caption = BienTc.rm.GetString("lueTK_TENTK");
            lueNhomNguon.Properties.Columns[0].Caption = BienTc.rm.GetString("lueNhom_Ma");
            lueNhomNguon.Properties.Columns[1].Caption = BienTc.rm.GetString("lueNhom_Ten");
            lueNhomDich.Properties.Columns[0].Caption = BienTc.rm.GetString("lueNhom_Ma");
            lueNhomDich.Properties.Columns[1].Caption = BienTc.rm.GetString("lueNhom_Ten");
        }

        /// <summary>
        /// Cancel disposes the form; moves made in the lists are not saved, since only the accept
        /// handler writes to the database.
        /// </summary>
        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Indexes 0 and 1 set both table names to DSKH and reload the group lookups, whose
        /// first-item selection then reloads the lists. Index 2 enables the account lookup and
        /// hands off to loadLueTK.
        /// </summary>
        private void rgDoiTuong_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (rgDoiTuong.SelectedIndex)
            {
                case 0:
                    MauDich = "DSKH";
                    MauNguon = "DSKH";
                    lueTK.Enabled = false;
                    loadLueNhomDich(rgDoiTuong.SelectedIndex);
                    loadLueNhomNguon(rgDoiTuong.SelectedIndex);
                    break;
                case 1:
                    MauDich = "DSKH";
                    MauNguon = "DSKH";
                    lueTK.Enabled = false;
                    loadLueNhomDich(rgDoiTuong.SelectedIndex);
                    loadLueNhomNguon(rgDoiTuong.SelectedIndex);
                    break;
                case 2:
                    lueTK.Enabled = true;
                    loadLueTK(rgDoiTuong.SelectedIndex);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Double-click and Enter reuse the single-row move handlers and pass nulls, which those
        /// handlers never read.
        /// </summary>
        private void lstDMNhomNguon_DoubleClick(object sender, EventArgs e)
        {
            simpleButton2_Click(null, null);
        }

        private void lstDMNhomDich_DoubleClick(object sender, EventArgs e)
        {
            simpleButton4_Click(null, null);
        }

        /// <summary>
        /// Only a plain Enter with no modifier keys matches, since KeyData includes the modifiers.
        /// </summary>
        private void lstDMNhomDich_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                simpleButton4_Click(null, null);
            }
        }

        private void lstDMNhomNguon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                simpleButton2_Click(null, null);
            }
        }

        /// <summary>
        /// Moves the selected source row to the destination table, the reverse of
        /// simpleButton4_Click. It checks the lookup selection, then the list selection, then that
        /// the groups differ, and shows a message at the first check that fails. Exceptions are
        /// dropped without a message.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (lueNhomNguon.ItemIndex >= 0)
                {
                    DataTable dataSourceMau = (DataTable)lstDMNhomNguon.DataSource;
                    DataTable dataSourceData = (DataTable)lstDMNhomDich.DataSource;

                    DataRow dataRow = dataSourceData.NewRow();
                    if (lstDMNhomNguon.SelectedIndex >= 0 && lstDMNhomNguon.Items.Count >= 0)
                    {
                        if (!lueNhomNguon.GetColumnValue("Ma_Nhom").ToString().Equals(lueNhomDich.GetColumnValue("Ma_Nhom").ToString()))
                        {
                            for (int i = 0; i < dataSourceMau.Columns.Count; i++)
                            {
                                dataRow[dataSourceMau.Columns[i].Caption] = dataSourceMau.Rows[lstDMNhomNguon.SelectedIndex][i];
                            }
                            dataSourceData.Rows.Add(dataRow);
                            // SelectedIndex indexes the DataTable rows directly, so the removed
                            // row is the one the list shows only while both orders agree.
                            dataSourceMau.Rows.RemoveAt(lstDMNhomNguon.SelectedIndex);
                            lstDMNhomNguon.DataSource = dataSourceMau;
                            lstDMNhomDich.DataSource = dataSourceData;
                        }
                        else
                        {
                            CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_nhomtrung"), NOTIFY.MACDINH);
                        }

                    }
                    else
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_dlnguon"), NOTIFY.MACDINH);
                    }
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmSetGroup_dlnguon_no"), NOTIFY.MACDINH);
                }
            }
            catch (Exception) { }
        }

       }
}
