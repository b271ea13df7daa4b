/*
 * Overrides the four color properties of VerticalColorBasedRulerPainter with Windows system
 * colors, so the vertical ruler follows the current system theme.
 */
namespace DevExpress.XtraRichEdit.Ruler {
	#region VerticalRulerWindowsXPPainter
	[System.Runtime.InteropServices.ComVisible(true)]
	public class VerticalRulerWindowsXPPainter : VerticalColorBasedRulerPainter {
		public VerticalRulerWindowsXPPainter(VerticalRulerControl ruler)
			: base(ruler) {
		}
		protected override System.Drawing.Color ControlBackgroundColor { get { return System.Drawing.SystemColors.Control; } }
		/// <summary>
		/// The darkest system color goes to the ruler area, while the control background and the
		/// space area share SystemColors.Control.
		/// </summary>
		protected override System.Drawing.Color RulerAreaBackgroundColor { get { return System.Drawing.SystemColors.ControlDarkDark; } }
		protected override System.Drawing.Color ActiveAreaColor { get { return System.Drawing.SystemColors.Window; } }
		protected override System.Drawing.Color SpaceAreaColor { get { return System.Drawing.SystemColors.Control; } }
	}
	#endregion
}
