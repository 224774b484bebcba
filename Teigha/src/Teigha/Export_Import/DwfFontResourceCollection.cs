using System;
using System.Collections;

namespace Teigha.Export_Import
{
  /// <summary>
  /// Collection of DWF font resources.
  /// </summary>
  public class DwfFontResourceCollection : CollectionBase
  {
    public DwfFontResourceCollection()
    {
    }

    public int Add( DWFFontResource value )
    {
      return InnerList.Add( value );
    }
  }
}
