/*
 * Wraps a native OdDbMText object as a managed Entity: the constructor passes the native pointer
 * and autoDelete flag to the base, and GetImpObj reads that pointer back as OdDbMText*.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;
namespace Teigha.DatabaseServices {
  #region MText

  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.MText, TD_Mgd]], TD_Mgd")]
  [Wrapper("AcDbMText")]
  public class MText : Entity
  {
    #region Constructors
    internal unsafe OdDbMText* GetImpObj()
    {
      return (OdDbMText*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// autoDelete goes unchanged to Entity; this class adds no ownership handling of its own.
    /// </summary>
    internal MText( IntPtr unmanagedObjPtr, bool autoDelete )
      : base( unmanagedObjPtr, autoDelete )
    {
    }

    #endregion
  }
  #endregion
}
