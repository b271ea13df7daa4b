/*
 * Paints a rich-text editor's content by drawing its RTF document layout inside the editor bounds,
 * after the base edit drawing. DrawContent runs the base painting first and then DrawRTF. DrawRTF
 * clips to the editor area, switches the graphics to the document's layout units, picks a GDI or
 * GDI+ measuring strategy, and exports the layout through a graphics exporter. The clip is saved
 * first and restored in a finally block, so later painting is unaffected even if export throws.
 */
namespace DevExpress.XtraEditors.Drawing {
    using System.Drawing;
    using DevExpress.Data;
    using DevExpress.Data.Utils;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Drawing.Helpers;
    using DevExpress.Utils.Paint;
    using DevExpress.Utils.Text;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ViewInfo;

    using System.Runtime.InteropServices;
    using DevExpress.XtraEditors.Controls.Rtf;
    using DevExpress.Office.Utils;
    using DevExpress.XtraRichEdit.Drawing;
    using DevExpress.XtraRichEdit.Layout.Export;
    using DevExpress.XtraRichEdit.Model;
    using DevExpress.XtraRichEdit.Utils;
    using DevExpress.Office.Drawing;

	[ComVisible(true)]
	public class RichTextEditPainter : BaseEditPainter {
		protected override void DrawContent(ControlGraphicsInfoArgs info) {
			base.DrawContent (info);
			// The `as` cast yields null for any other view-info type, and DrawRTF then draws
			// nothing.
			DrawRTF(info.ViewInfo as RichTextEditViewInfo, info.Cache);
		}

		public static void DrawRTF(RichTextEditViewInfo vi, GraphicsCache cache) {
			if(vi == null) return;
			using(GraphicsClipState state = cache.ClipInfo.SaveClip()) {
				try {
					RectangleF rectangle = cache.Graphics.ClipBounds;
					rectangle.Intersect(vi.Bounds);
					// Ceiling rounds the float intersection outward to whole pixels so partly
					// covered edge pixels stay paintable.
					cache.ClipInfo.SetClip(Rectangle.Ceiling(rectangle));
					Graphics g = cache.Graphics;
					RtfViewer viewer = vi.GetViewer();
					using(new GraphicsToLayoutUnitsModifier(g, viewer.DocumentModel.LayoutUnitConverter)) {
						using(MeasurementAndDrawingStrategy strategy = CreateMeasurementAndDrawingStrategy(cache, viewer.DocumentModel, vi.Item.UseGdiPlus)) {
							// The strategy is initialized before it creates the document painter.
							strategy.Initialize();
							using(DevExpress.Office.Drawing.Painter painter = strategy.CreateDocumentPainter(new GraphicsCacheDrawingSurface(cache))) {
								WinFormsGraphicsDocumentLayoutExporterAdapter nativeGraphicsAdapter = new WinFormsGraphicsDocumentLayoutExporterAdapter();
								using(GraphicsDocumentLayoutExporter exporter = new GraphicsDocumentLayoutExporter(viewer.DocumentModel, painter, nativeGraphicsAdapter, vi.GetDocumentRectangle(g), true, TextColors.Defaults))
									viewer.Printer.Export2(g, exporter, vi.GetDocumentSize(g));
							}
						}
					}
				}
				finally {
					cache.ClipInfo.RestoreClip(state);
				}
			}
		}
		 protected internal static MeasurementAndDrawingStrategy CreateMeasurementAndDrawingStrategy(GraphicsCache cache, DocumentModel documentModel, bool forceUseGdiPlus) {
			// The forced flag wins; otherwise the cache's paint object decides.
			if (forceUseGdiPlus || ShouldUseGdiPlus(cache))
				return new GdiPlusMeasurementAndDrawingStrategy(documentModel);
			return new GdiMeasurementAndDrawingStrategy(documentModel);
		}
		internal static bool ShouldUseGdiPlus(GraphicsCache cache) {
			// With a null cache the check uses XPaint.Graphics instead.
			XPaint paint = cache == null ? XPaint.Graphics : cache.Paint;
			// Mixed or text-render paint selects GDI; any other paint type selects GDI+.
			if (paint is XPaintMixed) return false;
			if (paint is XPaintTextRender) return false;
			return true;
		}
	}
}
