// Stand-in for the licensing engine. It holds no licence store and grants no feature: every
// feature check throws NotLicensedException, and nothing (key, setting, date or file) changes that.
using System;
using System.Collections.Generic;
using System.Linq;
using Sp.Agent.Execution;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>Runs a protected method once its feature is licensed; here no feature is.</summary>
        public static object ExecuteMethod(object instance, string featureId, string sharedId, object[] args,
            object typeArguments, object methodInfo)
        {
            throw new NotLicensedException();
        }
    }
}

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();
        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        /// <summary>Throws, since this engine has no licence store.</summary>
        public void VerifyStoresInitialized()
        {
            throw new InvalidOperationException("No licence store is initialized.");
        }
    }

    public class DistributedLicensing
    {
        /// <summary>
        /// Acquires the features the selector picks from those a licence server offers. No server
        /// offers any here, so picking one throws NotLicensedException.
        /// </summary>
        public void Acquire(Func<IEnumerable<string>, IEnumerable<string>> selector)
        {
            if (selector(Enumerable.Empty<string>()).Any())
                throw new NotLicensedException();
        }
    }
}

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException() : base("The feature is not licensed.")
        {
        }
    }
}
