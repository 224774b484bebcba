/*
 * Declares the DwfFormat enumeration for DWF export.
 */
namespace Teigha.Export_Import
{
  public enum DwfFormat
  {
  }
}
