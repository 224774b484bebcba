/*
 * Declares the GridProperties enumeration for database grid settings.
 */
namespace Teigha.DatabaseServices {
  public enum GridProperties {
  }
}
