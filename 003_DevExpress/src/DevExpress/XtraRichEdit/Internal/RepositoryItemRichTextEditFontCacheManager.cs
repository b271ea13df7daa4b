/*
 * Gives every CreateFontCache call on one manager the same lazily built cache and ignores normal
 * releases. Only ForceReleaseFontCache frees it, after which the next create builds a new one.
 */
using DevExpress.Office.Layout;
using DevExpress.Office.Drawing;
using System.Runtime.InteropServices;

namespace DevExpress.XtraRichEdit.Internal {
	[ComVisible(true)]
	public class RepositoryItemRichTextEditFontCacheManager : GdiPlusFontCacheManager {
		FontCache sharedFontCache;
		public RepositoryItemRichTextEditFontCacheManager(DocumentLayoutUnitConverter unitConverter, bool allowCjkCorrection, bool useSystemFontQuality)
			: base(unitConverter, allowCjkCorrection, useSystemFontQuality) {
		}
		public override FontCache CreateFontCache() {
			if (sharedFontCache == null)
				sharedFontCache = base.CreateFontCache();
			return sharedFontCache;
		}
		/// <summary>
		/// Left empty so that one caller releasing its cache cannot free the shared instance that
		/// other callers still hold.
		/// </summary>
		public override void ReleaseFontCache(FontCache cache) {
		}
		public void ForceReleaseFontCache() {
			if (sharedFontCache != null) {
				base.ReleaseFontCache(sharedFontCache);
				sharedFontCache = null;
			}
		}
	}
}
