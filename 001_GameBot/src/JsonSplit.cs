/*
 * JSON for the platform's requests and replies, handed on to LitJson.
 */
using LitJson;

namespace GameBot
{
    public static class JsonSplit
    {
        public static string EncodeJSON<T>(T p_oValue)
        {
            return JsonMapper.ToJson(p_oValue);
        }

        public static T DecodeJSON<T>(string p_stJson)
        {
            return JsonMapper.ToObject<T>(p_stJson);
        }
    }
}
