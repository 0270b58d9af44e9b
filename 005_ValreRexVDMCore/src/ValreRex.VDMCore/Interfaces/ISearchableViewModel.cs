/*
 * A view model that can run a search for given text.
 */
namespace ValreRex.VDMCore.Interfaces
{
    public interface ISearchableViewModel
    {
        void Search(string searchText);
    }
}
