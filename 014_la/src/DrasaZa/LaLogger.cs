/*
 * Forwards log items from the la.avdecc logger to NLog under this class's logger name, translating
 * each la.avdecc level to an NLog level.
 */
using la.avdecc.logger;
using NLog;
using ControllerService;
using Logger = la.avdecc.logger.Logger;

namespace DrasaZa
{
	public class LaLogger : Logger.Observer
	{
        private readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Returns ALL whatever the item or invoker is.
		/// </summary>
		Logger.ObserverStatusFlags Logger.Observer.getObserverStatusFlags(LogItem logItem, Logger.Context invoker)
		{
			return Logger.ObserverStatusFlags.ALL;
		}

		void Logger.Observer.onLog(Level level, LogItem logItem, Logger.Context invoker)
		{
            // Only the message text is written; the invoker context is not passed on.
            _logger.Log(GetLogLevel(level), logItem.getMessage());
        }

        private static LogLevel GetLogLevel(Level level)
        {
            // Both None and any level not listed fall back to Trace.
            return level switch
            {
                Level.Debug => LogLevel.Debug,
                Level.Trace => LogLevel.Trace,
                Level.Info => LogLevel.Info,
                Level.Warn => LogLevel.Warn,
                Level.Error => LogLevel.Error,
                Level.None => LogLevel.Trace,
                _ => LogLevel.Trace
            };
        }
    }
}
