using DevExpress.XtraEditors.Controls;

namespace MIVAVEL.util
{
    /// <summary>
    /// Texts of the editors (message box buttons) in Vietnamese; frmMain makes it the active
    /// localizer when the user picks Vietnamese.
    /// </summary>
    public class VietnameEditorsLocalizer : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxOkButtonText: return "Đồng ý";
                case StringId.XtraMessageBoxCancelButtonText: return "Hủy bỏ";
                case StringId.XtraMessageBoxYesButtonText: return "&Có";
                case StringId.XtraMessageBoxNoButtonText: return "&Không";
                case StringId.XtraMessageBoxAbortButtonText: return "&Dừng";
                case StringId.XtraMessageBoxRetryButtonText: return "&Thử lại";
                case StringId.XtraMessageBoxIgnoreButtonText: return "&Bỏ qua";
                default: return base.GetLocalizedString(id);
            }
        }
    }

    /// <summary>Texts of the editors in English (the editors' own texts).</summary>
    public class EnglishEditorsLocalizer : Localizer
    {
    }
}
