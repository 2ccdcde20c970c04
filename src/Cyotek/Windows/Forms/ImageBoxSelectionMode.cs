/*
 * Selection behaviours for an ImageBox: none, rectangle, or zoom.
 */
namespace Cyotek.Windows.Forms
{
  public enum ImageBoxSelectionMode
  {
    None,
    Rectangle,
    Zoom
  }
}
