/*
 * The object the browser page reaches as "cefCall". The page calls nothing on it in this program.
 */
namespace GameBot
{
    public class CefCall
    {
    }
}
