/*
 * Adds no members and only provides a distinct COM-visible import options type.
 */
using DevExpress.Compression;

namespace DevExpress.XtraRichEdit.Import {
	[System.Runtime.InteropServices.ComVisible(true)]
	public class RichTextEditDocumentImportOptions : RichEditDocumentImportOptions {
	}
}
