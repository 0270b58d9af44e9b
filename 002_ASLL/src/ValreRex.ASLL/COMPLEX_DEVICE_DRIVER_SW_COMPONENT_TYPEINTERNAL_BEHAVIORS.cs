/*
 * Reads and writes three XML element types: a list wrapper of SWC_INTERNAL_BEHAVIOR children, a
 * reference element with a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes and text content, and a list wrapper of such references. Writing goes from
 * ToXml to ToXmlInternal, which passes a size figure to the writer, emits the start tag, writes
 * each non-null child through the child's own ToXml, then writes the end tag. Reading goes from
 * FromXml to FromXmlInternal over one shared XmlScan. Every nested parser advances that scanner's
 * cursor iChPt over its buffer pchChars, so each must leave the cursor just past what it consumed.
 * A wrapper pushes its child tag name onto the scanner's m_Stags/ptag stack before its loop and
 * pops it afterward.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
    {
        /// <summary>
        /// Stays null until the first child is parsed or the property is set; ToXmlInternal treats
        /// null like an empty list.
        /// </summary>
        protected List<SWC_INTERNAL_BEHAVIOR> m_SWC_INTERNAL_BEHAVIOR;
        
        /// <summary>
        /// Returns the stored list instance itself, so a caller that edits it changes what ToXml
        /// later writes.
        /// </summary>
        public List< SWC_INTERNAL_BEHAVIOR> SWC_INTERNAL_BEHAVIOR
        {
            get
            {
                return m_SWC_INTERNAL_BEHAVIOR;
            }
            set
            {
                m_SWC_INTERNAL_BEHAVIOR = value;
            }
        }

        /// <summary>
        /// After Guard.Current.Check, writes the element through ToXmlInternal and ends it with CR
        /// LF, which puts each element on its own line when a parent list calls this for every
        /// child.
        /// </summary>
        public void ToXml( XmlStreamWriter sbXml, string sTag)
        {
            Guard.Current.Check();

            ToXmlInternal(sbXml, sTag);
            
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag)
        {
            // The figure covers only this element's own tags, since each child passes its own
            // figure when it is written; for "INTERNAL-BEHAVIORS" (18 characters) it is 23.
            int length = 5 + sTag.Length;

            sbXml.Add((uint)length);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The start tag has no attributes, so it closes at once and is followed by CR LF
            // before the first child.
            sbXml.Append('>', '\r', '\n');

            // A null list and null items are skipped, so an unset or empty list still produces a
            // start and end tag with nothing between them.
            if (m_SWC_INTERNAL_BEHAVIOR != null)
            {
                foreach (SWC_INTERNAL_BEHAVIOR pSWC_INTERNAL_BEHAVIOR in m_SWC_INTERNAL_BEHAVIOR)
                {
                    if (pSWC_INTERNAL_BEHAVIOR != null)
                    {
                        pSWC_INTERNAL_BEHAVIOR.ToXml(sbXml, "SWC-INTERNAL-BEHAVIOR", "SWC-INTERNAL-BEHAVIOR");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root element name is handed to the scanner; the scanner
        /// is disposed afterward, and the end-tag flag from FromXmlInternal is discarded.
        /// </summary>
        public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml(string sXml)
        {
            Guard.Current.Check();

            using (XmlScan xmlScan = new XmlScan(sXml, "INTERNAL-BEHAVIORS", false))
            {
                return (FromXmlInternal(xmlScan, out var bScanEndTag));
            }
        }

        /// <summary>
        /// Starts with the cursor just after the element name in the start tag. Through bScanEndTag
        /// it tells the caller whether the caller must still match and consume this element's end
        /// tag, as the callers below do with bws.
        /// </summary>
        internal unsafe static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXmlInternal(XmlScan s, out bool bScanEndTag)
        {
            COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS = new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS();
            
            // Stays true unless ScanRestOfStartTagCI returns false, and in that case no children
            // are read.
            bScanEndTag = true;
            // A value of 62 at the cursor ends the start tag and is consumed as one character;
            // anything else is left to ScanRestOfStartTagCI.
            if ( *((ushort*)s.pchChars + s.iChPt) == 62)
            {
                s.iChPt++;
            }
            else
            {
                bScanEndTag = s.ScanRestOfStartTagCI();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack; the ptag-- after
                // the loop pops it so the stack is balanced again for the outer parser.
                s.ptag++;
                s.m_Stags[s.ptag] = "SWC-INTERNAL-BEHAVIOR";
                while (true)
                {
                    
                    // Each pass skips ignorable characters, then asks the scanner for 23
                    // characters, one more than the 22 the comparison below reads from the cursor.
                    s.ScanGarbageChar();
                    s.ScanChars(23);

                    // Compares the 22 characters at the cursor against fixed values, mostly as
                    // 64-bit words, and ORs the differences so a single test against zero covers
                    // them all. A mismatch, or a refusal by
                    // ScanAllowedElementsInSingleChoiceElements, ends the loop without consuming
                    // anything.
                    if ( *((ushort*)s.pchChars + s.iChPt) != 60 || *((ushort*)s.pchChars + s.iChPt + 1u) != 83 || (*((long*)((ushort*)s.pchChars + s.iChPt + 1u)) - 12666661720490067L | *((long*)((ushort*)s.pchChars + s.iChPt + 5u)) - 19422134175400009L | *((long*)((ushort*)s.pchChars + s.iChPt + 9u)) - 21392377407995986L | *((long*)((ushort*)s.pchChars + s.iChPt + 13u)) - 20266494680236077L | *((long*)((ushort*)s.pchChars + s.iChPt + 17u)) - 22236836698390593L | (long)(*((ushort*)s.pchChars + s.iChPt + 21u) - 82)) != 0 || !s.ScanAllowedElementsInSingleChoiceElements(22u))
                    {
                        break;
                    }
                    // Skips the matched span so the child parser starts right after the child's
                    // name, the same position this parser started from.
                    s.iChPt += 22u;
                    // Created on the first child only, so an element with no children leaves the
                    // field null.
                    if (COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.m_SWC_INTERNAL_BEHAVIOR == null)
                    {
                        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.m_SWC_INTERNAL_BEHAVIOR = new List< SWC_INTERNAL_BEHAVIOR>();
                    }
                    var bws = false;
                    // The child parser advances the shared cursor and reports through bws whether
                    // its end tag still has to be consumed here.
                    COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.m_SWC_INTERNAL_BEHAVIOR.Add(ValreRex.ASLL.SWC_INTERNAL_BEHAVIOR.FromXmlInternal(s, out bws));
                    if (bws)
                    {
                        // The closing check reads 23 characters from the cursor, one more than the
                        // opening match, and any difference throws through ThrowEndTagMissing.
                        s.ScanChars(24);
                        if (((long)*((uint*)((ushort*)s.pchChars + s.iChPt)) - 3080252 | *((long*)((ushort*)s.pchChars + s.iChPt + 2u)) - 12666661720490067L | *((long*)((ushort*)s.pchChars + s.iChPt + 6u)) - 19422134175400009L | *((long*)((ushort*)s.pchChars + s.iChPt + 10u)) - 21392377407995986L | *((long*)((ushort*)s.pchChars + s.iChPt + 14u)) - 20266494680236077L | *((long*)((ushort*)s.pchChars + s.iChPt + 18u)) - 22236836698390593L | (long)(*((ushort*)s.pchChars + s.iChPt + 22u) - 82)) != 0L)
                        {
                            s.ThrowEndTagMissing("SWC-INTERNAL-BEHAVIOR");
                        }
                        s.iChPt += 23u;
                        // After the 23 matched characters, a value of 62 ends the end tag
                        // directly; otherwise ScanRestOfEndTag scans the rest.
                        if (*((ushort*)s.pchChars + s.iChPt) == 62)
                        {
                            s.iChPt++;
                        }
                        else
                        {
                            s.ScanRestOfEndTag();
                        }
                    }
                }

                if (COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.m_SWC_INTERNAL_BEHAVIOR != null)
                {
                    // Drops unused list capacity once all children have been added.
                    COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.m_SWC_INTERNAL_BEHAVIOR.TrimExcess();
                }

                // Pops the child name pushed before the loop.
                s.ptag--;
                s.ScanGarbageChar();
            }
            else
            {
                // No content is read on this path; only trailing ignorable characters are skipped.
                s.ScanGarbageChar();
            }

            return COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS;
        }
    }

    /// <summary>
    /// Holds one reference: the DEST enum and the text Value declared here, plus the S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX strings, which this class reads and writes but inherits from
    /// ARRefBase.
    /// </summary>
    public class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// The only attribute FromXmlInternal requires; if the field is never set it keeps the
        /// enum's zero value.
        /// </summary>
        protected HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM m_DEST;
        
        protected string  m_Value;
        
        public HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Adds CR LF after the element, so a list writing many references puts each one on its own
        /// line.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Current.Check();

            ToXmlInternal(sbXml, sTag, sType);
            
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The figure is 172 plus sTag.Length plus 8 per character of each non-null optional
            // attribute; Value is not counted. For "HARDWARE-ELEMENT-REF" (20 characters) with
            // every optional attribute null it is 192, and an S of 3 characters raises it to 216.
            int length =
                 5 + sTag.Length + 8 +
                21 +
                 5 + (m_S == null ? 0 : m_S.Length * 8) +
                 5 + (m_T == null ? 0 : m_T.Length * 8) +
                 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) +
                19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
                 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) +
                80 +
                12;

            sbXml.Add((uint)length);
            
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller's expected type name differs from this
            // class's own; the list wrapper below passes the same name, so its items carry none.
            if (sType != "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPEHARDWARE-ELEMENT-REFSHARDWARE-ELEMENT-REF")
            {
                sbXml.Append(" xsi:type=\"COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPEHARDWARE-ELEMENT-REFSHARDWARE-ELEMENT-REF\"");
            }
            
            // DEST is always written, even if it was never set.
            sbXml.Append(" DEST=\"");

            // The name is looked up by the enum's integer value only when that value is below 5;
            // otherwise the attribute is written with empty quotes.
            if ((int)m_DEST < 5)
            {
                sbXml.AppendName(HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM__Dictionary.s_HW_DESCRIPTION_ENTITY__SUBTYPES_ENUMDictionary[(int)m_DEST]);
            }
            
            sbXml.Append('\"');

            // Each optional attribute appears only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, with its value passed through AppendEncoded; an empty string
            // still produces the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncoded(m_S);

                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncoded(m_T);

                sbXml.Append('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncoded(m_BASE);

                sbXml.Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
                
                sbXml.Append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncoded(m_INDEX);
                
                sbXml.Append('\"');
			}
				
            sbXml.Append('>');

            // A null Value gives an element with nothing between its tags.
            if (m_Value != null)
            {
                sbXml.AppendEncoded(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with the root element name handed to the scanner; the end-tag
        /// flag is discarded.
        /// </summary>
        public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF FromXml(string sXml)
        {
            Guard.Current.Check();

            using (XmlScan xmlScan = new XmlScan(sXml, "HARDWARE-ELEMENT-REF", false))
            {
                return (FromXmlInternal(xmlScan, out var bScanEndTag));
            }
        }

        internal unsafe static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF FromXmlInternal(XmlScan s, out bool bScanEndTag)
        {
            COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF = new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF();
            
            // One flag per attribute records that it has been read, so a second occurrence throws
            // DoubleAttribute and a missing DEST is caught after the loop.
            var SHORT_XML_NAMES_DEST = false; 
			var SHORT_XML_NAMES_S = false;
			var SHORT_XML_NAMES_T = false;
			var SHORT_XML_NAMES_BASE = false;
            var SHORT_XML_NAMES_BLUEPRINT_VALUE = false;
            var SHORT_XML_NAMES_INDEX = false;
            
            // Reads attributes one at a time until the start tag ends, testing names in the fixed
            // order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; the first match wins.
            while (true)
            {
                s.ScanGarbageChar();
                // 16 is the widest span tested below, the one read for BLUEPRINT-VALUE.
                s.ScanChars(16);
                // m_sAttribName follows the name being tested and is reset to null once the loop
                // ends.
                s.m_sAttribName = "DEST";
                // Checks five characters, the four-letter name and the one after it; the
                // single-character test at offset 1 rejects most other text before the wider
                // comparison.
                if (*((ushort*)s.pchChars + s.iChPt + 1u) == 69 && (*((long*)((ushort*)s.pchChars + s.iChPt)) - 23644254530502724L | (long)(*((ushort*)s.pchChars + s.iChPt + 4u) - 61)) == 0L)
                {
                    s.iChPt += 5u;
                    if (SHORT_XML_NAMES_DEST)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "DEST", s.c_xmlData);
                    }
                    // GetContentEnumAttrib is given the same name table ToXml uses, and its result
                    // is cast to the enum.
                    COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF.m_DEST = (HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM)s.GetContentEnumAttrib(HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM__Dictionary.s_HW_DESCRIPTION_ENTITY__SUBTYPES_ENUMDictionary);
                    SHORT_XML_NAMES_DEST = true;
                }
                else
                {
                    s.m_sAttribName = "S";
                    // S and T are each matched with one 32-bit read covering the name and the
                    // character after it, so a match skips two characters.
                    if (*((uint*)((ushort*)s.pchChars + s.iChPt)) == 3997779)
                    {
                        s.iChPt += 2u;
                        if (SHORT_XML_NAMES_S)
                        {
                            throw new XmlScanException(Error.DoubleAttribute, "S", s.c_xmlData);
                        }
                        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF.m_S = s.GetContentValueAttrib();
                        SHORT_XML_NAMES_S = true;
                    }
                    else
                    {
                        s.m_sAttribName = "T";
                        if (*((uint*)((ushort*)s.pchChars + s.iChPt)) == 3997780)
                        {
                            s.iChPt += 2u;
                            if (SHORT_XML_NAMES_T)
                            {
                                throw new XmlScanException(Error.DoubleAttribute, "T", s.c_xmlData);
                            }
                            COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF.m_T = s.GetContentValueAttrib();
                            SHORT_XML_NAMES_T = true;
                        }
                        else
                        {
                            s.m_sAttribName = "BASE";
                            // Same five-character pattern as DEST: a single-character check first,
                            // then one 64-bit word and one more character.
                            if (*((ushort*)s.pchChars + s.iChPt + 1u) == 65 && (*((long*)((ushort*)s.pchChars + s.iChPt)) - 19422129879580738L | (long)(*((ushort*)s.pchChars + s.iChPt + 4u) - 61)) == 0L)
                            {
                                s.iChPt += 5u;
                                if (SHORT_XML_NAMES_BASE)
                                {
                                    throw new XmlScanException(Error.DoubleAttribute, "BASE", s.c_xmlData);
                                }
                                COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF.m_BASE = s.GetContentValueAttrib();
                                SHORT_XML_NAMES_BASE = true;
                            }
                            else
                            {
                                s.m_sAttribName = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover 16 characters, matching the 16 skipped
                                // on success.
                                if (*((ushort*)s.pchChars + s.iChPt + 1u) == 76 && (*((long*)((ushort*)s.pchChars + s.iChPt)) - 19422138470236226L | *((long*)((ushort*)s.pchChars + s.iChPt + 4u)) - 21955361721417808L | *((long*)((ushort*)s.pchChars + s.iChPt + 8u)) - 18296242856329300L | *((long*)((ushort*)s.pchChars + s.iChPt + 12u)) - 17170269937664076L) == 0L)
                                {
                                    s.iChPt += 16u;
                                    if (SHORT_XML_NAMES_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.c_xmlData);
                                    }
                                    COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF.m_BLUEPRINT_VALUE = s.GetContentValueAttrib();
                                    SHORT_XML_NAMES_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_sAttribName = "INDEX";
                                    // A 64-bit read plus a 32-bit read cover six characters,
                                    // matching the six skipped on success.
                                    if (*((ushort*)s.pchChars + s.iChPt + 1u) == 78 && (*((long*)((ushort*)s.pchChars + s.iChPt)) - 19422065455923273L | (long)*((uint*)((ushort*)s.pchChars + s.iChPt + 4u)) - 3997784) == 0L)
                                    {
                                        s.iChPt += 6u;
                                        if (SHORT_XML_NAMES_INDEX)
                                        {
                                            throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.c_xmlData);
                                        }
                                        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF.m_INDEX = s.GetContentValueAttrib();
                                        SHORT_XML_NAMES_INDEX = true;
                                    }
                                    else
                                    {
                                        // When no name matched, a 62, or a 47 followed by 62, ends
                                        // the loop with the cursor left on it; any other text goes
                                        // to ScanNonVALREREXXmlEntities and scanning continues.
                                        if (*((ushort*)s.pchChars + s.iChPt) == 62 || *((ushort*)s.pchChars + s.iChPt) == 47 && *((ushort*)s.pchChars + s.iChPt + 1u) == 62)
                                        {
                                            break;
                                        }
                                        s.ScanNonVALREREXXmlEntities();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_sAttribName = null;

            // Without DEST the element is rejected; the error names the element type, not the
            // attribute.
            if (SHORT_XML_NAMES_DEST == false)
            {
                throw new XmlScanException(Error.RequiredAttributeMissing, "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPEHARDWARE-ELEMENT-REFSHARDWARE-ELEMENT-REF", s.c_xmlData);
            }

            bScanEndTag = true;
            // A value of 62 is consumed and content follows; otherwise ScanRestOfEmptyOrFullEndTag
            // decides, and false means no content and no end tag for the caller to match.
            if (*((ushort*)s.pchChars + s.iChPt) == 62)
            {
                s.iChPt++;
            }
            else
            {
                bScanEndTag = s.ScanRestOfEmptyOrFullEndTag();
            }
            
            if (bScanEndTag)
            {
                
                string str = s.GetCharData();
                // Value joins the text from GetCharData with the decoded PCDATA that
                // ScanAndDecodePCDATA scans after it.
                COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF.m_Value = str + s.ScanAndDecodePCDATA();
                s.ScanGarbageChar();
            }
            else
            {
                s.ScanGarbageChar();
            }

            return COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF;
        }
    }

    public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS
    {
        /// <summary>
        /// Stays null until a HARDWARE-ELEMENT-REF child is parsed or the property is set; null is
        /// written as an empty element.
        /// </summary>
        protected List<COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF> m_HARDWARE_ELEMENT_REF;
        
        public List< COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF> HARDWARE_ELEMENT_REF
        {
            get
            {
                return m_HARDWARE_ELEMENT_REF;
            }
            set
            {
                m_HARDWARE_ELEMENT_REF = value;
            }
        }

        public void ToXml( XmlStreamWriter sbXml, string sTag)
        {
            Guard.Current.Check();

            ToXmlInternal(sbXml, sTag);
            
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag)
        {
            // Same sizing as the other wrapper; for "HARDWARE-ELEMENT-REFS" (21 characters) the
            // figure is 26.
            int length = 5 + sTag.Length;

            sbXml.Add((uint)length);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_HARDWARE_ELEMENT_REF != null)
            {
                foreach (COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF pHARDWARE_ELEMENT_REF in m_HARDWARE_ELEMENT_REF)
                {
                    if (pHARDWARE_ELEMENT_REF != null)
                    {
                        // Passes the item class's own type name, so none of the items is written
                        // with an xsi:type attribute.
                        pHARDWARE_ELEMENT_REF.ToXml(sbXml, "HARDWARE-ELEMENT-REF", "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPEHARDWARE-ELEMENT-REFSHARDWARE-ELEMENT-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS FromXml(string sXml)
        {
            Guard.Current.Check();

            using (XmlScan xmlScan = new XmlScan(sXml, "HARDWARE-ELEMENT-REFS", false))
            {
                return (FromXmlInternal(xmlScan, out var bScanEndTag));
            }
        }

        /// <summary>
        /// Follows the same steps as the INTERNAL-BEHAVIORS parser, except that the child start
        /// match is 21 characters and the end-tag match is 22.
        /// </summary>
        internal unsafe static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS FromXmlInternal(XmlScan s, out bool bScanEndTag)
        {
            COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS = new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS();
            
            bScanEndTag = true;
            if ( *((ushort*)s.pchChars + s.iChPt) == 62)
            {
                s.iChPt++;
            }
            else
            {
                bScanEndTag = s.ScanRestOfStartTagCI();
            }

            if (bScanEndTag)
            {
                s.ptag++;
                s.m_Stags[s.ptag] = "HARDWARE-ELEMENT-REF";
                while (true)
                {
                    
                    s.ScanGarbageChar();
                    // Asks for 22 characters, one more than the 21 the comparison below reads.
                    s.ScanChars(22);

                    // A mismatch in the 21 characters at the cursor, or a refusal by
                    // ScanAllowedElementsInSingleChoiceElements, ends the loop with nothing
                    // consumed.
                    if ( *((ushort*)s.pchChars + s.iChPt) != 60 || *((ushort*)s.pchChars + s.iChPt + 1u) != 72 || (*((long*)((ushort*)s.pchChars + s.iChPt + 1u)) - 19140650607902792L | *((long*)((ushort*)s.pchChars + s.iChPt + 5u)) - 19422125584613463L | *((long*)((ushort*)s.pchChars + s.iChPt + 9u)) - 19422099815071789L | *((long*)((ushort*)s.pchChars + s.iChPt + 13u)) - 23644233055666253L | *((long*)((ushort*)s.pchChars + s.iChPt + 17u)) - 19703544727863341L) != 0L || !s.ScanAllowedElementsInSingleChoiceElements(21u))
                    {
                        break;
                    }
                    s.iChPt += 21u;
                    if (COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS.m_HARDWARE_ELEMENT_REF == null)
                    {
                        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS.m_HARDWARE_ELEMENT_REF = new List< COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF>();
                    }
                    var bws = false;
                    // The reference parser reads the attributes and text and reports through bws
                    // whether its end tag still has to be matched here.
                    COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS.m_HARDWARE_ELEMENT_REF.Add(COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF.FromXmlInternal(s, out bws));
                    if (bws)
                    {
                        s.ScanChars(23);
                        // The closing check reads 22 characters from the cursor and throws through
                        // ThrowEndTagMissing on any difference.
                        if (((long)*((uint*)((ushort*)s.pchChars + s.iChPt)) - 3080252 | *((long*)((ushort*)s.pchChars + s.iChPt + 2u)) - 19140650607902792L | *((long*)((ushort*)s.pchChars + s.iChPt + 6u)) - 19422125584613463L | *((long*)((ushort*)s.pchChars + s.iChPt + 10u)) - 19422099815071789L | *((long*)((ushort*)s.pchChars + s.iChPt + 14u)) - 23644233055666253L | *((long*)((ushort*)s.pchChars + s.iChPt + 18u)) - 19703544727863341L) != 0L)
                        {
                            s.ThrowEndTagMissing("HARDWARE-ELEMENT-REF");
                        }
                        s.iChPt += 22u;
                        // After the 22 matched characters, a value of 62 ends the end tag;
                        // otherwise ScanRestOfEndTag scans the rest.
                        if (*((ushort*)s.pchChars + s.iChPt) == 62)
                        {
                            s.iChPt++;
                        }
                        else
                        {
                            s.ScanRestOfEndTag();
                        }
                    }
                }

                if (COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS.m_HARDWARE_ELEMENT_REF != null)
                {
                    COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS.m_HARDWARE_ELEMENT_REF.TrimExcess();
                }

                // Pops the child name pushed before the loop, so the stack is balanced again for
                // the outer parser.
                s.ptag--;
                s.ScanGarbageChar();
            }
            else
            {
                s.ScanGarbageChar();
            }

            return COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS;
        }
    }    
}
