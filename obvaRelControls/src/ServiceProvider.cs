using System;

namespace obvaRel.Controls
{
    /// <summary>
    /// Service provider handed to DataAnnotations validation of bound properties. No services are
    /// registered, so every request gets null, as the validation attributes expect.
    /// </summary>
    public class ServiceProvider : IServiceProvider
    {
        public object GetService(Type serviceType)
        {
            return null;
        }
    }
}
