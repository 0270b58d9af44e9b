/*
 * Four wrapper classes read and write ARXML list elements, each holding one list of child objects:
 * three hold VARIABLE_ACCESS items and the fourth holds EXTERNAL_TRIGGERING_POINT items. On
 * output, ToXml calls ToXmlKernel, which writes the wrapper's opening tag, hands every non-null
 * child to that child's own ToXml, writes the end tag, and then ToXml adds a line break. On input,
 * FromXml wraps the string in a Tokenizer alias and calls FromXmlKernel. FromXmlKernel walks the
 * child start tags in a loop and gives each child to the child type's FromXmlKernel. Every kernel
 * shares the tokenizer's buffer, position, depth and tag stack, so a caller can nest these parsers
 * mid-stream.
 */
using Tokenizer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_PointLists;
using System.Collections.Generic;
using System.Xml;


using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{  
    /// <summary>
    /// ARXML data type class for 'RUNNABLE-ENTITY-DATA-RECEIVE-POINT-BY-VALUE'
    /// </summary>
    public partial class RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES {
        /// <summary>
        /// Property ('list' type tag element) 'VARIABLE-ACCESS'
        /// </summary>
        protected List<VARIABLE_ACCESS> m_VARIABLE_ACCESS;

        /// <summary>
        /// Property ('list' type tag element) 'VARIABLE-ACCESS'
        /// </summary>
        public List<VARIABLE_ACCESS> VARIABLE_ACCESS { get { return m_VARIABLE_ACCESS; } set { m_VARIABLE_ACCESS = value; } }

        /// <summary>
        /// Compound (complex) elements exporting to Xml method
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            // The kernel stops after the end tag, so the trailing CR LF comes only from this
            // public entry point; a caller that embeds the element through ToXmlKernel controls
            // its own line breaks.
            ToXmlKernel(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlKernel(XmlStreamWriter sbXml, string sTag) {
            // The reserve grows with the tag name; for "DATA-RECEIVE-POINT-BY-VALUES" (28
            // characters) it is 33.
            int iCapacity = 5 + sTag.Length;

            sbXml.Ensure((uint)iCapacity); 
            sbXml.Write('<'); sbXml.Write(sTag); sbXml.Write('>', '\r', '\n');

            // A null list and a list of only null entries both give an empty element with just the
            // opening and end tags. The list order is the output order.
            if (m_VARIABLE_ACCESS != null) foreach (VARIABLE_ACCESS aValue in m_VARIABLE_ACCESS) { if (aValue != null) aValue.ToXml(sbXml, "VARIABLE-ACCESS", "VARIABLE-ACCESS"); }
            
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Parsing array RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES from string Xml
        /// </summary>
        public static RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES FromXml(string sXml) {
            // The tag name given here is the root element the tokenizer is opened on, and the
            // using block disposes the tokenizer even if parsing throws.
            using (Tokenizer t = new Tokenizer(sXml, "DATA-RECEIVE-POINT-BY-VALUES", false)) {
                bool bError;
                // The end-tag flag from the kernel is dropped, so this caller cannot tell an
                // element with content from one that had none.
                return FromXmlKernel(t, out bError);
            }
        }
        /// <summary>
        /// On entry the tokenizer is expected to sit just past the wrapper's tag name. On return,
        /// bScanEndTag tells the caller whether a body was read, which decides whether the caller
        /// must still consume the wrapper's closing tag.
        /// </summary>
        internal static unsafe RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES FromXmlKernel(Tokenizer tokenizer, out bool bScanEndTag) {
            RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES xRef = new RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES();
            bScanEndTag = true;

            // A '>' at the current position means the element has a body, so the position moves
            // past it. Otherwise NeedMore alone decides whether a body follows.
            if (tokenizer.buffer[tokenizer.current] == '>') ++tokenizer.current;
            else bScanEndTag = tokenizer.NeedMore();

            // Without a body, no children are read and the returned object keeps a null list.
            if (bScanEndTag) {
                ++tokenizer.depth;
                // The child tag name is pushed at one level deeper on the shared tag stack. It is
                // popped by the decrement after the loop, so the caller's depth is the same again
                // on return.
                tokenizer.asTag[tokenizer.depth] = "VARIABLE-ACCESS";

                do {
                    // Lookup takes 17 characters, one more than the 16 skipped below. The loop
                    // exits as soon as Back reports true for the VARIABLE-ACCESS word, which ends
                    // the list.
                    tokenizer.SkipWhiteSpace(); tokenizer.Lookup(17);
                    if (tokenizer.Back(Word0.VARIABLE_ACCESS)) break;
                    // 16 is '<' plus the 15 characters of "VARIABLE-ACCESS", so the child parser
                    // starts just after the tag name, in the same state this method expects on
                    // entry.
                    tokenizer.current += 16;

                    // The list is created only when the first child is found, so zero children
                    // leaves the property null rather than empty.
                    if (xRef.m_VARIABLE_ACCESS == null) xRef.m_VARIABLE_ACCESS = new List<VARIABLE_ACCESS>();
                    bool bRef;
                    // The child is added whatever its content; a child parsed with no body is
                    // still kept as an object.
                    xRef.m_VARIABLE_ACCESS.Add(ValreRex.ASLL.VARIABLE_ACCESS.FromXmlKernel(tokenizer, out bRef));
                    // Only when the child reports a body does its closing tag still lie ahead;
                    // otherwise nothing more is consumed for that child.
                    if (bRef) {
                        tokenizer.Lookup(18);
                        // Any text other than the expected closing tag goes to Abend with the
                        // child's tag name.
                        if (!tokenizer.Is(Word1a.VARIABLE_ACCESS)) tokenizer.Abend("VARIABLE-ACCESS");

                        // 17 is "</" plus the 15-character name. After it, a '>' right away is
                        // skipped directly, and anything else is left to MoveToEndTag.
                        tokenizer.current += 17;
                        if (tokenizer.buffer[tokenizer.current] == '>') ++tokenizer.current;
                        else tokenizer.MoveToEndTag();
                    }
                } while (true);
                // Trims the list's spare capacity once all children have been added.
                if (xRef.m_VARIABLE_ACCESS != null) xRef.m_VARIABLE_ACCESS.TrimExcess();

                // Restores the depth raised before the loop, so the tag stack stays balanced for
                // the enclosing parser.
                --tokenizer.depth;
                tokenizer.SkipWhiteSpace();
            } else tokenizer.SkipWhiteSpace();
            // Always returns an object, never null, even when the element had no body.
            return xRef;
        }
    }// class RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES

    /// <summary>
    /// ARXML data type class for 'RUNNABLE-ENTITYDATA-SEND-POINTS'
    /// </summary>
    public partial class RUNNABLE_ENTITYDATA_SEND_POINTS {
        /// <summary>
        /// Property ('list' type tag element) 'VARIABLE-ACCESS'
        /// </summary>
        protected List<VARIABLE_ACCESS> m_VARIABLE_ACCESS;

        /// <summary>
        /// Property ('list' type tag element) 'VARIABLE-ACCESS'
        /// </summary>
        public List<VARIABLE_ACCESS> VARIABLE_ACCESS { get { return m_VARIABLE_ACCESS; } set { m_VARIABLE_ACCESS = value; } }

        /// <summary>
        /// Compound (complex) elements exporting to Xml method
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ToXmlKernel(sbXml, sTag);
            // The line break follows the end tag written by the kernel.
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlKernel(XmlStreamWriter sbXml, string sTag) {
            int iCapacity = 5 + sTag.Length;

            sbXml.Ensure((uint)iCapacity); 
            sbXml.Write('<'); sbXml.Write(sTag); sbXml.Write('>', '\r', '\n');

            // Null entries are skipped, so a list with gaps writes fewer child elements than its
            // Count.
            if (m_VARIABLE_ACCESS != null) foreach (VARIABLE_ACCESS aValue in m_VARIABLE_ACCESS) { if (aValue != null) aValue.ToXml(sbXml, "VARIABLE-ACCESS", "VARIABLE-ACCESS"); }
            
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Parsing array RUNNABLE_ENTITYDATA_SEND_POINTS from string Xml
        /// </summary>
        public static RUNNABLE_ENTITYDATA_SEND_POINTS FromXml(string sXml) {
            // The Tokenizer is opened on "DATA-SEND-POINTS" as its root element.
            using (Tokenizer t = new Tokenizer(sXml, "DATA-SEND-POINTS", false)) {
                bool bError;
                return FromXmlKernel(t, out bError);
            }
        }
        internal static unsafe RUNNABLE_ENTITYDATA_SEND_POINTS FromXmlKernel(Tokenizer tokenizer, out bool bScanEndTag) {
            RUNNABLE_ENTITYDATA_SEND_POINTS xRef = new RUNNABLE_ENTITYDATA_SEND_POINTS();
            bScanEndTag = true;

            // Same entry rule as the receive-point parser: an immediate '>' means a body;
            // otherwise NeedMore decides.
            if (tokenizer.buffer[tokenizer.current] == '>') ++tokenizer.current;
            else bScanEndTag = tokenizer.NeedMore();

            if (bScanEndTag) {
                ++tokenizer.depth;
                tokenizer.asTag[tokenizer.depth] = "VARIABLE-ACCESS";

                do {
                    tokenizer.SkipWhiteSpace(); tokenizer.Lookup(17);
                    if (tokenizer.Back(Word0.VARIABLE_ACCESS)) break;
                    // Skips "<VARIABLE-ACCESS" (16 characters) once Back has not ended the loop.
                    tokenizer.current += 16;

                    if (xRef.m_VARIABLE_ACCESS == null) xRef.m_VARIABLE_ACCESS = new List<VARIABLE_ACCESS>();
                    bool bRef;
                    xRef.m_VARIABLE_ACCESS.Add(ValreRex.ASLL.VARIABLE_ACCESS.FromXmlKernel(tokenizer, out bRef));
                    // A true bRef means the child had content, so its "</VARIABLE-ACCESS" tag (17
                    // characters, hence the 18-character Lookup) must come next.
                    if (bRef) {
                        tokenizer.Lookup(18);
                        if (!tokenizer.Is(Word1a.VARIABLE_ACCESS)) tokenizer.Abend("VARIABLE-ACCESS");

                        // Skips the 17-character closing tag. A '>' that does not follow at once
                        // is found by MoveToEndTag.
                        tokenizer.current += 17;
                        if (tokenizer.buffer[tokenizer.current] == '>') ++tokenizer.current;
                        else tokenizer.MoveToEndTag();
                    }
                } while (true);
                // TrimExcess runs only when at least one child was read.
                if (xRef.m_VARIABLE_ACCESS != null) xRef.m_VARIABLE_ACCESS.TrimExcess();

                // Must run before returning so the caller's depth and asTag slot are valid again.
                --tokenizer.depth;
                tokenizer.SkipWhiteSpace();
            } else tokenizer.SkipWhiteSpace();
            return xRef;
        }
    }// class RUNNABLE_ENTITYDATA_SEND_POINTS

    /// <summary>
    /// ARXML data type class for 'RUNNABLE-ENTITYDATA-WRITE-ACCESSS'
    /// </summary>
    public partial class RUNNABLE_ENTITYDATA_WRITE_ACCESSS {
        /// <summary>
        /// Property ('list' type tag element) 'VARIABLE-ACCESS'
        /// </summary>
        protected List<VARIABLE_ACCESS> m_VARIABLE_ACCESS;

        /// <summary>
        /// Property ('list' type tag element) 'VARIABLE-ACCESS'
        /// </summary>
        public List<VARIABLE_ACCESS> VARIABLE_ACCESS { get { return m_VARIABLE_ACCESS; } set { m_VARIABLE_ACCESS = value; } }

        /// <summary>
        /// Compound (complex) elements exporting to Xml method
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ToXmlKernel(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlKernel(XmlStreamWriter sbXml, string sTag) {
            // For "DATA-WRITE-ACCESSS" (18 characters) the reserve is 23 characters.
            int iCapacity = 5 + sTag.Length;

            sbXml.Ensure((uint)iCapacity); 
            sbXml.Write('<'); sbXml.Write(sTag); sbXml.Write('>', '\r', '\n');

            // Each child writes itself through its own ToXml, so the children's formatting is
            // decided by VARIABLE_ACCESS, not here.
            if (m_VARIABLE_ACCESS != null) foreach (VARIABLE_ACCESS aValue in m_VARIABLE_ACCESS) { if (aValue != null) aValue.ToXml(sbXml, "VARIABLE-ACCESS", "VARIABLE-ACCESS"); }
            
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Parsing array RUNNABLE_ENTITYDATA_WRITE_ACCESSS from string Xml
        /// </summary>
        public static RUNNABLE_ENTITYDATA_WRITE_ACCESSS FromXml(string sXml) {
            // The root tag string passed to the Tokenizer is "DATA-WRITE-ACCESSS", used as it
            // stands.
            using (Tokenizer t = new Tokenizer(sXml, "DATA-WRITE-ACCESSS", false)) {
                bool bError;
                return FromXmlKernel(t, out bError);
            }
        }
        internal static unsafe RUNNABLE_ENTITYDATA_WRITE_ACCESSS FromXmlKernel(Tokenizer tokenizer, out bool bScanEndTag) {
            RUNNABLE_ENTITYDATA_WRITE_ACCESSS xRef = new RUNNABLE_ENTITYDATA_WRITE_ACCESSS();
            bScanEndTag = true;

            // When this check fails and NeedMore returns false, the method returns an empty object
            // with bScanEndTag false.
            if (tokenizer.buffer[tokenizer.current] == '>') ++tokenizer.current;
            else bScanEndTag = tokenizer.NeedMore();

            if (bScanEndTag) {
                ++tokenizer.depth;
                tokenizer.asTag[tokenizer.depth] = "VARIABLE-ACCESS";

                do {
                    tokenizer.SkipWhiteSpace(); tokenizer.Lookup(17);
                    if (tokenizer.Back(Word0.VARIABLE_ACCESS)) break;
                    // The fixed skip of 16 relies on the 17 characters Lookup asked for just
                    // above.
                    tokenizer.current += 16;

                    // The first child found creates the list.
                    if (xRef.m_VARIABLE_ACCESS == null) xRef.m_VARIABLE_ACCESS = new List<VARIABLE_ACCESS>();
                    bool bRef;
                    xRef.m_VARIABLE_ACCESS.Add(ValreRex.ASLL.VARIABLE_ACCESS.FromXmlKernel(tokenizer, out bRef));
                    if (bRef) {
                        tokenizer.Lookup(18);
                        if (!tokenizer.Is(Word1a.VARIABLE_ACCESS)) tokenizer.Abend("VARIABLE-ACCESS");

                        // Skips the closing tag name. If '>' does not come next, MoveToEndTag
                        // takes over.
                        tokenizer.current += 17;
                        if (tokenizer.buffer[tokenizer.current] == '>') ++tokenizer.current;
                        else tokenizer.MoveToEndTag();
                    }
                } while (true);
                if (xRef.m_VARIABLE_ACCESS != null) xRef.m_VARIABLE_ACCESS.TrimExcess();

                --tokenizer.depth;
                // Skips whitespace so the caller resumes at the next markup, in both the body and
                // the no-body branch.
                tokenizer.SkipWhiteSpace();
            } else tokenizer.SkipWhiteSpace();
            return xRef;
        }
    }// class RUNNABLE_ENTITYDATA_WRITE_ACCESSS

    /// <summary>
    /// ARXML data type class for 'RUNNABLE-ENTITYEXTERNAL-TRIGGERING-POINTS'
    /// </summary>
    public partial class RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS {
        /// <summary>
        /// Property ('list' type tag element) 'EXTERNAL-TRIGGERING-POINT'
        /// </summary>
        protected List<EXTERNAL_TRIGGERING_POINT> m_EXTERNAL_TRIGGERING_POINT;

        /// <summary>
        /// Property ('list' type tag element) 'EXTERNAL-TRIGGERING-POINT'
        /// </summary>
        public List<EXTERNAL_TRIGGERING_POINT> EXTERNAL_TRIGGERING_POINT { get { return m_EXTERNAL_TRIGGERING_POINT; } set { m_EXTERNAL_TRIGGERING_POINT = value; } }

        /// <summary>
        /// Compound (complex) elements exporting to Xml method
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ToXmlKernel(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlKernel(XmlStreamWriter sbXml, string sTag) {
            // For "EXTERNAL-TRIGGERING-POINTS" (26 characters) the reserve is 31.
            int iCapacity = 5 + sTag.Length;

            sbXml.Ensure((uint)iCapacity); 
            sbXml.Write('<'); sbXml.Write(sTag); sbXml.Write('>', '\r', '\n');

            // Children are written under the tag EXTERNAL-TRIGGERING-POINT. Null entries are
            // skipped, and a null list gives an empty wrapper element.
            if (m_EXTERNAL_TRIGGERING_POINT != null) foreach (EXTERNAL_TRIGGERING_POINT aValue in m_EXTERNAL_TRIGGERING_POINT) { if (aValue != null) aValue.ToXml(sbXml, "EXTERNAL-TRIGGERING-POINT", "EXTERNAL-TRIGGERING-POINT"); }
            
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Parsing array RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS from string Xml
        /// </summary>
        public static RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS FromXml(string sXml) {
            // The root element for this tokenizer is "EXTERNAL-TRIGGERING-POINTS".
            using (Tokenizer t = new Tokenizer(sXml, "EXTERNAL-TRIGGERING-POINTS", false)) {
                bool bError;
                return FromXmlKernel(t, out bError);
            }
        }
        internal static unsafe RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS FromXmlKernel(Tokenizer tokenizer, out bool bScanEndTag) {
            RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS xRef = new RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS();
            bScanEndTag = true;

            if (tokenizer.buffer[tokenizer.current] == '>') ++tokenizer.current;
            else bScanEndTag = tokenizer.NeedMore();

            if (bScanEndTag) {
                ++tokenizer.depth;
                // The tag pushed here is the child name, which is 25 characters long. The offsets
                // below follow from that length.
                tokenizer.asTag[tokenizer.depth] = "EXTERNAL-TRIGGERING-POINT";

                do {
                    // The 27 characters asked of Lookup are one more than the 26 skipped on a
                    // match.
                    tokenizer.SkipWhiteSpace(); tokenizer.Lookup(27);
                    if (tokenizer.Back(Word0.EXTERNAL_TRIGGERING_POINT)) break;
                    // 26 is '<' plus the 25-character child name.
                    tokenizer.current += 26;

                    if (xRef.m_EXTERNAL_TRIGGERING_POINT == null) xRef.m_EXTERNAL_TRIGGERING_POINT = new List<EXTERNAL_TRIGGERING_POINT>();
                    bool bRef;
                    xRef.m_EXTERNAL_TRIGGERING_POINT.Add(ValreRex.ASLL.EXTERNAL_TRIGGERING_POINT.FromXmlKernel(tokenizer, out bRef));
                    if (bRef) {
                        // 28 is one more than the 27 characters of "</EXTERNAL-TRIGGERING-POINT".
                        tokenizer.Lookup(28);
                        if (!tokenizer.Is(Word1a.EXTERNAL_TRIGGERING_POINT)) tokenizer.Abend("EXTERNAL-TRIGGERING-POINT");

                        // Skips the 27-character closing tag, then consumes '>' directly or falls
                        // back to MoveToEndTag.
                        tokenizer.current += 27;
                        if (tokenizer.buffer[tokenizer.current] == '>') ++tokenizer.current;
                        else tokenizer.MoveToEndTag();
                    }
                } while (true);
                // Trims the spare capacity once no more children follow.
                if (xRef.m_EXTERNAL_TRIGGERING_POINT != null) xRef.m_EXTERNAL_TRIGGERING_POINT.TrimExcess();

                --tokenizer.depth;
                tokenizer.SkipWhiteSpace();
            } else tokenizer.SkipWhiteSpace();
            // The list is null when the element had no body or no EXTERNAL-TRIGGERING-POINT
            // children.
            return xRef;
        }
    }// class RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS
}
