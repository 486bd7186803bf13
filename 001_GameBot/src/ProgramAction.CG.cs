/*
 * The 赛车 (CG) part of ProgramAction: the suffixes of the car boxes and their amounts that the
 * CG validators read (ckbCheckBarNum / nudNumberAmount + suffix), as CGLoadTextFile restores them.
 */
namespace GameBot
{
    public partial class ProgramAction
    {
        /// <summary>
        /// 車號 CheckBox 與數量 NumericUpDown 的名稱字尾
        /// </summary>
        private static readonly string[] s_nAstCGBarSuffix = { "One", "Two", "Three" };
    }
}
