namespace MIVAVEL.Dal
{
    /// <summary>
    /// Data access of the template-3 detail tables (partners with a tax code). Bang3CT_BLL keeps
    /// one, but its methods go through VAT_DAL, which serves those tables.
    /// </summary>
    public class Bang3CT_DAL
    {
    }
}
