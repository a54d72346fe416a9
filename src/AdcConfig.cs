namespace Software_tester
{
    /// <summary>
    /// One entry of adcConfig.json: the external ADC or the NTC.
    /// </summary>
    public class AdcConfig
    {
        public string Name { get; set; }
        public string Offset { get; set; }
        public string Interval { get; set; }
    }
}
