/*
 * Grid scale steps for an ImageBox, ordered from None up to Large.
 */
namespace Cyotek.Windows.Forms
{
  public enum ImageBoxGridScale
  {
    None,
    Tiny,
    Small,
    Medium,
    Large
  }
}
