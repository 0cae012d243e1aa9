// Stand-in for the Application Insights initialiser for Windows apps, a telemetry service
// that is not served here. It takes the collectors, enables and sends nothing.
using System;
using System.Threading.Tasks;

namespace Microsoft.ApplicationInsights
{
    [Flags]
    public enum WindowsCollectors
    {
        Metadata = 1,
        Session = 2
    }

    public static class WindowsAppInitializer
    {
        public static Task InitializeAsync(WindowsCollectors collectors)
        {
            return Task.CompletedTask;
        }
    }
}
