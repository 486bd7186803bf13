// Stand-in for the program's hidden-string look-ups (its obfuscated string tables). It decodes
// nothing: every name hands back the same opaque token for the same id (the id in decimal), so a
// control created under a hidden id and looked up under that id still meets; Base64Decode and
// ObfuscationStr hand back their argument unchanged.
namespace fSxStKlmqHyEdGRUYu
{
    public static class m4bpguG5abU260W8Ln
    {
        public static string iAGT7PZUW(int p_iId)
        {
            return p_iId.ToString();
        }
    }
}

namespace XI7o9RRkw1I6Plj98o
{
    public static class aiaawKLbNOQOxRpMCf
    {
        /// <summary>
        /// Prepares the string table before first use; the stand-in's table needs nothing.
        /// </summary>
        public static void r93MQCvzNwJxU()
        {
        }
    }
}

namespace GameBot
{
    public class HiddenStringTable
    {
        public string Get(int p_iId)
        {
            return fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(p_iId);
        }

        public string Decrypt(int p_iId)
        {
            return Get(p_iId);
        }

        public string this[int p_iId]
        {
            get { return Get(p_iId); }
        }
    }

    public static class StringTable
    {
        public static readonly HiddenStringTable Strings = new HiddenStringTable();

        public static string Get(int p_iId)
        {
            return Strings.Get(p_iId);
        }
    }

    public static class Protection
    {
        public static readonly HiddenStringTable StringTable = new HiddenStringTable();
    }

    public static class EncodedStrings
    {
        public static readonly HiddenStringTable Reader = new HiddenStringTable();
    }

    public static class StringDecryptor
    {
        public static readonly HiddenStringTable Instance = new HiddenStringTable();
    }

    public static class StringResource
    {
        public static string Get(int p_iId)
        {
            return StringTable.Get(p_iId);
        }
    }

    public static class CommonString
    {
        public static string iAGT7PZUW(int p_iId)
        {
            return StringTable.Get(p_iId);
        }
    }

    public static class K3Bet_Code
    {
        public static string s_stBetCodeValue(int p_iId)
        {
            return StringTable.Get(p_iId);
        }
    }

    public static class TheRandTag
    {
        public static readonly HiddenStringTable s_arrayGeneratesRandom = new HiddenStringTable();
    }

    public static class CSecretDataCenter
    {
        public static string ObfuscationStr(string p_stName)
        {
            return p_stName;
        }
    }

    public static class StringEncrypt
    {
        public static string Base64Decode(string p_stText)
        {
            return p_stText;
        }
    }
}
