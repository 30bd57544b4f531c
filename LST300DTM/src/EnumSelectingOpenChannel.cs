/*
 * Gives each open channel shape a fixed integer code from 0 to 12, so a number cast to this enum
 * maps straight to its shape.
 */
namespace LST300DTM
{
    /// <summary>
    /// Open channel shapes as the device's MVMeasurement_openChannelShape codes them.
    /// </summary>
    public enum EnumSelectingOpenChannel
    {
        RectangularThinPlate = 0,
        TriangularThinPlate = 1,
        RectangularBroadCrested = 2,
        RectangularThroatedFlume = 3,
        TrapezoidalThroatedFlume = 4,
        UThroatedFlume = 5,
        RoundNoseHorizontalBroadcrestedWeir = 6,
        ParshallFlume = 7,
        PalmerBowlusFlume = 8,
        RoundPipe = 9,
        LeopoldLagcoFlume = 10,
        CutThroatFlume = 11,
        /// <summary>
        /// Custom has the highest code; a number above 12 cast to this enum matches no named
        /// member.
        /// </summary>
        Custom = 12
    }
}
