namespace Agilent.SA.Measurements
{
    /// <summary>
    /// The CMMB mode's parameter values.
    /// </summary>
    public static class CMMBModeParamStateFactory
    {
        public enum enumDeviceType
        {
            Transmitter,
            Exciter
        }

        public enum enumRadioBW
        {
            BW2_0MHz,
            BW8_0MHz
        }
    }
}
