/*
 * Appends a message to one log file per day under the application's startup folder, prefixed with
 * the date and the calling source file and line.
 */
using System;

namespace GameBot
{
	public class Debug
	{
		public static void Log(object msg)
		{
			string time = DateTime.Now.ToString("d");
			string folder = System.Windows.Forms.Application.StartupPath+"/InstallPrograme/log/";

			var timeTemp = DateTime.Now.ToString("yyyy-MM-dd").Split(' ');

			if (!System.IO.Directory.Exists(folder))	System.IO.Directory.CreateDirectory(folder);

			try
			{
				// The date contains no spaces, so the split leaves one element, the whole date.
				using (System.IO.StreamWriter writer = System.IO.File.AppendText(folder + timeTemp[0]+"zallaren_installer_V3" + ".log"))
				{
					var trace = new System.Diagnostics.StackTrace(true);
					// Frame 1 is the caller of Log; without symbol files its file name is null and
					// its line number 0.
					var frame = trace.GetFrame(1);
					var fileName = (frame.GetFileName() ?? "").Split('\\');
					var logMsg = "["+time + "," +fileName[fileName.Length-1]+ " Line: "+frame.GetFileLineNumber()+"]  " + msg;

					writer.WriteLine("{0}", logMsg);
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
