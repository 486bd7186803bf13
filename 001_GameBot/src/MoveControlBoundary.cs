/*
 * Animates a control's width or height in fixed steps on a WinForms timer, moving up to four
 * companion controls by the same step so they follow the changing edge. Each public method stores
 * the controls, the limit, the step and the interval in shared fields, attaches its own tick
 * handler and starts the timer. On each tick the handler checks the limit first and then applies
 * one step; once the limit is reached it stops the timer and detaches itself. One timer and one
 * set of fields serve all four directions, so a new call replaces the controls and the step of any
 * animation still running.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 描述 : 邊界移動
    /// </summary>
    public class MoveControlBoundary : IMoverControlBoundary
    {
        //計時控制類別
        private System.Windows.Forms.Timer m_oTimerObject;
        //移動上限值
        private int m_iMaxLimitValue;
        //移動下限值
        private int m_iMinLimitValue;
        //X點的移動距離  (從有走到左)
        private int m_iMoveXpoint;
        //y點的移動距離  (從下往上)
        private int m_iMoveYpoint;

        /// <summary>
        /// Control1 is the one resized; controls 2 to 5 are optional companions whose Location
        /// shifts on each tick, and null ones are skipped.
        /// </summary>
        private Control m_ctlControl1;
        private Control m_ctlControl2;
        private Control m_ctlControl3;
        private Control m_ctlControl4;
        private Control m_ctlControl5;

        /// <summary>
        /// The timer is created once and reused, so every call on this instance drives the same
        /// Tick event; its ticks run on the UI thread, which lets the handlers change controls
        /// directly.
        /// </summary>
        public MoveControlBoundary()
        {
            this.m_oTimerObject = new System.Windows.Forms.Timer();
        }

        /// <summary>
        /// 從右邊往左邊移動
        /// </summary>
        /// <param name="p_ctlControl1">改變寬度邊的物件</param>
        /// <param name="p_iMininLimtValue">最小的邊界</param>
        /// <param name="p_iMoveXpoint">要移動到哪</param>
        /// <param name="p_ctlControl2">如果有要控制其他的Control</param>
        /// <param name="p_iInterval">控制timer花的時間(勿用小於100)</param>
        public void MoveBoundaryRightToLeft(Control p_ctlControl1, int p_iMininLimtValue, int p_iMoveXpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5=null)
        {
            // p_ctlControl1 must not be null, because the handler reads its Width on the first
            // tick.
            this.m_ctlControl1 = p_ctlControl1;
            this.m_ctlControl2 = p_ctlControl2;
            this.m_ctlControl3 = p_ctlControl3;
            this.m_ctlControl4 = p_ctlControl4;
            this.m_ctlControl5 = p_ctlControl5;

            this.m_iMinLimitValue = p_iMininLimtValue;
            this.m_iMoveXpoint = p_iMoveXpoint;
            // Interval is in milliseconds; a value below 1 makes the Forms timer throw
            // ArgumentOutOfRangeException.
            this.m_oTimerObject.Interval = p_iInterval;

            // The opposite-direction handler and this one are removed before this one is added, so
            // a reversal does not run both directions on the same tick, and a repeated call keeps
            // it subscribed once.
            this.m_oTimerObject.Tick -= this.ChangeLeftToRight;
            this.m_oTimerObject.Tick -= this.ChangeRightToLeft;
            this.m_oTimerObject.Tick += this.ChangeRightToLeft;

            // The handlers read the fields on every tick, so values set by a new call take effect
            // from the next tick even if the timer was already running.
            this.m_oTimerObject.Start();

        }

        /// <summary>
        /// 從左邊往右邊移動
        /// </summary>
        /// <param name="p_ctlControl1">改變寬度邊的物件</param>
        /// <param name="p_iMaxLimtValue">最大的邊界</param>
        /// <param name="p_iMoveXpoint">要移動到哪</param>
        /// <param name="p_ctlControl2">如果有要控制其他的Control</param>
        /// <param name="p_iInterval">控制timer花的時間(勿用小於100)</param>
        public void MoveBoundaryLeftToRight(Control p_ctlControl1, int p_iMaxLimtValue, int p_iMoveXpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null)
        {
            this.m_ctlControl1 = p_ctlControl1;
            this.m_ctlControl2 = p_ctlControl2;
            this.m_ctlControl3 = p_ctlControl3;
            this.m_ctlControl4 = p_ctlControl4;
            this.m_ctlControl5 = p_ctlControl5;

            this.m_iMaxLimitValue = p_iMaxLimtValue;
            this.m_iMoveXpoint = p_iMoveXpoint;
            this.m_oTimerObject.Interval = p_iInterval;

            this.m_oTimerObject.Tick -= this.ChangeRightToLeft;
            this.m_oTimerObject.Tick -= this.ChangeLeftToRight;
            this.m_oTimerObject.Tick += this.ChangeLeftToRight;

            this.m_oTimerObject.Start();
        }

        /// <summary>
        /// 透過底部往上移動
        /// </summary>
        /// <param name="p_ctlControl1">改變寬度邊的物件</param>
        /// <param name="p_iMininLimtValue">最小的邊界</param>
        /// <param name="p_iMoveXpoint">要移動到哪</param>
        /// <param name="p_ctlControl2">如果有要控制其他的Control</param>
        /// <param name="p_iInterval">控制timer花的時間(勿用小於100)</param>
        public void MoveBoundaryBottomToTop(Control p_ctlControl1, int p_iMininLimtValue, int p_iMoveYpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null)
        {
            this.m_ctlControl1 = p_ctlControl1;
            this.m_ctlControl2 = p_ctlControl2;
            this.m_ctlControl3 = p_ctlControl3;
            this.m_ctlControl4 = p_ctlControl4;
            this.m_ctlControl5 = p_ctlControl5;

            this.m_iMinLimitValue = p_iMininLimtValue;
            this.m_iMoveYpoint = p_iMoveYpoint;
            this.m_oTimerObject.Interval = p_iInterval;

            // Detaching first keeps this handler subscribed only once when the method is called
            // again.
            this.m_oTimerObject.Tick -= this.ChangeBottomToTop;
            this.m_oTimerObject.Tick += this.ChangeBottomToTop;

            this.m_oTimerObject.Start();
        }

        /// <summary>
        /// 透過上部往下移動
        /// </summary>
        /// <param name="p_ctlControl1">改變寬度邊的物件</param>
        /// <param name="p_iMaxLimtValue">最大的邊界</param>
        /// <param name="p_iMoveXpoint">要移動到哪</param>
        /// <param name="p_ctlControl2">如果有要控制其他的Control</param>
        /// <param name="p_iInterval">控制timer花的時間(勿用小於100)</param>
        public void MoveBoundaryTopToBottom(Control p_ctlControl1, int p_iMaxLimtValue, int p_iMoveYpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null)
        {
            this.m_ctlControl1 = p_ctlControl1;
            this.m_ctlControl2 = p_ctlControl2;
            this.m_ctlControl3 = p_ctlControl3;
            this.m_ctlControl4 = p_ctlControl4;
            this.m_ctlControl5 = p_ctlControl5;

            this.m_iMaxLimitValue = p_iMaxLimtValue;
            this.m_iMoveYpoint = p_iMoveYpoint;
            this.m_oTimerObject.Interval = p_iInterval;

            this.m_oTimerObject.Tick -= this.ChangeTopToBottom;
            this.m_oTimerObject.Tick += this.ChangeTopToBottom;

            this.m_oTimerObject.Start();
        }

        /// <summary>
        /// 從右邊往左邊移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeRightToLeft(object sender, System.EventArgs e)
        {
            // The limit is checked before each step. A width of 300 with minimum 100 and step 50
            // goes 250, 200, 150, 100 and stops on the fifth tick. A width of 120 steps once to 70
            // before stopping, because the run ends only at or below the limit. A step of 0 never
            // reaches the limit, so the timer keeps ticking.
            if (this.m_ctlControl1.Width <= this.m_iMinLimitValue)
            {
                this.m_oTimerObject.Stop();
                // The handler detaches itself when it finishes, so the timer keeps no subscriber
                // from this run.
                this.m_oTimerObject.Tick -= this.ChangeRightToLeft;
                return;
            }
            this.m_ctlControl1.Width -= m_iMoveXpoint;
            // Companions move left by the amount the width shrank, keeping their distance to
            // control1's right edge while its left side stays put.
            if (m_ctlControl2 != null)
            {
                this.m_ctlControl2.Location = new Point(this.m_ctlControl2.Location.X - this.m_iMoveXpoint, this.m_ctlControl2.Location.Y);
            }
            if (this.m_ctlControl3 != null)
            {
                this.m_ctlControl3.Location = new Point(this.m_ctlControl3.Location.X - this.m_iMoveXpoint, this.m_ctlControl3.Location.Y);
            }
            if (this.m_ctlControl4 != null)
            {
                this.m_ctlControl4.Location = new Point(this.m_ctlControl4.Location.X - this.m_iMoveXpoint, this.m_ctlControl4.Location.Y);
            }
            if (this.m_ctlControl5 != null)
            {
                this.m_ctlControl5.Location = new Point(this.m_ctlControl5.Location.X - this.m_iMoveXpoint, this.m_ctlControl5.Location.Y);
            }
        }

        /// <summary>
        /// 從左邊往右邊移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeLeftToRight(object sender, System.EventArgs e)
        {
            // Mirrors ChangeRightToLeft: the width grows until it is at or above the maximum, so
            // it can end above it; 80 with maximum 100 and step 50 reaches 130 and then stops.
            if (this.m_ctlControl1.Width >= this.m_iMaxLimitValue)
            {
                this.m_oTimerObject.Stop();
                this.m_oTimerObject.Tick -= this.ChangeLeftToRight;
                return;
            }
            this.m_ctlControl1.Width += m_iMoveXpoint;

            // Companions move right by the step, following the growing right edge.
            if (this.m_ctlControl2 != null)
            {
                this.m_ctlControl2.Location = new Point(this.m_ctlControl2.Location.X + this.m_iMoveXpoint, this.m_ctlControl2.Location.Y);
            }
            if (this.m_ctlControl3 != null)
            {
                this.m_ctlControl3.Location = new Point(this.m_ctlControl3.Location.X + this.m_iMoveXpoint, this.m_ctlControl3.Location.Y);
            }
            if (this.m_ctlControl4 != null)
            {
                this.m_ctlControl4.Location = new Point(this.m_ctlControl4.Location.X + this.m_iMoveXpoint, this.m_ctlControl4.Location.Y);
            }
            if (this.m_ctlControl5 != null)
            {
                this.m_ctlControl5.Location = new Point(this.m_ctlControl5.Location.X + this.m_iMoveXpoint, this.m_ctlControl5.Location.Y);
            }
        }

        /// <summary>
        /// 透過底部往上移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeBottomToTop(object sender, System.EventArgs e)
        {
            // The vertical handlers step by m_iMoveYpoint with the same check-then-step order: a
            // height of 200 with minimum 120 and step 40 goes 160, 120 and stops on the third
            // tick.
            if (this.m_ctlControl1.Height <= this.m_iMinLimitValue)
            {
                this.m_oTimerObject.Stop();
                this.m_oTimerObject.Tick -= this.ChangeBottomToTop;
                return;
            }

            this.m_ctlControl1.Height -= m_iMoveYpoint;

            // Companions move up by the step, following the rising bottom edge while the top stays
            // fixed.
            if (m_ctlControl2 != null)
            {
                this.m_ctlControl2.Location = new Point(this.m_ctlControl2.Location.X, this.m_ctlControl2.Location.Y - this.m_iMoveYpoint);
            }

            if (this.m_ctlControl3 != null)
            {
                this.m_ctlControl3.Location = new Point(this.m_ctlControl3.Location.X, this.m_ctlControl3.Location.Y - this.m_iMoveYpoint);
            }
            if (this.m_ctlControl4 != null)
            {
                this.m_ctlControl4.Location = new Point(this.m_ctlControl4.Location.X, this.m_ctlControl4.Location.Y - this.m_iMoveYpoint);
            }
            if (this.m_ctlControl5 != null)
            {
                this.m_ctlControl5.Location = new Point(this.m_ctlControl5.Location.X, this.m_ctlControl5.Location.Y - this.m_iMoveYpoint);
            }
        }

        /// <summary>
        /// 透過上部往下移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeTopToBottom(object sender, System.EventArgs e)
        {
            // The height grows until it is at or above the maximum, then the timer stops and the
            // handler detaches, as in the other handlers.
            if (this.m_ctlControl1.Height >= this.m_iMaxLimitValue)
            {
                this.m_oTimerObject.Stop();
                this.m_oTimerObject.Tick -= this.ChangeTopToBottom;
                return;
            }

            this.m_ctlControl1.Height += m_iMoveYpoint;

            // Companions move down by the step to follow the lowering bottom edge.
            if (this.m_ctlControl2 != null)
            {
                this.m_ctlControl2.Location = new Point(this.m_ctlControl2.Location.X, this.m_ctlControl2.Location.Y + this.m_iMoveYpoint);
            }

            if (this.m_ctlControl3 != null)
            {
                this.m_ctlControl3.Location = new Point(this.m_ctlControl3.Location.X, this.m_ctlControl3.Location.Y + this.m_iMoveYpoint);
            }

            if (this.m_ctlControl4 != null)
            {
                this.m_ctlControl4.Location = new Point(this.m_ctlControl4.Location.X, this.m_ctlControl4.Location.Y + this.m_iMoveYpoint);
            }
            if(this.m_ctlControl5 != null)
            {
                this.m_ctlControl5.Location = new Point(this.m_ctlControl5.Location.X, this.m_ctlControl5.Location.Y + this.m_iMoveYpoint);
            }
        }
    }
}
