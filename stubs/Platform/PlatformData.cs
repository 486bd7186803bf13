// Stand-in for the betting platform's server: the loader of its small data file (platform.json):
// accounts, lottery families with their play menus, and lotteries.
//
// Values chosen for the stand-in, after what the program compares them with:
// - lotterytype: "ssc" (时时彩), "3d" (3D), "11x5" (11选5), "pk10" (PK10), "k3" (快三), the
//   keys MainForm.KTrendLabelClicks.cs switches on; "cg" (赛车), which no plain label names. The other lotteries
//   carry the plain types that the trend chart classes switch on (README, trend charts), and
//   1007, 2002, 3003, 5002, 4002 and 6002 the types ProgramAction's save switches on per family
//   ("CQKL8" 时时彩, "SSC" 3D, "CQKL10" 11选5, "K3" 快三, "PK10", "CG"); these come first in their
//   families, as log-in and the family buttons select a family's first lottery. So a client
//   constant such as PushType.GameType.SSC / K3 (ProgramAction.cs:196-212) matches with the
//   values "ssc" / "k3". 20004 carries the numeric type "1" (a chart type); the save's licence
//   check (ProgramAction.SaveLimitsAndOpenVote.cs IsSaveGroupVI, types "1" / "3") is not reached by it: the
//   random-number save stops first in RandomCount, which has no count for that type and throws,
//   and past it RandNumberSelectCode has no case for types "1" / "3" and returns false, so the
//   save writes nothing and shows no alert.
// - group: the family names MainForm.ViewDetal.cs ViewDetal groups by: 时时彩, 3D, 11选5, PK10, 快三, 赛车.
// - lotteryid: numeric strings (PK10CodeTransform.cs:156 converts the id with Convert.ToInt32).
// - Menu entries (LotteryDetail.app_menu) carry title and data.gtitle; each method gets
//   app_methodid = the family's methodbase + its running number, app_methodcode =
//   "<lotterytype>_<app_methodid>", app_prize and app_levelprize = [app_prize] from the family.
//   Keys in "extra" are copied onto the menu entry and keys in "dataextra" onto its data block;
//   the program looks entries up by type "Normal" / "DirectBet" / "CQSSC"
//   (PushType.SubType.*, ProgramAction.cs:196-250), code "threeStarGroup", _type "twoKuaiSan",
//   app_name "北京赛车", name "後三型態" and "代碼轉換" (时时彩 趣味's code transform lists the
//   methods of that entry), prop_no "pk10dwd" (PK10 定位胆 looks its menu up by it)
//   and data.classid 84; it reads no other key (id, header, app_title). Every data block also
//   gets data.lotteryid, its lottery's id as a number.
// - drawformat: "digits5" (12345), "digits3" (123), "dice3" (three dice 1-6, ascending, "113"),
//   "pick5of11" (five distinct 01-11 in draw order, "01 05 07 10 11"), "perm10" (01-10 in draw
//   order, ten numbers, space-separated).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using LitJson;

namespace Platform
{
    public class PlatformAccount
    {
        public string m_stAccount;
        public string m_stPassword;
        public string m_stNickname;
        public double m_dBalance;
    }

    public class PlatformFamily
    {
        public string m_stGroup;
        public string m_stDrawFormat;
        public string m_stPrize;
        public int m_iMethodBase;
        public JsonData m_oMenu;    //the data file's compact menu
    }

    public class PlatformLottery
    {
        public string m_stLotteryID;
        public string m_stCnName;
        public string m_stLotteryType;
        public PlatformFamily m_oFamily;
        public JsonData m_oMenu;    //app_menu in the reply's shape
        public Dictionary<string, string> m_ndPrizeByMethodID = new Dictionary<string, string>();
    }

    public class PlatformData
    {
        public List<PlatformAccount> m_nLoAccounts = new List<PlatformAccount>();
        public List<PlatformFamily> m_nLoFamilies = new List<PlatformFamily>();
        public List<PlatformLottery> m_nLoLotteries = new List<PlatformLottery>();

