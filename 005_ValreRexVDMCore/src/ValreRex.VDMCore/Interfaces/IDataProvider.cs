/*
 * Contract for a named source that loads attribute values by key onto one or several interface
 * elements, with an optional path for single-key loads.
 */
using System.Collections.Generic;

namespace ValreRex.VDMCore.Interfaces
{
    public interface IDataProvider
    {
        string Name { get; }
        string Description { get; }

        void LoadAttribute(string attributeKey, IInterfaceElement element, string path = null);
        void LoadAttribute(string attributeKey, List<IInterfaceElement> elements, string path = null);

        void LoadAttributes(List<string> attributeKeys, List<IInterfaceElement> elements);
        void LoadAttributes(List<string> attributeKeys, IInterfaceElement element);
    }
}
