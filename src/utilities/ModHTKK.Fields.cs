namespace MIVAVEL.utilities
{
    using System;

    internal partial class ModHTKK
    {
        public static string HTKKVer = "4.5.5";
        /// <summary>
        /// Builds the double-quote character from code 0x22 so exports can wrap fields in quotes.
        /// </summary>
        public static string Nhaykep = Convert.ToString(Convert.ToChar(Convert.ToInt32((int) 0x22), (IFormatProvider) null));
    }
}
