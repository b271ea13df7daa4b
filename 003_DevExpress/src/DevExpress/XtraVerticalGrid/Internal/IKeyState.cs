/*
 * Input hooks for a key-state tracker: an Init call plus key and mouse events.
 */
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid.Internal {
	interface IKeyState {
		void Init();
		void KeyDown(KeyEventArgs e);
		void KeyUp(KeyEventArgs e);
		void MouseDown(MouseEventArgs e);
		void MouseUp(MouseEventArgs e);
		void MouseMove(MouseEventArgs e);
	}
}
