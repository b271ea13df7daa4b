/*
 * Compares ImageEntry objects stored as plain object keys by their Image values, using
 * InstanceEqualityComparer for both equality and hashing.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace DevExpress.XtraPrinting.Native {
	[ComVisible(true)]
	public partial class ImageEntry {
		public class ImageEntryEqualityComparer : IEqualityComparer<object> {
			bool IEqualityComparer<object>.Equals(object x, object y) {
				// Both arguments are cast to ImageEntry, so any other object type throws
				// InvalidCastException.
				return InstanceEqualityComparer.Instance.Equals(((ImageEntry)x).Image, ((ImageEntry)y).Image);
			}
			int IEqualityComparer<object>.GetHashCode(object obj) {
				return InstanceEqualityComparer.Instance.GetHashCode(((ImageEntry)obj).Image);
			}
		}
	}
}
