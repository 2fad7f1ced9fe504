namespace ApplicationLogger
{
    /// <summary>
    /// Records uses of the page's buttons in a usage file of its own, whatever the logging mode.
    /// </summary>
    public static class DataCollection
    {
        public static void LogNextButtonThankyou()
        {
            Logger.AppendLine("Usage.log", "NextButtonThankyou");
        }
    }
}
