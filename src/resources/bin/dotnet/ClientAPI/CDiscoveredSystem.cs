namespace Dalrivia.Client.Api
{
    /// <summary>
    /// Discovered system information
    /// </summary>
    public class CDiscoveredSystem
    {
        /// <summary>
        /// Discovered system
        /// </summary>
        /// <param name="name">System name</param>
        /// <param name="host">Host the system was found on</param>
        public CDiscoveredSystem(string name, string host)
        {
            // Both values are stored as given, null included, and cannot change afterwards since
            // the properties have no setter.
            Name = name;
            Host = host;
        }

        /// <summary>
        /// System name
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Host the system was found on
        /// </summary>
        public string Host { get; }
    }
}
