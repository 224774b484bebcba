/*
 * Declares an empty public parameter struct with no fields or members.
 */
namespace Teigha.GraphicsInterface
{
    #region MentalRayRenderSettingsTraitsFloatParameter

    public struct MentalRayRenderSettingsTraitsFloatParameter
    {
    }

    #endregion
}
