/*
 * String constants for the two gate sides, StraatZijde and DockZijde.
 */
namespace Pelvirel.Types
{
    public static class ClusterGateConstants
    {
        public const string StraatZijde="straat";
        public const string DockZijde="dock";

    }
}
