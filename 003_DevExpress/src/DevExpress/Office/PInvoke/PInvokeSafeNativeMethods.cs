/*
 * Defines the PANOSE font classification record as ten byte fields. ToByteArray copies those
 * fields out in declaration order.
 */
using System.Security;
namespace DevExpress.Office.PInvoke {
	#region SafeNativeMethods
	[SuppressUnmanagedCodeSecurity]
	static class PInvokeSafeNativeMethods {
		#region Panoose
		public struct PANOSE {
			public byte bFamilyType;
			public byte bSerifStyle;
			public byte bWeight;
			public byte bProportion;
			public byte bContrast;
			public byte bStrokeVariation;
			public byte bArmStyle;
			public byte bLetterform;
			public byte bMidline;
			public byte bXHeight;
			/// <summary>
			/// Returns a new ten-byte array on each call, indexed in field order, so bWeight lands
			/// at index 2 and bXHeight at index 9.
			/// </summary>
			public byte[] ToByteArray() {
				byte[] result = new byte[10];
				result[0] = bFamilyType;
				result[1] = bSerifStyle;
				result[2] = bWeight;
				result[3] = bProportion;
				result[4] = bContrast;
				result[5] = bStrokeVariation;
				result[6] = bArmStyle;
				result[7] = bLetterform;
				result[8] = bMidline;
				result[9] = bXHeight;
				return result;
			}
		}
		#endregion
	}
	#endregion
}
