/*
 * Accessors for an OdDbHyperlinkImpl by fixed offset: the name, description and sub-location
 * strings at 4, 8 and 12 are set through tfu, and the 32-bit flags at 16 are read and written
 * directly.
 */
using System;

#pragma warning disable 1591

	internal unsafe partial class Module1 {
		public static unsafe void DestroyNode(std.dlb* a, std.dky** _Ptr) {
			// empty body
		}

		public static unsafe void SetHyperlinkName(OdDbHyperlinkImpl* a, OdString* cName) {
			tfu((OdString*)((IntPtr)a + 4), cName);
		}

		public static unsafe void SetHyperlinkDescription(OdDbHyperlinkImpl* a, OdString* cDescription) {
			tfu((OdString*)((IntPtr)a + 8), cDescription);
		}

		public static unsafe void SetHyperlinkSubLocation(OdDbHyperlinkImpl* a, OdString* cSubLocation) {
			tfu((OdString*)((IntPtr)a + 12), cSubLocation);
		}

		public static unsafe Int32 GetHyperlinkFlags(OdDbHyperlinkImpl* a) {
			return *(Int32*)((IntPtr)a + 16);
		}

		public static unsafe void SetHyperlinkFlags(OdDbHyperlinkImpl* a, Int32 lFlags) {
			*(Int32*)((IntPtr)a + 16) = lFlags;
		}
	}

#pragma warning restore 1591
