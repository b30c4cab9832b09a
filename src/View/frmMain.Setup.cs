/*
 * Sets up the main ribbon form's shared fields and its constructor, which switches the app to the
 * requested culture before the interface is refreshed. The constructor builds the components,
 * fills the skin gallery, installs the culture and resource manager in BienTc, marks the matching
 * language item and then calls RefreshNgonNgu.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using MIVAVEL.View;
using System.Drawing.Drawing2D;
using System.Threading;
using MIVAVEL.Bean;
using MIVAVEL.utilities;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace MIVAVEL.View
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private SqlConnection conn = new SqlConnection(BienTc.connstring);
        private Vconfig sVAT = new Vconfig();
        private Vconfig_BLL loadVAT = new Vconfig_BLL();
        
        private App_Log elog = new App_Log();
       
        /// <summary>
        /// Field initializers run before the constructor body, so this text comes from whatever
        /// BienTc.rm holds before the constructor replaces it.
        /// </summary>
        private string question = BienTc.rm.GetString("sys_exit");
        public bool isExit = true;
        private int quyen_update = 3;
        private string s2 = "";
        private Color[] mauchu = new Color[] { Color.Blue, Color.Red, Color.Black, 
           Color.Lime, Color.Maroon,Color.Coral,Color.Firebrick };
        private string s1 = " Phần mềm kế toán doanh nghiệp ELROREX, phiên bản ACent. Liên hệ: Công ty Cổ phần ELROREX, Đ/c: Số 1 ngõ 1 - Đường Mẫu - Phường Mẫu - Quận Mẫu - Thành phố Mẫu. Điện thoại: 000.0000 0000. Website: http://www.vendor.example. ----  ELROREX accounting software, Version: ACent. Contact: ELROREX Joint Stock Company, Address: No 1, 1 lane - Sample Street - Sample Ward - Sample District - Sample City. Tel: 000.0000 0000. Website: http://www.vendor.example";
        public string s = " Phần mềm kế toán doanh nghiệp ELROREX, phiên bản ACent. Liên hệ: Công ty Cổ phần ELROREX, Đ/c: Số 1 ngõ 1 - Đường Mẫu - Phường Mẫu - Quận Mẫu - Thành phố Mẫu. Điện thoại: 000.0000 0000. Website: http://www.vendor.example. ----  ELROREX accounting software, Version: ACent. Contact: ELROREX Joint Stock Company, Address: No 1, 1 lane - Sample Street - Sample Ward - Sample District - Sample City. Tel: 000.0000 0000. Website: http://www.vendor.example";

        #region ALTER HOA DON

        private bool flagDoRequest = true;
        private bool flag_ChkCNO = true;

        private DataTable dt = new DataTable();
        private string _noidung_alert = "";
        private string _hoadon_alert = "Hóa đơn điện tử ELROREX";

        #endregion
        /// <summary>
        /// location must be a culture name that CultureInfo accepts; an unknown name throws before
        /// any language item is marked.
        /// </summary>
        public frmMain(string location)
        {
            InitializeComponent();
            InitSkinGallery();
            BienTc.ci = new System.Globalization.CultureInfo(location);
            // BienTc.ci and the thread's UI culture are set before BienTc.rm is reloaded and
            // before RefreshNgonNgu runs.
            System.Threading.Thread.CurrentThread.CurrentUICulture = BienTc.ci;
            BienTc.rm = GetCultureInfo.getCurrentCulture();
            // Exactly one language item ends up checked: only "vi-VN" selects Vietnamese, and any
            // other name, such as "en-US", selects English.
            if (location.Equals("vi-VN"))
            {
                bciTiengViet.Checked = true;
                bciTiengAnh.Checked = false;
            }
            else
            {
                bciTiengAnh.Checked = true;
                bciTiengViet.Checked = false;
            }
            RefreshNgonNgu();
        }
        private void InitSkinGallery()
        {
            // The gallery is filled first, then the skin name returned by CommonFunctions.getTheme
            // is applied to the default look and feel.
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(rgbiSkins, true);
            defaultLookAndFeel1.LookAndFeel.SkinName = CommonFunctions.getTheme();
        }

        private bool play = true;
    }
}
