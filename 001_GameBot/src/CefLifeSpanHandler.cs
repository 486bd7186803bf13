/*
 * The browser's pop-up handler; the browser opens no pop-up windows.
 */
using CefSharp;

namespace GameBot
{
    public class CefLifeSpanHandler : ILifeSpanHandler
    {
    }
}
