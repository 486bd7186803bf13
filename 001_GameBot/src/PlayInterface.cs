/*
 * The contracts through which the main window reaches a family's plays, the chart strategies,
 * the countdown timer and the boundary mover.
 */
using System;
using System.Windows.Forms;

namespace GameBot
{
    public interface iProducePlayClass
    {
        /// <summary>
        /// Takes the main form and returns the object for a family's plays, so callers need only
        /// this interface to obtain it.
        /// </summary>
        iPlayClass ProducePlayClass(MainForm p_oMainFormobject);
    }

    public interface iDragCodeNumericUpDownValueChange
    {
        /// <summary>
        /// This has EventHandler's signature, so an implementation can be attached directly to a
        /// numeric box's ValueChanged event.
        /// </summary>
        void nudRandNumber_ValueChanged(object sender, EventArgs e);
    }

    public interface iDareCodeCheckedChanged
    {
        /// <summary>
        /// This also matches EventHandler, so it can be attached to a checkbox's CheckedChanged
        /// event.
        /// </summary>
        void chkDareCode_CheckedChanged(object sender, EventArgs e);
    }

    public interface IDrawKTrendStrategy
    {
        /// <summary>
        /// The arguments are passed as params object[], so each strategy unpacks its own values.
        /// Callers and implementations must agree on the order and types.
        /// </summary>
        void DrawKTrend(params object[] values);
    }

    public interface IDrawHistogramStrategy
    {
        void DrawHistogram(params object[] values);
    }

    public interface IGloryTimer
    {
        void StartTimer();
        void StopTimer(bool p_isRelease);
    }

    public interface IMoverControlBoundary
    {
        /// <summary>
        /// Each direction takes one required control, a limit, a step and an interval. Up to four
        /// more controls default to null, so several can move together.
        /// </summary>
        void MoveBoundaryRightToLeft(Control p_ctlControl1, int p_iMininLimtValue, int p_iMoveXpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null);
        void MoveBoundaryLeftToRight(Control p_ctlControl1, int p_iMaxLimtValue, int p_iMoveXpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null);
        void MoveBoundaryBottomToTop(Control p_ctlControl1, int p_iMininLimtValue, int p_iMoveYpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null);
        void MoveBoundaryTopToBottom(Control p_ctlControl1, int p_iMaxLimtValue, int p_iMoveYpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null);
    }
}
