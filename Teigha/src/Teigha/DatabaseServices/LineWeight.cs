/*
 * Declares the LineWeight enumeration for database services.
 */
namespace Teigha.DatabaseServices {
  public enum LineWeight {
  }
}
