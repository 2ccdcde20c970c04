/*
 * Image sizing choices for an ImageBox: normal, stretched, or fitted.
 */
namespace Cyotek.Windows.Forms
{
  public enum ImageBoxSizeMode
  {
    Normal,
    Stretch,
    Fit
  }
}
