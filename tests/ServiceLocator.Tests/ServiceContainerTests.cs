/*
 * Checks, through xUnit facts, that the shared ServiceContainer returns the exact registered
 * instance for a contract type, keeps only the latest registration per contract, and returns null
 * for a contract never added or for a concrete class registered only under its interface.
 */
using Xunit;

namespace ServiceLocator.Tests
{
    /// <summary>
    /// Tests of <see cref="ServiceContainer"/>; the container is one process-wide instance, so each
    /// test registers contract types of its own.
    /// </summary>
    public class ServiceContainerTests
    {
        private interface IResolvedService { }
        private class ResolvedService : IResolvedService { }

        private interface IReplacedService { }
        private class ReplacedService : IReplacedService { }

        private interface INeverAddedService { }
        private interface IByContractService { }
        private class ByContractService : IByContractService { }

        [Fact]
        public void AddedServiceResolvesToSameInstanceUnderItsContract()
        {
            var service = new ResolvedService();
            ServiceContainer.Instance.AddService<IResolvedService>(service);

            Assert.Same(service, ServiceContainer.Instance.GetService<IResolvedService>());
        }

        [Fact]
        public void SecondAddForSameContractReplacesFirst()
        {
            var second = new ReplacedService();
            // This first instance is never held by the test, so only reference identity with
            // second shows that the later add replaced it.
            ServiceContainer.Instance.AddService<IReplacedService>(new ReplacedService());
            ServiceContainer.Instance.AddService<IReplacedService>(second);

            Assert.Same(second, ServiceContainer.Instance.GetService<IReplacedService>());
        }

        [Fact]
        public void LookupIsByContractTypeAndMissesResolveToNull()
        {
            ServiceContainer.Instance.AddService<IByContractService>(new ByContractService());

            Assert.Null(ServiceContainer.Instance.GetService<INeverAddedService>());
            // ByContractService was added only under IByContractService, so looking it up by its
            // concrete class must miss.
            Assert.Null(ServiceContainer.Instance.GetService<ByContractService>());
        }
    }
}
