/*
 * Builds identifier and display strings for mappings between data elements. Identifiers join the
 * output, source container, input and target container identifiers, using "?" for each null part.
 * Both display-name methods share one private routine. That routine returns the name of whichever
 * element exists, or joins both names with an arrow. The two callers differ only in how a name is
 * read and in what comes back when both elements are null.
 */
using System;

namespace ValreRex.VDMCore.Interfaces
{
    public static class VdmElementNameBuilder
    {
        private const string MappingNameConnector = "→";

        public static string CreateMappingIdentifier(IDataElement output, IContainer sourceContainer, IDataElement input, IContainer targetContainer)
        {
            string outputStr = output == null ? "?" : output.Identifier;
            string inputStr = input == null ? "?" : input.Identifier;
            string sourceContainerStr = sourceContainer == null ? "?" : sourceContainer.Identifier;
            string targetContainerStr = targetContainer == null ? "?" : targetContainer.Identifier;

            return $"MAP_{outputStr}_FROM_{sourceContainerStr}_TO_{inputStr}_IN_{targetContainerStr}";
        }

        public static string CreateMappingName(IDataElement output, IDataElement input)
        {
            return CreateMappingName(output, input, x => x.Name, "? " + MappingNameConnector + " ?");
        }

        public static string CreateMappingNameWithVersion(IDataElement output, IDataElement input)
        {
            // Uses the plain name for any element without a versioned name. Returns null when both
            // elements are null.
            return CreateMappingName(output, input, x => x.NameWithVersion ?? x.Name, null);
        }

        private static string CreateMappingName(IDataElement output, IDataElement input, Func<IDataElement, string> getName, string fallback)
        {

            if (output == null && input != null)
            {
                // build name of input
                return getName(input);
            }

            // must be a source
            if (output != null && input == null)
            {
                return getName(output);
            }

            // if both exist, we always need the longer name because for outputs we might have something like
            // NodeName.ElementName and for input it could only be the name

            if (output != null && input != null)
            {
                string outputName = getName(output);
                string inputName = getName(input);

                // if the same, use only one
                if (outputName != inputName)
                {
                    // Names "A.x" and "x" give "A.x → x". Equal names collapse to a single name
                    // below.
                    return $"{outputName} {MappingNameConnector} {inputName}";
                }
                else
                {
                    return outputName;
                }

            }
            // Reached only when both elements are null.
            return fallback;
        }
    }
}
