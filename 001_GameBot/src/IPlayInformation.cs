/*
 * Declares the contracts between play-type classes and the form. iPlayClass wires a play's
 * strategy to the bet buttons. iPlayGameStrategy.Execute has the EventHandler signature, so it
 * attaches straight to a Click event. The cell-click method fits DataGridViewCellEventHandler for
 * dgvCode.
 */
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 接口执行方法
    /// </summary>
    public interface iPlayClass
    {
        /// <summary>
        /// 玩法方式
        /// </summary>
        void PlayDenomination();
    }
    /// <summary>
    /// 玩法策略接口
    /// </summary>
    public interface iPlayGameStrategy
    {
        /// <summary>
        /// 执行方法
        /// </summary>
        void Execute(object sender, System.EventArgs e);
    }
    /// <summary>
    /// 玩法界面接口
    /// </summary>
    public interface iCodeTransformCellClick
    {
        void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e);
    }
    /// <summary>
    /// 获取玩法接口
    /// </summary>
    public interface iPlayAcquisitionClass
    {
        /// <summary>
        /// 李逵接口
        /// </summary>
        void PlayLiKui();
    }
}
