using System;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    /// A filter could not be registered or loaded.
    /// </summary>
    public class FilterControllerException : Exception
    {
        public FilterControllerException(string message)
            : base(message)
        {
        }

        public FilterControllerException(string filterName, string message)
            : base($"{filterName}: {message}")
        {
            FilterName = filterName;
        }

        public FilterControllerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// The filter concerned, if known.
        /// </summary>
        public string FilterName { get; }
    }
}
