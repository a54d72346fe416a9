namespace Software_tester
{
    /// <summary>
    /// One port entry of config.json.
    /// </summary>
    public class ConfigObject
    {
        public string Name { get; set; }
        public string Port { get; set; }
        public int Baudrate { get; set; }
        public int DataSize { get; set; }
        public int StopBits { get; set; }
        public string Parity { get; set; }
        public int Timeout { get; set; }
        public int MaxLenght { get; set; }
        public string EndMessage { get; set; }
    }
}
