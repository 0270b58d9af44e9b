namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// What the data source knows about a data element beyond its name: image, names, data type and unit.
    /// Stored in the attribute <see cref="CommonAttributeKeys.DataElementInfo"/>.
    /// </summary>
    public class DataElementInfo
    {
        public DataElementInfo(eImage image, string shortName, string longName, string baseType, string unit, string dataTypeDisplayName)
        {
            Image = image;
            ShortName = shortName;
            LongName = longName;
            BaseType = baseType;
            Unit = unit;
            DataTypeDisplayName = dataTypeDisplayName;
        }

        public eImage Image { get; }

        public string ShortName { get; }

        public string LongName { get; }

        public string BaseType { get; }

        public string Unit { get; }

        public string DataTypeDisplayName { get; }
    }
}
