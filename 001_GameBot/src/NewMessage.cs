/*
 * The news messages the platform sends, shown in the status bar's marquee.
 */
namespace GameBot
{
    public class NewMessage
    {
    }
}
