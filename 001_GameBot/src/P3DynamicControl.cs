/*
 * Builds the run-time controls of its family's play panel.
 */
namespace GameBot
{
    public class P3DynamicControl
    {
    }
}
