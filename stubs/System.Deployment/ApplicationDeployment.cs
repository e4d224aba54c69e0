// Stand-in for the ClickOnce deployment API (System.Deployment), which Mono lacks.
// The program is never network-deployed here, so IsNetworkDeployed is always false.
using System;

namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidOperationException("The application was not deployed with ClickOnce.");

        public Version CurrentVersion { get; private set; }
    }
}
