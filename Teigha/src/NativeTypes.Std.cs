/*
 * Declares empty structs in the ATL and std namespaces so unsafe code elsewhere can hold typed
 * pointers to native objects. None of them has fields, and nothing here creates, copies or reads
 * one.
 */
using System.Runtime.InteropServices;

// Native types that Module1 points at. Only what the code uses is declared: most are opaque
// (no size), a size is given only where the code needs one.

namespace ATL
{
    /// <summary>
    /// An empty C# struct still has a size of one byte. A pointer to any of these types must
    /// therefore not be indexed or advanced, because each step would move one byte rather than one
    /// native object.
    /// </summary>
    internal struct cue { }
    internal struct cuf { }
    internal struct cug { }
}

namespace std
{
    /// <summary>
    /// The names under std follow the native library's own std names. This is a plain C# namespace
    /// and has no link to native code by itself.
    /// </summary>
    internal struct _Container_base0 { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }
    internal struct _Nil { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct bidirectional_iterator_tag { }
    internal struct ch { }
    internal struct chx { }
    internal struct chy { }
    internal struct ci { }
    internal struct cia { }
    internal struct cig { }
    internal struct cil { }
    internal struct cim { }
    internal struct cin { }
    internal struct cio { }
    internal struct cip { }
    internal struct cir { }
    internal struct cis { }
    internal struct cit { }
    internal struct ciu { }
    internal struct cix { }
    internal struct ciy { }
    internal struct ciz { }
    internal struct clj { }
    internal struct cnf { }
    internal struct cng { }
    internal struct cnh { }
    internal struct cni { }
    internal struct cnk { }
    internal struct cnn { }
    internal struct cno { }
    internal struct cnp { }
    internal struct cu { }
    internal struct cyo { }
    internal struct dkv { }
    internal struct dkw { }
    internal struct dkx { }
    internal struct dky { }
    internal struct dkz { }
    internal struct dla { }
    internal struct dlb { }
    /// <summary>
    /// Like the rest, these types must only be reached through a pointer. A value of one, passed or
    /// copied, would carry a single byte.
    /// </summary>
    internal struct error_category { }
    internal struct error_code { }
    internal struct error_condition { }
    internal struct exception { }
    internal struct exception_ptr { }
    internal struct fhz { }
    internal struct fia { }
    internal struct fir { }
    internal struct fis { }
    internal struct fit { }
    internal struct fiu { }
    internal struct fiv { }
    internal struct fiw { }
    internal struct fix { }
    internal struct fiy { }
    internal struct fiz { }
    internal struct fjc { }
    internal struct flz { }
    internal struct fma { }
    internal struct fmc { }
    internal struct fmd { }
    internal struct fmi { }
    internal struct fmj { }
    internal struct fml { }
    internal struct fq { }
    internal struct fs { }
    internal struct ft { }
    internal struct fw { }
    internal struct fz { }
    internal struct gb { }
    internal struct gf { }
    /// <summary>
    /// failure is nested so that its managed name reads std.ios_base.failure. The outer struct is
    /// as empty as the rest.
    /// </summary>
    internal struct ios_base
    {
        internal struct failure { }
    }
    internal struct runtime_error { }
    internal struct system_error { }
}
