/*
 * Shared helpers that prune or extract parts of a model in place according to a predicate.
 * Container pruning walks the group tree depth first. Mapping pruning works on top-level single
 * mappings and on the contents of mapping groups. TakeSingleMappings moves matching single
 * mappings out of the model and returns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    public static class FilterHelper
    {
        public static void RemoveNotMatchingContainers(
            IModel model, Func<IContainer, bool> isMatch)
        {
            var root = model.ContainerGroup;

            // A model without a root group is left unchanged.
            if (root == null)
            {
                return;
            }

            RemoveNotMatchingContainers(root, isMatch);
        }

        private static void RemoveNotMatchingContainers(
            IContainerGroup containerGroup,
            Func<IContainer, bool> isMatch)
        {
            // Child groups are cleaned before this level's RemoveAll; a child group that then
            // fails isMatch is removed together with everything it still holds.
            var allGroups = containerGroup.Containers.OfType<IContainerGroup>();

            foreach (var group in allGroups)
            {
                RemoveNotMatchingContainers(group, isMatch);
            }

            containerGroup.Containers.RemoveAll(x => !isMatch(x));
        }

        public static void RemoveNotMatchingMappings(
            IModel model, Func<ISingleMapping, bool> isMatch)
        {
            var mappings = model.Mappings;

            // First pass drops top-level single mappings that fail the predicate; entries of any
            // other kind are kept here.
            mappings.RemoveAll(x =>
                               {
                                   if (x is ISingleMapping singleMapping)
                                   {
                                       return !isMatch(singleMapping);
                                   }

                                   return false;
                               });

            var mappingGroups = mappings.OfType<IMappingGroup>();

            foreach (var mappingGroup in mappingGroups)
            {
                mappingGroup.SingleMappings.RemoveAll(x => !isMatch(x));
            }

            // Last pass removes groups that the second pass left empty; a group with one survivor
            // stays a group here, unlike in TakeSingleMappingsLazy.
            mappings.RemoveAll(x =>
                               {
                                   if (x is IMappingGroup mappingGroup)
                                   {
                                       return !mappingGroup.SingleMappings.Any();
                                   }

                                   return false;
                               });
        }

        public static ISingleMapping[] TakeSingleMappings(IModel model, Func<ISingleMapping, bool> isMatch)
        {
            // ToArray forces the iterator to run to the end; the lazy method only changes the
            // model as far as it is enumerated.
            return TakeSingleMappingsLazy(model, isMatch).ToArray();
        }

        private static IEnumerable<ISingleMapping> TakeSingleMappingsLazy(IModel model, Func<ISingleMapping, bool> isMatch)
        {
            // A snapshot, so the loop can remove from and add to model.Mappings without breaking
            // enumeration; a mapping appended during the loop is not visited.
            var mappings = model.Mappings.ToArray();

            foreach (var mapping in mappings)
            {
                if (mapping.IsGroup)
                {
                    var mappingGroup = (IMappingGroup)mapping;
                    // Matches are copied first because the group's list is changed inside the
                    // loop.
                    var matchingSingleMappings = mappingGroup.SingleMappings.Where(isMatch).ToArray();

                    foreach (var singleMapping in matchingSingleMappings)
                    {
                        mappingGroup.SingleMappings.Remove(singleMapping);

                        yield return singleMapping;
                    }

                    if (mappingGroup.SingleMappings.Count == 0)
                    {
                        model.Mappings.Remove(mappingGroup);
                    }
                    else if (mappingGroup.SingleMappings.Count == 1)
                    {
                        // Example: a group of three single mappings where two match yields those
                        // two, and the remaining one is appended to the end of model.Mappings in
                        // place of the group.
                        model.Mappings.Add(mappingGroup.SingleMappings.First());
                        model.Mappings.Remove(mappingGroup);
                    }
                }
                else
                {
                    var singleMapping = (ISingleMapping)mapping;

                    if (isMatch(singleMapping))
                    {
                        model.Mappings.Remove(singleMapping);

                        yield return singleMapping;
                    }
                }
            }
        }
    }
}
