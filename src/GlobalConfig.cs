namespace Software_tester
{
    /// <summary>
    /// State shared by MainForm, SettingForm and UserControlSetting. MainForm's reader fills the
    /// convention slots and SettingForm's timer shows and empties them.
    /// </summary>
    public static class GlobalConfig
    {
        public static bool StateOpenPort = false;

        public const int formClose = 0;
        public const int formOpen = 1;
        public static int StateOfSettingForm = formClose;

        public static string[] convention = { string.Empty, string.Empty, string.Empty };     // RS232-1..3
        public static string[] adc_convention = { string.Empty, string.Empty };               // ADC ngoai, NTC
    }
}
