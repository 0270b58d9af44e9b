/*
 * Converts a container that holds an optional list of SHORT_NAME_FRAGMENT children to and from
 * XML. ToXml writes an opening tag, each non-null child under its fixed child tag, and a closing
 * tag. FromXml wraps the string in a native scanner and hands it to FromXmlCore. FromXmlCore reads
 * the root's attributes, then loops over child start tags, parsing each child and checking its end
 * tag. Both public entry points call Bootstrap.EnsureInitialized before the core routine runs.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS;
#pragma warning disable CLSCompliant // Remove warning "is not CLS-compliant"
#pragma warning disable CA1014       // Mark assemblies with 'CLSCompliant'
#pragma warning disable CA1031       // Catch a more specific allowed exception type, or rethrow the exception.
#pragma warning disable CA1814       // Prefer jagged arrays over multidimensional
#pragma warning disable CA1815
#pragma warning disable CA1819       // Properties should not return arrays
#pragma warning disable CS1591       // Missing XML comment for publicly visible ... 
#pragma warning disable IDE1006       

namespace ValreRex.ASLL
{
    using System; 
    using System.Collections.Generic;
    #region DIAGNOSTIC-CLEAR-CONDITION.SHORT-NAME-FRAGMENTS
    /// <summary>
    /// DIAGNOSTIC-CLEAR-CONDITION.SHORT-NAME-FRAGMENTS
    /// </summary>
    public partial class DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS
    {
        #region Elements
        /// <summary>
        /// Stays null until a child is read or assigned, so an empty list and a missing list both
        /// serialize to an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; // Max. occurrence = unbounded, Min. occurrence = 0
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {get {return m_SHORT_NAME_FRAGMENT; } set {m_SHORT_NAME_FRAGMENT = value;}}
        #endregion
        #region ToXml
        /// <summary>
        /// Create Xml representation.
        /// 
        /// </summary>
        /// <param name="sbXml">The object where Xml encoded text will be appended to</param>
        /// <param name="sTag">The xml tag (without angle brackets) where the data of object will be stored as Xml</param>
        #pragma warning restore CA1822
        #pragma warning disable IDE0060
        public  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Runs before any writing, the same way FromXml does before any scanning.
            Bootstrap.EnsureInitialized();
            ToXmlCore(sbXml, sTag);
            // Only the outermost call adds this line break after the closing tag, because
            // ToXmlCore leaves it off.
            sbXml.AppendIf('\r', '\n');
        }
        #pragma warning restore IDE0060
        #pragma warning disable CA1822
        internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Sizes the reservation from the tag: for sTag "X" (length 1) it reserves 6 characters
            // for the AppendIf calls that follow.
            int nReserveCharacterCount = 5 + sTag.Length;
            sbXml.Reserve((uint)nReserveCharacterCount);
            sbXml.AppendIf('<');
            sbXml.AppendIf(sTag);
            sbXml.AppendIf('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped, so a list holding only nulls produces the same output
                // as an empty one.
                foreach (SHORT_NAME_FRAGMENT element in m_SHORT_NAME_FRAGMENT)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // The closing tag goes through Append, not AppendIf, because the reservation above
            // only covered the opening tag.
            sbXml.Append("</" + sTag + ">");
        }
        #pragma warning restore
        #endregion
        #region FromXml
        /// <summary>
        /// Creates DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS object from Xml.
        /// </summary>
        /// <param name="sXml">The well formed Xml string.</param>
        /// <returns>
        /// DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS object.
        /// </returns>
        public static DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Bootstrap.EnsureInitialized();
            // The using declaration disposes the scanner when FromXml returns, after the whole
            // object graph has been built.
            using var streamIn = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false);
            // The end-tag flag is discarded because the root's own closing tag is not checked
            // here.
            var dIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS = FromXmlCore(streamIn, out var _);
            return dIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS;
        }

        internal static unsafe DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS FromXmlCore(global::Native.XmlStreamScanner intern_streamIn, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS();
            #region Read attributes
            // Defaults to true so that a start tag closed directly by '>' is treated as having
            // content to read.
            bScanEndTag = true;
            unchecked
            {
                // Reads the UTF-16 character at nIndex by doubling the index to get a byte offset
                // into the raw buffer.
                if (*(ushort*)((intern_streamIn._chBuffer + (intern_streamIn.nIndex * 2))) == '>')
                {
                    intern_streamIn.nIndex++;
                }
                else
                {
                    // Whatever ScanAttributes returns decides whether child elements are read at
                    // all.
                    bScanEndTag = intern_streamIn.ScanAttributes();
                }
            }
            #endregion
            #region Read sub elements
            if (bScanEndTag)
            {
                // Pushes the child tag onto the scanner's tag stack for the duration of the loop;
                // the matching decrement comes after the loop.
                intern_streamIn.nDepth++;
                intern_streamIn.sTagStack[intern_streamIn.nDepth] = "SHORT-NAME-FRAGMENT";
                unchecked
                {
                    while (true)
                    {
                        intern_streamIn.SkipWhitespace();
                        // Reserves 21 characters because the check below reads offsets 0 through
                        // 19 and IsTagNameEnd looks at offset 20.
                        intern_streamIn.Reserve(21);
                        // Each term subtracts a fixed constant from a character group read at
                        // nIndex, and the terms are ORed together. The result is zero only when
                        // every group matches, and IsTagNameEnd(20) then rejects longer tag names
                        // that share this prefix.
                        if (*(ushort*)((intern_streamIn._chBuffer + (intern_streamIn.nIndex * 2))) == '<' && *(ushort*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 1) * 2))) == 'S' && (((*(ulong*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 1) * 2)))) - 23081287397408851) | ((*(ulong*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 5) * 2)))) - 18296208496590932) | ((*(ulong*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 9) * 2)))) - 19703441647796301) | ((*(ulong*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 13) * 2)))) - 21673878153658450) | ((*(uint*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 17) * 2)))) - 5111877) | ((uint)((*(ushort*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 19) * 2)))) - 84))) == 0 && intern_streamIn.IsTagNameEnd(20))
                        {
                            intern_streamIn.nIndex += 20;
                        }
                        else
                        {
                            // The first thing that fails to match ends the child list; no
                            // unrecognized element is consumed here.
                            break;
                        }

                        // The list is created lazily, so a container with no children keeps
                        // m_SHORT_NAME_FRAGMENT null.
                        if (result.m_SHORT_NAME_FRAGMENT == null)
                        { result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        var element = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlCore(intern_streamIn, out bool intern_bScanEnd);
                        result.m_SHORT_NAME_FRAGMENT.Add(element);
                        // When the child reports content was read, its closing tag must follow and
                        // is verified here; otherwise nothing more is consumed for it.
                        if (intern_bScanEnd)
                        {
                            // Reserves 22 characters because the comparison reads offsets 0
                            // through 20 and the '>' test reads offset 21.
                            intern_streamIn.Reserve(22);

                            #pragma warning disable IDE0010 // Add missing cases
                            // Uses the same subtract-and-OR test as the start tag, over 21
                            // characters. Any non-zero difference throws an end-tag mismatch
                            // naming the child tag.
                            if ((((*(uint*)((intern_streamIn._chBuffer + (intern_streamIn.nIndex * 2)))) - 3080252u) | ((*(ulong*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 2) * 2)))) - 23081287397408851) | ((*(ulong*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 6) * 2)))) - 18296208496590932) | ((*(ulong*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 10) * 2)))) - 19703441647796301) | ((*(ulong*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 14) * 2)))) - 21673878153658450) | ((*(uint*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 18) * 2)))) - 5111877) | ((uint)((*(ushort*)((intern_streamIn._chBuffer + ((intern_streamIn.nIndex + 20) * 2)))) - 84))) != 0) { intern_streamIn.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT"); }
                            #pragma warning restore
                            intern_streamIn.nIndex += 21;
                            unchecked
                            {
                                if (*(ushort*)((intern_streamIn._chBuffer + (intern_streamIn.nIndex * 2))) == '>')
                                {
                                    intern_streamIn.nIndex++;
                                }
                                else
                                {
                                    // Handles anything between the matched name and '>' by leaving
                                    // it to SkipToTagClose.
                                    intern_streamIn.SkipToTagClose();
                                }
                            }

                        }
                    }

                    if (result.m_SHORT_NAME_FRAGMENT != null)
                    {
                        // Shrinks the list's capacity to its count once reading is finished.
                        result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }

                }

                // Restores the depth raised before the loop.
                intern_streamIn.nDepth--;
                intern_streamIn.SkipWhitespace();
            }
            else
            {
                intern_streamIn.SkipWhitespace();
            }
            #endregion
            return result;
        }
        #endregion
    }
    #endregion

}
#pragma warning restore CLSCompliant // Remove warning "is not CLS-compliant"
#pragma warning restore CA1014       // Mark assemblies with 'CLSCompliant'
#pragma warning restore CA1031       // Catch a more specific allowed exception type, or rethrow the exception.
#pragma warning restore CA1814       // Prefer jagged arrays over multidimensional
#pragma warning restore CA1815
#pragma warning restore CA1819       // Properties should not return arrays
#pragma warning restore CS1591       // Missing XML comment for publicly visible ... 
#pragma warning restore IDE1006       
