// Stand-in for DevExpress.XtraEditors.Controls.BorderStyles: the border a LabelControl draws.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        /// <summary>No border.</summary>
        Default,
        /// <summary>One-pixel line in the border colour.</summary>
        Flat,
        /// <summary>One-pixel line in the border colour.</summary>
        HotFlat,
        /// <summary>Sunken three-dimensional border.</summary>
        Style3D
    }
}
