/*
 * Conversions of text read from tables.
 */
namespace GameBot
{
    public static class StringExtensions
    {
        /// <summary>
        /// The whole number the text holds, or 0 when it holds none (null, empty, "2.5", "abc").
        /// </summary>
        public static int ToInt(this string p_stValue)
        {
            int iValue;
            if (int.TryParse(p_stValue, out iValue))
            {
                return iValue;
            }
            return 0;
        }
    }
}
