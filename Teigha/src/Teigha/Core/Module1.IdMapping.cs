/*
 * Returns the OdDbIdMapping pointer stored in the first word at a.
 */
#pragma warning disable 1591

	internal unsafe partial class Module1 {

		public static unsafe OdDbIdMapping* GetIdMapping(qg* a) {
			return *(OdDbIdMapping**)a;
		}
	}

#pragma warning restore 1591
