/*
 * Reads and writes one reference element: the DEST attribute holds an activation-reason subtype
 * and the text content holds the reference value. ToXml runs the guard check, writes the element
 * through ToXmlCore and ends the line with CRLF. ToXmlCore reserves buffer space, then writes the
 * attributes that are set and the escaped text. FromXml(string) opens a scanner on the string and
 * hands off to the scanner overload. That overload matches attribute names by comparing raw UTF-16
 * memory, fills a new instance, requires DEST and reads the text. It does not consume the closing
 * tag; its out flag reports whether one follows.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        /// <summary>
        /// Subtype written as the DEST attribute; its integer value indexes the activation-reason
        /// name table both when writing and when reading.
        /// </summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. When null, the element body is written empty. FromXml sets it only when
        /// the start tag is followed by content.
        /// </summary>
        protected System.String m_Value;

        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public System.String Value
        {
            get { return this.m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// RuntimeGuard.Instance.Check runs before anything is written, and the trailing CRLF puts
        /// the next element on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Instance.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        unsafe internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the chars needed. It uses fixed amounts for the tag, the type attribute
            // and each attribute's name and quotes, plus 8 per char of each optional string; null
            // strings add nothing. Example: tag "X" with every optional string null gives
            // 5+1+8+35+5+5+8+19+9+63+12 = 170.
            int capacity = 5 + sTag.Length
                               + 8 + 35
                               + 5 + (m_S?.Length*8 ?? 0) 
                               + 5 + (m_T?.Length*8 ?? 0) 
                               + 8 + (m_BASE?.Length*8 ?? 0) 
                               + 19 + (m_BLUEPRINT_VALUE?.Length*8 ?? 0) 
                               + 9 + (m_INDEX?.Length*8 ?? 0) 
                               + 63 + 12; 

            sbXml.EnsureCapacity((UInt32)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type differs from this class's
            // own type name. An element whose declared type already matches is written without it.
            if (sType != "BSW-OS-TASK-EXECUTION-EVENTACTIVATION-REASON-REPRESENTATION-REF")
                sbXml.Append(" xsi:type=\"BSW-OS-TASK-EXECUTION-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            sbXml.Append(" DEST=\"");
            // The DEST name is looked up only for integer values below 1; for any other value the
            // attribute is written with empty quotes.
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumTables.Names.ActivationReasonSubtypes[(int)m_DEST]);
            sbXml.Append('\"');

            // Optional attributes follow in a fixed order and appear only when non-null. Their
            // values are escaped, while the DEST name is appended raw from the table.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // AppendEndTag closes the element after the text, so ToXmlCore always writes a start
            // and end tag pair, even when Value is null.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            RuntimeGuard.Instance.Check();
            // The scanner's root name is ACTIVATION-REASON-REPRESENTATION-REF, not the longer type
            // name that ToXmlCore writes as xsi:type. The out flag is dropped because nothing here
            // matches an end tag.
            using (XmlStreamReader r = new XmlStreamReader(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
                return FromXml(r, out bool bScanEndTag);
        }
        unsafe internal static BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(XmlStreamReader r, out bool bScanEndTag)
        {
            BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF v = new BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            // One flag per attribute records whether it has been seen. A repeated attribute throws
            // XMLPARSER_SECONDARY_ATTRIBUTE, and a missing DEST is caught after the loop.
            bool b_DEST = false, b_S = false, b_T = false, b_BASE = false, b_BLUEPRINT_VALUE = false, b_INDEX = false;
            // Each pass handles one attribute, and the loop ends only at '>' or '/>'. Names not
            // tested here are skipped with SkipAttribute rather than rejected.
            while (true)
            {
                r.SkipWhitespace();
                // 16 chars are made readable before any raw pointer read. This covers the widest
                // compare below: four 8-byte reads starting at the current index, used for
                // BLUEPRINT-VALUE.
                r.EnsureAvailable(16);
                r.CurrentAttribute = "DEST";
                // Each name test reads several chars at once as integers, subtracts packed
                // constants and ORs the differences, so the result is zero only when every
                // compared char matches. A one-char check first avoids the wide compare for most
                // other names. The compare spans the name plus the char after it, which is why
                // Index advances by one more than the name length (5 for DEST).
                if (*(char*)(r.Data + (r.Index + 1) * 2) == 'E' && ((*(Int64*)(r.Data + r.Index * 2) - (System.Int64)23644254530502724L) | (Int64)(UInt64)(UInt32)(*(UInt16*)(r.Data + (r.Index + 4) * 2) - 61)) == 0)
                {
                    r.Index += 5;
                    if (b_DEST == true)
                    {
                        throw (new XmlScanException(Error.XMLPARSER_SECONDARY_ATTRIBUTE, "DEST", r.Location));
                    }
                    else
                    {
                        // ReadEnumAttribute maps the attribute text through the same name table
                        // ToXmlCore writes from, and the returned integer is cast straight to the
                        // enum.
                        v.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)r.ReadEnumAttribute(EnumTables.Names.ActivationReasonSubtypes);
                        b_DEST = true;
                    }

                }
                else
                {
                    r.CurrentAttribute = "S";
                    // Single-letter names are tested with one 4-byte read covering the letter and
                    // the char after it, hence the 2-char advance.
                    if ((*(UInt32*)(r.Data + r.Index * 2) - 3997779) == 0)
                    {

                        r.Index += 2;
                        if (b_S == true)
                        {
                            throw (new XmlScanException(Error.XMLPARSER_SECONDARY_ATTRIBUTE, "S", r.Location));
                        }
                        else
                        {
                            v.m_S = r.ReadAttributeValue();
                            b_S = true;
                        }
                    }
                    else
                    {

                        r.CurrentAttribute = "T";
                        if ((*(UInt32*)(r.Data + r.Index * 2) - 3997780) == 0)
                        {
                            r.Index += 2;
                            if (b_T == true)
                            {
                                throw (new XmlScanException(Error.XMLPARSER_SECONDARY_ATTRIBUTE, "T", r.Location));
                            }
                            else
                            {
                                v.m_T = r.ReadAttributeValue();
                                b_T = true;
                            }
                        }
                        else
                        {
                            r.CurrentAttribute = "BASE";
                            if (*(char*)(r.Data + (r.Index + 1) * 2) == 'A' && ((*(Int64*)(r.Data + r.Index * 2) - (System.Int64)19422129879580738L) | (Int64)(UInt64)(UInt32)(*(UInt16*)(r.Data + (r.Index + 4) * 2) - 61)) == 0)
                            {
                                r.Index += 5;
                                if (b_BASE == true)
                                {
                                    throw (new XmlScanException(Error.XMLPARSER_SECONDARY_ATTRIBUTE, "BASE", r.Location));
                                }
                                else
                                {
                                    v.m_BASE = r.ReadAttributeValue();
                                    b_BASE = true;
                                }

                            }
                            else
                            {
                                r.CurrentAttribute = "BLUEPRINT-VALUE";
                                // The longest name is tested with four 8-byte reads covering 16
                                // chars. This matches the 16-char advance and the
                                // EnsureAvailable(16) above.
                                if (*(char*)(r.Data + (r.Index + 1) * 2) == 'L' && ((*(Int64*)(r.Data + r.Index * 2) - (System.Int64)19422138470236226L)
                                     | (*(Int64*)(r.Data + (r.Index + 4) * 2) - (System.Int64)21955361721417808L)
                                     | (*(Int64*)(r.Data + (r.Index + 8) * 2) - (System.Int64)18296242856329300L)
                                     | (*(Int64*)(r.Data + (r.Index + 12) * 2) - (System.Int64)17170269937664076L)) == 0)
                                {
                                    r.Index += 16;
                                    if (b_BLUEPRINT_VALUE == true)
                                    {
                                        throw (new XmlScanException(Error.XMLPARSER_SECONDARY_ATTRIBUTE, "BLUEPRINT-VALUE", r.Location));
                                    }
                                    else
                                    {
                                        v.m_BLUEPRINT_VALUE = r.ReadAttributeValue();
                                        b_BLUEPRINT_VALUE = true;
                                    }

                                }
                                else
                                {
                                    r.CurrentAttribute = "INDEX";
                                    // INDEX is tested with one 8-byte read plus one 4-byte read,
                                    // six chars in all, matching the advance of 6.
                                    if (*(char*)(r.Data + (r.Index + 1) * 2) == 'N' && ((*(Int64*)(r.Data + r.Index * 2) - (System.Int64)19422065455923273L) | (Int64)(UInt64)(*(UInt32*)(r.Data + (r.Index + 4) * 2) - 3997784u)) == 0)
                                    {
                                        r.Index += 6;
                                        if (b_INDEX == true)
                                        {
                                            throw (new XmlScanException(Error.XMLPARSER_SECONDARY_ATTRIBUTE, "INDEX", r.Location));
                                        }
                                        else
                                        {
                                            v.m_INDEX = r.ReadAttributeValue();
                                            b_INDEX = true;
                                        }

                                    }
                                    else
                                        if ((*(char*)(r.Data + r.Index * 2) == '>') || (*(char*)(r.Data + r.Index * 2) == '/' && *(char*)(r.Data + (r.Index + 1) * 2) == '>'))
                                        break;
                                    else
                                        r.SkipAttribute();
                                }
                            }
                        }
                    }
                }
            }
            // CurrentAttribute is cleared once the attributes are done. A missing DEST then throws
            // XMLPARSER_REQUIRED_ATTRIBUTE, reported with the element type name rather than the
            // attribute name.
            r.CurrentAttribute = null;
            if (!b_DEST)
            {
                throw (new XmlScanException(Error.XMLPARSER_REQUIRED_ATTRIBUTE, "BSW-OS-TASK-EXECUTION-EVENTACTIVATION-REASON-REPRESENTATION-REF", r.Location));
            }
            bScanEndTag = true;
            // A plain '>' means content follows and is consumed here. Otherwise
            // ScanStartTagCloseText decides, and a false result leaves Value null.
            if (*(char*)(r.Data + r.Index * 2) == '>')
                ++r.Index;
            else
                bScanEndTag = r.ScanStartTagCloseText();
            if (bScanEndTag)
            {
                // The text is assembled from ReadText and ReadTextRest. The closing tag is left
                // for the caller, which learns from bScanEndTag that one follows.
                var str = r.ReadText();
                v.m_Value = str + r.ReadTextRest();
                r.SkipWhitespace();
            }
            else
                r.SkipWhitespace();
            return v;
        }

    }
}
