using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Doi tuong chung: shared objects such as projects (DMCHUNG, in the code/name layout that
    /// DungChung_BLL2 reads and writes, with their group from NHOM_CHUNG and the Ketthuc mark);
    /// added, edited in the grid, removed, as frmDMPhongban does.
    /// </summary>
    public class frmQLNhomChung : frmDMPhongban
    {
        private RepositoryItemLookUpEdit repNhom = new RepositoryItemLookUpEdit { Name = "repNhom", NullText = "" };

        public frmQLNhomChung(SqlConnection conn) : base(conn)
        {
            RepositoryItemCheckEdit repCheck = new RepositoryItemCheckEdit { Name = "repCheck" };
            gcDM.RepositoryItems.AddRange(new RepositoryItem[] { repCheck, repNhom });
            // widths 110, 100, 280, 80 in the proportions of Ma_dt's 100: the grid may have fitted the Designer's to its size already
            float k = colDM_Ma_dt.Width / 100f;
            gvwDM.Columns.Insert(0, new GridColumn { Caption = "Nhóm", FieldName = "Ma_Nhom", Name = "colDM_Ma_Nhom", ColumnEdit = repNhom, Visible = true, VisibleIndex = 0, Width = (int)(110 * k) });
            gvwDM.Columns.Add(new GridColumn { Caption = "Kết thúc", FieldName = "Ketthuc", Name = "colDM_Ketthuc", ColumnEdit = repCheck, Visible = true, VisibleIndex = 3, Width = (int)(80 * k) });
            colDM_Ma_dt.VisibleIndex = 1;
            colDM_Ten_dt.VisibleIndex = 2;
            colDM_Ten_dt.Width = (int)(280 * k);
            // 100 wider, 20 higher, scaled as the Designer's sizes may already be to the font (sbtnThoat is 100 x 28)
            this.Size += new System.Drawing.Size(sbtnThoat.Width, (int)(20 * sbtnThoat.Height / 28f));
            this.Name = "frmQLNhomChung";
            bang = "DMCHUNG";
            tieuDe = "frmMain_mniDoiTuongChung";
            tenLog = "đối tượng chung";
        }

        protected override void taoBang()
        {
            if (!CommonFunctions.TableExisted("DMCHUNG", conn)) new CreateTable_BLL().createtbl_DMChung(conn);
            if (!CommonFunctions.TableExisted("NHOM_CHUNG", conn)) new CreateTable_BLL().createTableNhom("NHOM_CHUNG", conn);
            repNhom.DataSource = CommonFunctions.loadDataTable("SELECT Ma_Nhom, Ten_Nhom FROM NHOM_CHUNG WHERE isPublic = 1 ORDER BY Ma_Nhom", conn);
            repNhom.ValueMember = "Ma_Nhom";
            repNhom.DisplayMember = "Ten_Nhom";
        }

        protected override void ghi(DataRow r, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Ketthuc")
                CommonFunctions.updateRowValue("DMCHUNG", "Ketthuc", "WHERE ID = " + (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), e.Value, conn);
            else
                base.ghi(r, e);
        }
    }
}
