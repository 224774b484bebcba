/*
 * Wraps a native DWF import object: the constructor hands the pointer and ownership flag to
 * RXObject, and GetImpObj reinterprets the stored pointer as the native type.
 */
using System;
using TD_DWF_IMPORT;
using Teigha.Runtime;


namespace Teigha.Export_Import
{
  /// <summary>
  /// DWF import.
  /// </summary>

  [Wrapper( "OdDwfImport" )]
    public class DWFImport : RXObject 
  {
    protected internal unsafe OdDwfImport* GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      return ( OdDwfImport*) p.ToPointer();
    }
    protected internal DWFImport( IntPtr unmanagedPointer, bool autoDelete ) : base ( unmanagedPointer, autoDelete )
    {
    }
  }
}
