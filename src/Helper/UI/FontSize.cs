/*
 * Seven numbered font size steps plus NA, with values 0 through 7.
 */
namespace id.go.torlator.mhdoc.Helper.UI
{
    public enum FontSize
    {
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        NA
    }
}
