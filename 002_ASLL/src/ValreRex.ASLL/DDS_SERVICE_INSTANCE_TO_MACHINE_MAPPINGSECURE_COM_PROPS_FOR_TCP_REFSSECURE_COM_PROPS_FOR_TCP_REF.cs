/*
 * Serializes and parses one reference entry. The entry is an element with a DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content kept in
 * Value. ToXml1 reserves buffer space, writes only the attributes that are set, encodes strings
 * through XmlHelper.Encode and closes the tag. FromXml1 loops over attributes, matching each name
 * by packed comparisons, and rejects duplicates and a missing DEST. It then reads text content
 * when a body follows. Its out flag tells the calling parent whether it must consume the closing
 * tag.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF;
using System;
using ValreRex.Xml.Helper;
using c = ASLL.Constants;
using g = ASLL.Globals;

namespace ValreRex.ASLL
{
    public class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing: FromXml1 throws if DEST is absent. It is written out by indexing
        /// c.sadEnumValues.
        /// </summary>
        protected SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;

        public  SECURE_COM_PROPS__SUBTYPES_ENUM DEST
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
        /// <summary>
        /// Element text; it stays null when no body is scanned, and a null Value writes no text.
        /// </summary>
        protected string m_Value;

        public  string Value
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
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            g.CallTrace();
            ToXml1(sbXml, sTag, sType);
            sbXml.AppendByte((byte)'\r'); sbXml.AppendByte((byte)'\n');
        }
        internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed overhead covers the tag, the type attribute, each attribute name and the DEST
            // value, plus 8 units per string character to allow for encoding growth. With a
            // 28-character tag and all strings null, this is 33+31+46+108 = 218.
            int iSize =  (5 + sTag.Length) + (8 + 23) + (5 + (m_S == null ? 0 : m_S.Length * 8)) + (5 + (m_T == null ? 0 : m_T.Length * 8)) + (8 + (m_BASE == null ? 0 : m_BASE.Length * 8)) + (19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)) + (9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)) + 96 + 12;
            sbXml.Enlarge((uint)iSize);
            sbXml.AppendChar('<');
            sbXml.Append(sTag);
            // The type attribute is written only when the caller's expected type differs from this
            // class's name. The list parent passes exactly this name, so it is omitted there.
            if (sType != "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF")
            {
                sbXml.Append(" xsi:type=\"DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only values below 3 are looked up; an enum value of 3 or more writes an empty DEST
            // value.
            if ((int)m_DEST < 3)
            {
                sbXml.Append(c.sadEnumValues[(int)m_DEST]);
            }
            sbXml.AppendChar('"');

            // Optional attributes appear only when non-null; an empty string still writes the
            // attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(XmlHelper.Encode(m_S));
                sbXml.AppendChar('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(XmlHelper.Encode(m_T));
                sbXml.AppendChar('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(XmlHelper.Encode(m_BASE));
                sbXml.AppendChar('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(XmlHelper.Encode(m_BLUEPRINT_VALUE));
                sbXml.AppendChar('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(XmlHelper.Encode(m_INDEX));
                sbXml.AppendChar('"');
            }
            sbXml.AppendChar('>');
            if(m_Value != null)
            {
                sbXml.Append(XmlHelper.Encode(m_Value));
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF FromXml(string sXml)
        {
            g.CallTrace();
            // The scanner is disposed before the result is returned, and the body flag is not
            // needed at the top level.
            using (Scanner s = new Scanner(sXml, "SECURE-COM-PROPS-FOR-TCP-REF", false))
            {
                bool bScanEndTag;
                return FromXml1(s, out bScanEndTag);
            }
        }
        internal unsafe static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF FromXml1(Scanner s, out bool bScanEndTag)
        {
            DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF _result = new DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF();
            // These flags record which attributes were seen, to reject repeats and to check the
            // required DEST after the loop.
            Boolean bDEST = false;
            Boolean bS = false;
            Boolean bT = false;
            Boolean bBASE = false;
            Boolean bBLUEPRINT_VALUE = false;
            Boolean bINDEX = false;
            for (; ; )
            {
                s.SkipWhite();
                // The longest test, for BLUEPRINT-VALUE, reads a long at i+12 that covers units up
                // to i+15, so 16 units are buffered.
                s.Ensure(16);
                // The candidate attribute's name is stored on the scanner before each test. A
                // matched attribute's value is scanned with its own name set.
                s.m_sAttrib = c.sADX__DEST;
                // A single-unit check rejects most input first. Then the name's units and the unit
                // after it must all match under the same OR-of-differences test. On a match the
                // index moves past both: 4 name units plus 1 gives 5.
                if (*(ushort*)((byte*)s.p + (s.i + 1) * 2) == 69 && (((*(long*)((byte*)s.p + s.i * 2) - 23644254530502724) | (*(ushort*)((byte*)s.p + (s.i + 4) * 2) - 61)) == 0))
                {
                    s.i += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.eDuplicate, c.sADX__DEST, s.sXml);
                    }
                    // ScanEnum maps the value to a position in c.sadEnumValues, the same table
                    // ToXml1 indexes when writing.
                    _result.m_DEST = (SECURE_COM_PROPS__SUBTYPES_ENUM)s.ScanEnum(c.sadEnumValues);
                    bDEST = true;
                }
                else
                {
                    s.m_sAttrib = c.sADX__S;
                    // A one-letter name and the unit after it fit in one uint, so S and T each
                    // advance by 2.
                    if (*(uint*)((byte*)s.p + s.i * 2) == 3997779)
                    {
                        s.i += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.eDuplicate, c.sADX__S, s.sXml);
                        }
                        _result.m_S = s.ScanString();
                        bS = true;
                    }
                    else
                    {
                        s.m_sAttrib = c.sADX__T;
                        if (*(uint*)((byte*)s.p + s.i * 2) == 3997780)
                        {
                            s.i += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.eDuplicate, c.sADX__T, s.sXml);
                            }
                            _result.m_T = s.ScanString();
                            bT = true;
                        }
                        else
                        {
                            s.m_sAttrib = c.sADX__BASE;
                            if (*(ushort*)((byte*)s.p + (s.i + 1) * 2) == 65 && (((*(long*)((byte*)s.p + s.i * 2) - 19422129879580738) | (*(ushort*)((byte*)s.p + (s.i + 4) * 2) - 61)) == 0))
                            {
                                s.i += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.eDuplicate, c.sADX__BASE, s.sXml);
                                }
                                _result.m_BASE = s.ScanString();
                                bBASE = true;
                            }
                            else
                            {
                                s.m_sAttrib = c.sADX__BLUEPRINT_VALUE;
                                if (*(ushort*)((byte*)s.p + (s.i + 1) * 2) == 76 && (((*(long*)((byte*)s.p + s.i * 2) - 19422138470236226) | (*(long*)((byte*)s.p + (s.i + 4) * 2) - 21955361721417808) | (*(long*)((byte*)s.p + (s.i + 8) * 2) - 18296242856329300) | (*(long*)((byte*)s.p + (s.i + 12) * 2) - 17170269937664076)) == 0))
                                {
                                    // BLUEPRINT-VALUE is 15 units; adding the unit that follows
                                    // gives 16.
                                    s.i += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.eDuplicate, c.sADX__BLUEPRINT_VALUE, s.sXml);
                                    }
                                    _result.m_BLUEPRINT_VALUE = s.ScanString();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_sAttrib = c.sADX__INDEX;
                                    if (*(ushort*)((byte*)s.p + (s.i + 1) * 2) == 78 && (((*(long*)((byte*)s.p + s.i * 2) - 19422065455923273) | (*(uint*)((byte*)s.p + (s.i + 4) * 2) - 3997784)) == 0))
                                    {
                                        // INDEX is 5 units; adding the unit that follows gives 6.
                                        s.i += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.eDuplicate, c.sADX__INDEX, s.sXml);
                                        }
                                        _result.m_INDEX = s.ScanString();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // The loop stops on either of two fixed tag-end patterns,
                                        // one unit or two units long. Any other attribute goes to
                                        // ScanAttribute and is not stored.
                                        if ((*(ushort*)((byte*)s.p + (s.i) * 2) == 62) || (*(ushort*)((byte*)s.p + (s.i) * 2) == 47 && *(ushort*)((byte*)s.p + (s.i + 1) * 2) == 62))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.ScanAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_sAttrib = null;
            if (!bDEST)
            {
                // DEST is the only required attribute; the exception carries this type's name and
                // the input text.
                throw new XmlScanException(Error.eMissing, "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF", s.sXml);
            }
            bScanEndTag = true;
            // A single fixed unit means a body follows and is stepped over. Otherwise ScanEndTag's
            // result decides, and when it is false Value stays null.
            if (*(ushort*)((byte*)s.p + (s.i) * 2) == 62)
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag == true)
            {
                string sText1 = s.ScanCDATA();
                // Value is any CDATA text followed by plain text, joined in that order. The
                // closing tag is left unread for the parent, which checks the out flag.
                String sInner = sText1 + s.ScanText();
                _result.m_Value = sInner;
                s.SkipWhite();
            }
            else
            {
                s.SkipWhite();
            }
            return _result;
        }
    }
}
