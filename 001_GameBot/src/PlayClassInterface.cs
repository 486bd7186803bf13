/*
 * Declares the empty internal class PlayClassInterface, which has no members.
 */
namespace GameBot
{
    internal class PlayClassInterface
    {
    }
}
