// Stand-in for the maker's commons library (com.quadaro.commons): its Log4NetHelper, a log4net logger
// configured once so that its entries reach the console.
namespace com.quadaro.commons {
    using log4net;
    using log4net.Config;

    public static class Log4NetHelper {

        public static readonly ILog LogInstance = CreateLogInstance();

        private static ILog CreateLogInstance() {
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Log4NetHelper).Assembly));
            return LogManager.GetLogger(typeof(Log4NetHelper));
        }
    }
}
