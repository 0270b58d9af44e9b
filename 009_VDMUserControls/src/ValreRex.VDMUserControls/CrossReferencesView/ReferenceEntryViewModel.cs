/*
 * Holds one row of the cross-reference view: a signal name, its active and system-constant flags,
 * and the containers it comes from and goes to. The caller supplies the explicit source and target
 * containers. The full container lists are derived from every mapping, with null sides dropped but
 * groups and repeats kept. DefinedIn and ReferencedIn are built once in the constructor, as
 * comma-joined display names of the explicit containers sorted alphabetically. All values are
 * fixed after construction.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JetBrains.Annotations;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.CrossReferencesView
{
   [Obfuscation(Exclude = true, ApplyToMembers = true)]
   [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
   public class ReferenceEntryViewModel
   {
      #region CTors

      public ReferenceEntryViewModel(string signal,
                                     bool isActive,
                                     bool isSystemConstant,
                                     IContainer[] explicitSourceContainers,
                                     IContainer[] explicitTargetContainers,
                                     ISingleMapping[] mappings,
                                     Settings settings = null)
      {
         Signal = signal;
         IsActive = isActive;
         IsSystemConstant = isSystemConstant;
         ExplicitSourceContainers = explicitSourceContainers;
         ExplicitTargetContainers = explicitTargetContainers;
         // Unlike the explicit lists, these include group and system-constant containers. The
         // analyzer's unassigned check reads them.
         AllSourceContainers = mappings.Select(x => x.SourceContainer).Where(x => x != null).ToArray();
         AllTargetContainers = mappings.Select(x => x.TargetContainer).Where(x => x != null).ToArray();

         // The text is computed once, so a later change in display settings does not show up until
         // a new entry is built.
         DefinedIn = BuildListText(ExplicitSourceContainers, settings);
         ReferencedIn = BuildListText(ExplicitTargetContainers, settings);
      }

      #endregion
      #region Properties

      [PublicAPI]
      public string Signal { get; }

      [PublicAPI]
      public bool IsActive { get; }

      [PublicAPI]
      public bool IsSystemConstant { get; }

      [PublicAPI]
      public string DefinedIn { get; }

      [PublicAPI]
      public string ReferencedIn { get; }

      #endregion
      #region Non-Public properties

      internal IContainer[] ExplicitSourceContainers { get; }
      internal IContainer[] ExplicitTargetContainers { get; }
      internal IContainer[] AllSourceContainers { get; }
      internal IContainer[] AllTargetContainers { get; }

      #endregion
      #region Non-Public methods

      private static string BuildListText(IEnumerable<IContainer> containers, Settings settings)
      {
         return containers.Select(x => x.GetDisplayName(settings))
                          .OrderBy(x => x)
                          .ToCombinedString(", ");
      }

      #endregion
   }
}
