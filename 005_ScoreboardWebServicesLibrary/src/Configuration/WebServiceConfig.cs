/*
 * Holds one shared configuration instance, created on first access under a lock and filled with
 * TestSettings loaded from a fixed folder.
 */
namespace Scoreboard.WebServices.Library.Configuration
{
    public sealed class WebServiceConfig
    {
        private static WebServiceConfig instance = null;
        public TestSettings TestSection { get; set; }

        public static WebServiceConfig Instance
        {
            get
            {
                lock (typeof(WebServiceConfig))
                {
                    if (instance == null)
                    {
                        instance = new WebServiceConfig();
                        // If Load throws, instance is already assigned, so later calls return it
                        // with TestSection still null.
                        instance.TestSection = TestSettings.Load("c:\\\\temp");
                    }
                }

                return instance;
            }
        }

    }
}
