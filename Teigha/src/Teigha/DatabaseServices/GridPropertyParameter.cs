/*
 * Keeps one set of table grid-line settings as a plain managed value and copies it into the native
 * OdGridProperty struct. The copy goes field by field, so the two layouts do not need to match.
 */
using System;
using Teigha;
using Teigha.Runtime;
using Exception = Teigha.Runtime.Exception;

namespace Teigha.DatabaseServices
{
  #region OdGridProperty

  /// <summary>
  /// Implementation of the OdGridProperty class.
  /// </summary>
  [Wrapper("OdGridProperty")]
  public struct GridPropertyParameter
  {
    public Teigha.Colors.Color Color;
    
    public double DoubleLineSpacing;
    
    public GridLineStyle LineStyle;
    
    public ObjectId Linetype;
    
    public LineWeight LineWeight;
    
    public GridProperties PropertyMask;
    
    public Visibility Visibility;

    #region OdGridProperty custom interop methods

    /// <summary>
    /// Conversion from managed to unmanaged value
    /// </summary>
    internal unsafe void GetGridProperty(OdGridProperty* prop)
    {
        // The mask goes into eUsed unchanged; this method does not check it against the other
        // fields.
        prop->eUsed=PropertyMask;
        prop->eLineStyle=LineStyle;
        prop->eLineWeight = LineWeight;
        // Only the id's m_id value crosses over, narrowed to int by the cast.
        prop->lLinetype=(int)Linetype.m_id;
        *((OdCmColor*)&prop->cColor)= *((Teigha.Colors.Color)Color).GetImpObj();
        prop->eVisibility=Visibility;
        prop->dDoublelineSpacing = DoubleLineSpacing;
    }

    #endregion    
  }
  #endregion
}
