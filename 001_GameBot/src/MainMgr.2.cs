using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GameBot.JsPlugin;
using GameBot.PTCode.BrowserProcess;
using GameBot.Rule;
using GameBot.Setting;
using HtmlAgilityPack;
using CefSharp;
using GameBot.BLL;
using GameBot.BLL.MiniteWin;
using GameBot.Generator.Rule;
using GameBot.Info;
using GameBot.Model;
using GameBot.PublicTool;
using GameBot.TimeOutMgr;
using LitJson;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.CSharp.RuntimeBinder;

namespace GameBot
{
	public partial class MainMgr : BaseMgr
	{
		/// <summary>
		/// Value type: copies share the nLstIssue list, but setting isSend on a copy leaves the
		/// original unchanged.
		/// </summary>
		private struct OtherBetUse
		{
			/// <summary>
			/// Draw issues the other bet was placed on.
			/// </summary>
			public List<string> nLstIssue;

			public bool isSend;
		}
	}
}
