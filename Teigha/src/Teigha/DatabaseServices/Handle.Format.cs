using System;

namespace Teigha.DatabaseServices {
  public partial struct Handle {
    /// <summary>
    /// Handles are written in hexadecimal, so 255 gives "FF".
    /// </summary>
    public System.String ToString(System.IFormatProvider provider) { return m_Value.ToString("X", provider); }
  }
}
