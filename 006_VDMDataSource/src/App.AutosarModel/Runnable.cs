/*
 * Holds one runnable's short name, type and path, together with the port accesses recorded for it.
 * The path is turned into a string once, when the object is built. Only Type can change
 * afterwards. Accesses returns the stored list itself, so callers add RunnableAccess entries
 * directly to it; each entry pairs a port with an access type.
 */
using System.Collections.Generic;
using ValreRex.VDM.Autosar;

namespace App.AutosarModel
{
    /// <summary>
    /// Container for a module runnable.
    /// </summary>
    internal class Runnable : IPathLabeled
    {
        /// <summary>
        /// A default runnable type.
        /// </summary>
        public const eRunnableType DefaultType = eRunnableType.STANDARD;

        private readonly string _shortName;
        private eRunnableType _type;
        private readonly string _path;
        /// <summary>
        /// Starts empty for each runnable, and filling it is left to callers.
        /// </summary>
        private readonly ICollection<RunnableAccess> _access = new List<RunnableAccess>();

        public Runnable(string shortName, eRunnableType type, ArxmlPath path)
        {
            _shortName = shortName;
            Type = type;
            _path = path.ToPathString();
        }

        public string ShortName => _shortName;

        public eRunnableType Type
        {
            get => _type;
            set => _type = value;
        }

        public string Path => _path;

        /// <summary>
        /// Because this is an explicit implementation, Label is reachable only through
        /// IPathLabeled, where it returns the path string.
        /// </summary>
        string IPathLabeled.Label => Path;

        public ICollection<RunnableAccess> Accesses => _access;
    }

    /// <summary>
    /// The container for information about the access rights of the Runnable.
    /// </summary>
    internal class RunnableAccess
    {
        private readonly Port _port;
        private readonly eRunnableAccessType _type;

        public RunnableAccess(Port port, eRunnableAccessType type)
        {
            _port = port;
            _type = type;
        }

        public Port Port => _port;

        public eRunnableAccessType AccessType => _type;
    }
}
