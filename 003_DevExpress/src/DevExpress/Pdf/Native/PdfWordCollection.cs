/*
 * Orders words by the X of their first rectangle's top-left corner, after each corner is rotated
 * back by that rectangle's own angle.
 */
using System.Collections.Generic;
namespace DevExpress.Pdf.Native {
	public class PdfWordCollection : PdfSortedTextItemCollection<PdfWord> {
		class PdfWordComparer : IComparer<PdfWord> {
			public int Compare(PdfWord x, PdfWord y) {
				PdfOrientedRectangle rectX = x.Rectangles[0];
				PdfOrientedRectangle rectY = y.Rectangles[0];
				PdfPoint point = PdfTextUtils.RotatePoint(rectX.TopLeft, -rectX.Angle);
				// Ties return 1, never 0.
				return point.X < PdfTextUtils.RotatePoint(rectY.TopLeft, -rectY.Angle).X ? -1 : 1;
			}
		}
	}
}
