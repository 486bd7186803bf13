/*
 * Builds the run-time controls of its family's play panel.
 * 快三玩法面板的动态控件：快三的玩法、面板状态与方案读取都以名称在主窗口中寻找控件，
 * 这里依名称表建立这些控件（放在方案明细面板内的快三面板中），并给按钮、号码框和下拉框
 * 其玩法所需的文字与初始项目。名称表中 "@n" 是隐藏字串 n 的名称，"$x" 是编码字串 x 的名称，
 * "#n" 表示 0 至 n-1 的一组。
 * 选定玩法时先全部隐藏，由玩法的版面显示或移动它所用的控件（移动即显示），版面只显示而未摆放的
 * 控件再依序排进面板的空位，版面没有显示的控件移到面板之外。
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public class K3DynamicControl
    {
        /// <summary>
        /// The main form whose control tree CreateControl searches for existing controls and whose
        /// pnlProgramDetail receives the panel; it is set once by the constructor.
        /// </summary>
        private MainForm m_oMainFormObject;

        /// <summary>
        /// 快三面板：所有快三动态控件的容器
        /// </summary>
        protected internal Panel m_pnlK3Play;

        /// <summary>
        /// 快三玩法下拉框
        /// </summary>
        protected internal ComboBox m_cboPlayKind;

        /// <summary>
        /// 自上次隐藏以来玩法版面摆放过的控件
        /// </summary>
        private readonly HashSet<Control> m_nHsPlaced = new HashSet<Control>();

        /// <summary>
        /// 隐藏控件并移回原点时，不算作版面的摆放
        /// </summary>
        private bool m_isHiding;

        /// <summary>
        /// 玩法版面执行中：记下版面显示的控件
        /// </summary>
        private bool m_isLayingOut;

        /// <summary>
        /// 玩法版面显示的控件
        /// </summary>
        private readonly HashSet<Control> m_nHsShown = new HashSet<Control>();

        /// <summary>
        /// Each table is one space-separated string. The trailing space is harmless because
        /// CreateGroup drops empty entries.
        /// </summary>
        private const string s_stPanelNames =
            "@938 K3ChangePanel chkNumberArea panClassics panLtWinCode panPlayGame panel panel2TongXuanFeiJiDan " +
            "panel4_LeftBottomChoice pnl_optionNumberMl_ ";

        private const string s_stDataGridViewNames =
            "@196 3DOpenVote类型 K3NumberListDataGridView K3TemporaryListDataGridView dgvCode " +
            "dgvCodeRotationNumberList dgvCodeRotationNumberList_ dgvCodeRotation_ dgvOrderList numberList_ dgvBetNumber ";

        private const string s_stButtonNames =
            "@2804 @2856 @2910 @2968 K3AddListButton K3AddSelectedListButton K3AddTemporaryListButton " +
            "K3CodeTransform K3PaymentDrawButton $ZHhidXNyMzg= $a3hidXNyMzg= btn11X5AddNumber btnABC btnAdd " +
            "btnAddData_ btnAddNumber btnAdd_ btnBet btnBetSelect btnBonusStatPlay " +
            "btnBuy btnBuyLot_ btnClearContent btnClearSelect btnClose btnCodeRotationClear btnCodeRotationDelete " +
            "btnCodeRotationSingleAdd btnCodeRotationSingleChange btnConversion btnDel btnDelOdd_ZaLiu " +
            "btnDelSelect btnEsc_ btnGenerateOdd_ZaLiu btnInitialization_ btnInitialize btnInvestDelMin " +
            "btnK3AddIssue btnPlay btnPlayCenter btnPlayKind btnRandom_ btnRecord btnReset btnSelfBuy btnSendKind " +
            "btnStart btnSubmit_ button2_Clear button4_Clear cboEdit cmdAddIn cmdClear cmdDell $cnhidXNyMzg= " +
            "$dHhidXNyMzg= ";

        private const string s_stComboBoxNames =
            "@112 @160 @4846 @4876 @4904 cbbCurBetType K3MnemonicLevelOneComboBox K3MnemonicLevelTwoComboBox " +
            "$Y2JvUGxheUhlYWRlcl8= $bWVudV8= $cGxheV8= cboAFewPeriodsTop10 cboBankRules cboBetSelectProperty " +
            "cboBetSelectType cboBonusPlan cboChce cboCode cboCodeTransform cboDan cboDenomination cboGameMethod " +
            "cboGroupNumber cboK3CqShiCaiPlayHeader cboK3CqShiCaiPlayKind cboK3CqShiCaiPlayList " +
            "cboKindsOfPlayList cboMultiple_ cboNumberOneDigit cboOption1 cboOption2 cboPlayBody " +
            "cboPlayCategories_ cboPlayContext cboPlayDenomination cboPlayDenomination_ cboPlayDetail " +
            "cboPlayHeader cboPlayHeader_ cboPlayKindList cboPlayMethod cboPlayMethod_ " +
            "cboPlayModelSelect_K3RandNumber cboPlayRules cboPlaySubtype cboPlaySubtypeLayout_K3RandNumber " +
            "cboPlayType cboPlayTypes cboPlayTypes_K3RandNumber cboPlayerHeader cboSeriesNum_ cboZaLiuTransform " +
            "cmbLotteryMethodHeader number_ play_ rbtnUseDenomination_ 游戏中奖A组件 游戏中奖注数组件 游戏改码规则 玩法名称组件 玩法大类组件 玩法类型 ";

        private const string s_stCheckBoxNames =
            "3D全码下注用 @486 @6024 @6064#6 @6754 @6804#30 @6972 @7018 @704#20 @7066#30 @7094#30 AnWeiHeCheckBox " +
            "BlackAllRedBall BlackRedBall#30 CheckBoxGroup1_#30 ErTongDuplexPlayCheckboxTable1#6 " +
            "ErTongDuplexPlayCheckboxTable2#6 FixChk2D3D#30 ForXuanHaoMa HZ#12 K3ArbitraryPositioningGallbladder " +
            "K3AutoAntiFrost K3HundredTenGallbladder K3RandNumberCap K3RandNumberCheckBox#30 " +
            "K3RandNumberCheckBox0 K3RandNumberCheckBox1 K3RandNumberCheckBox10 K3RandNumberCheckBox11 " +
            "K3RandNumberCheckBox12 K3RandNumberCheckBox13 K3RandNumberCheckBox14 K3RandNumberCheckBox15 " +
            "K3RandNumberCheckBox2 K3RandNumberCheckBox3 K3RandNumberCheckBox4 K3RandNumberCheckBox5 " +
            "K3RandNumberCheckBox6 K3RandNumberCheckBox7 K3RandNumberCheckBox8 K3RandNumberCheckBox9 " +
            "K3RandNumberCheckBoxNumberTwenty#20 K3RandNumberRadio#6 K3RandNumberRadio0 K3RandomGoing " +
            "K3RandomMixing K3SelectNumberOneCheckBox K3SelectNumberTwoCheckBox K3ThreeWordGallbladder " +
            "K3TwoWordGallbladder $QXdked88#6 $QXh1eTI4Og==#6 $QXh3dzI4Og==#6 $S3hkdTg4 $SHcyd3Y=#20 $SHdkdTg4 " +
            "$SHhkdTg4#30 $SHhkdTg4 SelectNumberDemo#6 SelectNumberDemoTwo#6 $U3dkdTg4 $VHdkdTg4 ball#30 cb#20 " +
            // 保存随机号码时二同号/三同号与和值的验证所读的号码框（没有玩法显示它们）
            "a0eb7c835252#30 a3de6f0b4ead#20 " +
            "cbK3DareSanD#6 cbK3DareT#6 cbResultFirst#6 cbSLH_#30 cbSLH_All cbSelectTwoRepeatNumber#30 " +
            "cbSelectTwoRepeatNumberAll cbSelectTwoSameNumber#30 cbSelectTwoSameNumberAll cbTHDX_#20 cbTHDX_All " +
            "cboDanMen#30 cboDanMen cboNZNButong cboNo_number_#20 cboNumberType#6 cboNumberTypeHun cboOpenBox " +
            "cboOpenBoxCount cboOpenBoxNumber_#30 cboOpenBoxPeriodCount cboOpenBoxPeriod_#20 cboOtherButong " +
            "cboQuan cboSanButong cboTimeHour#6 cboTimePeriod cboTimeSecond#6 cboTimeTo cboTouZhuMa cboWeiShu#6 " +
            "cboWeiShu cboWeiShuMethod#6 cboZuLian#20 cboZuLian cboZuLianMethod#6 cboZuXuan " +
            "cbo_oOpenBoxPeriodStyle#6 cboxK3S#30 cboxK3S0 cboxK3SSelectAll cboxK3SpecialSelectAll cboxSelectAll " +
            "chBox2TongTuXuanFeiJiTongTuXuan chBox2TongTuXuanFeiJiTongTuXuanDan#6 chBoxHeZhiDanShi#6 " +
            "chBoxHeZhiDanShi chBoxHeZhiQuanBu chBoxHeZhiYouZhu#6 chBoxSanLianHao#30 chBoxSanLianHao2 chbGroup#20 " +
            "chbSelectAll chb_Ball_#30 checkBoxB201BallKuadu checkBoxB201Kuadu#6 checkBoxB201SingleBall " +
            "checkBoxHezhiSanBuTongHaoSelect#30 checkBoxHezhiSanBuTongHaoSelectAll " +
            "checkBoxHezhiSanLianHaoSelect#6 checkBoxHezhiSanLianHaoSelectAll checkBoxHezhiSanTongHaoSelect#6 " +
            "checkBoxHezhiSanTongHaoSelectAll#20 checkBoxHezhiSanTongHaoSelectAll chk2D5DZhongLiang chk3_1 chkAll " +
            "chkAllBig_ chkAllDigit chkAllEven_ chkAllNumber chkAllNumberArray chkAllOdd_ chkAllStar " +
            "chkAllStar12yi chkArgument#6 chkArraySwitch#6 chkBetBase chkBetDareCode#6 chkBetDragCode#6 " +
            "chkBetFiveStars#6 chkBetNum#30 chkBetNumber#20 chkBetSingle chkBetSub chkBetThreeStars " +
            "chkBetTwoStars chkBothSides_K3RandNumberErTong_#20 chkButongEnableBox#30 chkChooseAll chkClear " +
            "chkClearNumber chkClear_ chkCode#20 chkCodeAllRandNumber chkCodeRotation#6 " +
            "chkCodeTransformColorSheet chkCodeTransformColorSheet_#30 chkCodeTransformColor_#20 " +
            "chkCode_ErBuTong_SinglePlay_#30 chkCode_ErBuTong_SinglePlay_ClearAll " +
            "chkCode_SanBuTong_SinglePlay_#30 chkCode_SanBuTong_SinglePlay_ClearAll chkColorSheet_100_#6 " +
            "chkConvenient_K3RandNumberErTong chkDanShi_#20 chkDareCode#6 chkDareCode_#30 " +
            "chkDareHidden_K3RandNumberErTong_#6 chkDare_K3RandNumberErTong_#6 chkDigitWeiShu#6 chkEven_#6 " +
            "chkFuShiDare chkGest_K3RandNumberErTong_#30 chkGote chkHeadEnableBox#20 chkHistory#30 chkNUM#20 " +
            "chkNUM4 chkNUM44 chkNakeNumber#30 chkNum#20 chkNum_#6 chkNumber#20 chkNumberArray#6 " +
            "chkNumberEnableBox#6 chkNumberRank#6 chkOddEven_K3RandNumberErTong chkOdds_#6 chkPlaceBetResult " +
            "chkPosition chkRedundantAll_K3RandNumberErTong chkRedundantNo_K3RandNumberErTong " +
            "chkRedundant_K3RandNumberErTong_#6 chkSelectAllColor chkSelectAllColorSheet chkSelectColorNUM_100_#6 " +
            "chkSelectColorSht_100_#6 chkSinglePlay chkStarWeiShu#6 chkStrayField#6 chkSum_#20 chkSums_3to10 " +
            "chkSyncAddNumber chkThird#6 chkThird chkTwotix_#30 chkUpperLower_K3RandNumberErTong chk_One " +
            "chk_Shishi_Dan#6 chk_Shishi_DanTuo chk_Shishi_DanTuoType chk_Shishi_FuShi#30 chk_Shishi_FuShi " +
            "chk_Shishi_Quanqiu#20 chk_Shishi_Tuo#6 chk_Shishi_Type1#6 chk_Type2 chkbd#6 chkcbig#30 chkcsmall#30 " +
            "chkd2 chkd2dan#6 chkd3 chkd6 chkdan#6 chkli0#20 chkopenAllFuc chkpeiqi#6 chkselectltt chkt#30 " +
            "chxHeZhiNumber#20 ckChoose#4 ckb3bth#30 ckbAll ckbAllSan ckbAllSizeAndDan " +
            "ckbBgWinnerAll ckbMaxDiv#6 ckbMinDiv#6 ckbYBCC_#6 daxiao_dx#6 denomination#30 hezhiall k3HaoMa#20 " +
            "k3HaoMa0 k3pm#6 k3specialT#6 k3speical#6 kuadu lotterynumber#6 lotterynumbercombination " +
            "lotterynumberpk10 luckynumber#6 number#6 numberl0#6 randdaxiao_ds#6 randehezhi_ds#6 " +
            "randomNumberCheckBox rbnAllWinNumberSize rbtnPlay1Main_ rbtnPlay2Main_ selectedhaoma#20 三不同胆1_#30 " +
            "三不同胆大0_#30 五颗色位1_#30 号码#30 和值#30 游戏中奖自由翻倍开关组件 游戏中奖连续增强开关组件 游戏中奖连续翻倍开关组件 ";

        private const string s_stLabelNames =
            "@1448 @1490 @4252 @6320 @6914 @6942 @760 @864 AnWeiHe ErTongDuplexPlayLabelTotalBetting " +
            "K3BetweenTitle K3CallTitle K3CapTitle K3CodeTransformTitle K3DeleteLabel K3DivideTitle K3InputTips " +
            "K3MoneyLabel K3MultiPanel K3NumberLabel K3OrTitle K3RedNormalTip K3RedRedTip K3ResetSelfTitle " +
            "K3SameTitle K3SumTitle K3TipTitle K3USDTitle LabelBetNumber TotalIssueStop diceDigital hezhiDigit " +
            "iLbK3DareNumAmount k3Label1 lab2_label_ lab3_label_ lab4_label_ label80 label_betValue_ " +
            "label_multiple_ lableOdds lbCountNote lbEachAmount lbHowDie lbMultiple lbNumber " +
            "lbOpenBox lbOpenBoxCount lbOpenBoxPeriod lbOpenBoxTime lbOpenBoxTimeCount lbPlayMedium lbWinning " +
            "lbZonghe lblAccount lblAllTimes lblBetAmount lblBetCostTitle lblBetCountAndAmount lblBetCountTitle lblBetMessage " +
            "lblBetMessage2 lblBetNum lblBetNumTitle lblBetNumberPositionAmount lblBetNumberPositionSpacing " +
            "lblBetReward lblBetTotalCount lblBettingOrder_ lblCenter lblChase_K3ErTongRandom lblClickPlay " +
            "lblClickPlayV lblCodeRotationNumberList lblCodeTransformEndAward lblCodeTransformTime lblCollect_SSC " +
            "lblCount lblCountCost lblCountCostTitle lblCrrGameTime lblCurIssue lblCurrentIssue lblDan " +
            "lblDenomination lblDesc lblErTongLianZhu_K3RandNumberErTong lblFillNumber lblGameInformation " +
            "lblHotWarm lblIsNoBonusWinning lblIsRollOut lblJinE lblK3Status lblK3Tip5 lblLeftPrefix " +
            "lblLianxuZhuihao_K3RandNumberErTong lblLimitCode lblLotteryName lblLotteryNumber lblLotteryPeriods " +
            "lblMarchLeft lblMarchTime lblMethodType_ lblMultiple_ lblNote_ lblNumOfSelect lblNumber " +
            "lblNumberPeriod lblNumberX lblNumber_ lblOneStar_ lblOptionNumbersRank lblOrgPeymentForPlayNumber " +
            "lblPlayContext lblPlayContextV lblPlayDenomination lblPlayDenominationDigit lblPlayDenomination_ " +
            "lblPlayHeader lblPlayNote lblPlayNumber lblPreviewStatus lblPreview_SSC lblQihao " +
            "lblQuickThreeAndDice lblRandNumberDareDesc lblRandNumberDesc lblSingleMin lblSpace lblStopLoss " +
            "lblStopWin lblSyncAddNumber lblTotalMoney lblTotalPlayCount lblTransformBetCount " +
            "lblTransformCodeFrequency lblTransformTimes lblTransformTitle lblTwoStar1_ lblTwoStar2_ lblTwoStar_ " +
            "lblUseDenomination_ lblWinMoney lblZhu lblZhuShuHeJinE lblZhuShuHeJinE1 lbltxtNumbers " +
            "lbltxtRowSpacing lbltxtSpacing menu_ perioditem pic0 pic1 randomNumber selectedDigit txtNoteCount " +
            "txtSpacing 整体下注总数标签组件 游戏中奖奇数赔率加成标签组件 游戏中奖最高倍投标签组件 游戏中奖连续增强标签组件 游戏中奖连续翻倍标签组件 游戏中自由翻倍金额显示标签组件 " +
            "游戏中自由翻倍金额标签组件 ";

        /// <summary>
        /// NumericUpDown entries go through the same group rule. For example, "nudRandNumber#2"
        /// makes nudRandNumber0 and nudRandNumber1, next to a separate nudRandNumber.
        /// </summary>
        private const string s_stNumericUpDownNames =
            "ErTongDuplexPlayNumeric#2 ErTongDuplexPlayNumeric1 ErTongDuplexPlayNumeric2 K3BatchMultipleTextBox " +
            "K3BatchMultipleUnitTextBox K3DirectionPawlTextBox K3MultipleTextBox K3SameNumberBeforeTenTextBox " +
            "K3TailCountTextBox NumericUpDownNotesCount1 NumericUpDownQuantity#30 amount " +
            "domainUpDownPlayMutipleNumber domainUpDownPlayRedNumber#1 hezhiAmount luckynumbercombination " +
            "nUD_Beishu nudAmount nudAmount3BuTongDan#30 nudAmount3BuTongDan nudBetMoney nudBetNumber " +
            "nudBetNumeri nudBetNumeriBase nudChoose nudFirstSelectNumbers#30 nudK3Counts nudK3Times nudMD9#30 " +
            "nudMDMin9 nudRandNumber#2 nudRandNumber nudRandNumberTwo nudSelectCount nudSelectK3DareSan " +
            "nudSelectK3DareSan1 nudYBS#30 numBetPrice numPeriodCount numQuantity numTimes numericUpDown2D27Ball " +
            "r#30 selectcount 游戏中奖奇数赔率加成组件 游戏中奖最高倍投组件 游戏中奖连续增强次数组件 游戏中奖连续翻倍次数组件 随机代码长度组件#30 ";

        private const string s_stRichTextBoxNames =
            "BettingResult K3MnemonicRichTextBox RichTextBoxPreviewNumber iRtbK3DarePreviewNumber playContent " +
            "rbBonusStatContent richTextBox1 richTextBox3 richTextBoxMessage richboxQSCResult rtbAutomaticLog " +
            "rtbBetSelect rtbPreViewNumber rtbPreview rtbPreviewNumber rtbPrintBetSheet rtbTimesBetContent " +
            "trbRandPreview txtPreview 游戏当前下注内容文本框组件 ";

        private const string s_stTextBoxNames =
            "K3BatchInputTextBox 游戏中奖B组件 ";

        /// <summary>
        /// 各玩法按钮的文字：玩法的策略依按下按钮的文字决定新增或修改
        /// </summary>
        private static readonly Dictionary<string, string> s_ndButtonText = new Dictionary<string, string>
        {
            { "btnPlayCenter", "下注項目" }, { "btnClearContent", "直接下注" },                         //二同号
            { "cmdAddIn", "号码加入" }, { "cmdClear", "修改号码" },                                      //颜色
            { "btnGenerateOdd_ZaLiu", stMessage.stAddBet }, { "btnDelOdd_ZaLiu", stMessage.stEditBet }, //杂六
            { "btnCodeRotationSingleAdd", stMessage.stAddBet }, { "btnCodeRotationSingleChange", stMessage.stEditBet }, //半顺
            { "btnPlayKind", "添加" }, { "btnSendKind", "重设" },                                        //三连号
            { StringResource.Get(2804), stMessage.stAddBet }, { "btnInitialization_", stMessage.stEditBet }, //和值
            { "btnInitialize", K3Bet_Code.s_stBetCodeValue(4198) }, { "btnBet", K3Bet_Code.s_stBetCodeValue(4206) }, //三不同号胆拖
            { "btnInvestDelMin", stMessage.stAddBet }, { "btnAdd", stMessage.stEditBet },               //猜不出
            { "btnAddData_", stMessage.stAddBet }, { "btnRandom_", stMessage.stEditBet },               //猜一码
            { "btnRecord", stMessage.stAddBet }, { "btnAddNumber", stMessage.stEditBet },               //跨度
            { "btnStart", "隨機" }, { "btnSelfBuy", "隨機" }, { "btnBuy", "隨機" },                      //随机号码猜一码、跨度，和值，猜不出
            { "btnK3AddIssue", "隨機" }, { "btnPlay", "隨機" }, { "btnBetSelect", "隨機" }, { "btnBonusStatPlay", "隨機" }, { "btnABC", "隨機" }, //随机号码二同号、颜色，二不同号、杂六，三连号，三不同号，半顺
        };

        /// <summary>
        /// 号码框的文字：依各玩法还原勾选时所用的号码
        /// </summary>
        private static readonly Dictionary<string, string[]> s_ndCheckBoxText = new Dictionary<string, string[]>
        {
            { "chb_Ball_", new[] { "AA", "BB", "CC", "DD", "EE", "FF", "GG", "HH", "JJ", "PP", "AB", "AC", "AD", "AE", "AF", "AG", "AH", "AJ", "AP", "BC", "BD", "BE", "BF", "BG", "BH", "BJ", "BP", "CD", "CE", "CF" } },
            { "chxHeZhiNumber", new[] { "U", "V", "W", "X" }.Concat(Enumerable.Range(3, 16).Select(i => i.ToString())).ToArray() },
            { "selectedhaoma", Enumerable.Range(3, 16).Select(i => i.ToString()).Concat(new[] { "大", "小", "单", "双" }).ToArray() },
            { "chkNumberArray", Enumerable.Range(0, 6).Select(i => i.ToString()).ToArray() },
        };

        /// <summary>
        /// Only stores the form. CreateControls must run before BeginPlayLayout, ClearInputs or
        /// EndPlayLayout, since all of them dereference m_pnlK3Play.
        /// </summary>
        public K3DynamicControl(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// 建立快三面板与其控件；已建立时不再建立
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateControls()
        {
            // m_pnlK3Play is assigned before any child is made. So once a call has got that far,
            // every later call returns here, even if that earlier call threw part way.
            if (m_pnlK3Play != null)
            {
                return;
            }
            m_pnlK3Play = new Panel { Name = "pnlK3Play", Dock = DockStyle.Fill };
            // Layout stays suspended while the many children are added. It is resumed once, just
            // before the panel joins the form.
            m_pnlK3Play.SuspendLayout();
            int iIndex = 0;
            // The order of these calls sets the order of the panel's Controls collection.
            // EndPlayLayout uses that order to flow unplaced controls: panels first, then grids,
            // buttons, combo boxes, check boxes, labels, number boxes, rich text boxes and text
            // boxes.
            CreateGroup<Panel>(s_stPanelNames, ref iIndex);
            CreateGroup<DataGridView>(s_stDataGridViewNames, ref iIndex);
            CreateGroup<Button>(s_stButtonNames, ref iIndex);
            CreateGroup<ComboBox>(s_stComboBoxNames, ref iIndex);
            CreateGroup<CheckBox>(s_stCheckBoxNames, ref iIndex);
            CreateGroup<Label>(s_stLabelNames, ref iIndex);
            CreateGroup<NumericUpDown>(s_stNumericUpDownNames, ref iIndex);
            CreateGroup<RichTextBox>(s_stRichTextBoxNames, ref iIndex);
            CreateGroup<TextBox>(s_stTextBoxNames, ref iIndex);
            // The main form's bet record grid field is filled here. If the form already holds a
            // DataGridView under that name, it is reused instead of created.
            m_oMainFormObject.d_dgvBetRecordList = CreateControl<DataGridView>(nameof(m_oMainFormObject.d_dgvBetRecordList), 0, ref iIndex);
            // The play kind combo box is skipped by every hiding loop, and its bounds are always
            // reserved when EndPlayLayout flows controls. It stays the one control that is visible
            // between layouts.
            m_cboPlayKind = CreateControl<ComboBox>("cboK3PlayKind", 0, ref iIndex);
            // Moving it raises the LocationChanged handler, which makes it visible. With its
            // 104-pixel creation width it spans x 430 to 534, which fits the 540-pixel minimum row
            // width used by EndPlayLayout.
            m_cboPlayKind.Location = new Point(430, 4);
            m_pnlK3Play.ResumeLayout(false);
            // The panel joins the form only here. Until then, Controls.Find on the main form
            // cannot see the panel's children, including from within CreateControl.
            m_oMainFormObject.pnlProgramDetail.Controls.Add(m_pnlK3Play);
        }

        /// <summary>
        /// Parses one name table and creates or reuses a control of type T for each entry. p_iIndex
        /// is passed through to CreateControl, which counts newly created controls.
        /// </summary>
        private void CreateGroup<T>(string p_stNames, ref int p_iIndex) where T : Control, new()
        {
            // Each space-separated entry is either "name" or "name#n"; the name part may carry the
            // "@" or "$" prefix.
            foreach (string stEntry in p_stNames.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // stArrEntry[0] is the name and stArrEntry[1], when present, is the group size.
                string[] stArrEntry = stEntry.Split('#');
                string stName = stArrEntry[0];
                if (stName.StartsWith("@"))
                {
                    stName = StringResource.Get(Convert.ToInt32(stName.Substring(1)));
                }
                else if (stName.StartsWith("$"))
                {
                    stName = StringEncrypt.Base64Decode(stName.Substring(1));
                }
                // A plain entry makes one control with exactly the resolved name, and number 0.
                if (stArrEntry.Length == 1)
                {
                    CreateControl<T>(stName, 0, ref p_iIndex);
                    continue;
                }
                // A group entry makes controls named name0 to name(n-1). For example, "HZ#12"
                // gives HZ0 through HZ11. A size of 0 would make none.
                for (int i = 0; i < Convert.ToInt32(stArrEntry[1]); i++)
                {
                    T oControl = CreateControl<T>(stName + i, i, ref p_iIndex);
                    string[] stArrText;
                    if (oControl is CheckBox)
                    {
                        // Group check boxes start 44 pixels wide. EndPlayLayout widens them later
                        // if their text needs more room.
                        oControl.Width = 44;
                        // Text comes from s_ndCheckBoxText when the resolved name is a key and i
                        // is within its array. For example, chb_Ball_5 gets "FF" and
                        // chxHeZhiNumber4 gets "3". Otherwise the box shows i + 1, so HZ11 reads
                        // "12". Plain, non-group check boxes get no text here.
                        oControl.Text = s_ndCheckBoxText.TryGetValue(stName, out stArrText) && i < stArrText.Length ? stArrText[i] : (i + 1).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 建立一个控件（主窗口已有同名同类的控件时沿用它）
        /// </summary>
        private T CreateControl<T>(string p_stName, int p_iNumber, ref int p_iIndex) where T : Control, new()
        {
            // Find searches the whole form recursively, and only its first match is checked. If
            // that match is not a T, a new T with the same name is still created. A reused control
            // gets none of the handlers, sizes or items below, and is not added to the panel.
            T oControl = m_oMainFormObject.Controls.Find(p_stName, true).FirstOrDefault() as T;
            if (oControl != null)
            {
                return oControl;
            }
            // 控件由玩法的版面摆放（以其锚点为准），未摆放时不显示
            oControl = new T { Name = p_stName, Location = new Point(0, 0), Size = new Size(104, 22), Visible = false };
            // Any real move by a layout both records the control as placed and shows it, so a
            // layout can position a control without setting Visible. The location given in the
            // initializer is set before this subscription, so it raises nothing here.
            oControl.LocationChanged += (sender, e) =>
            {
                // m_isHiding is true while the hiding loops move controls to the origin or to y
                // 5000. Those moves must not count as placements or show the control.
                if (!m_isHiding)
                {
                    m_nHsPlaced.Add(oControl);
                    oControl.Visible = true;
                }
            };
            // 版面执行中每次显示状态的改变都是版面所为（面板本身此时不改变显示）
            oControl.VisibleChanged += (sender, e) =>
            {
                // Each visibility change during a layout toggles membership in m_nHsShown. A
                // control shown once is recorded. A control shown and then hidden again, in the
                // same layout, is removed, so the set ends with what the layout left visible.
                if (m_isLayingOut && !m_nHsShown.Remove(oControl))
                {
                    m_nHsShown.Add(oControl);
                }
            };
            // Counts only controls created here; reused controls return before this point.
            p_iIndex++;
            string stText;
            // Buttons found in s_ndButtonText get their caption. All others keep empty text.
            if (oControl is Button && s_ndButtonText.TryGetValue(p_stName, out stText))
            {
                oControl.Text = stText;
            }
            // Every created button is 60 by 24, with or without a caption.
            if (oControl is Button)
            {
                oControl.Size = new Size(60, 24);
            }
            if (oControl is Label)
            {
                ((Label)(object)oControl).AutoSize = true;
            }
            if (oControl is RichTextBox)
            {
                oControl.Size = new Size(240, 100);
            }
            ComboBox cboControl = oControl as ComboBox;
            if (cboControl != null)
            {
                // With DropDownList, the text can only be one of the items. Every box except the
                // unit box gets a single blank item, so setting SelectedIndex to 0 is valid.
                cboControl.DropDownStyle = ComboBoxStyle.DropDownList;
                // 方案读取依投注单位 (iBetMode) 选取第几项的下拉框：元、角、分
                cboControl.Items.AddRange(oControl.Name == "游戏中奖注数组件" ? new object[] { "元", "角", "分" } : new object[] { "" });
                // 版面之外改选显示中的（方法）下拉框时：其后执行的方法版面所显示的控件，由 EndPlayLayout 重新摆放
                cboControl.SelectedIndexChanged += (sender, e) =>
                {
                    // This returns during any layout, so selections made by a play's own layout do
                    // not start a nested one. It also returns for boxes the current layout did not
                    // show, such as those parked below the panel.
                    if (m_isLayingOut || !m_nHsShown.Contains(cboControl))
                    {
                        return;
                    }
                    // This SuspendLayout is matched by the ResumeLayout at the end of the posted
                    // EndPlayLayout call.
                    m_pnlK3Play.SuspendLayout();
                    m_isHiding = true;
                    // 如同玩法版面开始时：控件移回原点（版面以锚点摆放），移开的控件隐藏，由方法的版面重新摆放、显示
                    foreach (Control oControl in m_pnlK3Play.Controls.Cast<Control>().Where(c => c != m_cboPlayKind))
                    {
                        // Shown controls that are still visible stay visible. Controls parked at y
                        // 5000 by EndPlayLayout are hidden again here. m_isLayingOut is still
                        // false at this point, so none of these changes is recorded.
                        oControl.Visible = oControl.Visible && m_nHsShown.Contains(oControl);
                        oControl.Location = Point.Empty;
                    }
                    m_isHiding = false;
                    // m_nHsShown is kept, unlike in BeginPlayLayout. The method's layout then only
                    // adds or removes controls relative to the current play's set.
                    m_nHsPlaced.Clear();
                    m_isLayingOut = true;
                    // BeginInvoke posts EndPlayLayout to the message queue. It therefore runs
                    // after this event's remaining SelectedIndexChanged handlers, which were added
                    // later than this one, have shown and moved their controls.
                    m_pnlK3Play.BeginInvoke((Action)EndPlayLayout);
                };
            }
            // New grids are 240 by 200. They have three fixed columns, no row headers and no
            // user-added rows, so only code fills them.
            DataGridView dgvControl = oControl as DataGridView;
            if (dgvControl != null)
            {
                dgvControl.Size = new Size(240, 200);
                dgvControl.RowHeadersVisible = false;
                dgvControl.AllowUserToAddRows = false;
                dgvControl.ColumnCount = 3;
                dgvControl.Columns[0].HeaderText = "序号";
                dgvControl.Columns[1].HeaderText = "号码";
                dgvControl.Columns[2].HeaderText = "注数";
            }
            NumericUpDown nudControl = oControl as NumericUpDown;
            if (nudControl != null)
            {
                // This raises the control's upper bound to 100000. BeginPlayLayout restores the
                // same bound before each new play.
                nudControl.Maximum = 100000;
            }
            // Only newly created controls become panel children. Only these take part in the
            // hiding, flowing and parking done by the layout methods.
            m_pnlK3Play.Controls.Add(oControl);
            return oControl;
        }

        /// <summary>
        /// 选定玩法之前：隐藏面板上的所有控件（玩法下拉框除外）并移回原点、清空预览与号码列表，由新玩法的版面重新摆放、显示
        /// </summary>
        public void BeginPlayLayout()
        {
            // 两千多个控件逐一隐藏、显示时不让面板每次重新排版
            m_pnlK3Play.SuspendLayout();
            // Set before the loop, so moving every control back to the origin is not recorded as a
            // placement.
            m_isHiding = true;
            foreach (Control oControl in m_pnlK3Play.Controls)
            {
                if (oControl != m_cboPlayKind)
                {
                    // m_isLayingOut is still false from the previous EndPlayLayout here, so these
                    // hides are not toggled into m_nHsShown.
                    oControl.Visible = false;
                    oControl.Location = Point.Empty;
                    // 上一个玩法的预览与号码列表不留给新玩法
                    if (oControl is RichTextBox)
                    {
                        oControl.Text = "";
                    }
                    if (oControl is DataGridView)
                    {
                        ((DataGridView)oControl).Rows.Clear();
                    }
                    // 个数框回到建立时的范围，由新玩法的策略设定它自己的范围（颜色的策略把跨度所读的个数框定为 1）
                    NumericUpDown nudControl = oControl as NumericUpDown;
                    if (nudControl != null)
                    {
                        // Minimum is lowered first. NumericUpDown keeps Value within the range, so
                        // a Value above 100000 is pulled down to it.
                        nudControl.Minimum = 0;
                        nudControl.Maximum = 100000;
                    }
                }
            }
            // Order matters: both sets are cleared and m_isLayingOut is raised only after hiding
            // ends. The caller must then run the play's layout and finish with EndPlayLayout,
            // which also resumes the layout suspended above.
            m_isHiding = false;
            m_nHsPlaced.Clear();
            m_nHsShown.Clear();
            m_isLayingOut = true;
        }

        /// <summary>
        /// 新增的方案：面板如新开启时一样空白，不留上一个方案的勾选、个数、注数、预览与号码列表
        /// </summary>
        public void ClearInputs()
        {
            // Applies to the panel's own children only; controls reused from elsewhere on the form
            // keep their values.
            foreach (Control oControl in m_pnlK3Play.Controls)
            {
                CheckBox chkControl = oControl as CheckBox;
                if (chkControl != null)
                {
                    chkControl.Checked = false;
                }
                NumericUpDown nudControl = oControl as NumericUpDown;
                if (nudControl != null)
                {
                    // Minimum is set to 0 before Value. Assigning 0 while a play's Minimum is
                    // higher would throw ArgumentOutOfRangeException.
                    nudControl.Minimum = 0;
                    nudControl.Value = 0;
                }
            }
            // 勾选与个数改变时玩法写入的注数也一并清除
            foreach (Control oControl in m_pnlK3Play.Controls)
            {
                // This pass starts only after every box has been unchecked and zeroed, so counts
                // that those changes write into labels are cleared too. TextBoxBase covers both
                // TextBox and RichTextBox.
                if (oControl is Label || oControl is TextBoxBase)
                {
                    oControl.Text = "";
                }
                if (oControl is DataGridView)
                {
                    ((DataGridView)oControl).Rows.Clear();
                }
            }
        }

        /// <summary>
        /// 选定玩法之后：版面显示而未摆放的控件，依建立的次序（列表最后）由上而下排进不与其他显示的控件重叠的空位；
        /// 版面没有显示的控件移到面板之外，看不到也点不到（其玩法仍可依是否显示读取它们）
        /// </summary>
        public void EndPlayLayout()
        {
            // Cleared first, so the visibility changes below (placing, parking) are not recorded
            // into m_nHsShown.
            m_isLayingOut = false;
            // 一组号码框中版面只移动了个别框时（如二同号的第一个框），这些框随同组的其他框依序排放
            foreach (Control oControl in m_nHsPlaced.Where(c => c is CheckBox && m_nHsShown.Count(o => !m_nHsPlaced.Contains(o) && IsSameGroup(o, c)) > m_nHsPlaced.Count(o => IsSameGroup(o, c))).ToList())
            {
                // The candidates are counted in full before any removal. For example, if a layout
                // moves box 0 of a six-box group and only shows boxes 1 to 5, then 5 unplaced
                // exceeds 1 placed. Box 0 is released and all six flow together in order. With 4
                // placed and 2 unplaced, the placed boxes keep their positions.
                m_nHsPlaced.Remove(oControl);
            }
            // Reserved areas are the final bounds of the shown controls that the layout placed,
            // plus the play kind combo box.
            List<Rectangle> nLstTaken = m_nHsShown.Where(c => m_nHsPlaced.Contains(c)).Select(c => c.Bounds).Concat(new[] { m_cboPlayKind.Bounds }).ToList();
            // The minimum of 540 gives a usable row width even when the panel is still narrow or
            // has no size yet.
            int iWidth = Math.Max(m_pnlK3Play.ClientSize.Width, 540);
            // Candidates are shown but unplaced panel children, in Controls order. LINQ's OrderBy
            // is stable, so false sorts before true, and grids go to the end while keeping their
            // relative order.
            foreach (Control oControl in m_pnlK3Play.Controls.Cast<Control>().Where(c => m_nHsShown.Contains(c) && !m_nHsPlaced.Contains(c)).OrderBy(c => c is DataGridView).ToList())
            {
                // 号码框的文字完整显示
                if (oControl is CheckBox)
                {
                    // The extra 24 pixels leave room for the check glyph beside the measured text.
                    // A box is never narrowed.
                    oControl.Width = Math.Max(oControl.Width, TextRenderer.MeasureText(oControl.Text, oControl.Font).Width + 24);
                }
                // The scan starts at (4, 4) and moves right in 4-pixel steps. Each candidate is
                // inflated by 2 pixels, so it keeps at least a 2-pixel gap to every reserved
                // rectangle.
                Rectangle rctFree = new Rectangle(4, 4, oControl.Width, oControl.Height);
                // For example, next to a reserved control whose right edge is at x 108, the
                // candidate's left side minus 2 must reach 108. The first X in the 4, 8, 12
                // sequence that does is 112.
                while (nLstTaken.Any(r => r.IntersectsWith(Rectangle.Inflate(rctFree, 2, 2))))
                {
                    rctFree.X += 4;
                    // A row ends when the right edge passes iWidth. The scan then restarts at x 4,
                    // only 2 pixels lower, so a control wider than iWidth is tried only at x 4 and
                    // 8 on each row. The loop ends because Y keeps growing past every reserved
                    // rectangle.
                    if (rctFree.Right > iWidth && rctFree.X > 4)
                    {
                        rctFree.Location = new Point(4, rctFree.Y + 2);
                    }
                }
                // This move is not under m_isHiding, so it also adds the control to m_nHsPlaced
                // and keeps it visible.
                oControl.Location = rctFree.Location;
                nLstTaken.Add(rctFree);
            }
            // m_isHiding is set so that parking controls does not mark them placed. m_isLayingOut
            // is already false, so making them visible does not add them to m_nHsShown; the combo
            // box handler relies on that to hide them again.
            m_isHiding = true;
            foreach (Control oControl in m_pnlK3Play.Controls.Cast<Control>().Where(c => c != m_cboPlayKind && !m_nHsShown.Contains(c)))
            {
                // y 5000 is far below the panel's visible area.
                oControl.Location = new Point(0, 5000);
                oControl.Visible = true;
            }
            m_isHiding = false;
            // Matches the SuspendLayout from BeginPlayLayout or from the combo box handler.
            // Passing false skips an immediate layout pass.
            m_pnlK3Play.ResumeLayout(false);
        }

        /// <summary>
        /// 两个控件是否同一组号码框（名称去掉结尾的序号后相同）
        /// </summary>
        private static bool IsSameGroup(Control p_oControl, Control p_oOther)
        {
            // Both names must end in a digit; trailing digits are then trimmed and the rest
            // compared. So "cbTHDX_3" and "cbTHDX_17" match, and "chkNUM4" and "chkNUM44" also
            // trim to the same name as chkNUM0. A name such as "chkAll" belongs to no group. Only
            // the first argument must be a CheckBox.
            return p_oControl is CheckBox && char.IsDigit(p_oControl.Name.LastOrDefault()) && char.IsDigit(p_oOther.Name.LastOrDefault()) && p_oControl.Name.TrimEnd("0123456789".ToCharArray()) == p_oOther.Name.TrimEnd("0123456789".ToCharArray());
        }
    }
}
