// Stand-in for the drawing SDK's SWIG enum OsnapMode (not in this repository).
// RALRETOR names none of its members; it only casts the native int to and from it.
namespace Teigha.TD {

public enum OsnapMode {
}

}
