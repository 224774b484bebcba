using System;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Handlers of the layer state events; the argument type tells which data an event carries.
  /// </summary>
  public delegate void LayerStateEventHandler(Object sender, LayerStateEventArgs e);
  public delegate void LayerStateRenameEventHandler(Object sender, LayerStateRenameEventArgs e);
  public delegate void LayerStateDeletedEventHandler(Object sender, LayerStateDeletedEventArgs e);
}
