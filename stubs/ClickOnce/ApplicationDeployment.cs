// Stand-in for ClickOnce's ApplicationDeployment (System.Deployment, absent from Mono). Nothing
// here is installed by ClickOnce, so IsNetworkDeployed is false and there is no current deployment.
namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static bool IsNetworkDeployed { get { return false; } }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application was not deployed by ClickOnce."); }
        }

        public Version CurrentVersion { get; private set; }

        public string DataDirectory { get; private set; }

        public bool IsFirstRun { get; private set; }
    }
}
