/*
 * Turns one runnable access record into a short fixed-width cell code and a tooltip. BuildText
 * checks groups of access types in a fixed priority: the NR/NW/UR/UW group first, then local
 * variables, then event and call, then trigger. It returns on the first group with any match, so
 * lower groups are hidden whenever a higher one is present. The tooltip instead lists every type.
 */
using System;
using System.Linq;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDM.Autosar.Dtos;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDM.Autosar.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MatrixRunnableAccessViewModel : HighlightableViewModel, IDisplayViewModel
    {
        /// <summary>
        /// Each placeholder has the width of the code it stands in for, so an absent flag keeps the
        /// other codes in their columns.
        /// </summary>
        private const string Placeholder2 = "  ";
        private const string Placeholder5 = "     ";

        public MatrixRunnableAccessViewModel(RunnableAccessDto runnableAccess)
        {
            if (runnableAccess is null) { throw new ArgumentNullException(nameof(runnableAccess), $"{nameof(RunnableAccessDto)} must not be null."); }

            DisplayText = BuildText(runnableAccess.Types);
            ToolTip = BuildTooltip(runnableAccess.Types);
        }

        public string DisplayText { get; }
        public string ToolTip { get; }


        private string BuildText(eRunnableAccessType[] types)
        {
            bool read = Contains(types, 
                eRunnableAccessType.DataReadAccess, 
                eRunnableAccessType.ParameterAccess,
                eRunnableAccessType.ModeAccessPoint);
            bool write = Contains(types, eRunnableAccessType.DataWriteAccess, eRunnableAccessType.ModeSwitchPoint);
            bool receive = Contains(types, eRunnableAccessType.DataReceivePointByArgument, eRunnableAccessType.DataReceivePointByValue);
            bool send = Contains(types, eRunnableAccessType.DataSendPoint);

            // Example: {DataWriteAccess, DataSendPoint} combines "  ", "NW", "  " and "UW" into "
            // NW    UW". Every non-empty result, including " Trig      ", is 11 characters long.
            if (read || write || receive || send)
            {
                return Combine(
                    BuildText(read, "NR", Placeholder2),
                    BuildText(write, "NW", Placeholder2),
                    BuildText(receive, "UR", Placeholder2),
                    BuildText(send, "UW", Placeholder2));
            }

            bool readLocal = Contains(types, eRunnableAccessType.ReadLocalVariables);
            bool writeLocal = Contains(types, eRunnableAccessType.WrittenLocalVariables);

            if (readLocal || writeLocal)
            {
                return Combine(
                    BuildText(readLocal, "  LR ", Placeholder5),
                    BuildText(writeLocal, " LW  ", Placeholder5));
            }

            bool call = Contains(types, eRunnableAccessType.ServerCallPoint);
            bool op = Contains(types, eRunnableAccessType.OperationInvokedEvent);

            if (call || op)
            {
                return Combine(
                    BuildText(op, " Evnt", Placeholder5),
                    BuildText(call, "Call ", Placeholder5));
            }

            // Reached only when none of the earlier groups matched.
            if (Contains(types, eRunnableAccessType.ExternalTriggeringPoint))
            {
                return " Trig      ";
            }

            // Returned when no listed type is present, for example for an empty array.
            return string.Empty;
        }

        /// <summary>
        /// Sorting by enum value makes the tooltip independent of the array's order. Each type
        /// becomes its text value on its own line.
        /// </summary>
        private string BuildTooltip(eRunnableAccessType[] types)
        {
            return types
                           .OrderBy(x => x)
                           .Select(x => x.ToTextValue())
                           .ToCombinedString(Environment.NewLine);
        }

        private bool Contains(eRunnableAccessType[] types, params eRunnableAccessType[] desiredTypes)
        {
            // True if at least one desired type occurs in types. Duplicates in either array make
            // no difference.
            return types.Intersect(desiredTypes).Any();
        }

        private string Combine(params string[] parts)
        {
            // Only null or empty parts are dropped. Placeholders are spaces, so they survive and
            // keep their positions.
            return string.Join(" ", parts.Where(x => !string.IsNullOrEmpty(x)));
        }

        /// <summary>
        /// With the default null placeholder, an absent flag would be dropped by Combine instead of
        /// padded. Every caller here passes a placeholder.
        /// </summary>
        private string BuildText(bool access, string text, string placeholder = null)
        {
            if (!access) { return placeholder; }
            return text;
        }
    }
}
