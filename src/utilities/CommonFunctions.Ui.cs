using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using LordaBex;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace MIVAVEL.utilities
{
    /// <summary>Cac ham dung chung cho giao dien: messages, input box, lookups, grid search.</summary>
    public partial class CommonFunctions
    {
        /// <summary>
        /// Thong bao: shows a message. Kinds: 0 error, 1 information, 2 yes/no question, 4 yes/no
        /// warning (before deleting); returns the button pressed. A caption may be given.
        /// </summary>
        public static DialogResult thongBao(string noidung, int kieu = 1, string tieude = "")
        {
            if (string.IsNullOrEmpty(tieude)) tieude = BienTc.Ngonngu == 0 ? "Thông báo" : "Message";
            switch (kieu)
            {
                case 0:
                    return XtraMessageBox.Show(noidung, tieude, MessageBoxButtons.OK, MessageBoxIcon.Error);
                case 2:
                    return XtraMessageBox.Show(noidung, tieude, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                case 4:
                    return XtraMessageBox.Show(noidung, tieude, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                default:
                    return XtraMessageBox.Show(noidung, tieude, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Nhap so lieu: asks for one value in a small dialog (masked when isPassword); returns the
        /// text entered, "" when cancelled.
        /// </summary>
        public static string NhapSL(string tieude, string nhan, string nutChon, string macDinh, bool isPassword, SqlConnection conn)
        {
            using (XtraForm f = new XtraForm())
            {
                f.Text = tieude;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.MinimizeBox = false;
                f.MaximizeBox = false;
                f.ClientSize = new Size(360, 110);
                Label lbl = new Label { Text = nhan, Location = new Point(12, 12), Size = new Size(336, 20) };
                TextBox txt = new TextBox { Text = macDinh ?? "", Location = new Point(12, 36), Size = new Size(336, 22) };
                if (isPassword) txt.UseSystemPasswordChar = true;
                Button ok = new Button { Text = nutChon, DialogResult = DialogResult.OK, Location = new Point(192, 72), Size = new Size(75, 26) };
                Button huy = new Button { Text = BienTc.Ngonngu == 0 ? "&Hủy" : "&Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 72), Size = new Size(75, 26) };
                f.Controls.AddRange(new Control[] { lbl, txt, ok, huy });
                f.AcceptButton = ok;
                f.CancelButton = huy;
                return f.ShowDialog() == DialogResult.OK ? txt.Text : "";
            }
        }

        /// <summary>
        /// Fills a lookup with the groups of a group table that have no sub-groups (only the
        /// lowest level can hold items), and selects the given code when there is one. A lookup
        /// set up on the "all" row (value "TC", as frmMau8C's, which takes row 0 for all groups)
        /// gets that row first, each time; one without it (frmQLNhom_Chuyen's target) never does.
        /// </summary>
        public static void loadData2Cbb_OnlyChild(LookUpEdit lue, string bangNhom, string displayMember, string valueMember, string chon, SqlConnection conn)
        {
            string b = "[" + (bangNhom ?? "").Replace("]", "]]") + "]";
            DataTable dt = loadDataTable("SELECT * FROM " + b + " WHERE isPublic = 1 AND ID NOT IN (SELECT IdCha FROM " + b + " WHERE isPublic = 1 AND IdCha IS NOT NULL) ORDER BY " + valueMember, conn);
            DataTable cu = lue.Properties.DataSource as DataTable;
            if ("TC".Equals(lue.EditValue) || (cu != null && cu.Rows.Count > 0 && cu.Columns.Contains(valueMember) && "TC".Equals(cu.Rows[0][valueMember])))
            {
                DataRow tc = dt.NewRow();
                tc[valueMember] = "TC";
                tc[displayMember] = BienTc.rm.GetString("TC");
                dt.Rows.InsertAt(tc, 0);
            }
            lue.Properties.DataSource = dt;
            lue.Properties.DisplayMember = displayMember;
            lue.Properties.ValueMember = valueMember;
            if (!string.IsNullOrEmpty(chon)) lue.EditValue = chon;
        }

        /// <summary>
        /// Tim trong luoi: the first row from index batDau on whose shown text in any of the
        /// columns contains the text (ignoring case); -1 when none.
        /// </summary>
        public static int findDataInGrid(int batDau, GridControl gc, string txt, GridColumnCollection cols)
        {
            GridView view = gc.MainView as GridView;
            if (view == null || string.IsNullOrEmpty(txt)) return -1;
            string tim = txt.Trim().ToLower();
            for (int r = Math.Max(batDau, 0); r < view.RowCount; r++)
            {
                foreach (GridColumn col in cols)
                {
                    string s = view.GetRowCellDisplayText(r, col);
                    if (s != null && s.ToLower().Contains(tim)) return r;
                }
            }
            return -1;
        }

        /// <summary>
        /// Tu dong sao luu the working database into the data folder of the options (DULIEU /
        /// DATA_PATH, else LorreTo_dir\BACKUP). Loai_BK names the copies it keeps: 0 one per
        /// weekday, 1 one per day of the month, 2 one per day of the year, 3 one per date; 4 none.
        /// </summary>
        public static void autoBackUp(string prefix, bool isThongbao, SqlConnection conn)
        {
            string hau;
            DateTime now = DateTime.Now;
            switch (BienTc.Loai_BK)
            {
                case 0: hau = ((int)now.DayOfWeek).ToString(); break;
                case 1: hau = now.Day.ToString("00"); break;
                case 2: hau = now.DayOfYear.ToString("000"); break;
                case 3: hau = now.ToString("yyyyMMdd"); break;
                default: return;
            }
            string dir = new Inf().Getini_Str("DULIEU", "DATA_PATH", BienTc.fileIni).Trim();
            if (dir == "") dir = BienTc.LorreTo_dir + "\\BACKUP";
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, prefix + "_" + BienTc.dbName + "_" + hau + ".bak");
            BackUp(BienTc.dbName, path, conn);
            Config.Errlog("autoBackUp", path);
            if (isThongbao) thongBao(path, NOTIFY.MACDINH);
        }

        /// <summary>An image from its stored bytes (the company logo); null when there are none.</summary>
        public static Image ByteArrayToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return new Bitmap(Image.FromStream(ms));
            }
        }
    }
}
