/*
 * Serializes and parses two XML element types: a container holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes and text content. Writing goes through ToXml, which runs Guard.Check, calls WriteXml
 * and appends a CRLF; WriteXml opens the tag, emits attributes or children and closes with
 * AppendEndTag. Reading starts at FromXml, which wraps the string in an XmlScanner and calls
 * ReadXml. ReadXml peeks at the scanner's UTF-16 buffer through unsafe pointer reads, matches
 * names against fixed character constants at xr.Position and advances xr.Position past what it
 * consumed. Its out flag bScanEndTag tells the caller whether a separate end tag still follows and
 * must be consumed by that caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until ReadXml matches its first child or a list is assigned; WriteXml treats
        /// a null list as having no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Public write entry point: checks Guard, writes the full element, then appends a CRLF
        /// after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            {
                // Reserves space scaled to the tag length before the opening tag is appended;
                // children are written later through their own ToXml.
                int iCapacity = (5 + sTag.Length);
                sbXml.EnsureCapacity((uint)iCapacity);
            }
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r', '\n');
            // A null list and null entries are both skipped, so an empty or null list still yields
            // an opening tag, a line break and the closing tag.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT objSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (objSHORT_NAME_FRAGMENT != null)
                    {
                        // The child element name is passed as both the tag and the type argument.
                        objSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone string whose root is SHORT-NAME-FRAGMENTS; the using block disposes
        /// the scanner after parsing and the end-tag flag is discarded.
        /// </summary>
        public static DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner xr = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return ReadXml(xr, out _);
            }
        }
        /// <summary>
        /// Expects xr.Position right after the element name. If SkipTagEnd returns false, the child
        /// loop is skipped and the object comes back with a null list.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(XmlScanner xr, out bool bScanEndTag)
        {
            var objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' directly after the name means the start tag has nothing more, so content
            // begins at the next character.
            if (*(ushort*)(xr.Buffer + xr.Position) == (ushort)'>')
            {
                xr.Position++;
            }
            else
            {
                bScanEndTag = xr.SkipTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack for the length of
                // the loop; it is popped once the loop ends.
                xr.TagStack[++xr.TagStackIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // Runs before every peek; the comparisons below read characters Position
                    // through Position+20, which is 21 characters.
                    xr.EnsureBuffer();
                    {
                        int iCapacity = 21;
                        xr.EnsureCapacity(iCapacity);
                    }
                    // The two single-character tests come first, so most non-matching input is
                    // rejected before the overlapping 64-bit reads at offsets 1, 5, 9, 13 and 17
                    // and the final character at 19. Any mismatch, or no delimiter at offset 20,
                    // ends the loop and leaves Position at that point.
                    if (*(ushort*)(xr.Buffer + xr.Position) != (ushort)'<' || *(ushort*)(xr.Buffer + (xr.Position + 1)) != (ushort)'S' || (*(long*)(xr.Buffer + (xr.Position + 1)) != 0x0052004F00480053L || *(long*)(xr.Buffer + (xr.Position + 5)) != 0x0041004E002D0054L || *(long*)(xr.Buffer + (xr.Position + 9)) != 0x0046002D0045004DL || *(long*)(xr.Buffer + (xr.Position + 13)) != 0x004D004700410052L || (*(uint*)(xr.Buffer + (xr.Position + 17)) != 0x004E0045U || *(ushort*)(xr.Buffer + (xr.Position + 19)) != (ushort)'T')) || !xr.IsDelimHere(20))
                        break;
                    // Skips '<' and the matched name, so the child's ReadXml starts right after
                    // the name, as its precondition requires.
                    xr.Position += 20;
                    if (objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                    {
                        objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bItemEndTag;
                    // The child reports through bItemEndTag whether a separate end tag follows,
                    // and that end tag is then consumed here rather than by the child.
                    objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(xr, out bItemEndTag));
                    if (bItemEndTag)
                    {
                        // Reserves 22 characters: the end-tag comparisons cover offsets 0 to 20
                        // and the '>' test then reads offset 21.
                        xr.EnsureCapacity(22);
                        if ((*(uint*)(xr.Buffer + xr.Position) != 0x002F003CU || *(long*)(xr.Buffer + (xr.Position + 2)) != 0x0052004F00480053L || *(long*)(xr.Buffer + (xr.Position + 6)) != 0x0041004E002D0054L || *(long*)(xr.Buffer + (xr.Position + 10)) != 0x0046002D0045004DL || *(long*)(xr.Buffer + (xr.Position + 14)) != 0x004D004700410052L || (*(uint*)(xr.Buffer + (xr.Position + 18)) != 0x004E0045U || *(ushort*)(xr.Buffer + (xr.Position + 20)) != (ushort)'T')))
                        {
                            xr.MismatchedEndTag("SHORT-NAME-FRAGMENT");
                        }
                        xr.Position += 21;
                        // Only a '>' directly after the closing name is consumed; anything else
                        // goes to ExpectedGreaterThanEndTag without advancing Position.
                        if (*(ushort*)(xr.Buffer + xr.Position) == (ushort)'>')
                        {
                            xr.Position++;
                        }
                        else
                        {
                            xr.ExpectedGreaterThanEndTag();
                        }
                    }
                }
                // Drops spare list capacity once all children are read; the null-conditional
                // leaves an element with no children holding a null list, not an empty one.
                objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT?.TrimExcess();
                // Pops the child name pushed before the loop, restoring the stack depth the caller
                // had.
                xr.TagStackIndex--;
                xr.EnsureBuffer();
            }
            else
            {
                xr.EnsureBuffer();
            }

            return objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS;
        }
    }

    public partial class DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF : ARRefBase
    {
        /// <summary>
        /// Read as an index into EnumNames.DiagnosticServiceInstanceSubtypes by ScanAttributeEnum
        /// and written back through the same table.
        /// </summary>
        protected DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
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
        /// sType carries the type name the enclosing context expects; WriteXml compares it to
        /// decide whether to emit xsi:type.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                // The estimate adds fixed amounts for the tag, DEST and the attribute names, plus
                // eight units per character of each optional attribute string that is not null.
                int iCapacity = (5 + sTag.Length + 8 + 56 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 65 + 12);
                sbXml.EnsureCapacity((uint)iCapacity);
            }
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when sType differs from this class's own type name; passing
            // that exact string writes a plain element.
            if (sType != "DIAGNOSTIC-SERVICE-GENERIC-MAPPINGDIAGNOSTIC-SERVICE-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-GENERIC-MAPPINGDIAGNOSTIC-SERVICE-INSTANCE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only values below 35 are looked up in the name table; a value of 35 or more leaves
            // DEST as empty quotes, so the attribute itself is always present.
            if ((int)m_DEST < 35)
            {
                sbXml.AppendName(EnumNames.DiagnosticServiceInstanceSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when not null and is escaped through
            // AppendEscaped; an empty string still produces an empty attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // '>' is always appended before any text, so a null Value gives an element with
            // nothing between its tags.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone string whose root is DIAGNOSTIC-SERVICE-INSTANCE-REF; the using
        /// block disposes the scanner and the end-tag flag is discarded.
        /// </summary>
        public static DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner xr = new XmlScanner(sXml, "DIAGNOSTIC-SERVICE-INSTANCE-REF", false))
            {
                return ReadXml(xr, out _);
            }
        }
        /// <summary>
        /// Expects Position right after the element name. The loop tests each known attribute name
        /// in turn; a match advances past the name, throws XML_ERR_DUPLICATE_ATTR on a second
        /// occurrence and stores the scanned value, so attribute order does not matter.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF ReadXml(XmlScanner xr, out bool bScanEndTag)
        {
            var objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF = new DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF();
            // One flag per attribute for duplicate detection; only the DEST flag is checked as
            // required once the loop ends.
            bool bRequired_attr_DEST = false;
            bool bRequired_attr_S = false;
            bool bRequired_attr_T = false;
            bool bHit_attr_BASE = false;
            bool bHit_attr_BLUEPRINT_VALUE = false;
            bool bHit_attr_INDEX = false;
            while (true)
            {
                // Reserves 16 characters because the longest test, the BLUEPRINT-VALUE branch,
                // reads four 64-bit words covering offsets 0 to 15 and then advances by 16.
                xr.EnsureBuffer();
                {
                    int iCapacity = 16;
                    xr.EnsureCapacity(iCapacity);
                }
                // CurrentAttribute names the attribute being tested at each step and is reset to
                // null once the attribute loop ends.
                xr.CurrentAttribute = "DEST";
                // The single-character check at offset 1 runs first, so most other names are
                // rejected before the 64-bit compare and the '=' test at offset 4.
                if (*(ushort*)(xr.Buffer + (xr.Position + 1)) == (ushort)'E' && *(long*)(xr.Buffer + xr.Position) == 0x0054005300450044L && *(ushort*)(xr.Buffer + (xr.Position + 4)) == (ushort)'=')
                {
                    xr.Position += 5;
                    if (bRequired_attr_DEST)
                    {
                        throw new XmlScanException(Error.XML_ERR_DUPLICATE_ATTR, "DEST", xr.LinesAndColumns);
                    }
                    objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF.m_DEST = (DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM)xr.ScanAttributeEnum(EnumNames.DiagnosticServiceInstanceSubtypes);
                    bRequired_attr_DEST = true;
                }
                else
                {
                    xr.CurrentAttribute = "S";
                    // S and T are each tested with one 32-bit read covering two characters, and a
                    // match advances Position by 2.
                    if (*(uint*)(xr.Buffer + xr.Position) == 0x3D0053U)
                    {
                        xr.Position += 2;
                        if (bRequired_attr_S)
                        {
                            throw new XmlScanException(Error.XML_ERR_DUPLICATE_ATTR, "S", xr.LinesAndColumns);
                        }
                        objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF.m_S = xr.ScanAttributeValue();
                        bRequired_attr_S = true;
                    }
                    else
                    {
                        xr.CurrentAttribute = "T";
                        if (*(uint*)(xr.Buffer + xr.Position) == 0x3D0054U)
                        {
                            xr.Position += 2;
                            if (bRequired_attr_T)
                            {
                                throw new XmlScanException(Error.XML_ERR_DUPLICATE_ATTR, "T", xr.LinesAndColumns);
                            }
                            objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF.m_T = xr.ScanAttributeValue();
                            bRequired_attr_T = true;
                        }
                        else
                        {
                            xr.CurrentAttribute = "BASE";
                            if (*(ushort*)(xr.Buffer + (xr.Position + 1)) == (ushort)'A' && *(long*)(xr.Buffer + xr.Position) == 0x0045005300410042L && *(ushort*)(xr.Buffer + (xr.Position + 4)) == (ushort)'=')
                            {
                                xr.Position += 5;
                                if (bHit_attr_BASE)
                                {
                                    throw new XmlScanException(Error.XML_ERR_DUPLICATE_ATTR, "BASE", xr.LinesAndColumns);
                                }
                                objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF.m_BASE = xr.ScanAttributeValue();
                                bHit_attr_BASE = true;
                            }
                            else
                            {
                                xr.CurrentAttribute = "BLUEPRINT-VALUE";
                                if (*(ushort*)(xr.Buffer + (xr.Position + 1)) == (ushort)'L' && *(long*)(xr.Buffer + xr.Position) == 0x00450055004C0042L && *(long*)(xr.Buffer + (xr.Position + 4)) == 0x004E004900520050L && *(long*)(xr.Buffer + (xr.Position + 8)) == 0x00410056002D0054L && *(long*)(xr.Buffer + (xr.Position + 12)) == 0x003D00450055004CL)
                                {
                                    xr.Position += 16;
                                    if (bHit_attr_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.XML_ERR_DUPLICATE_ATTR, "BLUEPRINT-VALUE", xr.LinesAndColumns);
                                    }
                                    objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF.m_BLUEPRINT_VALUE = xr.ScanAttributeValue();
                                    bHit_attr_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    xr.CurrentAttribute = "INDEX";
                                    if (*(ushort*)(xr.Buffer + (xr.Position + 1)) == (ushort)'N' && *(long*)(xr.Buffer + xr.Position) == 0x00450044004E0049L && *(uint*)(xr.Buffer + (xr.Position + 4)) == 0x3D0058U)
                                    {
                                        xr.Position += 6;
                                        if (bHit_attr_INDEX)
                                        {
                                            throw new XmlScanException(Error.XML_ERR_DUPLICATE_ATTR, "INDEX", xr.LinesAndColumns);
                                        }
                                        objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF.m_INDEX = xr.ScanAttributeValue();
                                        bHit_attr_INDEX = true;
                                    }
                                    else
                                    {
                                        // When no known attribute matches, '>' or "/>" ends the
                                        // loop; otherwise SkipSpacesOrAttribute moves past
                                        // whitespace or an unrecognized attribute and every test
                                        // repeats.
                                        if (*(ushort*)(xr.Buffer + xr.Position) == (ushort)'>' || (*(ushort*)(xr.Buffer + xr.Position) == (ushort)'/' && *(ushort*)(xr.Buffer + (xr.Position + 1)) == (ushort)'>'))
                                        {
                                            break;
                                        }
                                        xr.SkipSpacesOrAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xr.CurrentAttribute = null;
            // A missing DEST throws XML_ERR_MISSING_ATTR with the element's type name; optional
            // attributes that were absent stay null.
            if (!bRequired_attr_DEST)
            {
                throw new XmlScanException(Error.XML_ERR_MISSING_ATTR, "DIAGNOSTIC-SERVICE-GENERIC-MAPPINGDIAGNOSTIC-SERVICE-INSTANCE-REF", xr.LinesAndColumns);
            }
            // '>' means text content follows; otherwise SkipEmptyTag decides, and a false result
            // leaves m_Value null and tells the caller no end tag follows.
            bScanEndTag = true;
            if (*(ushort*)(xr.Buffer + xr.Position) == (ushort)'>')
            {
                xr.Position++;
            }
            else
            {
                bScanEndTag = xr.SkipEmptyTag();
            }
            if (bScanEndTag)
            {
                // The text value is the literal scanned by ScanStringLiteralAsString concatenated
                // with the result of ConvertAnyEntityOrChar; the closing tag is left for the
                // caller, signalled by bScanEndTag.
                string sbTmp = xr.ScanStringLiteralAsString();
                objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF.m_Value = sbTmp + xr.ConvertAnyEntityOrChar();

                xr.EnsureBuffer();
            }
            else
            {
                xr.EnsureBuffer();
            }

            return objDIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF;
        }
    }
}
