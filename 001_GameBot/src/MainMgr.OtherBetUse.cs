/*
 * Declares a private value type nested in MainMgr that pairs a string list with a flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CefSharp;
using LitJson;
using Microsoft.CSharp.RuntimeBinder;

namespace GameBot
{
	public partial class MainMgr : BaseMgr
	{
		private struct OtherBetUse
		{
			/// <summary>
			/// Copies of this struct share one list, so adding to it through one copy shows in all
			/// copies.
			/// </summary>
			public List<string> nLstIssue;

			public bool isSend;
		}
	}
}
