/*
 * Border styles for an ImageBox: none, single line, or shadowed.
 */
namespace Cyotek.Windows.Forms
{
  public enum ImageBoxBorderStyle
  {
    None,
    FixedSingle,
    FixedSingleDropShadow,
    FixedSingleGlowShadow
  }
}
