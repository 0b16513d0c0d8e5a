namespace LogManagementBLM
{
    using log4net;
    using System;

    /// <summary>
    /// Static front for one shared log4net logger, so every caller writes to the same named log
    /// whatever class it is in.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// The logger is looked up by the name "CalleLorLog", so the log4net configuration must
        /// define a logger of that name to route or filter these messages.
        /// </summary>
        private static readonly ILog IXNETECLogger = LogManager.GetLogger("CalleLorLog");

        public static void DebugMsg(string parMessage)
        {
            IXNETECLogger.Debug(parMessage);
        }

        public static void DebugMsg(string parMessage, Exception parEx)
        {
            IXNETECLogger.Debug(parMessage, parEx);
        }

        public static void ErrorMsg(string parMessage)
        {
            IXNETECLogger.Error(parMessage);
        }

        public static void ErrorMsg(string parMessage, Exception parEx)
        {
            IXNETECLogger.Error(parMessage, parEx);
        }

        public static void FatalMsg(string parMessage)
        {
            IXNETECLogger.Fatal(parMessage);
        }

        public static void FatalMsg(string parMessage, Exception parEx)
        {
            IXNETECLogger.Fatal(parMessage, parEx);
        }

        public static void InfoMsg(string parMessage)
        {
            IXNETECLogger.Info(parMessage);
        }

        public static void WarningMsg(string parMessage)
        {
            IXNETECLogger.Warn(parMessage);
        }
    }
}
