namespace LogLayer
{
    /// <summary>
    /// The log4net-based layer: LogMake.For(source) gives the log4net logger named after the
    /// source (a string is the name, any other object names the logger by its type). Output goes
    /// wherever the program's log4net configuration sends it.
    /// </summary>
    public static class LogMake
    {
        public static log4net.ILog For(object source)
        {
            string name = source as string;
            if (name != null)
                return log4net.LogManager.GetLogger(typeof(LogMake).Assembly, name);
            return log4net.LogManager.GetLogger(source == null ? typeof(LogMake) : source.GetType());
        }
    }
}