        public static PlatformData Load(string p_stFile)
        {
            JsonData oRoot = JsonMapper.ToObject(File.ReadAllText(p_stFile, System.Text.Encoding.UTF8));
            PlatformData oData = new PlatformData();

            foreach (JsonData oItem in oRoot["accounts"])
            {
                PlatformAccount oAccount = new PlatformAccount();
                oAccount.m_stAccount = (string)oItem["account"];
                oAccount.m_stPassword = (string)oItem["password"];
                oAccount.m_stNickname = (string)oItem["nickname"];
                oAccount.m_dBalance = Convert.ToDouble(oItem["balance"].ToString(), CultureInfo.InvariantCulture);
                oData.m_nLoAccounts.Add(oAccount);
            }

            foreach (JsonData oItem in oRoot["families"])
            {
                PlatformFamily oFamily = new PlatformFamily();
                oFamily.m_stGroup = (string)oItem["group"];
                oFamily.m_stDrawFormat = (string)oItem["drawformat"];
                oFamily.m_stPrize = (string)oItem["prize"];
                oFamily.m_iMethodBase = (int)oItem["methodbase"];
                oFamily.m_oMenu = oItem["menu"];
                oData.m_nLoFamilies.Add(oFamily);
            }

            foreach (JsonData oItem in oRoot["lotteries"])
            {
                PlatformLottery oLottery = new PlatformLottery();
                oLottery.m_stLotteryID = (string)oItem["lotteryid"];
                oLottery.m_stCnName = (string)oItem["cnname"];
                oLottery.m_stLotteryType = (string)oItem["lotterytype"];
                string stGroup = (string)oItem["group"];
                oLottery.m_oFamily = oData.m_nLoFamilies.Find(f => f.m_stGroup == stGroup);
                if (oLottery.m_oFamily == null)
                {
                    throw new InvalidDataException("lottery " + oLottery.m_stLotteryID + ": unknown group " + stGroup);
                }
                oLottery.m_oMenu = BuildMenu(oLottery);
                oData.m_nLoLotteries.Add(oLottery);
            }
            return oData;
        }

        // Expands the family's compact menu into LotteryMenuData{title, data{gtitle, realdata[
        // MethodDetail]}} for one lottery.
        private static JsonData BuildMenu(PlatformLottery p_oLottery)
        {
            PlatformFamily oFamily = p_oLottery.m_oFamily;
            JsonData oMenu = new JsonData();
            oMenu.SetJsonType(JsonType.Array);
            int iMethodID = oFamily.m_iMethodBase;
            foreach (JsonData oGroup in oFamily.m_oMenu)
            {
                JsonData oEntry = new JsonData();
                oEntry["title"] = (string)oGroup["title"];
                CopyKeys(oGroup, "extra", oEntry);

                JsonData oMethodData = new JsonData();
                oMethodData["gtitle"] = (string)oGroup["gtitle"];
                CopyKeys(oGroup, "dataextra", oMethodData);
                int iLotteryID;
                if (int.TryParse(p_oLottery.m_stLotteryID, out iLotteryID))
                {
                    oMethodData["lotteryid"] = iLotteryID;
                }

                JsonData oRealData = new JsonData();
                oRealData.SetJsonType(JsonType.Array);
                foreach (JsonData oName in oGroup["methods"])
                {
                    iMethodID++;
                    JsonData oMethod = new JsonData();
                    oMethod["app_methodid"] = iMethodID.ToString();
                    oMethod["app_methodname"] = (string)oName;
                    oMethod["app_methodcode"] = p_oLottery.m_stLotteryType + "_" + iMethodID;
                    oMethod["app_prize"] = oFamily.m_stPrize;
                    JsonData oLevelPrize = new JsonData();
                    oLevelPrize.Add(oFamily.m_stPrize);
                    oMethod["app_levelprize"] = oLevelPrize;
                    oRealData.Add(oMethod);
                    p_oLottery.m_ndPrizeByMethodID[iMethodID.ToString()] = oFamily.m_stPrize;
                }
                oMethodData["realdata"] = oRealData;
                oEntry["data"] = oMethodData;
                oMenu.Add(oEntry);
            }
            return oMenu;
        }

        private static void CopyKeys(JsonData p_oFrom, string p_stKey, JsonData p_oTo)
        {
            if (!p_oFrom.ContainsKey(p_stKey))
            {
                return;
            }
            foreach (string stKey in p_oFrom[p_stKey].Keys)
            {
                p_oTo[stKey] = p_oFrom[p_stKey][stKey];
            }
        }
    }
}
