namespace MIVAVEL.utilities
{
    internal partial class ModHTKK
    {
        public static string HTKKVer = "4.5.5";
        /// <summary>
        /// The double-quote character, which the exports wrap attribute values in.
        /// </summary>
        public static string Nhaykep = "\"";
    }
}
