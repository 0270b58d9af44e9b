/*
 * Holds a list of PDU_TRIGGERING_REF_CONDITIONAL entries and converts it to and from an XML
 * element that wraps one child element per entry. ToXml writes the wrapper and calls ToXml on each
 * non-null entry. FromXml opens a scan session. __FromXml then repeatedly recognises the child
 * start tag, passes the session to PDU_TRIGGERING_REF_CONDITIONAL.__FromXml, and matches the child
 * end tag whenever that call reports a body. The list is created only when a child is parsed, so
 * an empty or bodiless wrapper reads back with a null list. The session's Level and Levels are
 * pushed before the child loop and popped after it.
 */
using __XmlScanSession = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINPDU_TRIGGERINGS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class GLOBAL_TIME_DOMAINPDU_TRIGGERINGS 
    {
        /// <summary>
        /// Both null and empty produce a wrapper with no children; null entries are skipped when
        /// writing.
        /// </summary>
        protected List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL;

        public List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
        {
            get { return m_PDU_TRIGGERING_REF_CONDITIONAL; }
            set { m_PDU_TRIGGERING_REF_CONDITIONAL = value;  }
        }

        /// <summary>
        /// Serializes the object into its <br/>
        /// AUTOSAR xml element representation.
        /// </summary>
        /// <param name="sbXml">
        /// The string builder object to add the xml to.
        /// </param>
        /// <param name="sTag">
        /// The name of the xml element tag that envelops <br/>
        /// the serialization of this object.
        /// </param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) // PDU_TRIGGERINGS
        {
            __property_setup.OperatingSystem_Update();

            __ToXml(sbXml, sTag);

            sbXml.Append('\r', '\n');
        } // PDU_TRIGGERINGS

        internal void __ToXml(XmlStreamWriter sbXml, string sTag) // PDU_TRIGGERINGS
        {
            // Budgets only the wrapper's own tags, e.g. 5 + 15 = 20 for a 15-character tag; the
            // children's output is not counted here.
            int __iLength = 5 + sTag.Length // &lt;$X${/$Y$&gt;
                ;
            sbXml.Reserve((uint) __iLength);

            // <GLOBAL-TIME-DOMAINPDU-TRIGGERINGS>
            sbXml.Append('<');
            sbXml.Append(sTag);
            // A line break follows the start tag so the first child begins on a new line.
            sbXml.Append('>', '\r', '\n');

            // <PDU-TRIGGERING-REF-CONDITIONAL>*n
            if (m_PDU_TRIGGERING_REF_CONDITIONAL != null)
            {
                foreach (var __that in m_PDU_TRIGGERING_REF_CONDITIONAL)
                {
                   if (__that != null)
                   {
                       // The same name is passed both as the element tag and as sType.
                       __that.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL", "PDU-TRIGGERING-REF-CONDITIONAL"); // set xs:type attribute
                   }
                }
            }

            // </GLOBAL-TIME-DOMAINPDU-TRIGGERINGS>
            sbXml.AppendEndTag(sTag);

        } // PDU_TRIGGERINGS

        /// <summary>
        /// Builds a GLOBAL_TIME_DOMAINPDU_TRIGGERINGS object <br/>
        /// from its xml representation.
        /// </summary>
        /// <param name="sXml">
        /// The xml string to build the <br/>
        /// object from.
        /// </param>
        /// <exception cref="XmlScanException">
        /// A <see cref="XmlScanException"/> occured during <br/>
        /// deserialization.
        /// </exception> 
        public static GLOBAL_TIME_DOMAINPDU_TRIGGERINGS FromXml(string sXml)
        {
            __property_setup.OperatingSystem_Update();

            // The session is disposed when the using block ends, after __FromXml returns; the out
            // flag is discarded.
            using (__XmlScanSession __XmlScanSession = new __XmlScanSession(sXml, @"PDU-TRIGGERINGS", false))
            {
                bool __bScanEndTag = true;
                return __FromXml(__XmlScanSession, out __bScanEndTag);
            }
        } // PDU_TRIGGERINGS

        /// <summary>
        /// Builds a GLOBAL_TIME_DOMAINPDU_TRIGGERINGS object <br/>
        /// from its xml representation.
        /// </summary>
        /// <exception cref="XmlScanException">
        /// A <see cref="XmlScanException"/> occured during <br/>
        /// deserialization.
        /// </exception> 
        unsafe internal static GLOBAL_TIME_DOMAINPDU_TRIGGERINGS __FromXml(__XmlScanSession __XmlScanSession, out bool __bScanEndTag)
        {
            // Initialize return value.
            GLOBAL_TIME_DOMAINPDU_TRIGGERINGS __that = new GLOBAL_TIME_DOMAINPDU_TRIGGERINGS();

            __bScanEndTag = true;
            // If '>' does not directly follow, ScanStartTagEnd finishes the start tag and returns
            // whether a body follows; a false result skips the child loop entirely.
            if (*(char *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) != 62) // ">"
            {
                __bScanEndTag = __XmlScanSession.ScanStartTagEnd();
            }
            else
            {
                __XmlScanSession.Position++;
            }

            if (__bScanEndTag)
            {
                // Pushes the expected child tag name onto the session's level stack; the Level--
                // after the loop pops it again, keeping the stack balanced for enclosing parsers.
                __XmlScanSession.Level++; // levels[level] = @"$t_TAG_LITERAL$";
                __XmlScanSession.Levels[__XmlScanSession.Level] = @"PDU-TRIGGERING-REF-CONDITIONAL";
                while (true) // List<> scan loop
                {
                    __XmlScanSession.SkipWhiteSpace(); // consume white space

                    // Thirty-two characters cover '<', the 30-character child name, and one more
                    // character for the IsTagNameEnd(31) check.
                    __XmlScanSession.Reserve(32); // get more characters

                    // <PDU-TRIGGERING-REF-CONDITIONAL
                    if (*(char *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) != 60 || *(char *)((nint)__XmlScanSession.Buffer + (2 * (nint)(__XmlScanSession.Position + 1))) != 80 || ((*(long *)((nint)__XmlScanSession.Buffer + (2 * (nint)(__XmlScanSession.Position + 1))) - ((long)12666739028656208)   | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 5)) - ((long)19985036884443220) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 9)) - ((long)20548025491718215) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 13)) - ((long)23081141368455246) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 17)) - ((long)18859016717729861) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 21)) - ((long)20547965362765903) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 25)) - ((long)21955387490631764) | (*(int *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 29)) - (int)4980801)) != 0) || !__XmlScanSession.IsTagNameEnd(31)) // no further element of the list
                    {
                        // The first two characters are tested singly, then the name is compared
                        // with 64-bit and 32-bit reads whose differences are ORed; any mismatch,
                        // or a longer name sharing this prefix (rejected by IsTagNameEnd), ends
                        // the loop and leaves that text for the caller.
                        break;
                    }
                    // "<PDU-TRIGGERING-REF-CONDITIONAL(^>*/>)?>"
                    __XmlScanSession.Position += 31;

                    // Created on the first child only, so the field stays null when there are no
                    // children.
                    if (__that.m_PDU_TRIGGERING_REF_CONDITIONAL == null)
                    {
                        __that.m_PDU_TRIGGERING_REF_CONDITIONAL = new List<PDU_TRIGGERING_REF_CONDITIONAL>();
                    }

                    // The child parser starts right after the tag name, at its attributes, and
                    // reports through __bScanEndTag2 whether an end tag remains to be matched.
                    __that.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.__FromXml(__XmlScanSession, out bool __bScanEndTag2));

                    if (__bScanEndTag2)
                    {
                        // '</' plus the 30-character name is 32 characters, plus one more to test
                        // the following character for '>'.
                        __XmlScanSession.Reserve(33); // get more characters
                        if (((*(int *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) - (int)3080252) | *(long *)((nint)__XmlScanSession.Buffer + (2 * (nint)(__XmlScanSession.Position + 2))) - ((long)12666739028656208)   | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 6)) - ((long)19985036884443220) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 10)) - ((long)20548025491718215) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 14)) - ((long)23081141368455246) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 18)) - ((long)18859016717729861) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 22)) - ((long)20547965362765903) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 26)) - ((long)21955387490631764) | (*(int *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 30)) - (int)4980801)) != 0) // not a match
                        {
                            // Any other text where the child's end tag belongs is reported through
                            // ThrowTagExpected.
                            __XmlScanSession.ThrowTagExpected(@"PDU-TRIGGERING-REF-CONDITIONAL"); // '<{t_TAG_LITERAL}...' expected.
                        }
                        __XmlScanSession.Position += 32;

                        // A '>' directly after the name is consumed; otherwise SkipToTagEnd moves
                        // Position past the rest of the end tag.
                        if (*(char *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) == 62) // ">"
                        {
                            __XmlScanSession.Position++;
                        }
                        else
                        {
                            __XmlScanSession.SkipToTagEnd(); // scan to tag's end
                        }
                    }
                }

                if (__that.m_PDU_TRIGGERING_REF_CONDITIONAL != null)
                {
                    // Shrinks the capacity to the count once all children have been added.
                    __that.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess(); // minimize memory footprint
                }

                // Pops the level pushed before the child loop.
                __XmlScanSession.Level--;
                __XmlScanSession.SkipWhiteSpace(); // consume white space

            }
            else
            {
                // The wrapper had no body, so the object is returned with a null list.
                __XmlScanSession.SkipWhiteSpace(); // consume white space
            }

            return __that;
        } // PDU_TRIGGERINGS

    }
}
