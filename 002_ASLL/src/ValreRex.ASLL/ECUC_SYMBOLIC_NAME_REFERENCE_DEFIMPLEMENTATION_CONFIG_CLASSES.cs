/*
 * Converts three wrapper elements to and from objects; each wrapper holds a list of one child
 * element kind. Writing emits an opening tag named by the caller, then each non-null child through
 * the child's own ToXml, then the closing tag. Reading shares one scanner with the caller and
 * starts just after the wrapper's element name. It finishes the start tag, then loops: it matches
 * the child's start tag, hands the scanner to the child's internal parser, and consumes the
 * child's end tag, stopping at the first element of any other kind. The three classes differ only
 * in the child type, the tag text and its length.
 */
using IS = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// IMPLEMENTATION-CONFIG-CLASSES 
    /// </summary>
    public partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES {

        /// <summary>
        /// Stays null until the first item is parsed, so a wrapper with no items yields a null
        /// list, not an empty one. Writing treats null and empty alike and emits only the opening
        /// and closing tags.
        /// </summary>
        protected List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = null;
        /// <summary>
        /// ECUC-IMPLEMENTATION-CONFIGURATION-CLASS
        /// </summary>
        public List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS { get { return m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS; } set { m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; } }
    
        /// <summary>
        /// The public entry calls require first; the internal writer skips that call. It then
        /// appends a CRLF after the closing tag that the internal writer emits.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
    
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES(sbXml, sTag);
            sbXml.Add("\r\n");
        }
    
        internal void Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES(XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', the tag, '>', CR and LF, with one byte to spare. For
            // "IMPLEMENTATION-CONFIG-CLASSES" (29 chars), 34 bytes are reserved and 33 are
            // written.
            int nNeededSize = 5 + sTag.Length;

            sbXml.EnsureBytesLeft((uint)nNeededSize);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            // Null entries are skipped without leaving any trace in the output. Each child gets
            // the same element name for both of its tag arguments.
            if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
                foreach (var m in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
                    if (m != null)
                        m.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
            sbXml.AddClosingTag(sTag);
        }
    
        /// <summary>
        /// The scanner is built over the whole string with the expected root tag name. The end-tag
        /// flag is discarded, and the scanner is disposed once the parse returns.
        /// </summary>
        public static ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml) {
    
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (IS i = new IS(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
                return Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES(i, out bool bScanEndTag);
        }
    
        /// <summary>
        /// Precondition: s.nPos points just past this element's name, as the loop below arranges
        /// before calling a child parser. bScanEndTag tells the caller whether content and an end
        /// tag still follow. The result is never null.
        /// </summary>
        internal static unsafe ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES (IS s, out bool bScanEndTag)
        {
            var Ret = new ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES();
            bScanEndTag = true;
    
            // A bare '>' is consumed directly. Anything else, such as attributes, is handed to
            // FindEndOfTag, and none of it is stored.
            if (s.pBuffer[s.nPos] == '>')
                s.nPos++;
            else
                bScanEndTag = s.FindEndOfTag();
    
            if (bScanEndTag) {
    
                // Pushes the child name, not this element's name. The matching pop exists only in
                // this branch, so the push and the pop must stay paired.
                s.ElementStackIndex++;
                s.ElementStack[s.ElementStackIndex] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";
    
                while (true) {
    
                    s.SkipWhitespaceCrLf();
                    // Reserves 41 bytes: the 40 compared below plus one more.
                    // "<ECUC-IMPLEMENTATION-CONFIGURATION-CLASS" is '<' plus a 39-char name.
                    s.EnsureBytesLeft(40 + 1);
                    // Any other text, typically the parent's closing tag, ends the loop. In that
                    // case nPos is left at that tag for the caller.
                    if (new string(s.pBuffer, (int)s.nPos, 40) != "<ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
                        break;
                    // A prefix match alone would also accept a longer element name that begins
                    // with the same text, so such a name ends the loop here.
                    if (!s.IsAtWhitespaceOrClosingTag(40))
                        break;
                    // Steps past the name so the child parser starts at the same point this method
                    // expects.
                    s.nPos += 40;
                    
                    if (Ret.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null)
                        Ret.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();
                    // Items are appended in document order. bItemEndTag is false when the child's
                    // start tag already closed it, and then no end tag is consumed here.
                    Ret.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Internal_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS(s, out bool bItemEndTag));
    
                    if (bItemEndTag) {
                        // The closing tag is "</" plus the 39-char name, giving 41 chars. A '>'
                        // right after it is consumed directly; otherwise the scanner is moved on
                        // to the end of the tag.
                        s.EnsureBytesLeft(41 + 1);
                        if (new string(s.pBuffer, (int)s.nPos, 41) != "</ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
                            s.HandleMissingEndTag("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                        s.nPos += 41;
                        if (s.pBuffer[s.nPos] == '>')
                            s.nPos++;
                        else
                            s.SkipToEndOfTag();
                    }
                }
                // shrink wrap over-allocated collection
                if (Ret.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
                    Ret.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();
    
                // remove Group or Collection Element name from the stack at end
                s.ElementStackIndex--;
    
                // hit the end tag of the Parent Element
                s.SkipWhitespaceCrLf();
            }
            else
                // we are at the end of element already
                s.SkipWhitespaceCrLf();
    
            // Returns an object even when no child matched; its list is then null.
            return Ret;
        }
    }
    
    /// <summary>
    /// MULTIPLICITY-CONFIG-CLASSES 
    /// </summary>
    public partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES {

        /// <summary>
        /// Stays null when no item is parsed. The writer below emits an empty wrapper for both null
        /// and empty lists.
        /// </summary>
        protected List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = null;
        /// <summary>
        /// ECUC-MULTIPLICITY-CONFIGURATION-CLASS
        /// </summary>
        public List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS { get { return m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS; } set { m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value; } }
    
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
    
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES(sbXml, sTag);
            sbXml.Add("\r\n");
        }
    
        internal void Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES(XmlStreamWriter sbXml, string sTag)
        {
            // For "MULTIPLICITY-CONFIG-CLASSES" (27 chars), 32 bytes are reserved and 31 are
            // written.
            int nNeededSize = 5 + sTag.Length;

            sbXml.EnsureBytesLeft((uint)nNeededSize);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            if (m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
                foreach (var m in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
                    if (m != null)
                        m.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
            sbXml.AddClosingTag(sTag);
        }
    
        public static ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(string sXml) {
    
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Each FromXml passes the root tag text its class reads. This one expects
            // "MULTIPLICITY-CONFIG-CLASSES".
            using (IS i = new IS(sXml, "MULTIPLICITY-CONFIG-CLASSES", false))
                return Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES(i, out bool bScanEndTag);
        }
    
        /// <summary>
        /// Same contract as the implementation wrapper: nPos starts past the name, the result is
        /// never null, and the flag reports whether content follows.
        /// </summary>
        internal static unsafe ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES (IS s, out bool bScanEndTag)
        {
            var Ret = new ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES();
            bScanEndTag = true;
    
            if (s.pBuffer[s.nPos] == '>')
                s.nPos++;
            else
                bScanEndTag = s.FindEndOfTag();
    
            if (bScanEndTag) {
    
                s.ElementStackIndex++;
                // Popped only in the content branch below.
                s.ElementStack[s.ElementStackIndex] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";
    
                while (true) {
    
                    s.SkipWhitespaceCrLf();
                    // "<ECUC-MULTIPLICITY-CONFIGURATION-CLASS" is '<' plus a 37-char name, giving
                    // 38 chars. One extra byte is reserved beyond the compared text.
                    s.EnsureBytesLeft(38 + 1);
                    if (new string(s.pBuffer, (int)s.nPos, 38) != "<ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
                        break;
                    if (!s.IsAtWhitespaceOrClosingTag(38))
                        break;
                    s.nPos += 38;
                    
                    if (Ret.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null)
                        Ret.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>();
                    // Parsed items are kept in document order.
                    Ret.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Internal_ECUC_MULTIPLICITY_CONFIGURATION_CLASS(s, out bool bItemEndTag));
    
                    if (bItemEndTag) {
                        s.EnsureBytesLeft(39 + 1);
                        // "</" plus 37 chars gives the 39 compared here.
                        if (new string(s.pBuffer, (int)s.nPos, 39) != "</ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
                            s.HandleMissingEndTag("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                        s.nPos += 39;
                        if (s.pBuffer[s.nPos] == '>')
                            s.nPos++;
                        else
                            s.SkipToEndOfTag();
                    }
                }
                // shrink wrap over-allocated collection
                if (Ret.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
                    Ret.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();
    
                // remove Group or Collection Element name from the stack at end
                s.ElementStackIndex--;
    
                // hit the end tag of the Parent Element
                s.SkipWhitespaceCrLf();
            }
            else
                // we are at the end of element already
                s.SkipWhitespaceCrLf();
    
            // The list is null if no child element matched.
            return Ret;
        }
    }

    /// <summary>
    /// VALUE-CONFIG-CLASSES 
    /// </summary>
    public partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES {

        /// <summary>
        /// Null until the first parsed item; null and empty lists write the same empty wrapper.
        /// </summary>
        protected List<ECUC_VALUE_CONFIGURATION_CLASS> m_ECUC_VALUE_CONFIGURATION_CLASS = null;
        /// <summary>
        /// ECUC-VALUE-CONFIGURATION-CLASS
        /// </summary>
        public List<ECUC_VALUE_CONFIGURATION_CLASS> ECUC_VALUE_CONFIGURATION_CLASS { get { return m_ECUC_VALUE_CONFIGURATION_CLASS; } set { m_ECUC_VALUE_CONFIGURATION_CLASS = value; } }
    
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
    
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES(sbXml, sTag);
            sbXml.Add("\r\n");
        }
    
        internal void Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES(XmlStreamWriter sbXml, string sTag)
        {
            // For "VALUE-CONFIG-CLASSES" (20 chars), 25 bytes are reserved and 24 are written.
            int nNeededSize = 5 + sTag.Length;

            sbXml.EnsureBytesLeft((uint)nNeededSize);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            if (m_ECUC_VALUE_CONFIGURATION_CLASS != null)
                foreach (var m in m_ECUC_VALUE_CONFIGURATION_CLASS)
                    if (m != null)
                        m.ToXml(sbXml, "ECUC-VALUE-CONFIGURATION-CLASS", "ECUC-VALUE-CONFIGURATION-CLASS");
            sbXml.AddClosingTag(sTag);
        }
    
        public static ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES FromXml(string sXml) {
    
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when the nested parse returns, and the end-tag flag is
            // dropped.
            using (IS i = new IS(sXml, "VALUE-CONFIG-CLASSES", false))
                return Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES(i, out bool bScanEndTag);
        }
    
        internal static unsafe ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES Internal_ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES (IS s, out bool bScanEndTag)
        {
            // Same start-tag handling and loop as the two wrappers above, with a 30-char child
            // name.
            var Ret = new ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES();
            bScanEndTag = true;
    
            if (s.pBuffer[s.nPos] == '>')
                s.nPos++;
            else
                bScanEndTag = s.FindEndOfTag();
    
            if (bScanEndTag) {
    
                s.ElementStackIndex++;
                s.ElementStack[s.ElementStackIndex] = "ECUC-VALUE-CONFIGURATION-CLASS";
    
                while (true) {
    
                    s.SkipWhitespaceCrLf();
                    // "<ECUC-VALUE-CONFIGURATION-CLASS" is '<' plus 30 chars, giving 31. One more
                    // byte is reserved.
                    s.EnsureBytesLeft(31 + 1);
                    if (new string(s.pBuffer, (int)s.nPos, 31) != "<ECUC-VALUE-CONFIGURATION-CLASS")
                        break;
                    // Stops at names that only begin with this text.
                    if (!s.IsAtWhitespaceOrClosingTag(31))
                        break;
                    s.nPos += 31;
                    
                    if (Ret.m_ECUC_VALUE_CONFIGURATION_CLASS == null)
                        Ret.m_ECUC_VALUE_CONFIGURATION_CLASS = new List<ECUC_VALUE_CONFIGURATION_CLASS>();
                    // Each parsed item is appended after the previous one, keeping document order.
                    Ret.m_ECUC_VALUE_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_VALUE_CONFIGURATION_CLASS.Internal_ECUC_VALUE_CONFIGURATION_CLASS(s, out bool bItemEndTag));
    
                    if (bItemEndTag) {
                        s.EnsureBytesLeft(32 + 1);
                        // "</" plus 30 chars gives the 32 compared here.
                        if (new string(s.pBuffer, (int)s.nPos, 32) != "</ECUC-VALUE-CONFIGURATION-CLASS")
                            s.HandleMissingEndTag("ECUC-VALUE-CONFIGURATION-CLASS");
                        s.nPos += 32;
                        if (s.pBuffer[s.nPos] == '>')
                            s.nPos++;
                        else
                            s.SkipToEndOfTag();
                    }
                }
                // shrink wrap over-allocated collection
                if (Ret.m_ECUC_VALUE_CONFIGURATION_CLASS != null)
                    Ret.m_ECUC_VALUE_CONFIGURATION_CLASS.TrimExcess();
    
                // remove Group or Collection Element name from the stack at end
                s.ElementStackIndex--;
    
                // hit the end tag of the Parent Element
                s.SkipWhitespaceCrLf();
            }
            else
                // we are at the end of element already
                s.SkipWhitespaceCrLf();
    
            // Returned whether or not any item was read.
            return Ret;
        }
    }
}
