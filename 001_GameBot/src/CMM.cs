/*
 * Writes debug messages to the program's log.
 */
namespace GameBot
{
    public class CMM
    {
        public void debug_msg(string p_stMsg)
        {
            Debug.Log(p_stMsg);
        }
    }
}
