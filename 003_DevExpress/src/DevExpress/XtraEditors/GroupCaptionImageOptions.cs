/*
 * Holds the caption image settings for a group element: location, a glyph-skinning flag and
 * padding, layered on the base ImageOptions, with every setter going through the base SetValue.
 * Assign and ResetCore wrap their property writes in BeginUpdate/EndUpdate so the changes are
 * batched. ShouldSerializeCore reports any non-default value, so that only changed options are
 * persisted.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
namespace DevExpress.XtraEditors {
    [ComVisible(true)]
    public class GroupCaptionImageOptions : ImageOptions {
        GroupElementLocation locationCore;
        bool allowGlyphSkinningCore;
        System.Windows.Forms.Padding paddingCore;
        [DefaultValue(GroupElementLocation.Default),
        Description(""),
        DXCategory(CategoryName.Behavior)]
        public GroupElementLocation Location {
            get { return locationCore; }
            set {
                SetValue(ref locationCore, value, "Location");
            }
        }
        [Description(""),
        System.ComponentModel.DefaultValue(false),
        DXCategory(CategoryName.Behavior)]
        public bool AllowGlyphSkinning {
            get { return allowGlyphSkinningCore; }
            set {
                SetValue(ref allowGlyphSkinningCore, value, "AllowGlyphSkinning");
            }
        }
        [DXCategory(CategoryName.Appearance)]
        public System.Windows.Forms.Padding Padding {
            get { return paddingCore; }
            set {
                SetValue(ref paddingCore, value, "Padding");
            }
        }
        /// <summary>
        /// Derived classes may override this default, and both ShouldSerializePadding and
        /// ResetPadding compare against it.
        /// </summary>
        protected virtual System.Windows.Forms.Padding DefaultPadding { get { return System.Windows.Forms.Padding.Empty; } }
        /// <summary>
        /// WinForms designers find the ShouldSerializeX/ResetX method pair by name through
        /// reflection, so these can stay private.
        /// </summary>
        bool ShouldSerializePadding() {
            return Padding != DefaultPadding;
        }
        void ResetPadding() { Padding = DefaultPadding; }
        public override void Assign(ImageOptions source) {
            BeginUpdate();
            base.Assign(source);
            // Base values are copied from any ImageOptions, but the three caption values are
            // copied only from this type; otherwise they keep their current values.
            if(source is GroupCaptionImageOptions) {
                GroupCaptionImageOptions src = source as GroupCaptionImageOptions;
                this.Location = src.Location;
                this.Padding = src.Padding;
                this.AllowGlyphSkinning = src.AllowGlyphSkinning;
            }
            EndUpdate();
        }
        protected override bool ShouldSerializeCore() {
            // With the defaults (Default location, skinning off, padding equal to DefaultPadding),
            // the result depends only on the base state.
            return base.ShouldSerializeCore() || Location != GroupElementLocation.Default || AllowGlyphSkinning || ShouldSerializePadding();
        }
        protected override void ResetCore() {
            BeginUpdate();
            base.ResetCore();
            Location = GroupElementLocation.Default;
            AllowGlyphSkinning = false;
            ResetPadding();
            EndUpdate();
        }
        /// <summary>
        /// These wrappers expose the protected cores to callers in the same assembly.
        /// </summary>
        internal bool ShouldSerialize() { return ShouldSerializeCore(); }
        internal void Reset() { ResetCore(); }
    }
}
