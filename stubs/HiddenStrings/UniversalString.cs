/*
 * Stand-in for the program's hidden-string table UniversalString.String (lottery-type and
 * lottery-id keys and bar labels of HistogramAndValue). It decodes nothing: each name holds an
 * opaque token, the name itself, so a comparison of a lottery type or id with one of these stays
 * unmatched and a bar label shows the token.
 */
namespace GameBot
{
    public static class UniversalString
    {
        public static class String
        {
            public const string SSC_GAME = "SSC_GAME";
            public const string P3_GAME = "P3_GAME";
            public const string K3_GAME = "K3_GAME";
            public const string PK10_GAME = "PK10_GAME";
            public const string CG_GAME = "CG_GAME";
            public const string CG_LongHu = "CG_LongHu";
            public const string CG_LongHuWS = "CG_LongHuWS";
            public const string CG_WanNiu = "CG_WanNiu";
            public const string ZHFBZ = "ZHFBZ";
            public const string XYS = "XYS";
            public const string ZYS = "ZYS";
            public const string DYS = "DYS";
            public const string DYSSB = "DYSSB";
            public const string ZHDZ = "ZHDZ";
            public const string DANS = "DANS";
            public const string DSHU = "DSHU";
            public const string DWDBLT = "DWDBLT";
            public const string ERDBLT = "ERDBLT";
            public const string SANRDBLT = "SANRDBLT";
            public const string SIRDBLT = "SIRDBLT";
            public const string WURDBLT = "WURDBLT";
            public const string LIURDBLT = "LIURDBLT";
            public const string QIRDBLT = "QIRDBLT";
            public const string BARDBLT = "BARDBLT";
            public const string JIURDBLT = "JIURDBLT";
            public const string SHIRDBLT = "SHIRDBLT";
            public const string SHIYRDBLT = "SHIYRDBLT";
            public const string SHIERDBLT = "SHIERDBLT";
            public const string SHISANDBLT = "SHISANDBLT";
            public const string SHISIDBLT = "SHISIDBLT";
            public const string SHIWUDBLT = "SHIWUDBLT";
        }
    }
}
