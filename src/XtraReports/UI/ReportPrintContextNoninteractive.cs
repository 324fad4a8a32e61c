/*
 * Builds report print tools that cannot run interactively, pairing each report with an exception
 * for the tool to hold.
 */
namespace DevExpress.XtraReports.UI {
    using System;
    using System.Security.Permissions;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Native;
    using DevExpress.XtraReports;
    using System.ComponentModel;

    [DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never)]
    public class ReportPrintContextNoninteractive : ReportPrintContext {
        public override IReportPrintTool CreateTool(IReport report) {
            // Under ASP hosting the exception describes a web-context misuse, otherwise a missing
            // printing assembly; it is created here but not thrown.
            Exception exception = PSNativeMethods.AspIsRunning ? new Exception("Calling this method is inappropriate in the Web context.") : new MissingAssemblyException("DevExpress.XtraPrinting.v17.1");
            return new ReportPrintToolNoninteractive(report, exception);
        }
    }
}
