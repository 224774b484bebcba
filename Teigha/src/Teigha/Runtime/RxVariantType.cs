/*
 * Tags variant value types. Signed and unsigned widths share codes, WString equals AnsiString, and
 * ByRef and Array sit above the low codes as combinable flags.
 */
namespace Teigha.Runtime {
  [global::System.Flags]
  public enum RxVariantType {
    Void = 0,
    String = 1,
    Bool = 2,
    Int8 = 3,
    UInt8 = 3,
    Int16 = 4,
    UInt16 = 4,
    Int32 = 5,
    UInt32 = 5,
    Int64 = 6,
    UInt64 = 6,
    Double = 7,
    WString = 8,
    AnsiString = 8,
    RxObjectPtr = 9,
    NextType = 10,
    ByRef = 64,
    Array = 128,
  }
}
