namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer of the customer/supplier list DSKH. frmQLNhom_Chuyen keeps one; the group
    /// moves it makes run through Bang5CT_BLL.loadMa and plain UPDATEs.
    /// </summary>
    public class DSKH_BLL
    {
    }
}
