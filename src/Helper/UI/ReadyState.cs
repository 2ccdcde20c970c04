/*
 * Document loading states, from Uninitialized (0) through Complete (4).
 */
namespace id.go.torlator.mhdoc.Helper.UI
{
    public enum ReadyState
    {
        Uninitialized,
        Loading,
        Loaded,
        Interactive,
        Complete,
    }
}
