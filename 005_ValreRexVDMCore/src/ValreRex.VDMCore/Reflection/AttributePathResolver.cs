using System.Collections.Generic;
using ReflectionAccessors;

namespace ValreRex.VDMCore.Reflection
{
    /// <summary>
    /// Reads attributes of the source objects of a data provider by their paths, such as "Signal.Unit.Name" or
    /// "Axes[0].ToString()": each attribute key has its path; a path given with the request is used instead.
    /// </summary>
    public class AttributePathResolver
    {
        private readonly IDictionary<string, string> _attributePaths;

        public AttributePathResolver(IDictionary<string, string> attributePaths)
        {
            _attributePaths = attributePaths ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// The value at the path of the attribute, or null if the source, the path or a step of it is missing.
        /// </summary>
        public object GetAttributeValue(object source, string attributeKey, string path = null)
        {
            if (path == null && !_attributePaths.TryGetValue(attributeKey, out path))
            {
                return null;
            }
            return CreateChain(path).GetValue(source);
        }

        private static IReflection CreateChain(string path)
        {
            var chain = new ReflectionChain();
            foreach (var step in path.Split('.'))
            {
                var bracket = step.IndexOf('[');
                chain.Accessors.Add(bracket < 0
                    ? ReflectionFactory.CreateReflection(step)
                    : ReflectionFactory.CreateReflection(step.Substring(0, bracket), int.Parse(step.Substring(bracket + 1).TrimEnd(']'))));
            }
            return chain;
        }
    }
}
