/*
 * Messages, control names, default number rules and the keys of a program file.
 */
namespace GameBot
{
    /// <summary>
    /// Holds the program's fixed texts: messages for adding a program, one panel's control name,
    /// default number rules as comma-separated text, and the bracketed keys under which a program
    /// file stores each setting.
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// Messages shown when a program is added; the three errors are the count limit being
        /// reached, a blank name and a name that already exists.
        /// </summary>
        public const string MAIN_ADD_PROGRAM = "新增方案：";
        public const string MAIN_ADD_ERROR_0 = "方案数量已达上限";
        public const string MAIN_ADD_ERROR_1 = "方案名称不可空白";
        public const string MAIN_ADD_ERROR_2 = "方案名称已存在";

        public const string CONTROL_ITEM_BODY_PANEL = "pnlProgramDetail";

        /// <summary>
        /// Number rules are kept as text; a rule with two parts separates them with a comma.
        /// </summary>
        public const string NUMBER_RULE_BAG_NUM = "0";
        public const string NUMBER_RULE_1_5 = "1,5";
        public const string NUMBER_RULE_DIRECT_THREE = "0,1,2";
        public const string NUMBER_RULE_TEN_FOUR = "10,4";
        public const string NUMBER_RULE_TEN_MORE = "10";

        /// <summary>
        /// Keys of a program file, each a name in square brackets; UpdateRandomNumberProject reads
        /// PROJECT_LIST_MODE as an int, PROJECT_LIST_BET_DOUBLE as a double and the two doubling
        /// switches as booleans, so their saved values must parse that way or Convert throws.
        /// </summary>
        public const string PROJECT_LIST_PLATFORM_ID = "[BET_PLATFORM_TITLE]";
        public const string PROJECT_LIST_LOTTERY_ID = "[BET_LOTTERY_NAME]";
        public const string PROJECT_LIST_PROJECT_ID = "[BET_PROJECT_ID]";
        public const string PROJECT_LIST_PROJECT_NAME = "[BET_PROJECT_NAME]";
        public const string PROJECT_LIST_METHOD_TITLE = "[BET_PLAY_METHODTITLE]";
        public const string PROJECT_LIST_METHOD_TYPE = "[BET_PLAY_METHODTYPE]";
        public const string PROJECT_LIST_METHOD_NAME = "[BET_PLAY_METHODNAME]";
        public const string PROJECT_LIST_METHOD_ID = "[BET_PLAY_METHODID]";
        public const string PROJECT_LIST_METHOD_CODE = "[BET_PLAY_METHODCODE]";
        public const string PROJECT_LIST_MODE = "[BET_BETCOUNT]";
        public const string PROJECT_LIST_BET_DOUBLE = "[BET_BET_RATIO]";
        public const string PROJECT_LIST_CONTINUE_COUNT_DOUBLE = "[BET_CONTINUE_COUNT_DOUBLE]";
        public const string PROJECT_LIST_LOSE_DOUBLE = "[BET_LOSE_DOUBLE]";
        public const string PROJECT_LIST_FIX_DOUBLE = "[BET_FIX_DOUBLE]";
        public const string PROJECT_LIST_CONTINUE_COUNT = "[BET_CONTINUE_COUNT]";
        public const string PROJECT_LIST_CONTINUE_DOUBLE = "[BET_CONTINUE_DOUBLE]";
        public const string PROJECT_LIST_FIX_LIST = "[BET_CHK_PRI]";
        public const string PROJECT_LIST_COUNT = "[BET_COUNT]";
        /// <summary>
        /// Same text as the [BET_RANDOM_COUNT] literal that UpdateRandomNumberProject copies into
        /// iBetNum for code-transform programs.
        /// </summary>
        public const string PROJECT_LIST_PERSENT = "[BET_RANDOM_COUNT]";
        public const string PROJECT_LIST_SELECT_CODE = "[BET_SELECT_CODE]";
        public const string PROJECT_LIST_CHANGE_RULE = "[BET_CHANGE_RULE]";
        public const string PROJECT_LIST_DOUBLE_TYPE = "[BET_DOUBLE_TYPE]";
        public const string PROJECT_LIST_BET_UNIT = "[BET_UNIT]";
        public const string PROJECT_LIST_PROJECT_OPEN = "[BET_CHECKED]";
        public const string PROJECT_LIST_DE_SELECT_CODE = "[BET_DE_SELECT_CODE]";
        public const string PROJECT_LIST_PRIZE_SELECT_CODE = "[BET_PRIZE_SELECT_CODE]";
        public const string PROJECT_LIST_MAX_BET_DOUBLE = "[BET_MAX_BET_DOUBLE]";
    }
}
