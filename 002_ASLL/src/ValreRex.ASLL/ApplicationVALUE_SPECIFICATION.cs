/*
 * Reads and writes the XML form of an APPLICATION-VALUE-SPECIFICATION element. The element has
 * optional S and T attributes and up to five optional children in a fixed order. One child is an
 * SW-AXIS-CONTS wrapper that holds a list of SW-AXIS-CONT items. For writing, the public ToXml
 * calls the internal writer, which writes the start tag, lets each non-null child write itself,
 * and closes the tag; ToXml then adds CR LF. For reading, FromXml wraps the string in a scanner,
 * and each parseXml moves the scanner's shared buffer V and position VP. Each parseXml expects its
 * tag name to be consumed already, and its caller matches the end tag.
 */
using XmlFileScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ApplicationVALUE_SPECIFICATION;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
        /// 
        /// Internal sub class of APPLICATION-VALUE-SPECIFICATION (0.0.0 - 0.0.0)
        /// 
        /// </summary>
        public class APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS
        {
          
            #region Properties (Getter / Setter)

            /// <summary>
            /// Holds the items in document order. It stays null when no SW-AXIS-CONT child was
            /// read, and null entries are skipped when writing.
            /// </summary>
            protected List<SW_AXIS_CONT> m_SW_AXIS_CONT; 

            /// <summary>
            /// Returns the stored list object itself, so items added through this property show up
            /// in later ToXml output.
            /// </summary>
            public List<SW_AXIS_CONT> SW_AXIS_CONT
            {
                get { return m_SW_AXIS_CONT; }
                set { m_SW_AXIS_CONT = value; }
            
        }
            #endregion

        #region Serialize / Generate XML


        /// <summary>
        /// Serialize
        /// File Content Generator - TO XML
        /// </summary>
        /// <code>
        ///your.. = APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS.FromXml(sXml);
        ///string sXML = your...ToXml
        /// </code>
        /// <param name="sbXml">XmlStreamWriter to write to</param>
        /// <param name="sTag">name of method usage</param>
        ///<returns>no return type</returns>
                
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            
            // build XML frame

            
            ToXmlSW_AXIS_CONTS(sbXml, sTag);
            // CR LF is added after everything ToXmlSW_AXIS_CONTS wrote, so the internal writer can
            // be called without it.
            sbXml.Append('\r', '\n');
            

            
        }

        /// <summary>
        /// Serialize
        /// File Content Generator - TO XML
        /// </summary>
        /// <code>
        ///your.. = APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS.FromXml(sXml);
        ///string sXML = your...ToXml
        /// </code>
        /// <param name="sbXml">XmlStreamWriter to write to</param>
        /// <param name="sTag">name of method usage</param>
        ///<returns>no return type</returns>
        internal void ToXmlSW_AXIS_CONTS(XmlStreamWriter sbXml,  string sTag)
        {
            // The estimate covers only the start tag, because each item sizes its own output. For
            // example, sTag "SW-AXIS-CONTS" (13 chars) gives 5 + 13 = 18. sTag must not be null,
            // since its Length is read here.
            int newSize = 5                             // XML tag <SW_AXIS_CONT>cr/nl
                + sTag.Length                           // XML tag <SW_AXIS_CONT>cr/nl
                ;

            // Passes the estimate to the writer before anything is appended.
            sbXml.EnsureCapacity((uint)newSize);


            // This element's start tag is written without attributes.
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list still produces the start tag and end tag with nothing between them.
            if (m_SW_AXIS_CONT != null)
            {
                foreach (var animal in m_SW_AXIS_CONT)
                {
                    // Null entries are skipped, so the output can hold fewer items than the list's
                    // Count.
                    if (animal != null)
                    {
                        // Each item is written with both the tag and the type set to
                        // "SW-AXIS-CONT". These are the same names that parseXml matches.
                        animal.ToXml(sbXml, "SW-AXIS-CONT", "SW-AXIS-CONT");
                    }

                }
            }

            // The end tag uses the caller's sTag, so it always matches the start tag written
            // above.
            sbXml.AppendEndTag(sTag);

        }

        #endregion

        #region FromXml / Deserialize
        /// <summary>
        /// Deserialize
        /// File Content Scanning
        /// </summary>
        /// <code>
        ///your.. = APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS.FromXml(sXml);
        ///string sXML = your...ToXml
        /// </code>
        /// <param name="sXml">string document </param>
        ///<returns> return APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS</returns>
        public static APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS FromXml(string sXml)
        {
            
            // scanning XML file
            using (XmlFileScanner scanner = new XmlFileScanner(sXml, "SW-AXIS-CONTS", false))
            {
                // The end-tag flag is discarded, so FromXml does not check whether the root had
                // content.
                bool bScanEndTag;

                // parseXml starts by looking for '>' at VP, so the scanner built above must leave
                // VP just after the root tag name.
                return APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS.parseXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Deserialize
        /// File Content Scanning
        /// </summary>
        /// <code>
        ///your.. = APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS.FromXml(sXml);
        ///string sXML = your...ToXml
        /// </code>
        /// <param name="s">for XmlFileScanner</param>
        /// <param name="bScanEndTag">true if the element has content and an end tag</param>
        ///<returns> return APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS</returns>
        internal static unsafe APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS parseXml(XmlFileScanner s, out bool bScanEndTag)
        {
            
            // Every field starts null; the list is created only when the first item is found.
            APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS ret = new APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS();

            // scanning the tag
            bScanEndTag = true;
            // A '>' right after the name means content follows. In any other case ScanOpenTag
            // scans the rest of the start tag, and its result decides whether content and an end
            // tag follow. No attributes are read for this element.
            if (s.V[s.VP] == '>') { s.VP++; } else
            {
                bScanEndTag = s.ScanOpenTag();
            }

       
            // When there is no content, the list stays null and only whitespace is skipped.
            if (bScanEndTag)
            {
                // One context entry is pushed for the whole item loop and popped after the loop
                // ends.
                s.CtxTag++;
                s.ContextTag[s.CtxTag] = "SW-AXIS-CONT";
                while (true)
                {
                    s.ScanWhitespace();
                    // 14 is the 13 chars of "<SW-AXIS-CONT" plus the one char that
                    // IsTagNameEnd(13) inspects. That extra check stops a longer name such as
                    // "<SW-AXIS-CONTS" from matching.
                    s.Ensure(14);

                    // The loop runs as long as the next element is an SW-AXIS-CONT. Anything else
                    // ends it.
                    if (
                        s.V[s.VP + 0] == '<' &&
                        s.V[s.VP + 1] == 'S' &&
                        s.V[s.VP + 2] == 'W' &&
                        s.V[s.VP + 3] == '-' &&
                        s.V[s.VP + 4] == 'A' &&
                        s.V[s.VP + 5] == 'X' &&
                        s.V[s.VP + 6] == 'I' &&
                        s.V[s.VP + 7] == 'S' &&
                        s.V[s.VP + 8] == '-' &&
                        s.V[s.VP + 9] == 'C' &&
                        s.V[s.VP + 10] == 'O' &&
                        s.V[s.VP + 11] == 'N' &&
                        s.V[s.VP + 12] == 'T' && s.IsTagNameEnd(13))
                    {
                        // Skips "<SW-AXIS-CONT" and leaves VP at the item's attributes or '>',
                        // where the item's parseXml expects to begin.
                        s.VP += 13;
                        // The list is created on the first match, so a wrapper with no items keeps
                        // a null list.
                        if (ret.m_SW_AXIS_CONT == null)
                        {
                            ret.m_SW_AXIS_CONT = new List<SW_AXIS_CONT>();
                        }
                        bool bSW_AXIS_CONT;
                        // Items are appended in the order read, and the item's parseXml reports
                        // through the flag whether an end tag follows.
                        ret.m_SW_AXIS_CONT.Add(ValreRex.ASLL.SW_AXIS_CONT.parseXml(s, out bSW_AXIS_CONT));
                        // The item's end tag is matched here only when the item reported content.
                        if (bSW_AXIS_CONT)
                        {
                            // 15 is the 14 chars of "</SW-AXIS-CONT" plus the char read at VP
                            // right after the name.
                            s.Ensure(15);
                            if (s.V[s.VP + 0] == '<' &&
                                s.V[s.VP + 1] == '/' &&
                                s.V[s.VP + 2] == 'S' &&
                                s.V[s.VP + 3] == 'W' &&
                                s.V[s.VP + 4] == '-' &&
                                s.V[s.VP + 5] == 'A' &&
                                s.V[s.VP + 6] == 'X' &&
                                s.V[s.VP + 7] == 'I' &&
                                s.V[s.VP + 8] == 'S' &&
                                s.V[s.VP + 9] == '-' &&
                                s.V[s.VP + 10] == 'C' &&
                                s.V[s.VP + 11] == 'O' &&
                                s.V[s.VP + 12] == 'N' &&
                                s.V[s.VP + 13] == 'T')
                            {
                            }
                            else
                            {
                                // The mismatch is handed to the scanner. If that call returns, VP
                                // still advances past 14 chars below.
                                s.ReportEndTagMismatch("SW-AXIS-CONT");
                            }
                            // Skips the end-tag name. Then '>' is consumed directly; in any other
                            // case ScanEndTag scans the rest of the end tag.
                            s.VP += 14;
                            if (s.V[s.VP + 0] == '>') { s.VP++; } else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                    else
                    {
                        // The first element that does not match, normally the wrapper's own end
                        // tag, is left unconsumed. The caller matches </SW-AXIS-CONTS>.
                        break;
                    }
                }
                // Reduces the list's capacity to its count once reading is done.
                if (ret.m_SW_AXIS_CONT != null)
                {
                    ret.m_SW_AXIS_CONT.TrimExcess();
                }

                // Pops the item context and skips whitespace, so VP rests on whatever followed the
                // last item.
                s.CtxTag--;
                s.ScanWhitespace();
            }
            else
            {
                // Whitespace is skipped here too, so both branches leave VP at the next
                // non-whitespace char.
                s.ScanWhitespace();
            }

           
            // The wrapper is returned even when it holds no items.
            return ret;
        }

        #endregion

    }

    /// <summary>
    ///
    /// Class of APPLICATION-VALUE-SPECIFICATION (0.0.0 - 0.0.0)
    /// ApplicationValueSpecification.xsd : version 49.0.0
    /// Date       : 2020-07-01
    ///
    /// Context: 584
    ///
    /// </summary>
    public partial class APPLICATION_VALUE_SPECIFICATION : ARObjectBase
    {
      
        #region Properties (Getter / Setter)

        /// <summary>
        /// Each child field stays null when its element is absent from the XML. The writer then
        /// omits that element.
        /// </summary>
        protected IDENTIFIER m_SHORT_LABEL;
protected VARIATION_POINT m_VARIATION_POINT;
protected IDENTIFIER m_CATEGORY;
/// <summary>
/// Holds the wrapper object rather than the item list, so the SW-AXIS-CONTS element is written even
/// when its list is null or empty.
/// </summary>
protected APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS m_SW_AXIS_CONTS;
protected SW_VALUE_CONT m_SW_VALUE_CONT;

        /// <summary>
        ///
        /// Object IDENTIFIER (0.0.0 - 0.0.0)
        /// Group: CONTENT-DATA
        /// </summary>
        /// <value>Object of IDENTIFIER</value>

        public IDENTIFIER SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set { m_SHORT_LABEL = value; }
        }


        /// <summary>
        ///
        /// Object VARIATION_POINT (0.0.0 - 0.0.0)
        /// Group: CONTENT-DATA
        /// </summary>
        /// <value>Object of VARIATION_POINT</value>

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }


        /// <summary>
        ///
        /// Object IDENTIFIER (0.0.0 - 0.0.0)
        /// Group: CONTENT-DATA
        /// </summary>
        /// <value>Object of IDENTIFIER</value>

        public IDENTIFIER CATEGORY
        {
            get { return m_CATEGORY; }
            set { m_CATEGORY = value; }
        }


        /// <summary>
        ///
        /// Object APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS (0.0.0 - 0.0.0)
        /// Group: CONTENT-DATA
        /// </summary>
        /// <value>Object of APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS</value>

        public APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS SW_AXIS_CONTS
        {
            get { return m_SW_AXIS_CONTS; }
            set { m_SW_AXIS_CONTS = value; }
        }


        /// <summary>
        ///
        /// Object SW_VALUE_CONT (0.0.0 - 0.0.0)
        /// Group: CONTENT-DATA
        /// </summary>
        /// <value>Object of SW_VALUE_CONT</value>

        public SW_VALUE_CONT SW_VALUE_CONT
        {
            get { return m_SW_VALUE_CONT; }
            set { m_SW_VALUE_CONT = value; }
        }


        #endregion

        #region Serialize / Generate XML


        /// <summary>
        /// Serialize
        /// File Content Generator - TO XML
        /// </summary>
        /// <code>
        ///your.. = APPLICATION_VALUE_SPECIFICATION.FromXml(sXml);
        ///string sXML = your...ToXml
        /// </code>
        /// <param name="sbXml">XmlStreamWriter to write to</param>
        /// <param name="sTag">name of method usage</param>
        ///<returns>no return type</returns>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // build XML frame

            ToXmlAPPLICATION_VALUE_SPECIFICATION(sbXml, sTag, sType);
            // CR LF follows the end tag written by the internal writer.
            sbXml.Append('\r', '\n');


        }


        /// <summary>
        /// Serialize
        /// File Content Generator - TO XML
        /// </summary>
        /// <code>
        ///your.. = APPLICATION_VALUE_SPECIFICATION.FromXml(sXml);
        ///string sXML = your...ToXml
        /// </code>
        /// <param name="sbXml">XmlStreamWriter to write to</param>
        /// <param name="sTag">name of method usage</param>
        ///<returns>no return type</returns>
        internal void ToXmlAPPLICATION_VALUE_SPECIFICATION(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a capacity estimate. Each attribute value counts 8 per char, and the
            // children are not counted. For example, sTag "APPLICATION-VALUE-SPECIFICATION" (31
            // chars) with S of length 2 and T null gives 5+31+5+16+5+0+31+12 = 105.
            int newSize = 5                             // XML tag <APPLICATION-VALUE-SPECIFICATION>cr/nl
                + sTag.Length                           // XML tag <APPLICATION-VALUE-SPECIFICATION>cr/nl
                + 5 + (m_S != null ? m_S.Length * 8 : 0) // XML Attribut S="@ref@"
                + 5 + (m_T != null ? m_T.Length * 8 : 0) // XML Attribut T="@ref@"
                + 31                                    // XML Attribut xsi:type="APPLICATION-VALUE-SPECIFICATION"
                + 12                                    // XML tag </APPLICATION-VALUE-SPECIFICATION>cr/nl
            ;

            // Only the start tag and the end tag are covered. Each child sizes its own output when
            // it writes itself.
            sbXml.EnsureCapacity((uint)newSize);


            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written whenever the caller's sType differs from this
            // element's own type name. Passing the exact name suppresses it.
            if (sType != "APPLICATION-VALUE-SPECIFICATION") { sbXml.Append(" xsi:type=\"APPLICATION-VALUE-SPECIFICATION\""); }
            // S is written before T. Each value goes through AppendEscText, and each attribute is
            // omitted when its value is null.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscText(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscText(m_T); sbXml.Append('"'); }
            sbXml.Append('>', '\r', '\n');
            // Children are written in the order SHORT-LABEL, VARIATION-POINT, CATEGORY,
            // SW-AXIS-CONTS, SW-VALUE-CONT. This is the only order parseXml accepts, so the output
            // can be read back.
            if (m_SHORT_LABEL != null)
            {
                // SHORT-LABEL and CATEGORY are both IDENTIFIER objects and differ only in the tag
                // passed here.
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "IDENTIFIER");
            }

            if (m_SW_AXIS_CONTS != null)
            {
                // The wrapper's ToXml takes only a tag name, so no xsi:type is ever written for
                // it.
                m_SW_AXIS_CONTS.ToXml(sbXml, "SW-AXIS-CONTS");
            }

            if (m_SW_VALUE_CONT != null)
            {
                m_SW_VALUE_CONT.ToXml(sbXml, "SW-VALUE-CONT", "SW-VALUE-CONT");
            }


            // The end tag uses the caller's sTag, not the type name, so it matches the start tag.
            sbXml.AppendEndTag(sTag);

        }

        #endregion

        #region FromXml / Deserialize
        /// <summary>
        /// Deserialize
        /// File Content Scanning
        /// </summary>
        /// <code>
        ///your.. = APPLICATION_VALUE_SPECIFICATION.FromXml(sXml);
        ///string sXML = your...ToXml
        /// </code>
        /// <param name="sXml">string document </param>
        ///<returns> return APPLICATION_VALUE_SPECIFICATION</returns>
        public static APPLICATION_VALUE_SPECIFICATION FromXml(string sXml)
        {
 
            // scanning XML file
            using (XmlFileScanner scanner = new XmlFileScanner(sXml, "APPLICATION-VALUE-SPECIFICATION", false))
            {
                // As in the wrapper's FromXml, the end-tag flag is not used.
                bool bScanEndTag;

                // The attribute loop in parseXml begins at VP, so the scanner built above must
                // leave VP just after the root tag name.
                return APPLICATION_VALUE_SPECIFICATION.parseXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Deserialize
        /// File Content Scanning
        /// </summary>
        /// <code>
        ///your.. = APPLICATION_VALUE_SPECIFICATION.FromXml(sXml);
        ///string sXML = your...ToXml
        /// </code>
        /// <param name="s">for XmlFileScanner</param>
        /// <param name="bScanEndTag">true if the element has content and an end tag</param>
        ///<returns> return APPLICATION_VALUE_SPECIFICATION</returns>
        internal static unsafe new APPLICATION_VALUE_SPECIFICATION parseXml(XmlFileScanner s, out bool bScanEndTag)
        {
            

            // The result starts with all fields null; only elements and attributes actually found
            // are set.
            APPLICATION_VALUE_SPECIFICATION ret = new APPLICATION_VALUE_SPECIFICATION();

            // scanning tag <APPLICATION-VALUE-SPECIFICATION ...
            // attributes
            bool p_first_S = false;
// These flags record whether S or T has been seen. A second S or T throws XmlScanException naming
// the attribute and the scanner position.
bool p_first_T = false;
            // Each pass skips whitespace and then tries S=, then T=. The loop stops at '>' or
            // '/>', and anything else goes to ScanAttributeMismatch. Attributes may come in any
            // order.
            while (true)
            {
                s.ScanWhitespace();
                // Two chars are enough for every test below: "S=", "T=" and "/>".
                s.Ensure(2);
                // ContextName names the attribute being tried and is reset once the loop ends.
                s.ContextName = "S";
                // The name must be directly followed by '=', so "S =" with a space does not match
                // this test.
                if ((
                    s.V[s.VP + 0] == 'S') && (s.V[s.VP + 1] == '=') )
                {
                    // Skips "S=", leaving VP at the quoted value that ScanString reads.
                    s.VP += 2;
                    if (p_first_S)
                    {
                        throw new
                        XmlScanException(
                        ValreRex.Xml.Helper.Error.Scan, "S",
                        s.Position);
                    }
                    // The scanned value is stored as is; escaping is applied only when writing.
                    ret.m_S = s.ScanString();
                    p_first_S = true;
                }
                else
                {
                    s.ContextName = "T";
                    if ((
                        s.V[s.VP + 0] == 'T') && (s.V[s.VP + 1] == '=') )
                    {
                        // Skips "T=", the same way as for S.
                        s.VP += 2;
                        if (p_first_T)
                        {
                            throw new
                            XmlScanException(
                            ValreRex.Xml.Helper.Error.Scan, "T",
                            s.Position);
                        }
                        ret.m_T = s.ScanString();
                        p_first_T = true;
                    }
                    else
                    {
                        // Both '>' and '/>' end the loop, and VP is left on them for the tag scan
                        // below.
                        if ((s.V[s.VP + 0] == '>') || ((
                            s.V[s.VP + 0] == '/') && ( s.V[s.VP + 1] == '>')))
                        {
                            break;
                        }
                        // An unrecognised attribute goes to the scanner. If that call returns, the
                        // loop tries again from the current position.
                        s.ScanAttributeMismatch();
                    }
                }
            }
            s.ContextName = null;

            // scanning the tag
            bScanEndTag = true;
            // A '>' means content follows. A '/' from '/>' goes to ScanOpenNewTag, whose result
            // sets bScanEndTag.
            if (s.V[s.VP + 0] == '>') { s.VP++; } else
            {
                bScanEndTag = s.ScanOpenNewTag();
            }

       
            // Each child is optional and is tested once, in the writer's fixed order. A child that
            // appears out of order does not match and is left unconsumed at the end.
            if (bScanEndTag)
            {
                s.ScanWhitespace();
                s.CtxTag++;
                // Each child slot pushes its name as the context before testing and pops it
                // afterwards, whether the child is present or not.
                s.ContextTag[s.CtxTag] = "SHORT-LABEL";
                // 13 is the 12 chars of "<SHORT-LABEL" plus one for IsTagNameEnd(12).
                s.Ensure(13);
                if (
                    s.V[s.VP + 0] == '<' &&
                    s.V[s.VP + 1] == 'S' &&
                    s.V[s.VP + 2] == 'H' &&
                    s.V[s.VP + 3] == 'O' &&
                    s.V[s.VP + 4] == 'R' &&
                    s.V[s.VP + 5] == 'T' &&
                    s.V[s.VP + 6] == '-' &&
                    s.V[s.VP + 7] == 'L' &&
                    s.V[s.VP + 8] == 'A' &&
                    s.V[s.VP + 9] == 'B' &&
                    s.V[s.VP + 10] == 'E' &&
                    s.V[s.VP + 11] == 'L' && s.IsTagNameEnd(12))
                {
                    s.VP += 12;
                    bool bSHORT_LABEL;
                    // IDENTIFIER.parseXml continues from the child's attributes or '>' and reports
                    // whether an end tag follows.
                    ret.m_SHORT_LABEL =  IDENTIFIER.parseXml(s, out bSHORT_LABEL);
                    // The end tag is checked only when the child reported content.
                    if (bSHORT_LABEL)
                    {
                        // 14 is the 13 chars of "</SHORT-LABEL" plus the char read after them.
                        s.Ensure(14);
                        if (s.V[s.VP + 0] == '<' &&
                            s.V[s.VP + 1] == '/' &&
                            s.V[s.VP + 2] == 'S' &&
                            s.V[s.VP + 3] == 'H' &&
                            s.V[s.VP + 4] == 'O' &&
                            s.V[s.VP + 5] == 'R' &&
                            s.V[s.VP + 6] == 'T' &&
                            s.V[s.VP + 7] == '-' &&
                            s.V[s.VP + 8] == 'L' &&
                            s.V[s.VP + 9] == 'A' &&
                            s.V[s.VP + 10] == 'B' &&
                            s.V[s.VP + 11] == 'E' &&
                            s.V[s.VP + 12] == 'L')
                        {
                        }
                        else
                        {
                            // If the report returns, VP still advances past the expected length.
                            s.ReportEndTagMismatch("SHORT-LABEL");
                        }
                        s.VP += 13;
                        if (s.V[s.VP + 0] == '>') { s.VP++; } else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                // Pops the SHORT-LABEL context and skips whitespace before pushing the next slot.
                s.CtxTag--;
                s.ScanWhitespace();
                s.CtxTag++;
                s.ContextTag[s.CtxTag] = "VARIATION-POINT";
                // 17 is the 16 chars of "<VARIATION-POINT" plus one for IsTagNameEnd(16).
                s.Ensure(17);
                if (
                    s.V[s.VP + 0] == '<' &&
                    s.V[s.VP + 1] == 'V' &&
                    s.V[s.VP + 2] == 'A' &&
                    s.V[s.VP + 3] == 'R' &&
                    s.V[s.VP + 4] == 'I' &&
                    s.V[s.VP + 5] == 'A' &&
                    s.V[s.VP + 6] == 'T' &&
                    s.V[s.VP + 7] == 'I' &&
                    s.V[s.VP + 8] == 'O' &&
                    s.V[s.VP + 9] == 'N' &&
                    s.V[s.VP + 10] == '-' &&
                    s.V[s.VP + 11] == 'P' &&
                    s.V[s.VP + 12] == 'O' &&
                    s.V[s.VP + 13] == 'I' &&
                    s.V[s.VP + 14] == 'N' &&
                    s.V[s.VP + 15] == 'T' && s.IsTagNameEnd(16))
                {
                    s.VP += 16;
                    bool bVARIATION_POINT;
                    ret.m_VARIATION_POINT =  VARIATION_POINT.parseXml(s, out bVARIATION_POINT);
                    if (bVARIATION_POINT)
                    {
                        // 18 is the 17 chars of "</VARIATION-POINT" plus the char read after them.
                        s.Ensure(18);
                        if (s.V[s.VP + 0] == '<' &&
                            s.V[s.VP + 1] == '/' &&
                            s.V[s.VP + 2] == 'V' &&
                            s.V[s.VP + 3] == 'A' &&
                            s.V[s.VP + 4] == 'R' &&
                            s.V[s.VP + 5] == 'I' &&
                            s.V[s.VP + 6] == 'A' &&
                            s.V[s.VP + 7] == 'T' &&
                            s.V[s.VP + 8] == 'I' &&
                            s.V[s.VP + 9] == 'O' &&
                            s.V[s.VP + 10] == 'N' &&
                            s.V[s.VP + 11] == '-' &&
                            s.V[s.VP + 12] == 'P' &&
                            s.V[s.VP + 13] == 'O' &&
                            s.V[s.VP + 14] == 'I' &&
                            s.V[s.VP + 15] == 'N' &&
                            s.V[s.VP + 16] == 'T')
                        {
                        }
                        else
                        {
                            s.ReportEndTagMismatch("VARIATION-POINT");
                        }
                        s.VP += 17;
                        if (s.V[s.VP + 0] == '>') { s.VP++; } else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.CtxTag--;
                s.ScanWhitespace();
                s.CtxTag++;
                s.ContextTag[s.CtxTag] = "CATEGORY";
                // 10 is the 9 chars of "<CATEGORY" plus one for IsTagNameEnd(9).
                s.Ensure(10);
                if (
                    s.V[s.VP + 0] == '<' &&
                    s.V[s.VP + 1] == 'C' &&
                    s.V[s.VP + 2] == 'A' &&
                    s.V[s.VP + 3] == 'T' &&
                    s.V[s.VP + 4] == 'E' &&
                    s.V[s.VP + 5] == 'G' &&
                    s.V[s.VP + 6] == 'O' &&
                    s.V[s.VP + 7] == 'R' &&
                    s.V[s.VP + 8] == 'Y' && s.IsTagNameEnd(9))
                {
                    s.VP += 9;
                    bool bCATEGORY;
                    ret.m_CATEGORY =  IDENTIFIER.parseXml(s, out bCATEGORY);
                    if (bCATEGORY)
                    {
                        // 11 is the 10 chars of "</CATEGORY" plus the char read after them.
                        s.Ensure(11);
                        if (s.V[s.VP + 0] == '<' &&
                            s.V[s.VP + 1] == '/' &&
                            s.V[s.VP + 2] == 'C' &&
                            s.V[s.VP + 3] == 'A' &&
                            s.V[s.VP + 4] == 'T' &&
                            s.V[s.VP + 5] == 'E' &&
                            s.V[s.VP + 6] == 'G' &&
                            s.V[s.VP + 7] == 'O' &&
                            s.V[s.VP + 8] == 'R' &&
                            s.V[s.VP + 9] == 'Y')
                        {
                        }
                        else
                        {
                            s.ReportEndTagMismatch("CATEGORY");
                        }
                        s.VP += 10;
                        if (s.V[s.VP + 0] == '>') { s.VP++; } else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.CtxTag--;
                s.ScanWhitespace();
                s.CtxTag++;
                s.ContextTag[s.CtxTag] = "SW-AXIS-CONTS";
                // 15 is the 14 chars of "<SW-AXIS-CONTS" plus one for IsTagNameEnd(14).
                s.Ensure(15);
                if (
                    s.V[s.VP + 0] == '<' &&
                    s.V[s.VP + 1] == 'S' &&
                    s.V[s.VP + 2] == 'W' &&
                    s.V[s.VP + 3] == '-' &&
                    s.V[s.VP + 4] == 'A' &&
                    s.V[s.VP + 5] == 'X' &&
                    s.V[s.VP + 6] == 'I' &&
                    s.V[s.VP + 7] == 'S' &&
                    s.V[s.VP + 8] == '-' &&
                    s.V[s.VP + 9] == 'C' &&
                    s.V[s.VP + 10] == 'O' &&
                    s.V[s.VP + 11] == 'N' &&
                    s.V[s.VP + 12] == 'T' &&
                    s.V[s.VP + 13] == 'S' && s.IsTagNameEnd(14))
                {
                    s.VP += 14;
                    bool bSW_AXIS_CONTS;
                    // The wrapper reads its items and stops before </SW-AXIS-CONTS>, which is
                    // matched here.
                    ret.m_SW_AXIS_CONTS =  APPLICATION_VALUE_SPECIFICATIONSW_AXIS_CONTS.parseXml(s, out bSW_AXIS_CONTS);
                    if (bSW_AXIS_CONTS)
                    {
                        s.Ensure(16);
                        if (s.V[s.VP + 0] == '<' &&
                            s.V[s.VP + 1] == '/' &&
                            s.V[s.VP + 2] == 'S' &&
                            s.V[s.VP + 3] == 'W' &&
                            s.V[s.VP + 4] == '-' &&
                            s.V[s.VP + 5] == 'A' &&
                            s.V[s.VP + 6] == 'X' &&
                            s.V[s.VP + 7] == 'I' &&
                            s.V[s.VP + 8] == 'S' &&
                            s.V[s.VP + 9] == '-' &&
                            s.V[s.VP + 10] == 'C' &&
                            s.V[s.VP + 11] == 'O' &&
                            s.V[s.VP + 12] == 'N' &&
                            s.V[s.VP + 13] == 'T' &&
                            s.V[s.VP + 14] == 'S')
                        {
                        }
                        else
                        {
                            s.ReportEndTagMismatch("SW-AXIS-CONTS");
                        }
                        s.VP += 15;
                        if (s.V[s.VP + 0] == '>') { s.VP++; } else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.CtxTag--;
                s.ScanWhitespace();
                s.CtxTag++;
                s.ContextTag[s.CtxTag] = "SW-VALUE-CONT";
                // 15 is the 14 chars of "<SW-VALUE-CONT" plus one for IsTagNameEnd(14).
                s.Ensure(15);
                if (
                    s.V[s.VP + 0] == '<' &&
                    s.V[s.VP + 1] == 'S' &&
                    s.V[s.VP + 2] == 'W' &&
                    s.V[s.VP + 3] == '-' &&
                    s.V[s.VP + 4] == 'V' &&
                    s.V[s.VP + 5] == 'A' &&
                    s.V[s.VP + 6] == 'L' &&
                    s.V[s.VP + 7] == 'U' &&
                    s.V[s.VP + 8] == 'E' &&
                    s.V[s.VP + 9] == '-' &&
                    s.V[s.VP + 10] == 'C' &&
                    s.V[s.VP + 11] == 'O' &&
                    s.V[s.VP + 12] == 'N' &&
                    s.V[s.VP + 13] == 'T' && s.IsTagNameEnd(14))
                {
                    s.VP += 14;
                    bool bSW_VALUE_CONT;
                    // SW_VALUE_CONT.parseXml continues from the child's attributes or '>' and
                    // reports whether an end tag follows.
                    ret.m_SW_VALUE_CONT =  SW_VALUE_CONT.parseXml(s, out bSW_VALUE_CONT);
                    if (bSW_VALUE_CONT)
                    {
                        s.Ensure(16);
                        if (s.V[s.VP + 0] == '<' &&
                            s.V[s.VP + 1] == '/' &&
                            s.V[s.VP + 2] == 'S' &&
                            s.V[s.VP + 3] == 'W' &&
                            s.V[s.VP + 4] == '-' &&
                            s.V[s.VP + 5] == 'V' &&
                            s.V[s.VP + 6] == 'A' &&
                            s.V[s.VP + 7] == 'L' &&
                            s.V[s.VP + 8] == 'U' &&
                            s.V[s.VP + 9] == 'E' &&
                            s.V[s.VP + 10] == '-' &&
                            s.V[s.VP + 11] == 'C' &&
                            s.V[s.VP + 12] == 'O' &&
                            s.V[s.VP + 13] == 'N' &&
                            s.V[s.VP + 14] == 'T')
                        {
                        }
                        else
                        {
                            s.ReportEndTagMismatch("SW-VALUE-CONT");
                        }
                        s.VP += 15;
                        if (s.V[s.VP + 0] == '>') { s.VP++; } else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                // Final pop. After the whitespace skip, VP should rest on this element's end tag,
                // which the caller matches.
                s.CtxTag--;
                s.ScanWhitespace();
              } else
            {
                // Without content no children are read, and every child field stays null.
                s.ScanWhitespace();
            }

           

            // Children that were absent stay null on the returned object.
            return ret;
        }

        #endregion

    }

}
