using System;
using System.Collections.Concurrent;

namespace DrasaZa
{
    /// <summary>
    /// The services LaController takes from its host. The start registers one instance per type
    /// before any controller is created.
    /// </summary>
    public static class IoCContainer
    {
        private static readonly ConcurrentDictionary<Type, object> _instances = new();

        public static void Register<T>(T instance) where T : class
        {
            _instances[typeof(T)] = instance;
        }

        /// <summary>
        /// Throws when nothing was registered for T.
        /// </summary>
        public static T Get<T>() where T : class
        {
            if (!_instances.TryGetValue(typeof(T), out var instance))
            {
                throw new InvalidOperationException($"No instance of {typeof(T).Name} is registered");
            }
            return (T)instance;
        }
    }
}
