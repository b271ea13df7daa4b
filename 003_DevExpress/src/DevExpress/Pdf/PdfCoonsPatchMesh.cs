/*
 * Reads one patch's vertex data from an integer stream as eight consecutive points, held in point5
 * through point12.
 */
using DevExpress.Utils;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf {
	public class PdfCoonsPatchMesh : PdfMeshShading {
		struct VertexData {
			readonly PdfPoint point5;
			readonly PdfPoint point6;
			readonly PdfPoint point7;
			readonly PdfPoint point8;
			readonly PdfPoint point9;
			readonly PdfPoint point10;
			readonly PdfPoint point11;
			readonly PdfPoint point12;
			/// <summary>
			/// Each ReadPoint call consumes the next point in the stream, so the order of these
			/// assignments decides which field gets which point.
			/// </summary>
			public VertexData(PdfIntegerStreamReader streamReader) {
				point5 = streamReader.ReadPoint();
				point6 = streamReader.ReadPoint();
				point7 = streamReader.ReadPoint();
				point8 = streamReader.ReadPoint();
				point9 = streamReader.ReadPoint();
				point10 = streamReader.ReadPoint();
				point11 = streamReader.ReadPoint();
				point12 = streamReader.ReadPoint();
			}
		}
	}
}
