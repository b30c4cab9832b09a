/*
 * Holds the control fields and a few state values of an options form built on DevExpress XtraForm,
 * together with its disposal logic. The fields include tab pages, group boxes, labelled text
 * editors, lookups, radio groups, combo boxes, a picture box with file and folder dialogs, a SQL
 * connection, and integer and boolean values. Because the class is partial, these private fields
 * are shared with its other parts, which create, arrange and read them. Disposal runs in two
 * stages: first the component container, then the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using System.Xml.XPath;
using DevExpress.XtraEditors.Controls;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Security.Cryptography;

namespace MIVAVEL.View
{
    public partial class frmSYS_Options : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container for designer-created components that are not child controls. The Dispose
        /// override below releases it, so anything added to it is freed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab control for the form. The three XtraTabPage fields that follow are separate fields,
        /// and they appear on screen only once they are added to its TabPages collection.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl Tab;
        private DevExpress.XtraTab.XtraTabPage tabThongTinCoBan;
        private DevExpress.XtraTab.XtraTabPage tabCoQuanThue;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnGhi;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gcThongTinChung;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtDienthoai;
        private DevExpress.XtraEditors.LabelControl lblDienThoai;
        private DevExpress.XtraEditors.TextEdit txtTP;
        private DevExpress.XtraEditors.LabelControl lblTinhThanhPho;
        private DevExpress.XtraEditors.TextEdit txtQH;
        private DevExpress.XtraEditors.TextEdit txtDiachi;
        private DevExpress.XtraEditors.LabelControl lblQuanHuyen;
        private DevExpress.XtraEditors.LabelControl lblDiaCHiDV;
        private DevExpress.XtraEditors.TextEdit txtTenSD;
        private DevExpress.XtraEditors.TextEdit txtDonvi_captren;
        private DevExpress.XtraEditors.LabelControl lblTenSD;
        private DevExpress.XtraEditors.LabelControl lblDVCapTren;
        private DevExpress.XtraEditors.TextEdit txtMST_DV;
        private DevExpress.XtraEditors.LabelControl lblMST2;
        private DevExpress.XtraEditors.TextEdit txtNamTC;
        private DevExpress.XtraEditors.LabelControl lblNamTaiChinh;
        private DevExpress.XtraEditors.TextEdit txtNgayBD;
        private DevExpress.XtraEditors.LabelControl lblNgayBatDau;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtNguoiky;
        private DevExpress.XtraEditors.LabelControl lblnguoiKyBC;
        private DevExpress.XtraEditors.TextEdit txtNH;
        private DevExpress.XtraEditors.LabelControl lblTaiNGanHang;
        private DevExpress.XtraEditors.TextEdit txtSTK;
        private DevExpress.XtraEditors.LabelControl lblSoTK;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblCoQuanThueQL;
        private DevExpress.XtraEditors.LabelControl lblCoQuanThueCapCuc;
        private DevExpress.XtraEditors.GroupControl gcThongTinDLThue;
        /// <summary>
        /// A plain WinForms CheckBox rather than a DevExpress editor, so its value is read through
        /// Checked, not EditValue.
        /// </summary>
        private System.Windows.Forms.CheckBox chkdaily;
        private DevExpress.XtraEditors.TextEdit txtMST_captren;
        private DevExpress.XtraEditors.LabelControl lblMST;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtMST_DL;
        private DevExpress.XtraEditors.LabelControl lblMSTDaiLY;
        private DevExpress.XtraEditors.TextEdit txtCC_DL;
        private DevExpress.XtraEditors.LabelControl lblChungChiHanhNgheSo;
        private DevExpress.XtraEditors.TextEdit txtNVIEN_DL;
        private DevExpress.XtraEditors.LabelControl lblHoTenNVDL;
        private DevExpress.XtraEditors.TextEdit txtNGAY_DL;
        private DevExpress.XtraEditors.LabelControl lblNgay;
        private DevExpress.XtraEditors.TextEdit txtHD_DL;
        private DevExpress.XtraEditors.LabelControl lblHDDLS;
        private DevExpress.XtraEditors.TextEdit txtEMAIL_DL;
        private DevExpress.XtraEditors.LabelControl lblEmailDLY;
        private DevExpress.XtraEditors.TextEdit txtFAX_DL;
        private DevExpress.XtraEditors.LabelControl lblFaxDLY;
        private DevExpress.XtraEditors.TextEdit txtTEL_DL;
        private DevExpress.XtraEditors.LabelControl lblDienthoaiDLY;
        private DevExpress.XtraEditors.TextEdit txtTP_DL;
        private DevExpress.XtraEditors.LabelControl lblTinhTP;
        private DevExpress.XtraEditors.TextEdit txtQH_DL;
        private DevExpress.XtraEditors.LabelControl lblQuanHuyen2;
        private DevExpress.XtraEditors.TextEdit txtDC_DL;
        private DevExpress.XtraEditors.LabelControl lblDCTruSo;
        private DevExpress.XtraEditors.TextEdit txtTen_DL;
        private DevExpress.XtraEditors.LabelControl lblTenDaiLY;
        /// <summary>
        /// These four are standard WinForms ComboBox controls, unlike the DevExpress lookups
        /// elsewhere in the class. Their items and selection are read through the Items,
        /// SelectedItem or SelectedValue properties.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_Macon;
        private System.Windows.Forms.ComboBox cb_Macha;
        private System.Windows.Forms.ComboBox cb_Tencon;
        private System.Windows.Forms.ComboBox cb_Tencha;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblChuThich;
        private DevExpress.XtraEditors.TextEdit txtDATA;
        private DevExpress.XtraEditors.LabelControl lblTenDL;
        private DevExpress.XtraEditors.LabelControl dat_Name;
        private DevExpress.XtraEditors.LabelControl txtMyIP;
        private DevExpress.XtraEditors.TextEdit txtKTT;
        private DevExpress.XtraEditors.LabelControl lblKTTruong;
        private DevExpress.XtraEditors.LabelControl lblChucDanh;
        /// <summary>
        /// Picture box paired with the OpenFileDialog, path label and check box that follow. These
        /// four fields are kept together by name only, and their behaviour is not tied together
        /// here.
        /// </summary>
        private System.Windows.Forms.PictureBox pcLogo;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.LabelControl lblPic_path;
        private System.Windows.Forms.CheckBox chk_Logo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabPage tabTLKhac;
        private DevExpress.XtraEditors.GroupControl gcTL;
        private DevExpress.XtraEditors.LabelControl lblCTS;
        private DevExpress.XtraEditors.TextEdit txtTyle;
        private DevExpress.XtraEditors.TextEdit txtHeThongTk;
        private DevExpress.XtraEditors.LabelControl lblHTTK;
        private DevExpress.XtraEditors.TextEdit txtCTghiSo;
        private DevExpress.XtraEditors.LabelControl lblTyLE;
        private DevExpress.XtraEditors.TextEdit txtThanhtien;
        private DevExpress.XtraEditors.TextEdit txtSoluong;
        private DevExpress.XtraEditors.TextEdit txtDongia;
        private DevExpress.XtraEditors.LabelControl lblTTien;
        private DevExpress.XtraEditors.LabelControl lblSL;
        private DevExpress.XtraEditors.LabelControl lblDG;
        private DevExpress.XtraEditors.GroupControl gcTAX24;
        private DevExpress.XtraEditors.TextEdit txtTax24Password;
        private DevExpress.XtraEditors.TextEdit txtTax24Username;
        private DevExpress.XtraEditors.LabelControl lblPass;
        private DevExpress.XtraEditors.LabelControl lblTen;
        private DevExpress.XtraEditors.GroupControl gcSoSeTheHien;
        private DevExpress.XtraEditors.LabelControl lblDiengiai;
        private DevExpress.XtraEditors.LabelControl lblThanhtien;
        private DevExpress.XtraEditors.LabelControl lblSoluong;
        private DevExpress.XtraEditors.LabelControl lblDongia;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.GroupControl grDocso;
        /// <summary>
        /// DevExpress RadioGroup. Its selected entry is exposed through EditValue or SelectedIndex,
        /// and SelectedIndex is -1 when nothing is chosen.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgDocbill;
        private DevExpress.XtraEditors.LabelControl lblDocso;
        private DevExpress.XtraEditors.GroupControl grBackup;
        private DevExpress.XtraEditors.TextEdit txtGioBK;
        private DevExpress.XtraEditors.RadioGroup rgKieuBK;
        private DevExpress.XtraEditors.LabelControl lblBKWhen;
        private DevExpress.XtraEditors.RadioGroup rgBackup;
        /// <summary>
        /// ButtonEdit is a text editor with embedded buttons. Clicks on those buttons raise
        /// ButtonClick and do not change the text by themselves.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtSave;
        private DevExpress.XtraEditors.LabelControl lblBKPath;
        /// <summary>
        /// Folder picker, separate from openFileDialog1. It returns a directory path through
        /// SelectedPath rather than a file name.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// LookUpEdit holds a key value in EditValue and displays a matching row from its data
        /// source. EditValue is null until a value is chosen or assigned.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueChucdanh;
        private DevExpress.XtraEditors.TextEdit txtThukho;
        private DevExpress.XtraEditors.LabelControl lblThukho;
        private DevExpress.XtraEditors.TextEdit txtThuquy;
        private DevExpress.XtraEditors.LabelControl lblThuquy;
        private DevExpress.XtraEditors.TextEdit txtNguoilap;
        private DevExpress.XtraEditors.LabelControl lblNguoilap;
        private DevExpress.XtraEditors.SimpleButton sbtnNamTC;
        private DevExpress.XtraEditors.GroupControl gcTLKhac;
        /// <summary>
        /// Checked list box. Its checked entries come from CheckedItems or from GetItemChecked with
        /// an index.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl lstChkTT;
        private DevExpress.XtraEditors.LookUpEdit lueChucdanhkt;
        /// <summary>
        /// SQL connection held as a field of its own rather than in components. The Dispose
        /// override below does not close or release it.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn;
        /// <summary>
        /// The integer fields start at 0, and isLoad starts at false, until other code assigns
        /// them. Any logic that reads them before that sees those default values.
        /// </summary>
        private int count;
        private int index;
        private int idDL;
        private int idCty;
        private int idcha;
        private int htgs;
        private int tax_cha;
        private int tax_con;
        private bool isLoad;

        /// <summary>
        /// Follows the standard dispose pattern. A disposing value of true means a Dispose or Close
        /// call, where managed members may be released. A value of false means a finalizer call,
        /// where they must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Checking for null covers a form whose component container was never created. With no
            // components, the if is skipped and only the base disposal runs.
            if (disposing && components != null)
            {
                // Releases every component registered in the container, such as designer-made
                // collections or dialogs that were added to it.
                components.Dispose();
            }
            // Always runs, whatever the disposing flag and whether components exists. The base
            // Control disposal also disposes the child controls in the form's Controls collection,
            // which covers the editors and panels once they are placed there.
            base.Dispose(disposing);
        }
    }
}
