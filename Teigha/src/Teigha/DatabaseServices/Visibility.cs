/*
 * Declares the Visibility enumeration for database services.
 */
namespace Teigha.DatabaseServices {
  public enum Visibility {
  }
}
