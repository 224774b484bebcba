// Stand-in for the drawing SDK's SWIG enum OdCodePageId (not in this repository).
// RALRETOR names none of its members; it only casts the native int to and from it.
namespace Teigha.Core {

public enum OdCodePageId {
}

}
