using System;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Holds the native object id, the address of its stub, as a value.
  /// </summary>
  public partial struct ObjectId
  {
    internal IntPtr m_id;

    /// <summary>
    /// Reads the 4-byte stub address the native id holds.
    /// </summary>
    internal unsafe ObjectId(OdDbObjectId* id) { m_id = new IntPtr(*(int*)id); }

    /// <summary>
    /// Takes the stub address itself.
    /// </summary>
    internal ObjectId(IntPtr id) { m_id = id; }
  }
}
