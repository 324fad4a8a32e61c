static class AssemblyInfo {
	public const string SRAssemblyReportsExtensions = "DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a";
}
