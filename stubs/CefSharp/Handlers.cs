// Stand-in for the CefSharp handler interfaces and event arguments the program uses. The
// stand-in browser opens no context menus and no pop-ups, so the handler interfaces carry
// no members; the event arguments carry what the stand-in knows about a load.
using System;

namespace CefSharp
{
	public interface IContextMenuHandler
	{
	}

	public interface ILifeSpanHandler
	{
	}

	public interface IBrowser
	{
		void Reload(bool ignoreCache);
		void GoBack();
		void GoForward();
	}

	public class AddressChangedEventArgs : EventArgs
	{
		public AddressChangedEventArgs(string address)
		{
			Address = address;
		}

		public string Address { get; private set; }
	}

	public class LoadingStateChangedEventArgs : EventArgs
	{
		public LoadingStateChangedEventArgs(bool isLoading, bool canGoBack, bool canGoForward)
		{
			IsLoading = isLoading;
			CanGoBack = canGoBack;
			CanGoForward = canGoForward;
		}

		public bool IsLoading { get; private set; }
		public bool CanGoBack { get; private set; }
		public bool CanGoForward { get; private set; }
	}

	public class FrameLoadEndEventArgs : EventArgs
	{
		public FrameLoadEndEventArgs(string url)
		{
			Url = url;
		}

		public string Url { get; private set; }
	}

	public class LoadErrorEventArgs : EventArgs
	{
		public LoadErrorEventArgs(string failedUrl, string errorText)
		{
			FailedUrl = failedUrl;
			ErrorText = errorText;
		}

		public string FailedUrl { get; private set; }
		public string ErrorText { get; private set; }
	}

	public class ConsoleMessageEventArgs : EventArgs
	{
		public ConsoleMessageEventArgs(string message)
		{
			Message = message;
		}

		public string Message { get; private set; }
	}
}
