// Stand-in for the outside printing library: tells whether code runs inside a web host.
using System.Web.Hosting;

namespace DevExpress.XtraPrinting.Native {
	public static class PSNativeMethods {
		public static bool AspIsRunning { get { return HostingEnvironment.IsHosted; } }
	}
}
