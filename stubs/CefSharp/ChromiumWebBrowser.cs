// Stand-in for the CefSharp WinForms browser control: renders nothing, shows the address it
// was asked to load and raises the load events for it once the call that asked has returned.
// No page is fetched and no script runs.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CefSharp.Internals;

namespace CefSharp.WinForms
{
	public class ChromiumWebBrowser : Control
	{
		private readonly BrowserHistory m_oHistory;
		private readonly Dictionary<string, object> m_dicJsObject = new Dictionary<string, object>();
		private string m_stAddress;
		private bool m_bStarted;

		public ChromiumWebBrowser(string address)
		{
			m_oHistory = new BrowserHistory(Navigate);
			m_oHistory.Push(address);
		}

		public event EventHandler<AddressChangedEventArgs> AddressChanged;
		public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
		public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;
		public event EventHandler<LoadErrorEventArgs> LoadError;
#pragma warning disable CS0067 // no script runs, so nothing ever writes to the console
		public event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;
#pragma warning restore CS0067

		public IContextMenuHandler MenuHandler { get; set; }

		public ILifeSpanHandler LifeSpanHandler { get; set; }

		public IBrowser GetBrowser()
		{
			return m_oHistory;
		}

		// Objects are kept under their script name; no page script can reach them.
		public void RegisterAsyncJsObject(string name, object objectToBind, bool camelCaseJavascriptNames)
		{
			if (m_dicJsObject.ContainsKey(name))
			{
				throw new ArgumentException("An object is already registered under the name " + name, "name");
			}
			m_dicJsObject.Add(name, objectToBind);
		}

		public void Load(string url)
		{
			m_oHistory.Push(url);
			if (m_bStarted)
			{
				Navigate(url);
			}
		}

		// The first address is "loaded" once the control has a window, so that handlers
		// attached after the constructor still see its events.
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (!m_bStarted)
			{
				m_bStarted = true;
				Navigate(m_oHistory.Current);
			}
		}

		// As the real engine does, the load runs after the call that asked for it has returned:
		// the events are raised from the control's message queue.
		private void Navigate(string url)
		{
			if (IsHandleCreated && !IsDisposed)
			{
				BeginInvoke(new Action<string>(RaiseLoad), url);
			}
		}

		private void RaiseLoad(string url)
		{
			if (url != m_stAddress)
			{
				m_stAddress = url;
				AddressChanged?.Invoke(this, new AddressChangedEventArgs(url));
			}
			Invalidate();
			LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(true, m_oHistory.CanGoBack, m_oHistory.CanGoForward));
			Uri uri;
			if (Uri.TryCreate(url, UriKind.Absolute, out uri))
			{
				FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs(url));
			}
			else
			{
				LoadError?.Invoke(this, new LoadErrorEventArgs(url, "Not an absolute address"));
			}
			LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(false, m_oHistory.CanGoBack, m_oHistory.CanGoForward));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.Clear(BackColor);
			TextRenderer.DrawText(e.Graphics, m_stAddress ?? m_oHistory.Current ?? string.Empty, Font, ClientRectangle, ForeColor,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}
	}
}
