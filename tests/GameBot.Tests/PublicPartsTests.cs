/*
 * Tests of the public parts that nothing in the program calls yet: the profit/loss strip chart,
 * the boundary mover, form scaling and control registration, the circle fill and the day log; and
 * of the timer under the bet countdown.
 * Each test puts back the shared statics (MainForm's chart state, strRes) it changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GameBot;
using Xunit;

namespace GameBot.Tests
{
    /// <summary>
    /// Shares the App fixture with the other tests of this collection, which xUnit does not run in
    /// parallel; that matters here because the tests change shared statics.
    /// </summary>
    [Collection("App")]
    public class PublicPartsTests
    {
        private readonly AppFixture m_oApp;

        public PublicPartsTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        /// <summary>
        /// BaseForm keeps its scaling and registration protected; this form calls them.
        /// </summary>
        private class ScalingForm : BaseForm
        {
            /// <summary>
            /// Public wrappers over BaseForm's protected members, so the tests can call them on a
            /// form they build.
            /// </summary>
            public void CallReSizeForm()
            {
                ReSizeForm();
            }

            public void CallGetAllControls(Control p_ctlRoot)
            {
                GetAllControls(p_ctlRoot);
            }
        }

        /// <summary>
        /// The tooltip text ChartEx gave a panel. The ToolTip is only reachable through the
        /// panel's MouseEnter handler, so it is taken from there.
        /// </summary>
        private static string ToolTipTextOf(Control p_ctlPanel)
        {
            // Component keeps its event handlers in the protected Events list, read here by
            // reflection.
            EventHandlerList oEvents = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p_ctlPanel, null);
            // Control's static key for the MouseEnter event is looked up under either name; a name
            // that does not exist gives null and is skipped.
            foreach (string stKeyName in new[] { "MouseEnterEvent", "EventMouseEnter" })
            {
                FieldInfo oKeyField = typeof(Control).GetField(stKeyName, BindingFlags.Static | BindingFlags.NonPublic);
                Delegate oHandlers = oKeyField == null ? null : oEvents[oKeyField.GetValue(null)];
                if (oHandlers == null)
                {
                    continue;
                }
                foreach (Delegate oHandler in oHandlers.GetInvocationList())
                {
                    // The handler's target is either the ToolTip itself or an object holding one
                    // in a field, found by scanning its instance fields for the ToolTip type.
                    ToolTip oTip = oHandler.Target as ToolTip;
                    if (oTip == null && oHandler.Target != null)
                    {
                        oTip = oHandler.Target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(ToolTip)).Select(f => (ToolTip)f.GetValue(oHandler.Target)).FirstOrDefault();
                    }
                    if (oTip != null)
                    {
                        // The first ToolTip found gives the text it holds for this panel.
                        return oTip.GetToolTip(p_ctlPanel);
                    }
                }
            }
            // No MouseEnter handler led to a ToolTip; the chart test asserts this does not happen.
            return null;
        }

        /// <summary>
        /// The day's log file that GameBot.Debug.Log writes.
        /// </summary>
        private static string DayLogFile()
        {
            // Built from DateTime.Now, so it names the file for the day on which it is called.
            return Path.Combine(Application.StartupPath, "InstallPrograme", "log", DateTime.Now.ToString("yyyy-MM-dd") + "zallaren_installer_V3.log");
        }

        /// <summary>
        /// Takes the lines holding p_stMarker out of the day's log again, and the file too when it
        /// was not there before and nothing else is left.
        /// </summary>
        private static void RemoveLogLines(string p_stMarker, bool p_isFileExisted)
        {
            string stFile = DayLogFile();
            if (File.Exists(stFile))
            {
                // Keeps every line that does not hold the marker, so lines from other writers
                // remain.
                string[] arrKept = File.ReadAllLines(stFile).Where(l => !l.Contains(p_stMarker)).ToArray();
                // The file is deleted only when the test created it and the marker lines were all
                // it held; otherwise it is rewritten without them.
                if (!p_isFileExisted && arrKept.Length == 0)
                {
                    File.Delete(stFile);
                }
                else
                {
                    File.WriteAllLines(stFile, arrKept);
                }
            }
        }

        /// <summary>
        /// Runs the message loop until p_fnDone holds or p_iMaxMs passes.
        /// </summary>
        private static void PumpUntil(Func<bool> p_fnDone, int p_iMaxMs)
        {
            // Application.DoEvents runs pending messages, so Forms timers on this thread tick
            // while it waits; the 5 ms sleep keeps the loop from spinning. On timeout it returns
            // quietly, and the caller's assertions then report the failure.
            DateTime dtEnd = DateTime.Now.AddMilliseconds(p_iMaxMs);
            while (!p_fnDone() && DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        [Fact]
        public void InitChart_BuildsOnePanelPerRoundWithTheRunningBalance()
        {
            // ChartEx works through MainForm's statics; these are saved here and put back in
            // finally.
            object[,] oSavedTable = MainForm.objTable;
            int iSavedTotal = MainForm.TotalPeriods;
            bool isSavedReverse = MainForm.Reverse_X;
            try
            {
                // issue, -, bet number, -, -, draw code, -, stake
                MainForm.objTable = new object[,]
                {
                    { "001", "", "5", "", "", "1 2 3", "", "1" },
                    { "002", "", "-3", "", "", "4 5 6", "", "1" },
                    { "003", "", "2", "", "", "7 8 9", "", "2" },
                };
                // Matches the three rows of the table.
                MainForm.TotalPeriods = 3;
                GameBotConfig oConfig = new GameBotConfig();
                // Set in the config only; the assertion below shows InitChart copies it into
                // MainForm.Reverse_X.
                oConfig.P_BL_CONFIG_INFO.Reverse_X = true;
                Panel oPanelData = new Panel();
                TextBox oTxtBox = new TextBox { Text = "x" };

                // 100 is the starting balance. The asserted bounds show 15 as each panel's height,
                // 10 as its width, 4 as the first panel's x and 8 as y.
                new ChartEx().InitChart(oConfig, 100, oPanelData, oTxtBox, 15, 10, 4, 8, 5);

                Assert.Equal(3, oPanelData.Controls.Count);
                // products 5*1, -3*1, 2*2 on top of 100
                double[] arrBalance = { 105, 102, 106 };
                for (int i = 0; i < 3; i++)
                {
                    GradientPanel oPanel = Assert.IsType<GradientPanel>(oPanelData.Controls[i]);
                    Assert.Equal("gradientPanelNum" + (i + 1), oPanel.Name);
                    // Panels sit side by side 10 apart; for i = 2 the bounds are (24, 8, 10, 15).
                    Assert.Equal(new Rectangle(4 + 10 * i, 8, 10, 15), oPanel.Bounds);
                    string stTip = ToolTipTextOf(oPanel);
                    Assert.NotNull(stTip);
                    Assert.Contains("期数:" + MainForm.objTable[i, 0], stTip);
                    Assert.Contains("中奖号码:" + MainForm.objTable[i, 5], stTip);
                    Assert.EndsWith("总余额:" + arrBalance[i], stTip);
                }
                // InitChart sets the text box to "0", overwriting the "x" it started with.
                Assert.Equal("0", oTxtBox.Text);
                Assert.True(MainForm.Reverse_X);
                // The chart's counters end at 0.
                Assert.Equal(0, MainForm.countNum);
                Assert.Equal(0, MainForm.panelDataId);

                // a summary block every 200 rounds does not end the chart
                MainForm.objTable = new object[400, 8];
                for (int i = 0; i < 400; i++)
                {
                    object[] arrRow = { "n", "", "1", "", "", "1 2 3", "", "1" };
                    for (int j = 0; j < 8; j++)
                    {
                        MainForm.objTable[i, j] = arrRow[j];
                    }
                }
                MainForm.TotalPeriods = 400;
                // The long chart is built on the program's UI thread, unlike the short one above.
                Panel oPanelLong = m_oApp.Ui(() =>
                {
                    Panel oPanel = new Panel();
                    new ChartEx().InitChart(oConfig, 100, oPanel, oTxtBox, 15, 10, 4, 8, 20);
                    return oPanel;
                });
                // 400 rounds give 400 panels.
                Assert.Equal(400, oPanelLong.Controls.Count);
            }
            finally
            {
                MainForm.objTable = oSavedTable;
                MainForm.TotalPeriods = iSavedTotal;
                MainForm.Reverse_X = isSavedReverse;
                // The counters InitChart changes are set back to 0 rather than to saved values.
                MainForm.countNum = 0;
                MainForm.panelDataId = 0;
                MainForm.txtBoxId = 0;
                MainForm.panelBGColor = 0;
            }
        }

        [Fact]
        public void MoveBoundaryRightToLeft_NarrowsTheControlAndShiftsItsNeighbours()
        {
            // The timers tick on the program's UI thread, so the move runs there.
            m_oApp.Ui(() =>
            {
                using (Form oForm = new Form())
                {
                    // Starts 200 wide; it must shrink to the target width of 100.
                    Panel oMoved = new Panel { Location = new Point(0, 0), Size = new Size(200, 50) };
                    Panel oNext = new Panel { Location = new Point(210, 0), Size = new Size(20, 20) };
                    Panel oLast = new Panel { Location = new Point(300, 40), Size = new Size(20, 20) };
                    oForm.Controls.AddRange(new Control[] { oMoved, oNext, oLast });

                    // neighbours 3 and 4 left out; a second call keeps one step a tick
                    MoveControlBoundary oMover = new MoveControlBoundary();
                    // Target width 100, with 10 pixels taken per tick, as the first check below
                    // shows.
                    oMover.MoveBoundaryRightToLeft(oMoved, 100, 10, 10, oNext, null, null, oLast);
                    oMover.MoveBoundaryRightToLeft(oMoved, 100, 10, 10, oNext, null, null, oLast);
                    // Waits for the first tick; 190 shows that one step of 10 was taken, not two.
                    PumpUntil(() => oMoved.Width < 200, 5000);
                    Assert.Equal(190, oMoved.Width);
                    // Waits until the target is reached, then pumps 200 ms more to show nothing
                    // moves past it.
                    PumpUntil(() => oMoved.Width <= 100, 20000);
                    PumpUntil(() => false, 200);

                    Assert.Equal(100, oMoved.Width);
                    // Both given neighbours moved left by the 100 the control lost: 210 → 110 and
                    // 300 → 200, with y kept.
                    Assert.Equal(new Point(110, 0), oNext.Location);
                    Assert.Equal(new Point(200, 40), oLast.Location);
                }
            });
        }

        [Fact]
        public void MoveBoundaryTopToBottom_AfterAFinishedMove_GrowsOnlyTheHeight()
        {
            // The timers tick on the program's UI thread, so the move runs there.
            m_oApp.Ui(() =>
            {
                using (Form oForm = new Form())
                {
                    Panel oMoved = new Panel { Location = new Point(0, 0), Size = new Size(100, 50) };
                    Panel oBelow = new Panel { Location = new Point(0, 60), Size = new Size(20, 20) };
                    oForm.Controls.AddRange(new Control[] { oMoved, oBelow });
                    MoveControlBoundary oMover = new MoveControlBoundary();

                    // A finished left-to-right move to width 150 comes first; the vertical move
                    // must keep that width.
                    oMover.MoveBoundaryLeftToRight(oMoved, 150, 25, 10);
                    PumpUntil(() => oMoved.Width >= 150, 20000);
                    PumpUntil(() => false, 200);
                    oMover.MoveBoundaryTopToBottom(oMoved, 100, 10, 10, oBelow);
                    // The height grows from 50 to 100; the extra pump after it shows the move has
                    // stopped.
                    PumpUntil(() => oMoved.Height >= 100, 20000);
                    PumpUntil(() => false, 200);

                    Assert.Equal(new Size(150, 100), oMoved.Size);
                    // The control below moved down by the 50 that was added: 60 → 110.
                    Assert.Equal(new Point(0, 110), oBelow.Location);
                }
            });
        }

        [Fact]
        public void GloryTimer_OverlappingTicksRunUpToTheLimitAndEndOnce()
        {
            // each run outlasts the interval, so ticks overlap on pool threads
            int iRuns = 0, iFinals = 0;
            // Interval 5 ms with a limit of 3; each run sleeps 100 ms, and the counters use
            // Interlocked because runs come on pool threads.
            new GloryTimer(5, true, 3, () => { System.Threading.Interlocked.Increment(ref iRuns); System.Threading.Thread.Sleep(100); }, () => System.Threading.Interlocked.Increment(ref iFinals));
            // 1.5 s is far longer than three runs of 100 ms, so further runs or a second final
            // action would show up by now.
            System.Threading.Thread.Sleep(1500);
            Assert.Equal(3, iRuns);
            Assert.Equal(1, iFinals);
        }

        [Fact]
        public void ReSizeForm_ScalesTheFormAndEveryNestedControl()
        {
            // ReSizeForm reads and writes these strRes statics; all are saved here and restored in
            // finally.
            bool isShrink = strRes.fsIsShrink;
            int iWidth = strRes.fsWidth, iHeight = strRes.fsHeight, iLeft = strRes.fsShrink_left, iTop = strRes.fsShrink_top;
            decimal dRate = strRes.fsNRate, dHeightRate = strRes.fsNow_nHeightRate;
            int iNowWidth = strRes.fsNow_nWidth, iNowHeight = strRes.fsNow_nHeight;
            // ReSizeForm logs its steps under the form's title
            string stTitle = "resize test " + Guid.NewGuid().ToString("N");
            // Records whether the day's log already existed, so cleanup deletes the file only if
            // this test created it.
            bool isLogExisting = File.Exists(DayLogFile());
            try
            {
                strRes.fsIsShrink = false;
                // A design size of 400×300 against a 200×150 client area.
                strRes.fsWidth = 400;
                strRes.fsHeight = 300;
                using (ScalingForm oForm = new ScalingForm { Text = stTitle, ClientSize = new Size(200, 150) })
                {
                    Button oButton = new Button { Location = new Point(40, 31), Size = new Size(60, 40) };
                    Panel oOuter = new Panel { Location = new Point(10, 5), Size = new Size(100, 80) };
                    Panel oInner = new Panel { Location = new Point(20, 15), Size = new Size(40, 30) };
                    oOuter.Controls.Add(oInner);
                    oForm.Controls.AddRange(new Control[] { oButton, oOuter });

                    oForm.CallReSizeForm();

                    // ratios 200/400 = 0.5 and 150/300 = 0.5; offsets 200-400 and 150-300, halved
                    Assert.Equal(new Size(400, 300), oForm.Size);
                    // Sizes double and the offsets 200 and 150 are added: x 40 → 40·2 + 200 = 280,
                    // y 31 → 31·2 + 150 = 212, and 60×40 → 120×80.
                    Assert.Equal(new Rectangle(280, 212, 120, 80), oButton.Bounds);
                    Assert.Equal(new Rectangle(220, 160, 200, 160), oOuter.Bounds);
                    // The nested panel also gets the offsets, though its location is relative to
                    // its parent: 20·2 + 200 = 240 and 15·2 + 150 = 180.
                    Assert.Equal(new Rectangle(240, 180, 80, 60), oInner.Bounds);
                    // After the resize the form is marked as scaled.
                    Assert.True(strRes.fsIsShrink);
                }
            }
            finally
            {
                strRes.fsIsShrink = isShrink;
                strRes.fsWidth = iWidth;
                strRes.fsHeight = iHeight;
                strRes.fsShrink_left = iLeft;
                strRes.fsShrink_top = iTop;
                strRes.fsNRate = dRate;
                strRes.fsNow_nHeightRate = dHeightRate;
                strRes.fsNow_nWidth = iNowWidth;
                strRes.fsNow_nHeight = iNowHeight;
                RemoveLogLines(stTitle, isLogExisting);
            }
        }

        [Fact]
        public void GetAllControls_RegistersTheQualifyingNamesAtEveryDepth()
        {
            // Swapped for an empty dictionary, so only what this call registers is seen.
            Dictionary<string, Control> oSaved = strRes.gbah;
            strRes.gbah = new Dictionary<string, Control>();
            try
            {
                using (ScalingForm oForm = new ScalingForm())
                {
                    Panel oPanel = new Panel { Name = "panel1" };
                    Control oNested = new Panel { Name = "lotDetNested" };
                    oPanel.Controls.Add(oNested);
                    // Of these names, "button1", "mainform" and "abcdefghij" are not registered,
                    // and neither is the container "panel1".
                    string[] arrNames = { "MainFormButton", "managerfList", "abcdefghi", "lotdetGrid", "mydatagridview1", "button1", "mainform", "abcdefghij" };
                    foreach (string stName in arrNames)
                    {
                        oForm.Controls.Add(new Label { Name = stName });
                    }
                    oForm.Controls.Add(oPanel);

                    oForm.CallGetAllControls(oForm);

                    // Keys are the lower-cased names of the registered controls.
                    string[] arrExpected = { "mainformbutton", "managerflist", "abcdefghi", "lotdetgrid", "mydatagridview1", "lotdetnested" };
                    Assert.Equal(arrExpected.OrderBy(s => s), strRes.gbah.Keys.OrderBy(s => s));
                    // A control nested inside a panel is registered as well, under its own name.
                    Assert.Same(oNested, strRes.gbah["lotdetnested"]);
                    Assert.Same(oForm.Controls["MainFormButton"], strRes.gbah["mainformbutton"]);
                }
            }
            finally
            {
                strRes.gbah = oSaved;
            }
        }

        [Fact]
        public void FillCircle_FillsTheDiscAroundItsCentre()
        {
            using (Bitmap oBitmap = new Bitmap(40, 40))
            using (Graphics g = Graphics.FromImage(oBitmap))
            {
                g.Clear(Color.White);

                // Centre (20, 20) with radius 8.
                g.FillCircle(Brushes.Black, 20, 20, 8);

                Assert.Equal(Color.Black.ToArgb(), oBitmap.GetPixel(20, 20).ToArgb());
                // Pixels 6 from the centre fall inside the disc.
                Assert.Equal(Color.Black.ToArgb(), oBitmap.GetPixel(14, 20).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), oBitmap.GetPixel(20, 26).ToArgb());
                // (20, 30) is 10 from the centre and (26, 26) about 8.5, both outside the radius
                // of 8.
                Assert.Equal(Color.White.ToArgb(), oBitmap.GetPixel(20, 30).ToArgb());
                Assert.Equal(Color.White.ToArgb(), oBitmap.GetPixel(26, 26).ToArgb());
            }
        }

        [Fact]
        public void DebugLog_AppendsOneLineToTheDaysFile()
        {
            string stFile = DayLogFile();
            bool isExisting = File.Exists(stFile);
            // The length before the call, so only the text added after this point is read.
            long lLength = isExisting ? new FileInfo(stFile).Length : 0;
            string stMsg = "log test " + Guid.NewGuid().ToString("N");
            try
            {
                GameBot.Debug.Log(stMsg);

                Assert.True(File.Exists(stFile));
                string[] arrAdded;
                // FileShare.ReadWrite lets the file be read even if the logger still has it open.
                using (FileStream oStream = new FileStream(stFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    oStream.Seek(lLength, SeekOrigin.Begin);
                    arrAdded = new StreamReader(oStream).ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                }
                // Exactly one of the added lines holds the unique message.
                string stLine = Assert.Single(arrAdded, l => l.Contains(stMsg));
                Assert.StartsWith("[", stLine);
                // The line starts with "[" and ends with "]", two spaces and the message; the
                // trailing '\r' left by splitting on '\n' is trimmed first.
                Assert.EndsWith("]  " + stMsg, stLine.TrimEnd('\r'));
            }
            finally
            {
                RemoveLogLines(stMsg, isExisting);
            }
        }
    }
}
