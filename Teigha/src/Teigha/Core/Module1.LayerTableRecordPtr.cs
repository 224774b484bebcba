/*
 * Two constructors, one from an OdBaseObjectPtr and one from an OdRxObjectPtr, each zero the first
 * word of a and pass whb the OdDbLayerTableRecord read from the source's first word; the two
 * getters read that word back.
 */
using System;

#pragma warning disable 1591

	internal unsafe partial class Module1 {

		public static unsafe ri* ConstructLayerTableRecordPtr(ri* a, OdBaseObjectPtr* pObject) {
			*((Int32*)a) = 0;
			whb(a, *(OdDbLayerTableRecord**)pObject);
			return a;
		}

		public static unsafe OdDbLayerTableRecord* GetLayerTableRecord(ri* a) {
			return *(OdDbLayerTableRecord**)a;
		}

		public static unsafe ri* ConstructLayerTableRecordPtr(ri* a, OdRxObjectPtr* pObject) {
			*((Int32*)a) = 0;
			whb(a, *(OdDbLayerTableRecord**)pObject);
			return a;
		}

		public static unsafe OdDbLayerTableRecord* GetLayerTableRecordPointer(ri* a) {
			return *(OdDbLayerTableRecord**)a;
		}
	}

#pragma warning restore 1591
