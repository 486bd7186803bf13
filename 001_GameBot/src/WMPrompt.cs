/*
 * Names the trend view compares with: lottery types and ids that choose a trend legend, the
 * big/small selector handed to KTrendBigAndSmallAndValue, and the keys of the legend texts in
 * TrendData. A type or id the platform does not carry gets a value that no lottery of the
 * platform has, so its case stays unmatched.
 */
namespace GameBot
{
    /// <summary>
    /// All members are const strings. Their values are copied into every assembly that uses them,
    /// so a changed value needs those assemblies rebuilt.
    /// </summary>
    public static class WMPrompt
    {
        #region 彩种类型（与 LotteryDetail.app_lotterytype 比较）

        /// <summary>
        /// 时时彩
        /// </summary>
        public const string NAME_SC = "ssc";

        /// <summary>
        /// PK10
        /// </summary>
        public const string NAME_PK10 = "pk10";

        /// <summary>
        /// 幸运飞艇（平台无此彩种）
        /// </summary>
        public const string NAME_XYFT = "xyft";

        /// <summary>
        /// 平台无此彩种
        /// </summary>
        public const string NAME_C5 = "c5";

        /// <summary>
        /// 飞艇（平台无此彩种）
        /// </summary>
        public const string NAME_FT = "ft";

        #endregion

        #region 彩种编号（与 LotteryDetail.app_lotteryid 比较）

        /// <summary>
        /// 新疆时时彩（平台无此彩种）
        /// </summary>
        public const string LOTTERY_ID_SSC_XJ = "xjssc";

        /// <summary>
        /// 天津时时彩（平台无此彩种）
        /// </summary>
        public const string LOTTERY_ID_SSC_TJ = "tjssc";

        #endregion

        #region 大和值 / 小和值的选择（KTrendBigAndSmallAndValue 以 "大" / "小" 区分）

        /// <summary>
        /// Despite its name, NUMERICAL_VALUE is the big side, "大", paired with SMALL's "小".
        /// </summary>
        public const string NUMERICAL_VALUE = "大";
        public const string SMALL = "小";

        #endregion

        #region 走势说明的键（TrendData.P_R_D_ST_KTRENDLEGEND）

        /// <summary>
        /// Each key's value is its constant's name in lower case, for example PRIME_NUMBER_TREND is
        /// "prime_number_trend". None ends in "_prompting", so none can clash with TrendData's
        /// literal keys.
        /// </summary>
        public const string PRIME_NUMBER_TREND = "prime_number_trend";
        public const string FT_PRIME_NUMBER_TREND = "ft_prime_number_trend";
        public const string PK10_PRIME_NUMBER_TREND = "pk10_prime_number_trend";
        public const string NOMALSSC_PRIME_NUMBER_TREND = "nomalssc_prime_number_trend";

        /// <summary>
        /// Like the prime keys, big and small come in groups of four: plain, FT, PK10 and NOMALSSC.
        /// Each key has its own TrendData entry.
        /// </summary>
        public const string BIG_NUMBER_TREND = "big_number_trend";
        public const string FT_BIG_NUMBER_TREND = "ft_big_number_trend";
        public const string PK10_BIG_NUMBER_TREND = "pk10_big_number_trend";
        public const string NOMALSSC_BIG_NUMBER_TREND = "nomalssc_big_number_trend";

        public const string SMALL_NUMBER_TREND = "small_number_trend";
        public const string FT_SMALL_NUMBER_TREND = "ft_small_number_trend";
        public const string PK10_SMALL_NUMBER_TREND = "pk10_small_number_trend";
        public const string NOMALSSC_SMALL_NUMBER_TREND = "nomalssc_small_number_trend";

        /// <summary>
        /// First-and-last, span, max and min keys come in threes: HF, TJ and NOMALSSC.
        /// </summary>
        public const string HF_FIRST_AND_LAST_VALUE_TREND = "hf_first_and_last_value_trend";
        public const string TJ_FIRST_AND_LAST_VALUE_TREND = "tj_first_and_last_value_trend";
        public const string NOMALSSC_FIRST_AND_LAST_VALUE_TREND = "nomalssc_first_and_last_value_trend";

        public const string HF_SPAN_TREND = "hf_span_trend";
        public const string TJ_SPAN_TREND = "tj_span_trend";
        public const string NOMALSSC_SPAN_TREND = "nomalssc_span_trend";

        public const string HF_MAX_VALUE_TREND = "hf_max_value_trend";
        public const string TJ_MAX_VALUE_TREND = "tj_max_value_trend";
        public const string NOMALSSC_MAX_VALUE_TREND = "nomalssc_max_value_trend";

        public const string HF_MIN_VALUE_TREND = "hf_min_value_trend";
        public const string TJ_MIN_VALUE_TREND = "tj_min_value_trend";
        public const string NOMALSSC_MIN_VALUE_TREND = "nomalssc_min_value_trend";

        /// <summary>
        /// Sum-tail has two keys, an HF one and an unprefixed one; the cross keys below follow the
        /// same pattern.
        /// </summary>
        public const string HF_AND_VALUE_LAST_TREND = "hf_and_value_last_trend";
        public const string AND_VALUE_LAST_TREND = "and_value_last_trend";

        /// <summary>
        /// Average is the only six-key group, combining per-type variants (XYFT, C5, K3, PK10) with
        /// HF and TJ.
        /// </summary>
        public const string AVERAGE_VALUE_TYPE_XYFT_TREND = "average_value_type_xyft_trend";
        public const string AVERAGE_VALUE_TYPE_C5_TREND = "average_value_type_c5_trend";
        public const string AVERAGE_VALUE_TYPE_K3_TREND = "average_value_type_k3_trend";
        public const string AVERAGE_VALUE_TYPE_PK10_TREND = "average_value_type_pk10_trend";
        public const string HF_AVERAGE_VALUE_TYPE_TREND = "hf_average_value_type_trend";
        public const string TJ_AVERAGE_VALUE_TYPE_TREND = "tj_average_value_type_trend";

        /// <summary>
        /// Add and less each have an HF key and an unprefixed key, all four with their own
        /// TrendData text.
        /// </summary>
        public const string HF_AND_CROSS_ADD_VALUE_TREND = "hf_and_cross_add_value_trend";
        public const string AND_CROSS_ADD_VALUE_TREND = "and_cross_add_value_trend";
        public const string HF_AND_CROSS_LESS_VALUE_TREND = "hf_and_cross_less_value_trend";
        public const string AND_CROSS_LESS_VALUE_TREND = "and_cross_less_value_trend";

        #endregion
    }
}
