/*
 * Declares the VariantType enum. It has no named members, so values are plain integers.
 */
namespace Teigha.GraphicsInterface
{
    #region VariantType

    public enum VariantType
    {
    }

    #endregion
}
