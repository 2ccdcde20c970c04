/*
 * Zoom actions as distinct bits, so several can be combined with OR.
 */
using System;

namespace Cyotek.Windows.Forms
{
  [Flags]
  public enum ImageBoxZoomActions
  {
    None = 0x0000,
    ZoomIn = 0x0001,
    ZoomOut = 0x0002,
    ActualSize = 0x0004
  }
}
