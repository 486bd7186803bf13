// Stand-in for the CefSharp browser engine's start-up (Cef, CefSettings): records that it was
// initialised with the given settings; no engine process is started.
namespace CefSharp
{
	public class CefSettings
	{
		public string CachePath { get; set; }
	}

	public static class Cef
	{
		private static CefSettings s_oSettings;

		public static bool IsInitialized
		{
			get { return s_oSettings != null; }
		}

		// The engine may be initialised once per process; a second call changes nothing.
		public static bool Initialize(CefSettings settings)
		{
			if (s_oSettings != null)
			{
				return false;
			}
			s_oSettings = settings ?? new CefSettings();
			return true;
		}
	}
}
