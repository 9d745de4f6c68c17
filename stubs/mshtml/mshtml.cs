// Stand-in for the mshtml interop assembly (Microsoft HTML Object Library): only the document and
// style sheet interfaces that 002's HtmlEditorControl calls. They are declared as the COM dispatch
// interfaces of the browser's document (same IIDs), so on Windows a cast of WebBrowser.Document.DomDocument
// to them succeeds and each call is dispatched by name through IDispatch.
using System.Runtime.InteropServices;

namespace mshtml
{
    [ComImport, Guid("3050F2E3-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLStyleSheet
    {
        string cssText { get; set; }
    }

    [ComImport, Guid("332C4425-26CB-11D0-B483-00C04FD90119"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDocument2
    {
        /// <summary>The current value of an editing command, e.g. the font size 1-7 for "FontSize".</summary>
        dynamic queryCommandValue(string cmdID);

        IHTMLStyleSheet createStyleSheet(string bstrHref = "", int lIndex = -1);
    }

    [ComImport, Guid("3050F55F-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface HTMLDocument
    {
        IHTMLStyleSheet createStyleSheet(string bstrHref = "", int lIndex = -1);
    }
}
