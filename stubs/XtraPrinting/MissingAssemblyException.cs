// Stand-in for the outside printing library: error for an assembly that cannot be loaded.
using System;

namespace DevExpress.XtraPrinting {
	public class MissingAssemblyException : Exception {
		public MissingAssemblyException(string assemblyName) : base("Could not load the assembly '" + assemblyName + "'.") {
		}
	}
}
