/*
 * Holds one reference entry: a required DEST enum attribute, the optional string attributes S, T,
 * BASE, BLUEPRINT-VALUE and INDEX, and the element's text in Value. The optional strings live in
 * fields inherited from ARRefBase. WriteXml sizes the writer buffer and writes the start tag,
 * adding xsi:type only when the caller's expected type differs. It then writes the attributes that
 * are set, the escaped text and the closing tag. The scanner overload of FromXml reads attributes
 * in any order, rejects repeats, skips unknown ones and requires DEST. It then reads the text and
 * leaves the closing tag to the caller, signalled through bScanEndTag, as the wrapper list parser
 * expects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public class IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF : ARRefBase
{
                /// <summary>
                /// Required on parse; when writing, only values up to 1 are looked up in XmlNames,
                /// and larger ones give an empty DEST.
                /// </summary>
                protected SECURITY_EVENT_MAPPING__SUBTYPES_ENUM m_DEST;

                /// <summary>
                /// Element text; null when the element had no content, in which case nothing is
                /// written between the tags.
                /// </summary>
                protected string m_Value;

                public SECURITY_EVENT_MAPPING__SUBTYPES_ENUM DEST { get => m_DEST ; set => m_DEST = value; }
                public string Value { get => m_Value ; set => m_Value = value; }

                /// <summary>
                /// Overrides the ARRefBase writer and appends CRLF after the element, which
                /// WriteXml alone does not.
                /// </summary>
                public override void ToXml(XmlStreamWriter sbXml , string sTag , string sType)
                {
                                WriteXml(sbXml, sTag, sType) ;
                                sbXml.Append('\r', '\n') ;
                }

                internal void WriteXml(XmlStreamWriter sbXml , string sTag , string sType)
                {
                                // Up-front capacity request covering the tag brackets and CRLF,
                                // fixed attribute overhead, eight characters per character of each
                                // set string attribute, 84 for the type name used in xsi:type (its
                                // length) and further fixed slack. With a 29-character tag and all
                                // optional strings null: 5+29+8+22+5+5+8+19+9+84+12 = 206.
                                int nLength = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 84 + 12;
                                sbXml.CheckBuffer((uint)nLength) ;
                                sbXml.Append('<') ;
                                sbXml.Append(sTag) ;
                                // sType is the type the caller expects; the wrapper passes exactly
                                // this name, so entries inside a list carry no xsi:type.
                                if (sType != "IDSM-MODULE-INSTANTIATIONREPORTABLE-SECURITY-EVENT-REFSREPORTABLE-SECURITY-EVENT-REF")
                                {
                                                sbXml.Append(" xsi:type=\"IDSM-MODULE-INSTANTIATIONREPORTABLE-SECURITY-EVENT-REFSREPORTABLE-SECURITY-EVENT-REF\"") ;
                                }
                                sbXml.Append(" DEST=\"") ;
                                // DEST is always written, and for a value above 1 it is written as
                                // DEST=""; for 0 or 1 the text is XmlNames at that index, e.g. 1
                                // gives XmlNames[1].
                                if (m_DEST <= (SECURITY_EVENT_MAPPING__SUBTYPES_ENUM)1)
                                {
                                                sbXml.Append(SECURITY_EVENT_MAPPING__SUBTYPES_ENUMSerialiser.XmlNames[(int)m_DEST]) ;
                                }
                                sbXml.Append('"') ;
                                // The inherited optional attributes are written only when
                                // non-null, in this fixed order, each value escaped by
                                // AppendXmlAttributeValue.
                                if (m_S != null)
                                {
                                                sbXml.Append(" S=\"") ;
                                                sbXml.AppendXmlAttributeValue(m_S) ;
                                                sbXml.Append('"') ;
                                }
                                if (m_T != null)
                                {
                                                sbXml.Append(" T=\"") ;
                                                sbXml.AppendXmlAttributeValue(m_T) ;
                                                sbXml.Append('"') ;
                                }
                                if (m_BASE != null)
                                {
                                                sbXml.Append(" BASE=\"") ;
                                                sbXml.AppendXmlAttributeValue(m_BASE) ;
                                                sbXml.Append('"') ;
                                }
                                if (m_BLUEPRINT_VALUE != null)
                                {
                                                sbXml.Append(" BLUEPRINT-VALUE=\"") ;
                                                sbXml.AppendXmlAttributeValue(m_BLUEPRINT_VALUE) ;
                                                sbXml.Append('"') ;
                                }
                                if (m_INDEX != null)
                                {
                                                sbXml.Append(" INDEX=\"") ;
                                                sbXml.AppendXmlAttributeValue(m_INDEX) ;
                                                sbXml.Append('"') ;
                                }
                                sbXml.Append('>') ;
                                // The text uses the same escaping as attribute values; a null
                                // Value gives an open tag immediately followed by the close tag.
                                if (m_Value != null)
                                {
                                                sbXml.AppendXmlAttributeValue(m_Value) ;
                                }
                                sbXml.Append("</").Append(sTag).Append('>');
                }

                /// <summary>
                /// Parses a standalone element; the scanner is created for this tag name and the
                /// end-tag flag is discarded.
                /// </summary>
                public static unsafe IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF FromXml(string sXml)
                {
                                using (var s = new XmlScanner(sXml, "REPORTABLE-SECURITY-EVENT-REF", false))
                                {
                                                bool bScanEndTag;
                                                return FromXml(s, out bScanEndTag);
                                }
                }

                /// <summary>
                /// Expects the scanner to be positioned after the element name, at the attribute
                /// list. The f-flags record which attributes were already seen, so a repeat throws
                /// XmlAttributeRedefined.
                /// </summary>
                internal static unsafe IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF FromXml(XmlScanner s, out bool bScanEndTag)
                {
                                var
                                                e = new IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF();
                                bool
                                                fDEST = false,
                                                fS = false,
                                                fT = false,
                                                fBASE = false,
                                                fBLUEPRINT_VALUE = false,
                                                fINDEX = false;
                                while (true)
                                {
                                                // Each pass skips whitespace and tries the known
                                                // names in turn; the first match consumes the name
                                                // and '=' and reads the quoted value.
                                                s.SkipSpaces();
                                                // Requested before the fixed-offset reads; the
                                                // longest one, for BLUEPRINT-VALUE, spans 16
                                                // characters.
                                                s.CheckBuffer(16);
                                                // Set before each test so that a scanner error while
                                                // reading a value can name the attribute being
                                                // tried.
                                                s.strXmlAttributeNameCopyOfLastFailure = "DEST";
                                                // A cheap check of the character at offset 1 comes
                                                // before the 64-bit compare of four characters and
                                                // the '=' check at offset 4; a match consumes 5
                                                // characters.
                                                if ((*(ushort*)(s.pcBuffer + (s.nBufferHead + 1))) == 'E' && ((((*(long*)(s.pcBuffer + (s.nBufferHead))) - 23644254530502724L) | ((long)(uint)((*(ushort*)(s.pcBuffer + (s.nBufferHead + 4))) - '='))) == 0))
                                                {
                                                                s.nBufferHead += 5;
                                                                if (fDEST)
                                                                {
                                                                                // The duplicate check comes after the advance, so
                                                                                // the exception is raised with the scanner already
                                                                                // past the name.
                                                                                throw new XmlScanException(Error.XmlAttributeRedefined, $"DEST", s.Buffer);
                                                                }
                                                                // Cast from the result of ReadXmlAttributeEnumValue,
                                                                // which is given the same XmlNames array that
                                                                // WriteXml uses for output.
                                                                e.m_DEST = (SECURITY_EVENT_MAPPING__SUBTYPES_ENUM)s.ReadXmlAttributeEnumValue(SECURITY_EVENT_MAPPING__SUBTYPES_ENUMSerialiser.XmlNames);
                                                                fDEST = true;
                                                }

                                                else
                                                {
                                                                s.strXmlAttributeNameCopyOfLastFailure = "S";
                                                                // S, and T below, are two-character matches of the
                                                                // letter and '=' read as one 32-bit value; a match
                                                                // consumes 2 characters.
                                                                if ((*(uint*)(s.pcBuffer + (s.nBufferHead))) == ((uint)((ushort)'S') | (uint)((uint)'=' << 16)))
                                                                {
                                                                                s.nBufferHead += 2;
                                                                                if (fS)
                                                                                {
                                                                                                throw new XmlScanException(Error.XmlAttributeRedefined, $"S", s.Buffer);
                                                                                }
                                                                                e.m_S = s.ReadXmlAttributeValueFromString();
                                                                                fS = true;
                                                                }

                                                                else
                                                                {
                                                                                s.strXmlAttributeNameCopyOfLastFailure = "T";
                                                                                if ((*(uint*)(s.pcBuffer + (s.nBufferHead))) == ((uint)((ushort)'T') | (uint)((uint)'=' << 16)))
                                                                                {
                                                                                                s.nBufferHead += 2;
                                                                                                if (fT)
                                                                                                {
                                                                                                                throw new XmlScanException(Error.XmlAttributeRedefined, $"T", s.Buffer);
                                                                                                }
                                                                                                e.m_T = s.ReadXmlAttributeValueFromString();
                                                                                                fT = true;
                                                                                }

                                                                                else
                                                                                {
                                                                                                s.strXmlAttributeNameCopyOfLastFailure = "BASE";
                                                                                                // Same pattern as DEST: a second-character precheck,
                                                                                                // four characters plus '=' at offset 4, and 5
                                                                                                // characters consumed.
                                                                                                if ((*(ushort*)(s.pcBuffer + (s.nBufferHead + 1))) == 65 && ((((*(long*)(s.pcBuffer + (s.nBufferHead))) - 19422129879580738L) | ((long)(uint)((*(ushort*)(s.pcBuffer + (s.nBufferHead + 4))) - '='))) == 0))
                                                                                                {
                                                                                                                s.nBufferHead += 5;
                                                                                                                if (fBASE)
                                                                                                                {
                                                                                                                                throw new XmlScanException(Error.XmlAttributeRedefined, $"BASE", s.Buffer);
                                                                                                                }
                                                                                                                e.m_BASE = s.ReadXmlAttributeValueFromString();
                                                                                                                fBASE = true;
                                                                                                }

                                                                                                else
                                                                                                {
                                                                                                                s.strXmlAttributeNameCopyOfLastFailure = "BLUEPRINT-VALUE";
                                                                                                                // Four 64-bit blocks cover 16 characters, the
                                                                                                                // fifteen-character name plus '=', and all 16 are
                                                                                                                // consumed together.
                                                                                                                if ((*(ushort*)(s.pcBuffer + (s.nBufferHead + 1))) == 76 && ((((*(long*)(s.pcBuffer + (s.nBufferHead))) - 19422138470236226L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 4))) - 21955361721417808L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 8))) - 18296242856329300L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 12))) - 17170269937664076L)) == 0))
                                                                                                                {
                                                                                                                                s.nBufferHead += 16;
                                                                                                                                if (fBLUEPRINT_VALUE)
                                                                                                                                {
                                                                                                                                                throw new XmlScanException(Error.XmlAttributeRedefined, $"BLUEPRINT-VALUE", s.Buffer);
                                                                                                                                }
                                                                                                                                e.m_BLUEPRINT_VALUE = s.ReadXmlAttributeValueFromString();
                                                                                                                                fBLUEPRINT_VALUE = true;
                                                                                                                }

                                                                                                                else
                                                                                                                {
                                                                                                                                s.strXmlAttributeNameCopyOfLastFailure = "INDEX";
                                                                                                                                // One 64-bit block checks the first four characters
                                                                                                                                // and a 32-bit compare checks 'X' followed by '='; a
                                                                                                                                // match consumes 6 characters.
                                                                                                                                if ((*(ushort*)(s.pcBuffer + (s.nBufferHead + 1))) == 78 && ((((*(long*)(s.pcBuffer + (s.nBufferHead))) - 19422065455923273L) | ((long)((*(uint*)(s.pcBuffer + (s.nBufferHead + 4))) - ((uint)((ushort)'X') | (uint)((uint)'=' << 16))))) == 0))
                                                                                                                                {
                                                                                                                                                s.nBufferHead += 6;
                                                                                                                                                if (fINDEX)
                                                                                                                                                {
                                                                                                                                                                throw new XmlScanException(Error.XmlAttributeRedefined, $"INDEX", s.Buffer);
                                                                                                                                                }
                                                                                                                                                e.m_INDEX = s.ReadXmlAttributeValueFromString();
                                                                                                                                                fINDEX = true;
                                                                                                                                }

                                                                                                                                else
                                                                                                                                {
                                                                                                                                                // No known name matched: '>' or "/>" ends the
                                                                                                                                                // attribute list without being consumed, and
                                                                                                                                                // anything else goes to TrySkipAttribute before the
                                                                                                                                                // loop repeats.
                                                                                                                                                if ((*(ushort*)(s.pcBuffer + (s.nBufferHead))) == '>' || ((*(ushort*)(s.pcBuffer + (s.nBufferHead))) == '/' && (*(ushort*)(s.pcBuffer + (s.nBufferHead + 1))) == '>'))
                                                                                                                                                {
                                                                                                                                                                break;
                                                                                                                                                }
                                                                                                                                                s.TrySkipAttribute();
                                                                                                                                }
                                                                                                                }
                                                                                                }
                                                                                }
                                                                }
                                                }
                                }
                                // Cleared once the attributes are done, so later errors are not
                                // reported against the last name tried.
                                s.strXmlAttributeNameCopyOfLastFailure = null;
                                // DEST is the only required attribute; the exception carries the
                                // element type name.
                                if (!fDEST)
                                {
                                                throw new XmlScanException(Error.MissingRequiredXmlAttribute, "IDSM-MODULE-INSTANTIATIONREPORTABLE-SECURITY-EVENT-REFSREPORTABLE-SECURITY-EVENT-REF", s.Buffer);
                                }
                                bScanEndTag = true;
                                // '>' means text and a closing tag follow; otherwise
                                // TryScanEndOfEmptyXmlElement handles the end of the start tag,
                                // and a false result means no text is read and the caller should
                                // not look for a closing tag.
                                if ((*(ushort*)(s.pcBuffer + (s.nBufferHead))) == '>')
                                {
                                                s.nBufferHead += 1;
                                }

                                else
                                {
                                                bScanEndTag = s.TryScanEndOfEmptyXmlElement();
                                }

                                if (bScanEndTag)
                                {
                                                // The text is built from the part returned first
                                                // plus the remaining characters; the closing tag is
                                                // left to the caller, as the list parser does with
                                                // bScanEndTagOfPattern.
                                                var buf = s.GetXmlElementValuePart();
                                                e.m_Value = buf + s.GetXmlElementValueCharArrayRest();
                                                s.SkipSpaces();
                                }

                                else
                                {
                                                // Empty element: Value stays null, so writing it
                                                // back produces an open tag directly followed by the
                                                // close tag.
                                                s.SkipSpaces();
                                }

                                return e;
                }
}
}
