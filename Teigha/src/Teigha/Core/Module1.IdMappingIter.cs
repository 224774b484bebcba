/*
 * Returns the OdDbIdMappingIter pointer stored in the first word at a.
 */
#pragma warning disable 1591

	internal unsafe partial class Module1 {
		public static unsafe OdDbIdMappingIter* GetIdMappingIter(qh* a) {
			return *(OdDbIdMappingIter**)a;
		}
	}

#pragma warning restore 1591
