using System;
using System.Collections.Generic;

namespace ServiceLocator
{
    /// <summary>
    /// Processes and resolves dependency injection requests from clients.
    /// </summary>
    /// <remarks>The singleton instance of this container can be accessed using <see cref="ServiceContainer.Instance"/>.</remarks>
    public class ServiceContainer
    {
        /// <summary>
        /// The singleton instance of the Service Container.
        /// </summary>
        /// <remarks>Dependencies are resolved by retrieving the static instance of this container.</remarks>
        public static readonly ServiceContainer Instance = new ServiceContainer();

        #region Member Fields

        private readonly Dictionary<Type, Object> _serviceMap; //< Maps concrete implementations with individual interface types.
        /// <summary>
        /// Private and never exposed, so no outside code can hold this lock and deadlock the
        /// container.
        /// </summary>
        private readonly Object _serviceMapLock; //< Synchronisation object typically reserved for locking the service map operation.

        #endregion

        /// <summary>
        /// Private so Instance stays the only container and every caller shares one map.
        /// </summary>
        private ServiceContainer() 
        {
            this._serviceMap = new Dictionary<Type, object>();
            this._serviceMapLock = new Object();
        }

        #region Public Methods

        /// <summary>
        /// Adds a new service to the dependency container with the concrete instance provided resolving it's dependency.
        /// </summary>
        /// <typeparam name="TServiceContract">The contract interface type to inject the service against.</typeparam>
        /// <param name="implementation">The concrete implementation for the individual service.</param>
        public void AddService<TServiceContract>(TServiceContract implementation)
            where TServiceContract : class
        {
            // Indexer assignment overwrites, so registering the same contract twice keeps only the
            // last implementation; a null implementation is stored and later reads back as null.
            lock (this._serviceMapLock)
                this._serviceMap[typeof(TServiceContract)] = implementation;
        }

        /// <summary>
        /// Returns the service implementation registered with the type provided or null if the type was not registered as part of the dependency injection setup.
        /// </summary>
        /// <typeparam name="TServiceContract">The contract interface class to retrieve the implementation for.</typeparam>
        /// <returns>Concrete implementation for the services contract or null.</returns>
        public TServiceContract GetService<TServiceContract>()
            where TServiceContract : class
        {
            object contract;
            // Dictionary is not safe for reads concurrent with writes, so lookups take the same
            // lock as AddService.
            lock (this._serviceMapLock)
                this._serviceMap.TryGetValue(typeof(TServiceContract), out contract);
            // A missing key leaves contract null, so the cast yields null rather than throwing;
            // the cast is done outside the lock because the stored reference needs no further
            // guarding.
            return contract as TServiceContract;
        }

        #endregion
    }
}
