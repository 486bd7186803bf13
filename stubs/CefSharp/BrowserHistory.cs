// Stand-in for the CefSharp browser's navigation history: a list of addresses and the current
// position in it. Nothing is fetched; "loading" an address means making it the current one.
using System;
using System.Collections.Generic;

namespace CefSharp.Internals
{
	internal class BrowserHistory : IBrowser
	{
		private readonly List<string> m_lstAddress = new List<string>();
		private int m_iIndex = -1;
		private readonly Action<string> m_oNavigate;

		public BrowserHistory(Action<string> navigate)
		{
			m_oNavigate = navigate;
		}

		public string Current
		{
			get { return m_iIndex >= 0 ? m_lstAddress[m_iIndex] : null; }
		}

		public bool CanGoBack
		{
			get { return m_iIndex > 0; }
		}

		public bool CanGoForward
		{
			get { return m_iIndex < m_lstAddress.Count - 1; }
		}

		// A new address drops the entries ahead of the current one, as a browser does.
		public void Push(string address)
		{
			m_lstAddress.RemoveRange(m_iIndex + 1, m_lstAddress.Count - m_iIndex - 1);
			m_lstAddress.Add(address);
			m_iIndex = m_lstAddress.Count - 1;
		}

		public void Reload(bool ignoreCache)
		{
			if (m_iIndex >= 0)
			{
				m_oNavigate(Current);
			}
		}

		public void GoBack()
		{
			if (CanGoBack)
			{
				m_iIndex--;
				m_oNavigate(Current);
			}
		}

		public void GoForward()
		{
			if (CanGoForward)
			{
				m_iIndex++;
				m_oNavigate(Current);
			}
		}
	}
}
