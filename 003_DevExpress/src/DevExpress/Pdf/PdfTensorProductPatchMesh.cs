/*
 * Reads one patch's vertex data from an integer stream as twelve consecutive points, held in
 * fields named by two indices.
 */
using DevExpress.Utils;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf {
	public class PdfTensorProductPatchMesh : PdfMeshShading {
		struct VertexData {
			readonly PdfPoint p13;
			readonly PdfPoint p23;
			readonly PdfPoint p33;
			readonly PdfPoint p32;
			readonly PdfPoint p31;
			readonly PdfPoint p30;
			readonly PdfPoint p20;
			readonly PdfPoint p10;
			readonly PdfPoint p11;
			readonly PdfPoint p12;
			readonly PdfPoint p22;
			readonly PdfPoint p21;
			/// <summary>
			/// The stream order is p13, p23, p33, p32, p31, p30, p20, p10, then p11, p12, p22, p21,
			/// which differs from any sorted field order. Each ReadPoint consumes the next point,
			/// so moving an assignment would shift every later point into the wrong field.
			/// </summary>
			public VertexData(PdfIntegerStreamReader streamReader) {
				p13 = streamReader.ReadPoint();
				p23 = streamReader.ReadPoint();
				p33 = streamReader.ReadPoint();
				p32 = streamReader.ReadPoint();
				p31 = streamReader.ReadPoint();
				p30 = streamReader.ReadPoint();
				p20 = streamReader.ReadPoint();
				p10 = streamReader.ReadPoint();
				p11 = streamReader.ReadPoint();
				p12 = streamReader.ReadPoint();
				p22 = streamReader.ReadPoint();
				p21 = streamReader.ReadPoint();
			}
		}
	}
}
