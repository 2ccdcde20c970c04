/*
 * Grid display choices for an ImageBox: none, client area, or image.
 */
namespace Cyotek.Windows.Forms
{
  public enum ImageBoxGridDisplayMode
  {
    None,
    Client,
    Image
  }
}
