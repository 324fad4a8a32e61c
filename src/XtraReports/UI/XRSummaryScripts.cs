using DevExpress.XtraReports.Native;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Design;

namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Contains events and methods used to calculate an aggregated value based on an expression and/or a condition.
    /// Derives from the <see cref="XRSummaryEvents">XRSummaryEvents</see> class.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class XRSummaryScripts : XRSummaryEvents {
    }
}
