/*
 * Gives read access to a wrapped element, limited to IInterfaceElement types.
 */
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.OverviewViewModel
{
    public interface IEncapsulatedObject<T>
        where T : IInterfaceElement
    {
        T EncapsulatedObject { get; }
    }
}
