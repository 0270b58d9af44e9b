namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Interface für Mappings, die direkt zwischen Datenelementen liegen
    /// </summary>
    public interface ISingleMapping : IMapping
    {
        IDataElement Input { get; set; }
        IDataElement Output { get; set; }
    }
}
