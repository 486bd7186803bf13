/*
 * Method names and descriptions of the 时时彩 size/odd/even random-number play: the methods its
 * layout switches on, the descriptions it shows for them, and the methods of other lotteries that
 * it leaves out of its method combo.
 */
namespace GameBot
{
    public static partial class DicDefine
    {
        public static partial class cSource
        {
            public static class AlwaysColorRandNumber
            {
                public const string PlayGameStrategyC3 = "總和大小單雙：五個號碼之和";
                public const string PlayGameStrategyC4 = "總和 23 以上為大，奇數為單";
                public const string PlayGameStrategyC5 = "後二大小單雙：十位與個位";
                public const string PlayGameStrategyC6 = "5-9 為大，奇數為單";
            }

            public static class PCEGG
            {
                public const string A1To6 = "總和大小單雙";
            }

            public static class CQSSC
            {
                public const string A1To6 = "後二大小單雙";
            }

            public static class CQC10
            {
                public const string AcceptC10 = "龍虎和";
            }

            public static class EA_PK10
            {
                public const string AcceptC10 = "冠亞和大小單雙";
            }

            public static class EFC10
            {
                public const string AcceptC10 = "冠軍大小單雙";
            }
        }
    }
}
