namespace MIVAVEL.Bean
{
    /// <summary>
    /// The kinds CommonFunctions.Parse converts text to: 0 int, 2 double, 3 decimal, 4 DateTime,
    /// 5 bool.
    /// </summary>
    public static class DataType
    {
        public const int intType = 0;
        public const int decimalType = 3;
        public const int DECIMAL = 3;
        public const int BoolType = 5;
        public const int BOOLEAN = 5;
    }

    /// <summary>The same Parse kinds under the names ChuyenSD_DAL uses.</summary>
    public static class CN
    {
        public const int Nint = 0;
        public const int Neco = 3;
        public const int Ndat = 4;
        public const int Nnumber = 5;
    }
}
