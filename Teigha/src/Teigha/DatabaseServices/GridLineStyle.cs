/*
 * Declares the GridLineStyle enumeration for database grid settings.
 */
namespace Teigha.DatabaseServices {
  public enum GridLineStyle {
  }
}
