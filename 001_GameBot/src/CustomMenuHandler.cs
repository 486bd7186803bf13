/*
 * The browser's context-menu handler; the browser shows no context menu of its own.
 */
using CefSharp;

namespace GameBot
{
    public class CustomMenuHandler : IContextMenuHandler
    {
    }
}
