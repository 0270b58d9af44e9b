/*
 * Holds one reference element: an enumerated DEST attribute, optional string attributes inherited
 * from ARRefBase, and the element's text in Value. ToXml writes the start tag, the attributes in a
 * fixed order, the text, the end tag and a line break. FromXmlProtected expects the scanner to sit
 * inside the start tag after its name. It reads attributes in any order, throws on a duplicate or
 * a missing DEST, then reads the text up to the end tag. Its out flag tells the enclosing
 * container whether a closing tag still has to be matched.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFSREQUIRED_FIBEX_ELEMENT_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
public class SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFSREQUIRED_FIBEX_ELEMENT_REF : ARRefBase
{
    /// <summary>
    /// Written through EnumTables.FibexElementSubtypes and parsed against the same table, so both
    /// directions use one name list.
    /// </summary>
    protected FIBEX_ELEMENT__SUBTYPES_ENUM m_DEST;
    public FIBEX_ELEMENT__SUBTYPES_ENUM DEST { get { return m_DEST;} set { m_DEST = value;}}
    protected string m_Value;
    /// <summary>
    /// Null writes nothing between the tags; parsing sets it only when the element was not
    /// self-closed.
    /// </summary>
    public string Value { get { return m_Value;} set { m_Value = value;}}
    /// <summary>
    /// The sType argument is the type the caller expects in this slot, and it controls whether
    /// xsi:type is written.
    /// </summary>
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        ToXmlProtected(sbXml, sTag, sType);
        sbXml.AppendTokenAssumeCapacity((char)'\r', (char)'\n');
    }
    internal void ToXmlProtected( XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Estimates space for the tag and attributes, at eight per character of each present
        // attribute value. For a 10-character tag with only a 3-character S, the sum is
        // 5+10+8+44+5+24+5+8+19+9+76+12 = 225.
        int nLength = 1 + 1 + 2 + 1 + sTag.Length /* Member */ + 8 + 44 + 5 /*Token{ S=,System.String} */ + (m_S == null ? 0 : m_S.Length * 8) + 5 /*Token{ T=,System.String} */ + (m_T == null ? 0 : m_T.Length * 8) + 8 /* Token{ BASE=,System.String} */ + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 /* Token{ BLUEPRINT-VALUE=,System.String} */ + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 /* Token{ INDEX=,System.String} */ + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 76 + 12;

        sbXml.EnsureCapacity((uint)nLength);
        sbXml.AppendTokenAssumeCapacity((char)'<');
        sbXml.AppendTokenAssumeCapacity(sTag);

        // The xsi:type attribute is written only when the caller's expected type differs from this
        // class's type string.
        if (sType != "SOFTWARE-CLUSTER-DESIGNREQUIRED-FIBEX-ELEMENT-REFSREQUIRED-FIBEX-ELEMENT-REF")
        {
            sbXml.AppendTokenAssumeCapacity(" xsi:type=\"SOFTWARE-CLUSTER-DESIGNREQUIRED-FIBEX-ELEMENT-REFSREQUIRED-FIBEX-ELEMENT-REF\"");
        }
        sbXml.AppendTokenAssumeCapacity(" DEST=\"");

        // DEST values of 68 or more leave the attribute written as DEST="" with nothing inside the
        // quotes.
        if ((int)m_DEST < 68)
        {
            sbXml.AppendEnumTokenAssumeCapacity(EnumTables.FibexElementSubtypes[(int)m_DEST]);
        }
        sbXml.AppendTokenAssumeCapacity((char)'"');

        // Each optional attribute is written only when non-null, always in the order S, T, BASE,
        // BLUEPRINT-VALUE, INDEX, whatever order it was parsed in. An empty string still writes
        // the attribute.
        if (m_S != null)
        {
            sbXml.AppendTokenAssumeCapacity(" S=\"");
            sbXml.AppendValueAssumeCapacity(m_S);
            sbXml.AppendTokenAssumeCapacity((char)'"');
        }
        if (m_T != null)
        {
            sbXml.AppendTokenAssumeCapacity(" T=\"");
            sbXml.AppendValueAssumeCapacity(m_T);
            sbXml.AppendTokenAssumeCapacity((char)'"');
        }
        if (m_BASE != null)
        {
            sbXml.AppendTokenAssumeCapacity(" BASE=\"");
            sbXml.AppendValueAssumeCapacity(m_BASE);
            sbXml.AppendTokenAssumeCapacity((char)'"');
        }
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.AppendTokenAssumeCapacity(" BLUEPRINT-VALUE=\"");
            sbXml.AppendValueAssumeCapacity(m_BLUEPRINT_VALUE);
            sbXml.AppendTokenAssumeCapacity((char)'"');
        }
        if (m_INDEX != null)
        {
            sbXml.AppendTokenAssumeCapacity(" INDEX=\"");
            sbXml.AppendValueAssumeCapacity(m_INDEX);
            sbXml.AppendTokenAssumeCapacity((char)'"');
        }
        sbXml.AppendTokenAssumeCapacity((char)'>');
        if (m_Value != null)
        {
            sbXml.AppendValueAssumeCapacity(m_Value);
        }
        sbXml.AppendEndTagAssumeCapacity(sTag);
    }
    public static SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFSREQUIRED_FIBEX_ELEMENT_REF FromXml(string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        // Disposed on return or exception; the end-tag flag is dropped here.
        using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "REQUIRED-FIBEX-ELEMENT-REF", false))
        {
            bool bScanEndTag;
            return FromXmlProtected(s, out bScanEndTag);
        }
    }
    internal static unsafe  SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFSREQUIRED_FIBEX_ELEMENT_REF FromXmlProtected(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFSREQUIRED_FIBEX_ELEMENT_REF c = new  SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFSREQUIRED_FIBEX_ELEMENT_REF();
        // One flag per attribute catches duplicates; bDest also enforces that DEST is present
        // after the loop.
        bool bDest = false;
        bool bSSet = false;
        bool bTSet = false;
        bool bBaseSet = false;
        bool bBlueprintValueSet = false;
        bool bIndexSet = false;

        // Each pass skips whitespace, records the name being tried in sAttributeCandidate, and
        // tests the names in a fixed order. A match consumes the name and '=' and then reads the
        // value; the loop ends only at '>' or '/>'.
        while (true)
        {
            s.IgnoreWhiteSpace();
            // Sixteen characters cover the longest candidate, BLUEPRINT-VALUE plus '=', which is
            // also the step taken when it matches.
            s.EnsureCapacity(16);
            s.sAttributeCandidate = "DEST"; // Attribute

            // A single-character check comes first, then a four-character read and '=' at offset
            // 4; the step of 5 passes the name and '='.
            if (s.pBuffer[s.iBuffer + 1] == (char)'E' && *(long*)(s.pBuffer + s.iBuffer) == 0x0054005300450044L && s.pBuffer[s.iBuffer + 4] == (char)'=')
            {
                s.iBuffer += 5;

                if (bDest)
                {
                    throw new XmlScanException (Error.Attribute, "DEST", s.Location);
                }
                // GetEnumValueFor maps the scanned value to an index in the same table ToXml
                // indexes.
                c.m_DEST = (FIBEX_ELEMENT__SUBTYPES_ENUM)s.GetEnumValueFor( EnumTables.FibexElementSubtypes);
                bDest = true;
            }
            else
            {
                s.sAttributeCandidate = "S"; // Attribute

                // Two characters are read as one uint, and on a little-endian layout the first
                // character occupies the low 16 bits. The value therefore matches S followed by
                // '='.
                if (*(uint*)((byte*)s.pBuffer + ((s.iBuffer) * 2)) == ((uint)'S' | (uint)'=' << 16))
                {
                    s.iBuffer += 2;

                    if (bSSet)
                    {
                        throw new XmlScanException (Error.Attribute, "S", s.Location);
                    }
                    c.m_S = s.ScanString();
                    bSSet = true;
                }
                else
                {
                    s.sAttributeCandidate = "T"; // Attribute

                    if (*(uint*)((byte*)s.pBuffer + ((s.iBuffer) * 2)) == ((uint)'T' | (uint)'=' << 16))
                    {
                        s.iBuffer += 2;

                        if (bTSet)
                        {
                            throw new XmlScanException (Error.Attribute, "T", s.Location);
                        }
                        c.m_T = s.ScanString();
                        bTSet = true;
                    }
                    else
                    {
                        s.sAttributeCandidate = "BASE"; // Attribute

                        if (s.pBuffer[s.iBuffer + 1] == (char)'A' && *(long*)(s.pBuffer + s.iBuffer) == 0x0045005300410042L && s.pBuffer[s.iBuffer + 4] == (char)'=')
                        {
                            s.iBuffer += 5;

                            if (bBaseSet)
                            {
                                throw new XmlScanException (Error.Attribute, "BASE", s.Location);
                            }
                            c.m_BASE = s.ScanString();
                            bBaseSet = true;
                        }
                        else
                        {
                            s.sAttributeCandidate = "BLUEPRINT-VALUE"; // Attribute

                            if (s.pBuffer[s.iBuffer + 1] == (char)'L' &&
                                *(long*)(s.pBuffer + s.iBuffer) == 0x00450055004C0042L &&
                                *(long*)(s.pBuffer + s.iBuffer + 4) == 0x004E004900520050L &&
                                *(long*)(s.pBuffer + s.iBuffer + 8) == 0x00410056002D0054L &&
                                *(long*)(s.pBuffer + s.iBuffer + 12) == 0x003D00450055004CL)
                            {
                                // Steps over the sixteen characters compared above.
                                s.iBuffer += 16;

                                if (bBlueprintValueSet)
                                {
                                    throw new XmlScanException (Error.Attribute, "BLUEPRINT-VALUE", s.Location);
                                }
                                c.m_BLUEPRINT_VALUE = s.ScanString();
                                bBlueprintValueSet = true;
                            }
                            else
                            {
                                s.sAttributeCandidate = "INDEX"; // Attribute

                                // Matches five name characters plus '=' through one long read and
                                // one uint read, hence the step of 6.
                                if (s.pBuffer[s.iBuffer + 1] == (char)'N' && *(long*)(s.pBuffer + s.iBuffer) == 0x00450044004E0049L && *(uint*)(s.pBuffer + s.iBuffer + 4) == ((uint)'X' | (uint)'=' << 16))
                                {
                                    s.iBuffer += 6;

                                    if (bIndexSet)
                                    {
                                        throw new XmlScanException (Error.Attribute, "INDEX", s.Location);
                                    }
                                    c.m_INDEX = s.ScanString();
                                    bIndexSet = true;
                                }
                                else
                                {
                                    // When no known name matches, '>' or '/>' ends attribute
                                    // scanning; anything else is passed to UnknownAttribute before
                                    // the next pass.
                                    if (s.pBuffer[s.iBuffer] == (char)'>' || s.pBuffer[s.iBuffer] == (char)'/' && s.pBuffer[s.iBuffer+1] == (char)'>')
                                    {
                                        break;
                                    }
                                    s.UnknownAttribute();
                                }
                            }
                        }
                    }
                }
            }
        }
        s.sAttributeCandidate = null; // Attribute

        // DEST is the only required attribute, and its absence is reported under the element's
        // type name.
        if (!bDest)
        {
            throw new XmlScanException (Error.RequiredAttribute, "SOFTWARE-CLUSTER-DESIGNREQUIRED-FIBEX-ELEMENT-REFSREQUIRED-FIBEX-ELEMENT-REF", s.Location);
        }

        // Reported to the caller, which matches a closing tag only when this is true.
        bScanEndTag = true;

        // '>' means text content follows; otherwise IgnoreEmptyValueTag decides, and a false
        // result leaves Value null.
        if (s.pBuffer[s.iBuffer] == (char)'>') // leaves tag without content
        {
            s.iBuffer++;
        }
        else
        {
            bScanEndTag = s.IgnoreEmptyValueTag();
        }

        if (bScanEndTag)
        {
            string s1 = s.ScanValue();
            // The value is ScanValue's text joined with whatever ScanEndTagCharacter returns.
            c.m_Value = s1 + s.ScanEndTagCharacter();
            s.IgnoreWhiteSpace();
        }
        else
        {
            s.IgnoreWhiteSpace();
        }
        // Returned in every case, with only the parsed fields set.
        return c;
    }
} // class
} // namespace
