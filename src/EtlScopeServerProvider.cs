/*
 * Holds a process-wide service provider and a lookup helper that throws when a service resolves to
 * null. ServiceProvider must be assigned before any lookup.
 */
using System;

namespace PRIRONOR.PACKAGE.DATA
{
    public static class EtlScopeServerProvider
    {
        public static IServiceProvider ServiceProvider { get; set; }
        public static T GetService<T>(this IServiceProvider serviceProvider) where T : class
        {
            var service = (T)serviceProvider.GetService(typeof(T));

            if (service == null)
            {
                throw new Exception("GetService Type " + typeof(T).Name + " is null");
            }
            return service;
        }
    }
}
