using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace mshtml
{
    /// <summary>
    /// COM interop interface of an MSHTML text range, embedded as IHTMLBodyElement is; only
    /// declared, since nothing calls its members.
    /// </summary>
    [ComImport]
    [Guid("3050F220-98B5-11CF-BB82-00AA00BDCE0B")]
    [TypeIdentifier]
    public interface IHTMLTxtRange
    {
    }
}
