/*
 * Derives the data-flow mappings of a component hierarchy by matching data elements on their
 * Identifier. GetAllMappings treats every component as a group and joins two sets of mappings.
 * Boundary mappings link the group's own inputs down to its children's inputs, and its children's
 * outputs up to the group's outputs. Inner mappings link each child's outputs to the inputs of its
 * siblings, or record explicit elements that have no partner as unmapped. Each element is judged
 * against the components outside a given subtree and that subtree's ancestors, and every mapping
 * object is built by the shared ModelBuilder.
 */
using System.Linq;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.ModelBuilding.Entities;

namespace Mappings {
    internal class MappingBuilder
    {
        /// <summary>
        /// Every ISingleMapping is created through this builder; this class only decides which
        /// output, input and component pairs exist.
        /// </summary>
        private readonly ModelBuilder elementConverter;
        /// <summary>
        /// The whole model as a flat list: it sets which groups are visited and is the base for the
        /// outside and ancestor lookups, so a component missing from it is neither mapped nor seen
        /// as a consumer or provider.
        /// </summary>
        private readonly Component[] allComponents;

        public MappingBuilder(ModelBuilder elementConverter, Component[] allComponents)
        {
            this.elementConverter = elementConverter;
            this.allComponents = allComponents;
        }
        private ModelBuilder ElementConverter => elementConverter;
        private Component[] AllComponents => allComponents;
        /// <summary>
        /// The LINQ chains below are lazy until this ToArray, so all lookups run here. Each element
        /// rescans the outside components, so the cost grows with components times elements.
        /// </summary>
        public ISingleMapping[] GetAllMappings() => AllComponents.SelectMany(x => GetMappingsForGroup(x)).ToArray();
        private System.Collections.Generic.IEnumerable<ISingleMapping> GetMappingsForGroup(Component parentGroup) => GetGroupBoundaryMappings(parentGroup).Concat(GetInnerMappings(parentGroup));
        /// <summary>
        /// The result is ordered as explicit inputs, implicit inputs, explicit outputs, then
        /// implicit outputs. Explicit group elements are always linked to matching children, while
        /// implicit ones are linked only when something outside or an ancestor touches them.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping> GetGroupBoundaryMappings(Component parentGroup)
        {
            // These lookups are computed once per group and shared by all four element lists.
            Component[] componentsOutside = GetComponentsOutside(parentGroup);
            Component[] parents = GetParents(parentGroup);
            System.Collections.Generic.IEnumerable<ISingleMapping> inputMappings = GetParentInputMappings(parentGroup.Inputs, parentGroup, componentsOutside, parents, true),
              implicitInputMappings = GetParentInputMappings(parentGroup.ImplicitInputs, parentGroup, componentsOutside, parents, false),
              outputMappings = GetParentOutputMappings(parentGroup.Outputs, parentGroup, true, componentsOutside, parents),
              implicitOutputMappings = GetParentOutputMappings(parentGroup.ImplicitOutputs, parentGroup, false, componentsOutside, parents);
            return inputMappings.Concat(implicitInputMappings).Concat(outputMappings).Concat(implicitOutputMappings);
        }

        private System.Collections.Generic.IEnumerable<ISingleMapping> GetInnerMappings(Component parentGroup)
        {
            Component[] innerContainers = parentGroup.Children;
            // Only the outgoing side yields matched pairs, while the incoming side adds only
            // unmapped-input entries, so a link between two siblings is emitted once. The
            // candidate list includes the source itself.
            System.Collections.Generic.IEnumerable<ISingleMapping> outgoingMappings = innerContainers.SelectMany(x => GetOutgoingMappings(x, innerContainers)),
              incomingMappings = innerContainers.SelectMany(GetIncomingMappings);
            return outgoingMappings.Concat(incomingMappings);
        }
        /// <summary>
        /// The outside set and the ancestors are taken relative to the child, not the group, so its
        /// siblings count as outside and can consume its outputs.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping> GetOutgoingMappings(Component source, Component[] targetCandidates)
        {

            Component[] componentsOutside = GetComponentsOutside(source),
              parents = GetParents(source);
            System.Collections.Generic.IEnumerable<ISingleMapping> outputMappings = GetOutgoingMappings(source.Outputs, source, true, targetCandidates,
                                                               componentsOutside, parents),
              implicitOutputMappings = GetOutgoingMappings(source.ImplicitOutputs, source, false, targetCandidates, componentsOutside, parents);
            return outputMappings.Concat(implicitOutputMappings);
        }

        private System.Collections.Generic.IEnumerable<ISingleMapping> GetIncomingMappings(Component target)
        {
            Component[] componentsOutside = GetComponentsOutside(target),
              parents = GetParents(target);
            System.Collections.Generic.IEnumerable<ISingleMapping> inputMappings = GetIncomingMappings(target.Inputs, target, true, componentsOutside,
                                                              parents),
              implicitInputMappings = GetIncomingMappings(target.ImplicitInputs, target, false, componentsOutside, parents);
            return inputMappings.Concat(implicitInputMappings);
        }

