namespace MIVAVEL.utilities
{
    /// <summary>Kinds of CommonFunctions.thongBao: 0 error, 1 information, 2 yes/no question,
    /// 4 yes/no warning (deleting).</summary>
    public enum MessageQuestion
    {
        YesNo = 2
    }
}

namespace MIVAVEL
{
    /// <summary>thongBao kinds under the names frmQLNhom_Chuyen uses.</summary>
    public static class NOTIFY
    {
        public const int LOI = 0;
        public const int MACDINH = 1;
    }
}
