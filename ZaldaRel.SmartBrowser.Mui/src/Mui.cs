/*
 * Routes localized text lookups for this assembly through the Ac.Mui Localization class, both for
 * single keyed strings and for the texts of a Windows Forms control container.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZaldaRel.SmartBrowser.Mui {
	public static class SmartBrowserMui {
		/// <summary>
		/// Without inlining, GetExecutingAssembly reports this assembly, not the caller's, so the
		/// lookup uses this assembly's resources.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue = "") {
			return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
		}

		public static void SetControlsText(System.Windows.Forms.Control container) {
			Localization.SetControlsText(container);
		}
	}

	public class SmartBrowserMuiHack {
	}
}
