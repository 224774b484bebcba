namespace RALRETOR {

/// <summary>
/// Redraw modes passed to RedrawEntity as plain ints. The code names no value, so none is listed
/// here; callers cast the native flag bits to this type.
/// </summary>
public enum DrawMode {
}

}
