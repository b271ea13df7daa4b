/*
 * Orders characters by the oriented distance between their top-left corners, measured along the
 * first character's angle.
 */
using System.Collections.Generic;
using DevExpress.Utils;
namespace DevExpress.Pdf.Native {
	public class PdfCharacterCollection : PdfSortedTextItemCollection<PdfCharacter> {
		class PdfCharacterComparer : IComparer<PdfCharacter> {
			public int Compare(PdfCharacter x, PdfCharacter y) {
				// Returns 1 when that distance is negative and -1 otherwise, so it never reports
				// two characters as equal.
				return PdfTextUtils.GetOrientedDistance(x.Rectangle.TopLeft, y.Rectangle.TopLeft, x.Rectangle.Angle) < 0 ? 1 : -1;
			}
		}
	}
}
