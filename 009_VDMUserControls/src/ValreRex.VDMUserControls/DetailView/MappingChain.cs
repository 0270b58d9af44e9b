using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;


namespace ValreRex.VDMUserControls.DetailView
{
    /// <summary>
    /// A wrapper around a chain of <see cref="ISingleMapping"/>s, 
    /// which allows to extract the general properties of the chain.
    /// </summary>
    public class MappingChain
    {
        private readonly Settings _settings;
        private readonly ISingleMapping[] _mappings;
        private readonly string _name;

        public MappingChain(
            ISingleMapping mapping, 
            Settings settings) 
            : this(new[] {mapping}, settings, null)
        {
        }

        public MappingChain(
            IEnumerable<ISingleMapping> mappings, 
            ISingleMapping mapping, 
            Settings settings,
            string name = null) 
            : this(mappings.Concat(new[] {mapping}), settings, name)
        {
        }

        public MappingChain(
            ISingleMapping mapping, 
            IEnumerable<ISingleMapping> mappings, 
            Settings settings,
            string name = null) 
            : this(new[] {mapping}.Concat(mappings), settings, name)
        {
        }

        public MappingChain(
            IEnumerable<ISingleMapping> mappings, 
            Settings settings, 
            string name = null)
        {
            _settings = settings;
            _mappings = mappings.ToArray();
            _name = name ?? CreateDefaultName();
        }

        private Settings Settings => _settings;

        /// <summary>
        /// Gets the chain of mappings this mapping operates on.
        /// </summary>
        public ISingleMapping[] Mappings => _mappings;

        /// <summary>
        /// The name of this mapping; by default built from the display names of the chain's end elements.
        /// </summary>
        public string Name => _name;


        private string CreateDefaultName()
        {
            var firstInputName = _mappings.First().Output
                ?.GetDisplayName(Settings);
            var lastOutputName = _mappings.Last().Input
                ?.GetDisplayName(Settings);

            // empty initial/final elements => omit arrow
            if (firstInputName != null && lastOutputName == null)
            {
                return firstInputName;
            }
            if (firstInputName == null && lastOutputName != null)
            {
                return lastOutputName;
            }
            if (firstInputName == lastOutputName)
            {
                return firstInputName;
            }

            return firstInputName + " → " + lastOutputName;
        }
    }
}
