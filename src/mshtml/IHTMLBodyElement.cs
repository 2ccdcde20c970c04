/*
 * COM interop declaration of the HTML body element interface, exposing only createTextRange, which
 * returns an IHTMLTxtRange. TypeIdentifier marks it as an embedded, type-equivalent interop type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace mshtml
{
    [ComImport]
    [Guid("3050F1D8-98B5-11CF-BB82-00AA00BDCE0B")]
    [TypeIdentifier]
    public interface IHTMLBodyElement
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2013)]
        IHTMLTxtRange createTextRange();
    }
}
