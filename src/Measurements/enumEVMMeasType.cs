namespace Agilent.SA.Measurements.CMMBEvmMeasurement
{
    /// <summary>
    /// What the EVM measurement demodulates: the whole signal, or the PSS only.
    /// </summary>
    public enum enumEVMMeasType
    {
        Normal,
        PSS
    }
}