        private System.Collections.Generic.IEnumerable<ISingleMapping>
          GetOutgoingMappings(
            DataElement[] outputs, Component source, bool areOutputsExplicit, Component[] targetCandidates,
            Component[] componentsOutside, Component[] parents)
        {
            return outputs.SelectMany(x => GetOutgoingMappings(x, source, targetCandidates, componentsOutside, parents, areOutputsExplicit));
        }
        private System.Collections.Generic.IEnumerable<ISingleMapping>
          GetIncomingMappings(DataElement[] inputs, Component target, bool areInputsExplicit, Component[] componentsOutside,
            Component[] parents)
        {
            return inputs.SelectMany(x => GetIncomingMappings(x, target, areInputsExplicit, componentsOutside, parents));
        }

        /// <summary>
        /// Example: child A has explicit output x and sibling B lists x in Inputs; B lies outside
        /// A's subtree, so x is consumed and A→B is emitted. If only an ancestor outputs x, the
        /// sibling scan may yield nothing, and the link to the group comes from the boundary
        /// mappings. An unconsumed explicit x becomes one unmapped entry, and an unconsumed
        /// implicit x is dropped.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping>
          GetOutgoingMappings(DataElement output, Component source, Component[] targetCandidates, Component[] componentsOutside,
            Component[] parents, bool isOutputExplicit)
        {
            return IsOutputConsumedOutside(output, componentsOutside, parents)
              ? targetCandidates.SelectMany(x => MapOutputToTarget(output, source, isOutputExplicit, x))
              : isOutputExplicit
                ? new[] { CreateUnmappedOutput(output, source) }
                : Enumerable.Empty<ISingleMapping>();
        }

        /// <summary>
        /// Never yields a matched mapping. It only reports an explicit input that no outside
        /// component outputs and no ancestor takes as input; implicit inputs are silently skipped.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping>
          GetIncomingMappings(DataElement input, Component target, bool isInputExplicit, Component[] componentsOutside, Component[] parents)
        {
            return IsInputProvidedOutside(input, componentsOutside, parents)
              ? Enumerable.Empty<ISingleMapping>()
              : isInputExplicit
                ? new[] { CreateUnmappedInput(input, target) }
                : Enumerable.Empty<ISingleMapping>();
        }

        private System.Collections.Generic.IEnumerable<ISingleMapping> GetParentOutputMappings(
          DataElement[] outputs,
          Component parentGroup, bool areOutputsExplicit, Component[] componentsOutside, Component[] parents)
        {
            return outputs.SelectMany(
              x => MapParentOutput(
                x, parentGroup, areOutputsExplicit, parentGroup.Children, componentsOutside, parents));
        }
        private System.Collections.Generic.IEnumerable<ISingleMapping> GetParentInputMappings(DataElement[] inputs, Component parentGroup,
          Component[] componentsOutside,
          Component[] parents, bool areInputsExplicit)
        {
            return inputs.SelectMany(
              x => MapParentInput(
                x, parentGroup, areInputsExplicit, parentGroup.Children, componentsOutside, parents));
        }

        /// <summary>
        /// The group's input acts as the source side, so each child input with the same identifier
        /// receives a mapping from the group to that child. An implicit group input is passed down
        /// only when an outside output or an ancestor input supplies it.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping>
          MapParentInput(DataElement parentInput, Component parent, bool isParentInputExplicit,
            Component[] targetCandidates, Component[] componentsOutside, Component[] parentsOfParent)
        {
            return isParentInputExplicit || IsInputProvidedOutside(parentInput, componentsOutside, parentsOfParent)
              ? targetCandidates.SelectMany(x => MapOutputToTarget(parentInput, parent, isParentInputExplicit, x))
              : Enumerable.Empty<ISingleMapping>();
        }
        /// <summary>
        /// Mirror of MapParentInput: the group's output is the target side and each matching child
        /// output becomes the source, so the mapping runs from child to group.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping>
          MapParentOutput(DataElement parentOutput, Component parent, bool isParentOutputExplicit,
            Component[] sourceCandidates, Component[] componentsOutside, Component[] parentsOfParent)
        {
            return isParentOutputExplicit || IsOutputConsumedOutside(parentOutput, componentsOutside, parentsOfParent)
              ? sourceCandidates.SelectMany(
                x => MapInputFromSource(parentOutput, parent, isParentOutputExplicit, x))
              : Enumerable.Empty<ISingleMapping>();
        }

