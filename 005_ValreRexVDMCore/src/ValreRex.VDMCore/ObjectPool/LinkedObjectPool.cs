using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.ObjectPool
{
    /// <summary>
    /// Pool of the elements of a model by identifier. Elements of different kinds may share an identifier
    /// (a container and a data element, say): each identifier links the elements stored under it.
    /// </summary>
    public class LinkedObjectPool : ILinkedObjectPool
    {
        private readonly Dictionary<string, List<IInterfaceElement>> _elements = new Dictionary<string, List<IInterfaceElement>>();

        public T TryToGetElement<T>(string identifier) where T : IInterfaceElement
        {
            if (identifier == null || !_elements.TryGetValue(identifier, out var linked))
                return default(T);
            return linked.OfType<T>().FirstOrDefault();
        }

        public bool AddElement(string identifier, IInterfaceElement element)
        {
            if (!_elements.TryGetValue(identifier, out var linked))
                _elements.Add(identifier, linked = new List<IInterfaceElement>());
            else if (linked.Any(x => x.GetType() == element.GetType()))
                return false;
            linked.Add(element);
            return true;
        }
    }
}
