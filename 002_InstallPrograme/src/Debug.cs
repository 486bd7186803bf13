using System;

namespace InstallPrograme
{
	class Debug
	{
		public static void Log(object msg)
		{
			// The short date also names the file, giving one log per day.
			string time = DateTime.Now.ToString("d");
			string folder = System.Windows.Forms.Application.StartupPath+"/InstallPrograme/log/";

			var timeTemp = time.Split(' ');

			if (!System.IO.Directory.Exists(folder))	System.IO.Directory.CreateDirectory(folder);

			try
			{
				using (System.IO.StreamWriter writer = System.IO.File.AppendText(folder + timeTemp[0]+"zallaren_installer_V3" + ".log"))
				{
					var trace = new System.Diagnostics.StackTrace(true);
					// Frame 1 is Log's caller, whose file and line get recorded.
					var frame = trace.GetFrame(1);
					// Without debug symbols the file name is null, so nothing is written.
					var fileName = frame.GetFileName().Split('\\');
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
