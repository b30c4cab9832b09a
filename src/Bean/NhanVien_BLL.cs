namespace MIVAVEL.Bean
{
    /// <summary>
    /// Staff (table DMNhanvien). The payroll sheet holds one but calls none of its members yet,
    /// so it has none.
    /// </summary>
    public class NhanVien_BLL
    {
    }
}
