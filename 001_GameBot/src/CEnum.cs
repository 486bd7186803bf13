/*
 * Result values shared by the platform replies: a drawn issue carries the status "Success".
 */
namespace GameBot
{
    public class CEnum
    {
        public enum GameBetResultValue
        {
            Success
        }
    }
}