        /// <summary>
        /// The identifier check catches a candidate that is the source itself, which happens
        /// because sibling scans include the source. Then only an explicit output may map, and only
        /// onto explicit inputs, so implicit elements never link a component to itself; any other
        /// candidate is matched on both explicit and implicit inputs.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping>
          MapOutputToTarget(DataElement output, Component source, bool isOutputExplicit, Component targetCandidate)
        {
            return source.Identifier == targetCandidate.Identifier
              ? isOutputExplicit
                ? MapOutputToTarget(output, source, isOutputExplicit, targetCandidate, targetCandidate.Inputs, true)
                : Enumerable.Empty<ISingleMapping>()
              : MapOutputToTarget(output, source, isOutputExplicit, targetCandidate, targetCandidate.Inputs, true).Concat(
                MapOutputToTarget(output, source, isOutputExplicit, targetCandidate, targetCandidate.ImplicitInputs, false));
        }

        /// <summary>
        /// Searches both the explicit and implicit outputs of the candidate. Unlike
        /// MapOutputToTarget there is no self check; its only caller passes the group's children as
        /// candidates.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping>
          MapInputFromSource(DataElement input, Component target, bool isInputExplicit, Component sourceCandidate)
        {
            return MapInputFromSource(input, target, isInputExplicit, sourceCandidate, sourceCandidate.Outputs, true).Concat(
              MapInputFromSource(input, target, isInputExplicit, sourceCandidate, sourceCandidate.ImplicitOutputs, false));
        }

        /// <summary>
        /// One mapping is made per input whose identifier equals the output's, so repeated
        /// identifiers in inputs give repeated mappings.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping>
          MapOutputToTarget(
            DataElement output, Component source, bool isOutputExplicit, Component targetCandidate,
            System.Collections.Generic.IEnumerable<DataElement> inputs, bool areInputsExplicit)
        {
            return inputs.Where(input => IsSameElement(output, input)).Select(
              input => ElementConverter.CreateSingleMapping(
                output, input, source, targetCandidate, isOutputExplicit, areInputsExplicit));
        }

        /// <summary>
        /// CreateSingleMapping takes output, input, source, target and then the two explicit flags
        /// in that order, so here the candidate child is the source and the group is the target.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ISingleMapping>
          MapInputFromSource(
            DataElement input, Component target, bool isInputExplicit, Component sourceCandidate,
            DataElement[] outputs, bool areOutputsExplicit)
        {
            return outputs.Where(output => IsSameElement(output, input)).Select(
              output =>
                ElementConverter.CreateSingleMapping(
                  output, input, sourceCandidate, target, areOutputsExplicit, isInputExplicit));
        }


        /// <summary>
        /// An output counts as consumed when any component outside the subtree takes it as input,
        /// or when an ancestor lists it as output, which means it leaves through an enclosing
        /// group's boundary.
        /// </summary>
        private static bool IsOutputConsumedOutside(
          DataElement output, Component[] componentsOutside, Component[] parents)
        {
            System.Collections.Generic.IEnumerable<DataElement> outsideInputs = componentsOutside.SelectMany(x => x.Inputs),
              parentOutputs = parents.SelectMany(x => x.Outputs);
            return outsideInputs.Concat(parentOutputs).Any(input => IsSameElement(output, input));
        }

        /// <summary>
        /// An input counts as provided when any outside component outputs it, or when an ancestor
        /// takes it as input and so can pass it down.
        /// </summary>
        private static bool IsInputProvidedOutside(
          DataElement input, Component[] componentsOutside,
          Component[] parents)
        {
            System.Collections.Generic.IEnumerable<DataElement> outsideOutputs = componentsOutside.SelectMany(x => x.Outputs),
              parentInputs = parents.SelectMany(x => x.Inputs);
            return outsideOutputs.Concat(parentInputs).Any(output => IsSameElement(output, input));
        }

        /// <summary>
        /// Except compares components by their default equality and also drops duplicates from the
        /// list, whereas GetParents compares by Identifier.
        /// </summary>
        private Component[] GetComponentsOutside(Component parentGroup)
        {
            Component[] children = parentGroup.ChildrenRecursive;
            return AllComponents.Except(children).ToArray();
        }
        /// <summary>
        /// Returns every component whose recursive children hold this identifier, so all ancestors
        /// are included, not only the direct parent.
        /// </summary>
        private Component[] GetParents(Component source) =>
          AllComponents.Where(x => x.ChildrenRecursive.Any(child => child.Identifier == source.Identifier)).ToArray();

        /// <summary>
        /// Only the Identifier is compared; no other property of a data element affects matching.
        /// </summary>
        private static bool IsSameElement(
          DataElement output, DataElement input) => output.Identifier == input.Identifier;

        /// <summary>
        /// A null input and null target with the output flagged explicit mark an explicit output
        /// that nothing consumes.
        /// </summary>
        private ISingleMapping CreateUnmappedOutput(DataElement output, Component source) =>
          ElementConverter.CreateSingleMapping(output, null, source, null, true, false);

        /// <summary>
        /// A null output and null source with the input flagged explicit mark an explicit input
        /// that nothing provides.
        /// </summary>
        private ISingleMapping CreateUnmappedInput(DataElement input, Component target) =>
          ElementConverter.CreateSingleMapping(null, input, null, target, false, true);
    }
}
