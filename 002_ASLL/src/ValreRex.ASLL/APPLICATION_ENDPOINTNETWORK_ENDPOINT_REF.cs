/*
 * Serializes and parses one reference element that carries a DEST enum attribute, up to five
 * optional string attributes and a text body. ToXml and WriteXml reserve an estimated size in an
 * XmlStreamWriter and then write the element. FromXml wraps a string in a scanner and hands it to
 * ScanXml, which starts reading attributes right after the element name. ScanXml accepts
 * attributes in any order, skips unknown ones and rejects duplicates or a missing DEST. It then
 * reads the text body and reports through bScanEndTag whether the caller still has to match the
 * closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINTNETWORK_ENDPOINT_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Besides DEST and the text value, the S, T, BASE, BLUEPRINT-VALUE and INDEX fields it writes
    /// and parses come from ARRefBase.
    /// </summary>
    public class APPLICATION_ENDPOINTNETWORK_ENDPOINT_REF : ARRefBase
    {
        /// <summary>
        /// Starts at the enum's zero value, so a parsed object always overwrites it, because
        /// ScanXml throws when DEST is absent.
        /// </summary>
        protected NETWORK_ENDPOINT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null gives an empty body, and ScanXml sets it only when the element has
        /// content rather than being self-closing.
        /// </summary>
        protected string m_Value;
        public NETWORK_ENDPOINT__SUBTYPES_ENUM DEST
        {
            get {return m_DEST; }
            set {m_DEST = value; }
        }
        public string Value
        {
            get {return m_Value; }
            set {m_Value = value; }
        }
        /// <summary>
        /// Ends the element with CR LF, so elements written one after another each start on a new
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            XmlRuntime.EnsureReady();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append((char)13);
            sbXml.Append((char)10);
        }
        internal void WriteXml(XmlStreamWriter sbXml , string sTag , string sType )
        { 
            // Size estimate passed to DivisionReserve: fixed amounts plus the tag length plus 8
            // per character of each non-null optional string. Example: a 10-character tag with
            // every optional string null gives 5+10+8+16+5+5+8+19+9+40+12 = 137, and an S of 3
            // characters adds 24.
            uint s = 5;
            
            s += (uint) sTag.Length;
            s += 8;
            s += 16;
            s += 5;
            s += m_S==null ? 0 : (uint)m_S.Length * 8;
            s += 5;
            s += m_T==null ? 0 : (uint)m_T.Length * 8;
            s += 8;
            s += m_BASE==null ? 0 : (uint)m_BASE.Length * 8;
            s += 19;
            s += m_BLUEPRINT_VALUE==null ? 0 : (uint)m_BLUEPRINT_VALUE.Length * 8;
            s += 9;
            s += m_INDEX==null ? 0 : (uint)m_INDEX.Length * 8;
            s += 40;
            s += 12;
            
            sbXml.DivisionReserve(s);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name, so a plain use of the type carries no type marker.
            if ((sType) != "APPLICATION-ENDPOINTNETWORK-ENDPOINT-REF")
                sbXml.Append(" xsi:type=\"APPLICATION-ENDPOINTNETWORK-ENDPOINT-REF\"");
            sbXml.Append(" DEST=\"");
            // Only values below 1 are looked up in the name table, so enum value 0 writes
            // Values[0] while a value of 1 or more leaves the quotes empty.
            if((int)m_DEST < 1)
                sbXml.AppendLiteral(cNETWORK_ENDPOINT__SUBTYPES_ENUM.Values[ (int)m_DEST ]);
            sbXml.Append('"');
            // Each optional attribute is left out when its field is null; an empty string is still
            // written as an attribute with an empty value.
            if ((object)(m_S) != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if ((object)(m_T) != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if ((object)(m_BASE) != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if ((object)(m_BLUEPRINT_VALUE) != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if ((object)(m_INDEX) != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if ((object)m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// The scanner is disposed by the using block, and the end-tag flag from ScanXml is dropped
        /// because nothing follows the root here.
        /// </summary>
        public static APPLICATION_ENDPOINTNETWORK_ENDPOINT_REF FromXml(string sXml)
        {
                XmlRuntime.EnsureReady();
                using (var scanner = new XmlScan(sXml, "NETWORK-ENDPOINT-REF", false))
                {
                    return ScanXml(scanner, out var bScanEndTag);
                }
        }

        /// <summary>
        /// Loops over attributes until '&gt;' or '/&gt;', storing each recognised one; the one-bit
        /// flags below turn a repeated attribute into an AttributeDuplicate error instead of a
        /// silent overwrite.
        /// </summary>
        internal static unsafe APPLICATION_ENDPOINTNETWORK_ENDPOINT_REF ScanXml(XmlScan      s,
                out bool  bScanEndTag)
        {
            var xmlDataObject = new APPLICATION_ENDPOINTNETWORK_ENDPOINT_REF();
                bool destSeen = false;
                bool sSeen = false;
                bool tSeen = false;
                bool baseSeen = false;
                bool blueprintValueSeen = false;
                bool indexSeen = false;
                while (true)
                {
                    s.SkipWhitespace();
                    // Sixteen characters cover the widest comparison below, four 8-byte reads at
                    // character offsets 0, 4, 8 and 12, so no read runs past the buffer.
                    s.Reserve(16);
                    s.CurrentAttribute = "DEST";
                    // A single character is checked first as a cheap reject; the wide compare then
                    // subtracts packed UTF-16 constants and ORs the differences, which is zero
                    // only when every chunk, including the trailing '=', matches.
                    if (*(((ushort*)s.Buffer) + s.Position + 1) == 'E' && (*((long*)(((ushort*)s.Buffer) + s.Position)) - 0x0054005300450044L | (uint)(*((ushort*)(((ushort*)s.Buffer) + s.Position + 4)) - '=')) == 0L)
                    {
                        // Position moves past the matched name and '=' before the duplicate test,
                        // so a duplicate error reports the location after the name.
                        s.Position += 5;
                        if (destSeen)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "DEST", s.Location);
                        }

                        // The value is turned into an index into the same Values table that
                        // WriteXml uses, so parsing and writing share one name order.
                        xmlDataObject.m_DEST = (NETWORK_ENDPOINT__SUBTYPES_ENUM)s.ReadEnumValue(cNETWORK_ENDPOINT__SUBTYPES_ENUM.Values);
                        destSeen = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "S";
                        if (*((uint*)(((ushort*)s.Buffer) + s.Position)) == 0x3D0053u)
                        {
                            s.Position += 2;
                            if (sSeen)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "S", s.Location);
                            }

                            xmlDataObject.m_S = s.ReadAttributeValue();
                            sSeen = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "T";
                            if (*((uint*)(((ushort*)s.Buffer) + s.Position)) == 0x3D0054u)
                            {
                                s.Position += 2;
                                if (tSeen)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "T", s.Location);
                                }

                                xmlDataObject.m_T = s.ReadAttributeValue();
                                tSeen = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BASE";
                                if (*(((ushort*)s.Buffer) + s.Position + 1) == 'A' && (*((long*)(((ushort*)s.Buffer) + s.Position)) - 0x0045005300410042L | (uint)(*((ushort*)(((ushort*)s.Buffer) + s.Position + 4)) - '=')) == 0L)
                                {
                                    s.Position += 5;
                                    if (baseSeen)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BASE", s.Location);
                                    }

                                    xmlDataObject.m_BASE = s.ReadAttributeValue();
                                    baseSeen = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "BLUEPRINT-VALUE";
                                    if (*(((ushort*)s.Buffer) + s.Position + 1) == 'L' && (*((long*)(((ushort*)s.Buffer) + s.Position)) - 0x00450055004C0042L |
                                        *((long*)(((ushort*)s.Buffer) + s.Position + 4)) - 0x004E004900520050L |
                                        *((long*)(((ushort*)s.Buffer) + s.Position + 8)) - 0x00410056002D0054L |
                                        *((long*)(((ushort*)s.Buffer) + s.Position + 12)) - 0x003D00450055004CL) == 0L)
                                    {
                                        s.Position += 16;
                                        if (blueprintValueSeen)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "BLUEPRINT-VALUE", s.Location);
                                        }

                                        xmlDataObject.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                        blueprintValueSeen = true;
                                    }
                                    else
                                    {
                                        s.CurrentAttribute = "INDEX";
                                        if (*(((ushort*)s.Buffer) + s.Position + 1) == 'N' && (*((long*)(((ushort*)s.Buffer) + s.Position)) - 0x00450044004E0049L | (*((uint*)(((ushort*)s.Buffer) + s.Position + 4)) - 0x3D0058u)) == 0L)
                                        {
                                            s.Position += 6;
                                            if (indexSeen)
                                            {
                                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicate, "INDEX", s.Location);
                                            }

                                            xmlDataObject.m_INDEX = s.ReadAttributeValue();
                                            indexSeen = true;
                                        }
                                        else
                                        {
                                            // The loop stops only at '>' or '/>'; any other text
                                            // is treated as an unknown attribute and skipped
                                            // whole, which keeps unrecognised attributes from
                                            // failing the parse.
                                            if (*(((ushort*)s.Buffer) + s.Position) == '>' || *(((ushort*)s.Buffer) + s.Position) == '/' && *(((ushort*)s.Buffer) + s.Position + 1) == '>')
                                                break;
                                            s.SkipAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                s.CurrentAttribute = null;
                // DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX may
                // all be missing and then stay null.
                if (!destSeen)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing, "APPLICATION-ENDPOINTNETWORK-ENDPOINT-REF", s.Location);
                }

                // bScanEndTag is true after a plain '>'; otherwise ScanContentStart decides, and a
                // false result means the element was self-closing, so there is no text and no end
                // tag.
                bScanEndTag = true;
                if (*(((ushort*)s.Buffer) + s.Position) == '>')
                    s.Position++;
                else
                    bScanEndTag = s.ScanContentStart();
                if (bScanEndTag)
                {
                    // Text is read in two parts and joined; the closing tag itself is not consumed
                    // here and is left for the caller to match.
                    var text = s.ReadText();
                    xmlDataObject.m_Value = text + s.ReadRemainingText();
                    s.SkipWhitespace();
                }
                else
                {
                    s.SkipWhitespace();
                }
            return xmlDataObject;
        }

    }
}
