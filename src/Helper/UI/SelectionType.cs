/*
 * Kinds of current selection: Text (0), Control (1), or None (2).
 */
namespace id.go.torlator.mhdoc.Helper.UI
{
    public enum SelectionType
    {
        Text,
        Control,
        None,
    }
}
