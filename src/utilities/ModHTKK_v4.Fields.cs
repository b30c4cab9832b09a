/*
 * Declares shared static values for ModHTKK_v4: a quote string, a counter starting at zero and a
 * version label.
 */
namespace MIVAVEL.utilities
{
    #region "Class ModHTKK_v4"
    public partial class ModHTKK_v4
    {
        
        
        public ModHTKK_v4()
            : base()
        {
        }
        /// <summary>
        /// Character code 34 is the double quote, so this holds a one-character string.
        /// </summary>
        public static string Nhaykep = ((char)34).ToString();
        public static int hang_chay = 0;
        public static string HTKKVer = "4.5.5";
    }
    #endregion

}
