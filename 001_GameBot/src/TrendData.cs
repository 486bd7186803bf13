/*
 * The legend texts of the trend view, reached through Instance: P_R_D_ST_KTRENDLEGEND maps a
 * legend key (the literal keys of the K-line handlers and the WMPrompt keys) to a short text
 * saying what the chart shows; the trend handlers put it into labKTrendDescription or
 * labHistogramDescription.
 */
using System;
using System.Collections.Generic;

namespace GameBot
{
    /// <summary>
    /// Builds a fixed table of legend texts once, in the constructor, and nothing in this class
    /// adds or removes entries afterwards. Keys are of two kinds: literal strings ending in
    /// "_prompting", and WMPrompt constants whose values end in "_trend". Because of these
    /// different endings, the two kinds cannot collide.
    /// </summary>
    public class TrendData
    {
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static TrendData _Instance; //唯一实例

        public static TrendData Instance
        {
            get
            {
                // The first read creates the object, which fills the whole table in one go. Every
                // later read returns that same object, with the same dictionary.
                if (_Instance == null)
                {
                    _Instance = new TrendData();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// 走势说明，键为说明键
        /// </summary>
        private Dictionary<String, String> m_nDstKTrendLegend;

        /// <summary>
        /// Returns the dictionary itself, not a copy, so a caller that writes to it changes the
        /// text every other reader sees. Reading an absent key through the indexer throws
        /// KeyNotFoundException, so a key that may be missing needs TryGetValue or ContainsKey.
        /// </summary>
        public Dictionary<String, String> P_R_D_ST_KTRENDLEGEND
        {
            get { return m_nDstKTrendLegend; }
        }

        public TrendData()
        {
            // Entries are set through the indexer rather than Add, so a key written twice would
            // keep the later text instead of throwing. Every key set below is distinct, so no
            // entry replaces another.
            m_nDstKTrendLegend = new Dictionary<String, String>();

            #region K线图：定位

            // The first two keys carry no lottery prefix and serve every lottery. From the third
            // position on, each key is prefixed with its family: ssc, 3d, 11x5, k3, pk10 or lhc.
            m_nDstKTrendLegend["digit_first_prompting"] = "第1位走势：每期开奖号码第1位的号码";
            m_nDstKTrendLegend["digit_second_prompting"] = "第2位走势：每期开奖号码第2位的号码";
            // Key stems do not spell the position. "dxds" is the third position, "ntg" the fourth,
            // "stg" the fifth (and "ssdxdc" for k3), and "dnlm" the sixth. Only the text says
            // which position is charted.
            m_nDstKTrendLegend["ssc_dxds_prompting"] = "时时彩第3位走势：每期开奖号码第3位的号码";
            m_nDstKTrendLegend["3d_dxds_prompting"] = "3D第3位走势：每期开奖号码第3位的号码";
            m_nDstKTrendLegend["11x5_dxds_prompting"] = "11选5第3位走势：每期开奖号码第3位的号码";
            m_nDstKTrendLegend["k3_dxds_prompting"] = "快三第3位走势：每期开奖号码第3位的号码";
            m_nDstKTrendLegend["pk10_dxds_prompting"] = "PK10第3位走势：每期开奖号码第3位的号码";
            // For the third and fourth positions, lhc has two keys: the one ending "_tmb" is the
            // 特码B text. From the fifth position on, a single lhc key is used.
            m_nDstKTrendLegend["lhc_dxds_prompting"] = "六合彩（特码A）第3位走势：每期开奖号码第3位的号码";
            m_nDstKTrendLegend["lhc_dxds_prompting_tmb"] = "六合彩（特码B）第3位走势：每期开奖号码第3位的号码";
            m_nDstKTrendLegend["ssc_ntg_prompting"] = "时时彩第4位走势：每期开奖号码第4位的号码";
            m_nDstKTrendLegend["11x5_ntg_prompting"] = "11选5第4位走势：每期开奖号码第4位的号码";
            m_nDstKTrendLegend["k3_ntg_prompting"] = "快三第4位走势：每期开奖号码第4位的号码";
            m_nDstKTrendLegend["lhc_ntg_prompting"] = "六合彩（特码A）第4位走势：每期开奖号码第4位的号码";
            m_nDstKTrendLegend["lhc_ntg_prompting_tmb"] = "六合彩（特码B）第4位走势：每期开奖号码第4位的号码";
            m_nDstKTrendLegend["ssc_stg_prompting"] = "时时彩第5位走势：每期开奖号码第5位的号码";
            m_nDstKTrendLegend["11x5_stg_prompting"] = "11选5第5位走势：每期开奖号码第5位的号码";
            m_nDstKTrendLegend["k3_ssdxdc_prompting"] = "快三第5位走势：每期开奖号码第5位的号码";
            m_nDstKTrendLegend["lhc_stg_prompting"] = "六合彩第5位走势：每期开奖号码第5位的号码";
            m_nDstKTrendLegend["k3_dnlm_prompting"] = "快三第6位走势：每期开奖号码第6位的号码";
            m_nDstKTrendLegend["lhc_dnlm_prompting"] = "六合彩第6位走势：每期开奖号码第6位的号码";
            // Positions 7 to 10 exist only as lhc keys, yet their texts name no lottery, unlike
            // the lhc texts above.
            m_nDstKTrendLegend["lhc_qhe_prompting"] = "第7位走势：每期开奖号码第7位的号码";
            m_nDstKTrendLegend["lhc_hee_prompting"] = "第8位走势：每期开奖号码第8位的号码";
            m_nDstKTrendLegend["lhc_hbs_prompting"] = "第9位走势：每期开奖号码第9位的号码";
            m_nDstKTrendLegend["lhc_jz_prompting"] = "第10位走势：每期开奖号码第10位的号码";

            #endregion

            #region K线图：和值

            // Several keys share one text word for word. For example, parity_prompting and
            // k3_odd_prompting both map to the same odd-sum text, so the text shown does not
            // reveal which key was looked up.
            m_nDstKTrendLegend["hzds_prompting"] = "和值走势：每期全部开奖号码之和";
            m_nDstKTrendLegend["lhc_hz_prompting"] = "六合彩和值走势：每期全部开奖号码之和";
            m_nDstKTrendLegend["parity_prompting"] = "奇和值走势：每期开奖号码中奇数号码之和";
            m_nDstKTrendLegend["k3_odd_prompting"] = "奇和值走势：每期开奖号码中奇数号码之和";
            m_nDstKTrendLegend["pk10_odd_prompting"] = "PK10奇和值走势：每期开奖号码中奇数号码之和";
            m_nDstKTrendLegend["parity_even_prompting"] = "偶和值走势：每期开奖号码中偶数号码之和";
            m_nDstKTrendLegend["k3_even_prompting"] = "偶和值走势：每期开奖号码中偶数号码之和";
            m_nDstKTrendLegend["pk10_even_prompting"] = "PK10偶和值走势：每期开奖号码中偶数号码之和";
            // lhc has one key covering both the odd and the even sum, where the other families
            // have separate odd and even keys.
            m_nDstKTrendLegend["lhc_hzds_prompting"] = "六合彩奇/偶和值走势：每期开奖号码中奇数或偶数号码之和";
            // From here the keys are WMPrompt constants. Prime, big and small sums each come as a
            // group of four: plain, FT, PK10 and NOMALSSC. Only the PK10 and NOMALSSC texts name
            // their lottery.
            m_nDstKTrendLegend[WMPrompt.PRIME_NUMBER_TREND] = "质和值走势：每期开奖号码中质数号码（1也算质数）之和";
            m_nDstKTrendLegend[WMPrompt.FT_PRIME_NUMBER_TREND] = "质和值走势：每期开奖号码中质数号码（1也算质数）之和";
            m_nDstKTrendLegend[WMPrompt.PK10_PRIME_NUMBER_TREND] = "PK10质和值走势：每期开奖号码中质数号码（1也算质数）之和";
            m_nDstKTrendLegend[WMPrompt.NOMALSSC_PRIME_NUMBER_TREND] = "时时彩质和值走势：每期开奖号码中质数号码（1也算质数）之和";
            m_nDstKTrendLegend[WMPrompt.BIG_NUMBER_TREND] = "大和值走势：每期开奖号码中大号之和";
            m_nDstKTrendLegend[WMPrompt.FT_BIG_NUMBER_TREND] = "大和值走势：每期开奖号码中大号之和";
            m_nDstKTrendLegend[WMPrompt.PK10_BIG_NUMBER_TREND] = "PK10大和值走势：每期开奖号码中大号之和";
            m_nDstKTrendLegend[WMPrompt.NOMALSSC_BIG_NUMBER_TREND] = "时时彩大和值走势：每期开奖号码中大号之和";
            m_nDstKTrendLegend[WMPrompt.SMALL_NUMBER_TREND] = "小和值走势：每期开奖号码中小号之和";
            m_nDstKTrendLegend[WMPrompt.FT_SMALL_NUMBER_TREND] = "小和值走势：每期开奖号码中小号之和";
            m_nDstKTrendLegend[WMPrompt.PK10_SMALL_NUMBER_TREND] = "PK10小和值走势：每期开奖号码中小号之和";
            m_nDstKTrendLegend[WMPrompt.NOMALSSC_SMALL_NUMBER_TREND] = "时时彩小和值走势：每期开奖号码中小号之和";
            // First-and-last sums have only HF, TJ and NOMALSSC keys, all with the same text;
            // there is no plain, FT or PK10 key.
            m_nDstKTrendLegend[WMPrompt.HF_FIRST_AND_LAST_VALUE_TREND] = "首尾和值走势：每期第一个号码与最后一个号码之和";
            m_nDstKTrendLegend[WMPrompt.TJ_FIRST_AND_LAST_VALUE_TREND] = "首尾和值走势：每期第一个号码与最后一个号码之和";
            m_nDstKTrendLegend[WMPrompt.NOMALSSC_FIRST_AND_LAST_VALUE_TREND] = "首尾和值走势：每期第一个号码与最后一个号码之和";

            #endregion

            #region K线图：综合

            // Span, maximum and minimum each have HF, TJ and NOMALSSC keys. Within each chart the
            // three texts are identical.
            m_nDstKTrendLegend[WMPrompt.HF_SPAN_TREND] = "跨度走势：每期最大号码减最小号码";
            m_nDstKTrendLegend[WMPrompt.TJ_SPAN_TREND] = "跨度走势：每期最大号码减最小号码";
            m_nDstKTrendLegend[WMPrompt.NOMALSSC_SPAN_TREND] = "跨度走势：每期最大号码减最小号码";
            m_nDstKTrendLegend[WMPrompt.HF_MAX_VALUE_TREND] = "最大值走势：每期开奖号码中最大的号码";
            m_nDstKTrendLegend[WMPrompt.TJ_MAX_VALUE_TREND] = "最大值走势：每期开奖号码中最大的号码";
            m_nDstKTrendLegend[WMPrompt.NOMALSSC_MAX_VALUE_TREND] = "最大值走势：每期开奖号码中最大的号码";
            m_nDstKTrendLegend[WMPrompt.HF_MIN_VALUE_TREND] = "最小值走势：每期开奖号码中最小的号码";
            m_nDstKTrendLegend[WMPrompt.TJ_MIN_VALUE_TREND] = "最小值走势：每期开奖号码中最小的号码";
            m_nDstKTrendLegend[WMPrompt.NOMALSSC_MIN_VALUE_TREND] = "最小值走势：每期开奖号码中最小的号码";
            // Sum-tail, sum-tail-plus-span and sum-tail-minus-span each have an HF key and an
            // unprefixed key. Average has six keys, and only the PK10 text names its lottery.
            m_nDstKTrendLegend[WMPrompt.HF_AND_VALUE_LAST_TREND] = "和尾走势：每期开奖号码之和的个位数";
            m_nDstKTrendLegend[WMPrompt.AND_VALUE_LAST_TREND] = "和尾走势：每期开奖号码之和的个位数";
            m_nDstKTrendLegend[WMPrompt.AVERAGE_VALUE_TYPE_XYFT_TREND] = "平均值走势：每期开奖号码的平均值（四舍五入）";
            m_nDstKTrendLegend[WMPrompt.AVERAGE_VALUE_TYPE_C5_TREND] = "平均值走势：每期开奖号码的平均值（四舍五入）";
            m_nDstKTrendLegend[WMPrompt.AVERAGE_VALUE_TYPE_K3_TREND] = "平均值走势：每期开奖号码的平均值（四舍五入）";
            m_nDstKTrendLegend[WMPrompt.AVERAGE_VALUE_TYPE_PK10_TREND] = "PK10平均值走势：每期开奖号码的平均值（四舍五入）";
            m_nDstKTrendLegend[WMPrompt.HF_AVERAGE_VALUE_TYPE_TREND] = "平均值走势：每期开奖号码的平均值（四舍五入）";
            m_nDstKTrendLegend[WMPrompt.TJ_AVERAGE_VALUE_TYPE_TREND] = "平均值走势：每期开奖号码的平均值（四舍五入）";
            m_nDstKTrendLegend[WMPrompt.HF_AND_CROSS_ADD_VALUE_TREND] = "和尾加跨度走势：每期和值的个位数加上跨度";
            m_nDstKTrendLegend[WMPrompt.AND_CROSS_ADD_VALUE_TREND] = "和尾加跨度走势：每期和值的个位数加上跨度";
            m_nDstKTrendLegend[WMPrompt.HF_AND_CROSS_LESS_VALUE_TREND] = "和尾减跨度走势：每期和值的个位数与跨度之差";
            m_nDstKTrendLegend[WMPrompt.AND_CROSS_LESS_VALUE_TREND] = "和尾减跨度走势：每期和值的个位数与跨度之差";
            // The last composite charts use literal keys, one per chart, with no per-lottery
            // variants.
            m_nDstKTrendLegend["division_residue_prompting"] = "除三余数和走势：每期各号码除以3的余数之和";
            m_nDstKTrendLegend["odd_count_prompting"] = "奇数个数走势：每期开奖号码中奇数的个数";
            m_nDstKTrendLegend["big_count_prompting"] = "大数个数走势：每期开奖号码中大号的个数";
            m_nDstKTrendLegend["prime_count_prompting"] = "质数个数走势：每期开奖号码中质数（1也算质数）的个数";
            m_nDstKTrendLegend["zero_road_count_prompting"] = "0路个数走势：每期除以3余0的号码个数";
            m_nDstKTrendLegend["one_road_count_prompting"] = "1路个数走势：每期除以3余1的号码个数";
            m_nDstKTrendLegend["two_road_count_prompting"] = "2路个数走势：每期除以3余2的号码个数";

            #endregion

            #region 柱状图

            // Histogram legends. Each text describes counts over recent draws; how many draws that
            // means is not set in this table.
            m_nDstKTrendLegend["histogram_base_number_prompting"] = "号码分布：近期各号码开出的次数";
            m_nDstKTrendLegend["histogram_and_value_prompting"] = "和值分布：近期各和值区间出现的次数";
            m_nDstKTrendLegend["histogram_span_value_prompting"] = "跨度分布：近期各跨度出现的次数";
            m_nDstKTrendLegend["histogram_max_value_prompting"] = "最大值分布：近期各期最大号码出现的次数";
            m_nDstKTrendLegend["histogram_min_value_prompting"] = "最小值分布：近期各期最小号码出现的次数";
            m_nDstKTrendLegend["histogram_and_value_last_prompting"] = "和尾分布：近期和值个位数0-9出现的次数";
            m_nDstKTrendLegend["histogram_first_and_last_prompting"] = "首尾和值分布：近期首尾和值出现的次数";
            m_nDstKTrendLegend["histogram_average_value_prompting"] = "平均值分布：近期各期平均值出现的次数";
            m_nDstKTrendLegend["histogram_cross_and_value_prompting"] = "和尾加跨度分布：近期和尾加跨度各值出现的次数";
            m_nDstKTrendLegend["histogram_cross_less_value_prompting"] = "和尾减跨度分布：近期和尾减跨度各值出现的次数";
            // The "_ratio" keys describe how many numbers fall on each side, such as odd against
            // even. The "_state" keys that follow describe the order in which the sides appear.
            m_nDstKTrendLegend["histogram_odd_and_even_ratio_prompting"] = "奇偶比分布：近期各奇偶个数比出现的次数";
            m_nDstKTrendLegend["histogram_big_and_small_ratio_prompting"] = "大小比分布：近期各大小个数比出现的次数";
            m_nDstKTrendLegend["histogram_prime_and_composite_ratio_prompting"] = "质合比分布：近期各质合个数比出现的次数";
            // The state keys mirror the three ratio keys above one for one: odd/even, big/small
            // and prime/composite.
            m_nDstKTrendLegend["histogram_odd_and_even_state_prompting"] = "奇偶形态分布：近期各奇偶排列出现的次数";
            m_nDstKTrendLegend["histogram_big_and_small_state_prompting"] = "大小形态分布：近期各大小排列出现的次数";
            m_nDstKTrendLegend["histogram_prime_and_composite_state_prompting"] = "质合形态分布：近期各质合排列出现的次数";

            #endregion
        }
    }
}
