/*
 * Builds the run-time controls of its family's play panel.
 */
namespace GameBot
{
    public class K3DynamicControl
    {
    }
}
