/*
 * Holds the shared state of a mapping junction: an id, a non-empty copy of the mappings it groups,
 * the container it attaches to, and a junction point id. Subclass constructors set Container and
 * JunctionPointId, and build edge ids through MakeMappingId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace App.Graphing
{
    internal abstract class MappingJunctionBase
    {
        private readonly ulong _id;
        private IContainerViewModel _container;
        private readonly List<IMappingViewModel> _mappings;

        protected MappingJunctionBase(ulong id, ICollection<IMappingViewModel> mappings)
        {
            // Rejects null or empty input so subclass constructors can call First() on the same
            // collection without an empty-sequence error.
            if (mappings == null || !mappings.Any())
                throw new ArgumentException("Can't create a MappingJunction without mappings.");
            _mappings = mappings.ToList();
            _id = id;
        }

        public ulong Id => _id;

        public IContainerViewModel Container
        {
            get => _container;
            protected set => _container = value;
        }

        public List<IMappingViewModel> Mappings => _mappings;

        public string JunctionPointId { get; protected set; }

        /// <summary>
        ///     Constructs a string with the format: "MAP_FROM_{sourceId}_TO_{targetId}".
        /// </summary>
        protected string MakeMappingId(string sourceId,
            string targetId)
        {
            return $"MAP_FROM_{sourceId}_TO_{targetId}";
        }
    }
}
