/*
 * Both getters return the same value: the OdDbSymbolTableIterator pointer stored in the first word
 * at a.
 */
#pragma warning disable 1591

	internal unsafe partial class Module1 {

		public static unsafe OdDbSymbolTableIterator* GetSymbolTableIterator(qq* a) {
			return *(OdDbSymbolTableIterator**)a;
		}

		public static unsafe OdDbSymbolTableIterator* GetSymbolTableIteratorPointer(qq* a) {
			return *(OdDbSymbolTableIterator**)a;
		}
	}

#pragma warning restore 1591
