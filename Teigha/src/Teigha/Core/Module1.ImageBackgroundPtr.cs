/*
 * Zeroes the first word of a before wdu runs with pObject's object, and reads the
 * OdDbImageBackground pointer back from that word.
 */
using System;

#pragma warning disable 1591

	internal unsafe partial class Module1 {
		public static unsafe vc* ConstructImageBackgroundPtr(vc* a, OdRxObjectPtr* pObject) {
			*((Int32*) a) = 0;
			wdu(a, *(OdRxObject**) pObject);
			return a;
		}

		public static unsafe OdDbImageBackground* GetImageBackground(vc* a) {
			return *(OdDbImageBackground**) a;
		}
	}

#pragma warning restore 1591
