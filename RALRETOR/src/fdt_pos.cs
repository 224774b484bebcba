namespace RALRETOR {

/// <summary>
/// Position codes for fdt_entpos, passed as plain ints. The code names no value, so none is listed
/// here; callers cast the native position code to this type.
/// </summary>
public enum fdt_pos {
}

}
