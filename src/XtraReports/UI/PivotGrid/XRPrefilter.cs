/*
 * Exposes a pivot grid prefilter for reports, saving its criteria only as text and offering a
 * design-time editor for the criteria object.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Design;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraReports.UI.PivotGrid
{
    [TypeConverter(typeof(LocalizableObjectConverter)), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPrefilter")]
    public class XRPrefilter : PrefilterBase
    {
        /// <summary>
        /// This override only forwards to the base, so that the editor attribute can be attached.
        /// </summary>
        [Editor("DevExpress.XtraReports.Design.PivotCriteriaEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public override CriteriaOperator Criteria
        {
            get => base.Criteria;
            set => base.Criteria = value;
        }

        /// <summary>
        /// Returning false stops the criteria object from being serialized; the filter is saved
        /// through CriteriaString instead.
        /// </summary>
        bool ShouldSerializeCriteria() => false;

        /// <summary>
        /// Marked for XtraSerializing, so the filter is saved and restored as a string.
        /// </summary>
        [XtraSerializableProperty]
        public override string CriteriaString
        {
            get => base.CriteriaString;
            set => base.CriteriaString = value;
        }

        public XRPrefilter(PivotGridData owner) : base(owner) { }

        /// <summary>
        /// The cast relies on the constructor having received a PivotGridData owner.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public PivotGridData Data => (PivotGridData)Owner;
    }
}
