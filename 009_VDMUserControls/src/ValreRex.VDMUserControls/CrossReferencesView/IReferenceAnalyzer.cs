using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.CrossReferencesView
{
   /// <summary>
   /// Finds where the signals of a model are defined and referenced, in sections.
   /// </summary>
   public interface IReferenceAnalyzer
   {
      ReferenceSectionViewModel[] FindReferences(IModel model, Settings settings = null);
   }
}
