/*
 * Wraps a single int status, TThai, which reads 0 until set.
 */
namespace MIVAVEL.Bean
{
    public class TThaiHD
    {
        public int TThai { get; set; }
    }
}
