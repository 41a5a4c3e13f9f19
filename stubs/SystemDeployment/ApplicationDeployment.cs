// Stand-in for System.Deployment.Application (ClickOnce), whose assembly is empty under Mono.
// It is compiled into the program only where the build is not on Windows, and it always says
// that the program is not a ClickOnce install: CurrentDeployment throws InvalidDeploymentException.
using System;

namespace System.Deployment.Application
{
    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }

    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set: this is not a ClickOnce install."); }
        }
    }
}
