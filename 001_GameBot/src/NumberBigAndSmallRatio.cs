/*
 * The big/small-ratio buckets of HistogramBigAndSmallRatio. Each group counts from 0 and ends
 * with its bucket count (SH11 six, PK10 four, LHC three), which sizes the counter array.
 */
namespace GameBot
{
    public enum NumberBigAndSmallRatio
    {
        SH11五小 = 0,
        SH11四小 = 1,
        SH11三小 = 2,
        SH11二小 = 3,
        SH11一小 = 4,
        SH11零小 = 5,
        SH11 = 6,

        PK10六小 = 0,
        PK10五小 = 1,
        PK10四小 = 2,
        PK10三小 = 3,
        PK10 = 4,

        LongHu龙小 = 0,
        LongHu和小 = 1,
        LongHu虎小 = 2,
        LHC = 3
    }
}
