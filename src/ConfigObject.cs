namespace Software_tester
{
    /// <summary>
    /// One port entry of config.json. Its starting values are the defaults: DefaultSetting shows
    /// them, and a missing or short config.json leaves them in place.
    /// </summary>
    public class ConfigObject
    {
        public string Name { get; set; }
        public string Port { get; set; }
        public int Baudrate { get; set; } = 115200;
        public int DataSize { get; set; } = 8;
        public int StopBits { get; set; } = 1;
        public string Parity { get; set; } = "None";
        public int Timeout { get; set; } = 100;
        public int MaxLenght { get; set; } = 100;
        public string EndMessage { get; set; } = "CRLF";
    }
}
