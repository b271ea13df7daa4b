/*
 * Replaces option types through factory overrides: these export options create the RTF exporter
 * options below, and those create the compatibility options below, whose DuplicateObjectAsMetafile
 * flag defaults to false.
 */
using DevExpress.Compression;

namespace DevExpress.XtraRichEdit.Export {
	[System.Runtime.InteropServices.ComVisible(true)]
	public class RichTextEditDocumentExportOptions : RichEditDocumentExportOptions {
		protected internal override RtfDocumentExporterOptions CreateRtfOptions() {
			return new RichTextEditRtfDocumentExporterOptions();
		}
	}

	[System.Runtime.InteropServices.ComVisible(true)]
	public class RichTextEditRtfDocumentExporterOptions : RtfDocumentExporterOptions {
		protected internal override RtfDocumentExporterCompatibilityOptions CreateCompatibilityOptions() {
			return new RichTextEditRtfDocumentExporterCompatibilityOptions();
		}
	}

	[System.Runtime.InteropServices.ComVisible(true)]
	public class RichTextEditRtfDocumentExporterCompatibilityOptions : RtfDocumentExporterCompatibilityOptions {
		#region DuplicateObjectAsMetafile
		/// <summary>
		/// The flag is written out only when true, which is the case where it differs from the
		/// false value that the reset restores.
		/// </summary>
		protected internal override bool ShouldSerializeDuplicateObjectAsMetafile() {
			return DuplicateObjectAsMetafile;
		}
		protected internal override void ResetDuplicateObjectAsMetafile() {
			DuplicateObjectAsMetafile = false;
		}
		#endregion
	}
}
