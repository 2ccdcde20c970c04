/*
 * Flag values for what started an ImageBox action; zero means unknown.
 */
using System;

namespace Cyotek.Windows.Forms
{
  [Flags()]
  public enum ImageBoxActionSources
  {
    Unknown = 0x0000,
    User = 0x0001,
  }
}
