/*
 * Ranks a hand of card numbers for the card-game trend of KTrendDigit: PokerHandsRankingNiuNiu
 * takes five numbers joined with commas and gives the hand's 牛 rank in element 0.
 */
using System;

namespace GameBot
{
    public class CardGameIdentify
    {
        /// <summary>
        /// 牛牛牌型：任取三张点数和为10的倍数即"有牛"，余下两张点数和的个位数为牛几（0 为牛牛）。
        /// 号码先折成 1..13 的牌（13 的倍数为 13），J、Q、K 按 10 点计。
        /// 返回值 [0]：0 无牛，1..9 牛一至牛九，10 牛牛。
        /// </summary>
        /// <param name="p_stCards">以逗号分隔的五个号码</param>
        public int[] PokerHandsRankingNiuNiu(string p_stCards)
        {
            string[] arrCard = p_stCards.Split(',');
            int[] arrPoint = new int[arrCard.Length];
            int iTotal = 0;
            for (int i = 0; i < arrCard.Length; i++)
            {
                int iCard = Convert.ToInt32(arrCard[i]) % 13 == 0 ? 13 : Convert.ToInt32(arrCard[i]) % 13;
                arrPoint[i] = Math.Min(iCard, 10);
                iTotal += arrPoint[i];
            }
            int iRank = 0;
            for (int a = 0; a < arrPoint.Length; a++)
            {
                for (int b = a + 1; b < arrPoint.Length; b++)
                {
                    for (int c = b + 1; c < arrPoint.Length; c++)
                    {
                        // 三张成牛时，余下两张的点数和与总点数同余于 10
                        if ((arrPoint[a] + arrPoint[b] + arrPoint[c]) % 10 == 0)
                        {
                            iRank = iTotal % 10 == 0 ? 10 : iTotal % 10;
                        }
                    }
                }
            }
            return new int[] { iRank };
        }
    }
}
