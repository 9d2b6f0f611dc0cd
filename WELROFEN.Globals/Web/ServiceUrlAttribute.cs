using System;

namespace WELROFEN.Globals.Web
{
    /// <summary>
    /// Names the address, relative to the web server's base address, at which a service contract
    /// is hosted (for example "Global/Main.svc").
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceUrlAttribute : Attribute
    {
        /// <summary>Creates the attribute for the given relative address.</summary>
        public ServiceUrlAttribute(string url)
        {
            Url = url;
        }

        /// <summary>Relative address of the service.</summary>
        public string Url { get; }
    }
}
