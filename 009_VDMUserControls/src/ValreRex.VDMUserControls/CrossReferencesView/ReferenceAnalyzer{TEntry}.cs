/*
 * Groups a model's signal mappings into entries and sorts those entries into colored sections for
 * a cross-reference view. FindReferences gathers the mappings whose containers lie in the model's
 * container group and groups them into entries through the subclass's CreateEntry. It then runs
 * the section filters in order over the entries that no earlier section has taken. Each entry ends
 * up in at most one section, so the filter order decides precedence. Whatever no filter claims
 * goes into a final "Normal Signals" section, which is added even when it is empty.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.CrossReferencesView
{
   public abstract class ReferenceAnalyzer<TEntry> : IReferenceAnalyzer
      where TEntry : ReferenceEntryViewModel
   {
      #region Public methods

      public ReferenceSectionViewModel[] FindReferences(IModel model, Settings settings = null)
      {
         // ToArray forces the lazy sequence to run to the end, so every filter has run and every
         // section exists before the caller sees the result.
         return FindReferencesLazy(model, settings).ToArray();
      }

      #endregion
      #region Non-Public methods

      protected abstract TEntry CreateEntry(string signal, bool isSystemConstant, ISingleMapping[] mappings, Settings settings);

      private IEnumerable<ReferenceSectionViewModel> FindReferencesLazy(IModel model, Settings settings)
      {
         // Create entries.
         var mappings = FindMappings(model);
         var remaining = CreateEntries(mappings, settings);

         // Find special entries and stuff them all into a section.

         foreach (var section in GetSectionFilters())
         {
            // The filter only sees entries that no earlier section has taken. For example, an
            // inactive entry that also has several providers is listed under "Inactive Signals"
            // and never under "Multi Provides".
            var entries = section.Filter(remaining);
            if (entries.Any())
            {
               yield return new ReferenceSectionViewModel(section.Header, section.Color, entries);
               // Except compares entries by the equality TEntry provides. Sections with no entries
               // are skipped and leave the remaining entries unchanged.
               remaining = remaining.Except(entries).ToArray();
            }
         }

         // What is left is the 'normal' entries
         yield return new ReferenceSectionViewModel("Normal Signals", eVdmColor.Black.ToTextValue(), remaining);
      }

      private static IEnumerable<ISingleMapping> FindMappings(IModel model)
      {
         var allContainers = model.ContainerGroup.GetAllContainers();

         bool IsRelevampMapping(ISingleMapping x)
         {
            // A null container on either side passes. A mapping that points into a container
            // outside the model's container group is dropped.
            return (x.SourceContainer == null || allContainers.Contains(x.SourceContainer)) &&
                   (x.TargetContainer == null || allContainers.Contains(x.TargetContainer));
         }

         return model.GetAllSingleMappings()
                     .Where(IsRelevampMapping)
            ;
      }

      private TEntry[] OfMultiProvides(TEntry[] entries)
      {
         // Counts only explicit source containers that are neither groups nor system-constant
         // containers. For example, sources {A, B, group G} count 2, so the entry qualifies, while
         // {A, G} counts 1 and does not.
         return entries.Where(x => x.ExplicitSourceContainers.Count(y => y.IsGroup == false && y.IsSystemConstantContainer() == false) > 1).ToArray();
      }

      private TEntry[] OfUnassigned(TEntry[] entries)
      {
         return entries.Where(x => IsUnassigned(x)).ToArray();
      }

      [Pure]
      private static bool IsUnassigned(TEntry entry)
      {
         // Returns true when no source is a real container, that is, a non-system-constant one.
         // Otherwise it returns true only when no target is a real container. For example, source
         // A with only system-constant targets counts as unassigned.
         if (entry.AllSourceContainers.Any(x => x.IsSystemConstantContainer() == false))
         {
            return entry.AllTargetContainers.Any(x => x.IsSystemConstantContainer() == false) == false;
         }

         return true;
      }

      /// Returns entries that are
      ///  - unused in the current layout or
      ///  - come into play because of a Filter in the current layout.
      [PublicAPI]
      private TEntry[] OfInactives(TEntry[] entries)
      {
         return entries.Where(x => x.IsActive == false).ToArray();
      }

      [PublicAPI]
      private TEntry[] OfCsAdp(TEntry[] entries)
      {
         return FindSignalsForSpecialContainer(entries, x => x.IsCsAdpContainer());
      }

      [PublicAPI]
      private TEntry[] OfBusAdp(TEntry[] entries)
      {
         return FindSignalsForSpecialContainer(entries, x => x.IsBusAdpContainer());
      }

      /// <summary>
      /// An entry matches when either its explicit source containers or its explicit target
      /// containers include a container that the predicate accepts. Because it is protected,
      /// subclasses can build their own sections from it.
      /// </summary>
      protected TEntry[] FindSignalsForSpecialContainer(TEntry[] entries, Func<IContainer, bool> isSpecialContainer)
      {
         return entries.Where(x => x.ExplicitSourceContainers.Any(isSpecialContainer) ||
                                   x.ExplicitTargetContainers.Any(isSpecialContainer))
                       .ToArray();
      }

      private TEntry[] OfSystemConstants(TEntry[] entries)
      {
         return entries.Where(x => x.IsSystemConstant).ToArray();
      }

      private TEntry[] CreateEntries(IEnumerable<ISingleMapping> mappings, Settings settings)
      {
         // The grouping key includes IsActive and the system-constant flag. One signal name can
         // therefore give two entries, one active and one inactive. Sorting on IsActive puts the
         // inactive entry first, because false sorts before true.
         return mappings.Where(IsRelevantMapping)
                        .GroupBy(x => new
                        {
                           Name = GetSignalName(x, settings),
                           x.IsActive,
                           IsSystemConstant = x.IsSystemConstantMapping(),
                        })
                        .Select(x => CreateEntry(x.Key.Name, x.Key.IsSystemConstant, x.ToArray(), settings))
                        .OrderBy(x => x.Signal)
                        .ThenBy(x => x.IsActive)
                        .ToArray();
      }

      protected virtual string GetSignalName(ISingleMapping mapping, Settings settings)
      {
         return mapping.GetDisplayName(settings);
      }

      private bool IsRelevantMapping(ISingleMapping mapping)
      {
         // The relevance check runs first and short-circuits, so by the time IsCombinationWithBus
         // runs, at least one container is non-null.
         return (IsRelevantSourceMapping(mapping) || IsRelevantTargetMapping(mapping)) && IsCombinationWithBus(mapping) == false;
      }

      private static bool IsCombinationWithBus(ISingleMapping mapping)
      {
         IContainer source = mapping.SourceContainer;
         IContainer target = mapping.TargetContainer;
         
         // Drops one-sided mappings whose only container is a BusAdp container.
         return  (source == null && target.IsBusAdpContainer()) ||
                 (target == null && source.IsBusAdpContainer());
      }

      /// <summary>
      /// Keeps a source that is not a group, or a group source when the mapping is an explicit
      /// output. The result has no duplicates and is sorted by display name, so subclasses can use
      /// it as the explicit source list.
      /// </summary>
      protected IContainer[] GetRelevantSourceContainers(IEnumerable<ISingleMapping> mappings, Settings settings)
      {
         return mappings.Where(IsRelevantSourceMapping)
                        .Select(mapping => mapping.SourceContainer)
                        .Distinct()
                        .OrderBy(x => x.GetDisplayName(settings))
                        .ToArray();
      }

      protected IContainer[] GetRelevantTargetContainers(IEnumerable<ISingleMapping> mappings, Settings settings)
      {
         return mappings.Where(IsRelevantTargetMapping)
                        .Select(mapping => mapping.TargetContainer)
                        .Distinct()
                        .OrderBy(x => x.GetDisplayName(settings))
                        .ToArray();
      }

      private static bool IsRelevantSourceMapping(ISingleMapping mapping)
      {
         if (mapping.SourceContainer == null)
         {
            return false;
         }

         // A group container counts only when the mapping is explicitly an output from it.
         return mapping.SourceContainer.IsGroup == false || mapping.IsExplicitOutput();
      }

      private static bool IsRelevantTargetMapping(ISingleMapping mapping)
      {
         if (mapping.TargetContainer == null)
         {
            return false;
         }

         return mapping.TargetContainer.IsGroup == false || mapping.IsExplicitInput();
      }

      /// <summary>
      /// The yield order is the precedence order. Overrides that reorder or add filters change
      /// which section claims an entry.
      /// </summary>
      protected virtual IEnumerable<SectionFilter<TEntry>> GetSectionFilters()
      {
         yield return new SectionFilter<TEntry>("Inactive Signals", eVdmColor.Teal.ToTextValue(), OfInactives);
         yield return new SectionFilter<TEntry>("Multi Provides", eVdmColor.Blue.ToTextValue(), OfMultiProvides);
         yield return new SectionFilter<TEntry>("Unassigned Signals", eVdmColor.Yellow.ToTextValue(), OfUnassigned);
         yield return new SectionFilter<TEntry>("CsAdp Signals", eVdmColor.Grey.ToTextValue(), OfCsAdp);
         yield return new SectionFilter<TEntry>("BusAdp Signals", eVdmColor.Green.ToTextValue(), OfBusAdp);
         yield return new SectionFilter<TEntry>("SystemConstants", eVdmColor.Red.ToTextValue(), OfSystemConstants);
      }

      #endregion
   }
}
