namespace MIVAVEL.Bean
{
    /// <summary>
    /// An output (sales) VAT invoice line, one row of table VAT331. Its columns are those of an
    /// input line (VAT133), so it carries the same fields.
    /// </summary>
    public class VAT331 : VAT133
    {
    }
}
