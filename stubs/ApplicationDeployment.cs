// Stand-in for ClickOnce's ApplicationDeployment (Mono's System.Deployment is empty): never network deployed.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidOperationException("The application is not network deployed.");

        public Version CurrentVersion { get; }
    }
}
