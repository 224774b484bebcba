namespace Teigha.GraphicsInterface
{
    #region MentalRayRenderSettingsTraitsIntegerRangeParameter

    /// <summary>
    /// A range of integers.
    /// </summary>
    public struct MentalRayRenderSettingsTraitsIntegerRangeParameter
    {
    }

    #endregion
}
