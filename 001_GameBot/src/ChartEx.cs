/*
 * Builds a profit-and-loss chart of past rounds as a strip of GradientPanel controls inside a
 * scrolling panel. InitChart walks the rows of MainForm.objTable and keeps a running balance. It
 * asks CreateGradientpanel for one panel per round, each with a tooltip showing that round's
 * details. Every 200 rounds CreateNumCodeText draws a summary text and BackColorChart tints the
 * block, and from round 1000 on ScrollPanelData hides older panels. Shared counters on MainForm
 * (countNum, panelDataId, txtBoxId, panelBGColor) carry state between these calls and are cleared
 * once a chart is finished, and control changes go through Invoke when called off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class ChartEx
    {
        /// <summary>
        /// 初始化图表
        /// </summary>
        /// <param name="txtBoxHeihgt">盈亏盒子的高度</param>
        /// <param name="txtBoxWidth">盈亏盒子的宽度</param>
        /// <param name="txtBoxLocationX">盈亏盒子相对于PanelData容器的位置的X坐标</param>
        /// <param name="txtBoxLocationY">盈亏盒子相对于PanelData容器的位置的Y坐标</param>
        /// <param name="grdDataItemWidth">图表每次下跌的高度</param>
        public void InitChart(GameBotConfig m_gameBotConfig, double txtMoney, Panel PanelData, TextBox txtBox, double txtBoxHeihgt, double txtBoxWidth, int txtBoxLocationX, int txtBoxLocationY, double grdDataItemWidth)
        {
            // num counts rounds from 1 and is handed to CreateNumCodeText as the round at which a
            // summary block ends.
            int num = 0;
            double money = txtMoney;
            List<GradientPanel> list = new List<GradientPanel>();
            MainForm.Reverse_X = m_gameBotConfig.P_BL_CONFIG_INFO.Reverse_X;
            // The bound is read once: CreateNumCodeText clears MainForm.TotalPeriods with the
            // block's tallies.
            for (int i = 0, iTotalPeriods = MainForm.TotalPeriods; i < iTotalPeriods; i++)
            {
                num += 1;
                // Columns 2 and 7 of a row are parsed to integers and multiplied, and each round
                // adds its own product to the balance. With txtMoney 100 and products 5 then -3,
                // round 0 gives 105 and round 1 gives 102.
                if (i > 0)
                {
                    money = money + (double)(MainForm.objTable[i, 2].ToString().ToInt()) * (double)(MainForm.objTable[i, 7].ToString().ToInt());
                }
                else
                {
                    money = (double)(MainForm.objTable[i, 2].ToString().ToInt()) * (double)(MainForm.objTable[i, 7].ToString().ToInt()) + txtMoney;
                }
                // From round 1000 on, each round first scrolls the chart: ScrollPanelData hides
                // the first 1000 panels in list and moves the X position left by one panel width.
                // The list is then cut back to its last 1000 entries, so it never holds more than
                // 1001 panels.
                if (i >= 1000)
                {
                    ScrollPanelData(PanelData, list, txtBoxWidth, 1000, ref txtBoxLocationX);
                    list = list.GetRange(list.Count - 1000, 1000);
                }
                // CreateGradientpanel also advances MainForm.countNum, which it uses as the row
                // index for the tooltip, so rows and panels stay in step only while countNum
                // starts at 0.
                GradientPanel item = CreateGradientpanel((double)(MainForm.objTable[i, 2].ToString().ToInt()), money, (double)(MainForm.objTable[i, 7].ToString().ToInt()), txtBoxHeihgt, txtBoxWidth, txtBoxLocationX, txtBoxLocationY);
                list.Add(item);
                // The next round's panel stands one panel width further right.
                txtBoxLocationX += item.Width;
                // A summary block is drawn after rounds 200, 400 and so on, but only when
                // grdDataItemWidth exceeds the box width. CreateNumCodeText writes on the last
                // panel of the block just finished. Its return value lifts txtBoxLocationY for the
                // panels that follow, and the block's 200 panels are tinted.
                if (grdDataItemWidth > txtBoxWidth && num % 200 == 0)
                {
                    List<GradientPanel> controlList = list.GetRange(list.Count - 200, 200);
                    txtBoxLocationY = CreateNumCodeText(PanelData, controlList, num, txtBoxHeihgt, txtBoxWidth, txtBoxLocationX, txtBoxLocationY);
                    BackColorChart(controlList, 0);
                }
            }
            // Panels are added to PanelData in one AddRange after the loop rather than one at a
            // time. Invoke is used when the caller is not on the thread that owns the panel.
            if (PanelData.InvokeRequired)
            {
                PanelData.Invoke(new MethodInvoker(delegate ()
                {
                    PanelData.Controls.AddRange(list.ToArray());
                }));
            }
            else
            {
                PanelData.Controls.AddRange(list.ToArray());
            }
            if (txtBox.InvokeRequired)
            {
                txtBox.Invoke(new MethodInvoker(delegate ()
                {
                    txtBox.Text = "0";
                }));
            }
            else
            {
                txtBox.Text = "0";
            }
            // Clearing the shared counters makes the next InitChart restart panel names, tooltip
            // row indexes and the colour alternation from zero.
            MainForm.countNum = 0;
            MainForm.panelDataId = 0;
            MainForm.txtBoxId = 0;
            MainForm.panelBGColor = 0;
        }

        /// <summary>
        /// Builds one bar of the chart: a fixed-border GradientPanel of the given size and
        /// location, with all four gradient corners in the same grey and named from the running
        /// panelDataId. Both ids and countNum are shared MainForm counters, and this method
        /// advances each of them once per call.
        /// </summary>
        private GradientPanel CreateGradientpanel(double formNumbers, double money, double prize, double txtBoxHeihgt, double txtBoxWidth, int txtBoxLocationX, int txtBoxLocationY)
        {
            MainForm.panelDataId += 1;
            MainForm.txtBoxId += 1;
            GradientPanel gradientPanel = new GradientPanel();
            ((System.ComponentModel.ISupportInitialize)gradientPanel).BeginInit();
            gradientPanel.BackColor = System.Drawing.Color.FromArgb(205, 238, 255);
            gradientPanel.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel.ForeColor = System.Drawing.Color.FromArgb(205, 238, 255);
            gradientPanel.GradientBottomLeft = System.Drawing.Color.FromArgb(224, 224, 224);
            gradientPanel.GradientBottomRight = System.Drawing.Color.FromArgb(224, 224, 224);
            gradientPanel.GradientTopLeft = System.Drawing.Color.FromArgb(224, 224, 224);
            gradientPanel.GradientTopRight = System.Drawing.Color.FromArgb(224, 224, 224);
            gradientPanel.Location = new System.Drawing.Point(txtBoxLocationX, txtBoxLocationY);
            gradientPanel.Name = "gradientPanelNum" + MainForm.panelDataId;
            gradientPanel.Size = new System.Drawing.Size((int)txtBoxWidth, (int)txtBoxHeihgt);
            // Boxes 15 pixels high or less get only a standard tooltip, while taller boxes also
            // carry the bet number drawn in red on their surface.
            if ((int)txtBoxHeihgt <= 15)
            {
                System.Windows.Forms.ToolTip t;
                t = new ToolTip();
                // The tooltip text is fixed here from row countNum, using columns 0, 5, 2 and 7
                // plus the running balance money. The bet number is formNumbers followed by the
                // parsed column 2, so 3 and 5 give "35".
                t.SetToolTip(gradientPanel, "期数:" + MainForm.objTable[MainForm.countNum, 0] + "\r\n中奖号码:" + MainForm.objTable[MainForm.countNum, 5] + "\r\n下注号码:" + formNumbers + (double)(MainForm.objTable[MainForm.countNum, 2].ToString().ToInt()) + "\r\n下注金额:" + MainForm.objTable[MainForm.countNum, 7] + "\r\n总余额:" + money);
                gradientPanel.MouseEnter += (s, e) =>
                {
                    t.Show(t.GetToolTip((Control)s), (Control)s);
                };
                gradientPanel.MouseLeave += (s, e) =>
                {
                    t.Hide(((Control)s));
                };
            }
            else
            {
                Point position;
                DateTime beginDt;
                System.Windows.Forms.ToolTip t;
                int countNum = MainForm.countNum;
                // Text drawn through CreateGraphics is not kept by the control and vanishes on its
                // next repaint, which is why the MouseMove and MouseLeave handlers below draw the
                // same string again.
                using (Graphics g = gradientPanel.CreateGraphics())
                {
                    SolidBrush sd = new SolidBrush(Color.Red);
                    beginDt = DateTime.Now;
                    t = new System.Windows.Forms.ToolTip { InitialDelay = 1 };
                    // The position is 10 and 6 pixels into the panel, and the same point is reused
                    // for the tooltip and for every redraw.
                    position = new System.Drawing.Point(10, 6);
                    g.DrawString("" + formNumbers + (double)(MainForm.objTable[MainForm.countNum, 2].ToString().ToInt()) + "", new Font("Times New Roman", 12), sd, position);
                }
                gradientPanel.EnableDoubleBuffered();
                // On every mouse move the tooltip text is rebuilt from this round's row and shown
                // at position.
                gradientPanel.MouseMove += (s, e) =>
                {
                    t.Show("期数:" + MainForm.objTable[countNum, 0] + "\r\n中奖号码:" + MainForm.objTable[countNum, 5] + "\r\n下注号码:" + formNumbers + (double)(MainForm.objTable[countNum, 2].ToString().ToInt()) + "\r\n下注金额:" + MainForm.objTable[countNum, 7] + "\r\n总余额:" + money, gradientPanel, position);
                    // Redrawing is throttled: it happens only when more than 200 ms have passed
                    // since the last draw, and beginDt is then reset.
                    if ((DateTime.Now - beginDt).TotalMilliseconds > 200)
                    {
                        using (Graphics g = gradientPanel.CreateGraphics())
                        {
                            SolidBrush sd = new SolidBrush(Color.Red);
                            g.DrawString("" + formNumbers + (double)(MainForm.objTable[countNum, 2].ToString().ToInt()) + "", new Font("Times New Roman", 12), sd, position);
                        }
                        beginDt = DateTime.Now;
                    }
                };
                // Leaving the panel hides the tooltip, paints the text once more and restarts the
                // throttle clock.
                gradientPanel.MouseLeave += (s, e) =>
                {
                    t.Hide(gradientPanel);
                    using (Graphics g = gradientPanel.CreateGraphics())
                    {
                        SolidBrush sd = new SolidBrush(Color.Red);
                        g.DrawString("" + formNumbers + (double)(MainForm.objTable[countNum, 2].ToString().ToInt()) + "", new Font("Times New Roman", 12), sd, position);
                    }
                    beginDt = DateTime.Now;
                };
            }
            // countNum moves on only after the panel and its tooltip text are built, so the text
            // above used this round's row.
            MainForm.countNum += 1;
            ((System.ComponentModel.ISupportInitialize)gradientPanel).EndInit();
            return gradientPanel;
        }

        /// <summary>
        /// Writes a summary text on the last panel of a 200-round block and returns the Y position
        /// for the next block. dataNumCode is the last panel's width over txtBoxWidth, divided by
        /// 10, and it picks both the font size and which MainForm tallies appear (codeLittle,
        /// codeOdd, codeMax, codeEven, profit, TotalPeriods). Only exact whole values from 0 to 9
        /// match a case; for example, a width of 30 over a box width of 1 gives 3. Any other value
        /// leaves the text empty at size 200.
        /// </summary>
        private int CreateNumCodeText(Panel PanelData, List<GradientPanel> controlList, int num, double txtBoxHeihgt, double txtBoxWidth, int txtBoxLocationX, int txtBoxLocationY)
        {
            string numCode = "";
            int codeFont;
            string text = "";
            codeFont = 200;
            GradientPanel gradientPanel = controlList[199];
            var dataNumCode = (gradientPanel.Width / txtBoxWidth) / 10;
            if (dataNumCode == 0)
            {
                numCode = "小:" + MainForm.codeLittle + "\r\n单:" + MainForm.codeOdd + "\r\n期:" + MainForm.TotalPeriods + "\r\n止:" + num + "";
                codeFont = 200;
            }
            if (dataNumCode == 1)
            {
                numCode = "大:" + MainForm.codeMax + "\r\n双:" + MainForm.codeEven + "\r\n盈:" + MainForm.profit + "\r\n止:" + num + "";
                codeFont = 300;
            }
            if (dataNumCode == 2)
            {
                numCode = "小:" + MainForm.codeLittle + "\r\n双:" + MainForm.codeEven + "\r\n盈:" + MainForm.profit + "\r\n止:" + num + "";
                codeFont = 200;
            }
            if (dataNumCode == 3)
            {
                numCode = "大:" + MainForm.codeMax + "\r\n单:" + MainForm.codeOdd + "\r\n期:" + MainForm.TotalPeriods + "\r\n止:" + num + "";
                codeFont = 300;
            }
            if (dataNumCode == 4)
            {
                numCode = "单:" + MainForm.codeOdd + "\r\n盈:" + MainForm.profit + "\r\n止:" + num + "";
                codeFont = 300;
            }
            if (dataNumCode == 5)
            {
                numCode = "期:" + MainForm.TotalPeriods + "\r\n小:" + MainForm.codeLittle + "\r\n双:" + MainForm.codeEven + "\r\n止:" + num + "";
                codeFont = 100;
            }
            if (dataNumCode == 6)
            {
                numCode = "期:" + MainForm.TotalPeriods + "\r\n盈:" + MainForm.profit + "\r\n止:" + num + "";
                codeFont = 300;
            }
            if (dataNumCode == 7)
            {
                numCode = "盈:" + MainForm.profit + "\r\n双:" + MainForm.codeEven + "\r\n止:" + num + "";
                codeFont = 400;
            }
            if (dataNumCode == 8)
            {
                numCode = "小:" + MainForm.codeLittle + "\r\n单:" + MainForm.codeOdd + "\r\n大:" + MainForm.codeMax;
                codeFont = 300;
            }
            if (dataNumCode == 9)
            {
                numCode = "期:" + MainForm.TotalPeriods + "\r\n双:" + MainForm.codeEven + "\r\n大:" + MainForm.codeMax;
                codeFont = 400;
            }
            // Once the text is composed, the shared tallies are cleared so the next block counts
            // from zero. num is a local copy, so clearing it does not affect the caller.
            num = 0;
            MainForm.codeLittle = 0;
            MainForm.codeOdd = 0;
            MainForm.TotalPeriods = 0;
            MainForm.codeMax = 0;
            MainForm.codeEven = 0;
            MainForm.profit = 0;
            int numLength = 0;
            SolidBrush solidBrush = null;
            Point position;
            Font font = null;
            string str = null;
            // The measured text width moves the start left, so the text ends 10 pixels to the
            // right of the first panel's X. It sits 50 pixels below the last panel's Y.
            using (Graphics g = gradientPanel.CreateGraphics())
            {
                font = new Font("Times New Roman", codeFont);
                str = System.Convert.ToString(numCode);
                numLength = (int)g.MeasureString(str, font).Width;
                solidBrush = new SolidBrush(Color.Red);
                position = new System.Drawing.Point(controlList[0].Location.X + 10 - numLength, gradientPanel.Location.Y + 50);
                g.DrawString("" + str + "", font, solidBrush, position);
            }
            // font, brush, position and str are captured, so both handlers redraw the identical
            // text after a repaint erases it.
            gradientPanel.MouseMove += (s, e) =>
            {
                using (Graphics g = gradientPanel.CreateGraphics())
                {
                    g.DrawString("" + str + "", font, solidBrush, position);
                }
            };
            gradientPanel.MouseLeave += (s, e) =>
            {
                using (Graphics g = gradientPanel.CreateGraphics())
                {
                    g.DrawString("" + str + "", font, solidBrush, position);
                }
            };
            // The next row of panels starts 20.5 panel heights higher, truncated to int: Y 500
            // with height 15 gives 500 - 307.5, stored as 192.
            txtBoxLocationY = (int)(txtBoxLocationY - controlList[0].Height * 20.5);
            return txtBoxLocationY;
        }

        /// <summary>
        /// 图表滚动函数与赋值
        /// </summary>
        private void ScrollPanelData(Panel PanelData, List<GradientPanel> controlList, double txtBoxWidth, int Number, ref int txtBoxLocationX)
        {
            // PanelData_Scroll is detached while panels are swapped and attached again at the end.
            // This leaves the panel with exactly one subscription, and no scroll event is handled
            // mid-swap.
            if (PanelData.InvokeRequired)
            {
                PanelData.Invoke(new MethodInvoker(delegate ()
                {
                    PanelData.Scroll -= new System.Windows.Forms.ScrollEventHandler(PanelData_Scroll);
                }));
            }
            else
            {
                PanelData.Scroll -= new System.Windows.Forms.ScrollEventHandler(PanelData_Scroll);
            }
            // txtBoxLocationX is passed by ref, so moving it left by one panel width changes where
            // the caller places the next panel.
            txtBoxLocationX = txtBoxLocationX - controlList[0].Width;
            // The first Number panels are hidden, each through its own Invoke when the caller is
            // off its UI thread.
            foreach (GradientPanel item in controlList.GetRange(0, Number))
            {
                if (item.InvokeRequired)
                {
                    item.Invoke(new MethodInvoker(delegate ()
                    {
                        item.EnableDoubleBuffered();
                        item.Hide();
                    }));
                }
                else
                {
                    item.EnableDoubleBuffered();
                    item.Hide();
                }
            }
            // The visible area, starting at the current horizontal scroll offset, is painted in
            // the background colour to wipe text drawn directly on it. Then the last 1000 controls
            // are removed, and the panels after the first Number in controlList are added back.
            if (PanelData.InvokeRequired)
            {
                PanelData.Invoke(new MethodInvoker(delegate ()
                {
                    using (Graphics g = PanelData.CreateGraphics())
                    {
                        SolidBrush sd = new SolidBrush(PanelData.BackColor);
                        PointF position = new System.Drawing.PointF(PanelData.HorizontalScroll.Value, 0);
                        g.FillRectangle(sd, Convert.ToInt32(position.X), Convert.ToInt32(position.Y), PanelData.Width, PanelData.Height);
                    }
                    PanelData.Controls.RemoveRange(PanelData.Controls.Count - 1000, 1000);
                    PanelData.Controls.AddRange(controlList.GetRange(Number, controlList.Count - Number).ToArray());
                    PanelData.Scroll += new System.Windows.Forms.ScrollEventHandler(PanelData_Scroll);
                }));
            }
            else
            {
                using (Graphics g = PanelData.CreateGraphics())
                {
                    SolidBrush sd = new SolidBrush(PanelData.BackColor);
                    PointF position = new System.Drawing.PointF(PanelData.HorizontalScroll.Value, 0);
                    g.FillRectangle(sd, Convert.ToInt32(position.X), Convert.ToInt32(position.Y), PanelData.Width, PanelData.Height);
                }
                PanelData.Controls.RemoveRange(PanelData.Controls.Count - 1000, 1000);
                PanelData.Controls.AddRange(controlList.GetRange(Number, controlList.Count - Number).ToArray());
                PanelData.Scroll += new System.Windows.Forms.ScrollEventHandler(PanelData_Scroll);
            }
        }

        /// <summary>
        /// 改变图表背景颜色
        /// </summary>
        public int BackColorChart(List<GradientPanel> controlList, int number)
        {
            // Tints a block of panels, alternating between two colours through
            // MainForm.panelBGColor. When number is 0 and no colour has been chosen yet, the last
            // panel's width sets the start: (Width / 8) / 50 in integer math is 0 below 400
            // pixels. A 300-pixel panel therefore sets state 2 and gets (176, 224, 230), while a
            // 400-pixel panel sets state 1 and gets grey.
            if (number == 0)
            {
                GradientPanel gradientPanel = controlList[controlList.Count - 1];
                var evenWin = (gradientPanel.Width / 8) / 50;
                if (MainForm.panelBGColor == 0)
                {
                    if (evenWin == 0)
                    {
                        MainForm.panelBGColor = 2;
                    }
                    else
                    {
                        MainForm.panelBGColor = 1;
                    }
                }
            }
            // State 1 paints grey and switches to 2; any other state paints (176, 224, 230) and
            // switches to 1, so successive calls alternate. The returned value is the state the
            // next call will use.
            if (MainForm.panelBGColor == 1)
            {
                foreach (var b in controlList)
                {
                    b.GradientTopLeft = System.Drawing.Color.FromArgb(224, 224, 224);
                    b.GradientTopRight = System.Drawing.Color.FromArgb(224, 224, 224);
                    b.GradientBottomLeft = System.Drawing.Color.FromArgb(224, 224, 224);
                    b.GradientBottomRight = System.Drawing.Color.FromArgb(224, 224, 224);
                }
                MainForm.panelBGColor = 2;
            }
            else
            {
                foreach (var b in controlList)
                {
                    b.GradientTopLeft = System.Drawing.Color.FromArgb(176, 224, 230);
                    b.GradientTopRight = System.Drawing.Color.FromArgb(176, 224, 230);
                    b.GradientBottomLeft = System.Drawing.Color.FromArgb(176, 224, 230);
                    b.GradientBottomRight = System.Drawing.Color.FromArgb(176, 224, 230);
                }
                MainForm.panelBGColor = 1;
            }
            return MainForm.panelBGColor;
        }
    }
}
