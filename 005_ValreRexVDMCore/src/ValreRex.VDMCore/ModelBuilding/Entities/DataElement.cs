using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.ModelBuilding.Entities
{
    /// <summary>
    /// An input or output of a <see cref="Component"/> as a data source reads it, before it becomes an <see cref="IDataElement"/>.
    /// </summary>
    public class DataElement
    {
        public DataElement(string name, int type, string identifier, DataElementInfo info)
        {
            Name = name;
            Type = type;
            Identifier = identifier;
            DataElementInfo = info;
        }

        public string Name { get; }

        public int Type { get; }

        public string Identifier { get; }

        public DataElementInfo DataElementInfo { get; }
    }
}
