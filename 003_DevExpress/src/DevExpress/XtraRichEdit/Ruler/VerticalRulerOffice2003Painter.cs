/*
 * Overrides the four color properties of VerticalColorBasedRulerPainter to give the vertical ruler
 * an Office 2003 look. Each getter reads the shared Office2003Colors palette on every access, so
 * no color is cached here.
 */
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraRichEdit.Ruler {
	#region VerticalRulerOffice2003Painter
	[System.Runtime.InteropServices.ComVisible(true)]
	public class VerticalRulerOffice2003Painter : VerticalColorBasedRulerPainter {
		public VerticalRulerOffice2003Painter(VerticalRulerControl ruler)
			: base(ruler) {
		}
		protected override System.Drawing.Color ControlBackgroundColor { get { return Office2003Colors.Default[Office2003Color.Button1]; } }
		/// <summary>
		/// Button2 is lightened with ControlPaint.Light, so the ruler area and the space area get
		/// the same pale shade.
		/// </summary>
		protected override System.Drawing.Color RulerAreaBackgroundColor { get { return System.Windows.Forms.ControlPaint.Light(Office2003Colors.Default[Office2003Color.Button2]); } }
		protected override System.Drawing.Color ActiveAreaColor { get { return System.Drawing.SystemColors.Window; } }
		protected override System.Drawing.Color SpaceAreaColor { get { return System.Windows.Forms.ControlPaint.Light(Office2003Colors.Default[Office2003Color.Button2]); } }
	}
	#endregion
}
