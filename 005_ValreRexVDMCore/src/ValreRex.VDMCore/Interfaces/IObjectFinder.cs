/*
 * Finds objects by version id and type id, and exposes a context object.
 */
namespace ValreRex.VDMCore.Interfaces
{
    public interface IObjectFinder
    {
        object FindObjectById(int versionId, int typeId);

        object GetContext();
    }
}
