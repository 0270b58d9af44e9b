/*
 * Serializes and parses a CONTEXT-COMPONENT-REF element. The element carries a required enum DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and Value as its text.
 * ToXml writes the element through WriteElement and ends it with a CRLF. FromXml scans a string
 * with Read, which sets fields from attributes in any order, rejects repeated attributes, insists
 * on DEST, then reads the text content. DEST goes through the same component name table in both
 * directions.
 */
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF : ARRefBase
{
    /// <summary>
    /// Enum index written and read as the DEST attribute; Read throws if the attribute is absent,
    /// so a parsed object always has it set.
    /// </summary>
    protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text; null writes an empty element body, while Read concatenates the text before any
    /// child element with the remaining content.
    /// </summary>
    protected string m_Value;

    
    public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
    {
        get => m_DEST;
        set => m_DEST = value;
    }

    public string Value
    {
        get => m_Value;
        set => m_Value = value;
    }
    
    /// <summary>
    /// Public entry for writing: WriteElement emits the element, and the CRLF after it puts each
    /// element on its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        Internal.Runtime.Guard.Check();
        WriteElement(sbXml, sTag, sType);
        sbXml.Write('\r', '\n');
    }

    internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Reserves buffer space up front: fixed overhead plus 8 per character of each non-null
        // attribute. With tag CONTEXT-COMPONENT-REF (21 chars) and every optional attribute null,
        // this is 5+21+8+22+5+5+8+19+9+58+12 = 172; an S of 3 characters adds 24.
        int capacity = (((((5 + sTag.Length + 8 + 22) + 5 + ((m_S != null) ? (m_S.Length * 8) : 0)) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0)) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0)) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0)) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 58 + 12;
        sbXml.EnsureCapacity((uint)capacity);
        sbXml.Write('<');
        sbXml.Write(sTag);
        // The xsi:type attribute is written only when the caller's expected type differs from this
        // class's type name.
        if (sType != "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF")
        {
            sbXml.Write(" xsi:type=\"DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF\"");
        }
        sbXml.Write(" DEST=\"");
        // Only enum values below 1 are looked up in the name table; any other value leaves the
        // DEST attribute empty rather than indexing past the table.
        if ((int)m_DEST < 1)
        {
            sbXml.WriteRaw(EnumTables.Names.SwComponentPrototypeSubtypes[(int)m_DEST]);
        }

        sbXml.Write('\"');
        // Each optional attribute is emitted only when its field is non-null, and its value is
        // escaped; the DEST name from the table is written raw.
        if (m_S != null)
        {
            sbXml.Write(" S=\"");
            sbXml.WriteEscaped(m_S);
            sbXml.Write('\"');
        }

        if (m_T != null)
        {
            sbXml.Write(" T=\"");
            sbXml.WriteEscaped(m_T);
            sbXml.Write('\"');
        }

        if (m_BASE != null)
        {
            sbXml.Write(" BASE=\"");
            sbXml.WriteEscaped(m_BASE);
            sbXml.Write('\"');
        }

        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Write(" BLUEPRINT-VALUE=\"");
            sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
            sbXml.Write('\"');
        }

        if (m_INDEX != null)
        {
            sbXml.Write(" INDEX=\"");
            sbXml.WriteEscaped(m_INDEX);
            sbXml.Write('\"');
        }

        sbXml.Write('>');
        if (m_Value != null)
        {
            sbXml.WriteEscaped(m_Value);
        }

        // Closes the element with the same tag that opened it.
        sbXml.WriteEndTag(sTag);
    

    }

    /// <summary>从ARXML文本创建新实例</summary>
    public static DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(string sXml)
    {
        Internal.Runtime.Guard.Check();
        // The scanner is created for the expected tag name, and the using block disposes it even
        // when Read throws; whether the end tag was scanned is not needed here.
        using (global::Native.XmlStreamScanner _s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-COMPONENT-REF", false))
        {
            return Read(_s, out var _);
        }
    }

    /// <summary>
    /// Reads the attribute list at the scanner's position, then the text content. bScanEndTag tells
    /// the caller whether the element had a body, as opposed to a self-closed tag.
    /// </summary>
    internal unsafe static DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF Read(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
#pragma warning disable format // @formatter:off
        DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF obj = new DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF();
        // One flag per attribute, used to reject duplicates and to check that DEST is present once
        // the loop ends.
        bool _DEST = false; bool _S = false; bool _T = false; bool _BASE = false; bool _BLUEPRINT_VALUE = false; bool _INDEX = false;
#pragma warning restore format // @formatter:on
        while (true)
        {
            s.Scan(); // Scan
            // The widest comparison below reads 16 characters starting at Pos, so at least that
            // many are made available first.
            s.EnsureCapacity(16);
            s.CurrentAttribute = "DEST";

            // Check for "DEST"
            if (s.Buffer[s.Pos + 1] == 'E' && ((*(long*)(s.Buffer + s.Pos) - 0x0054005300450044L) | (long)(uint)(s.Buffer[s.Pos + 4] - '=')) == 0)
            {
                // On a match, Pos moves past the matched characters so ReadEnumValue starts at the
                // value.
                s.Pos += 5;
                if (_DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                // The value is read as an index into the same name table that WriteElement uses.
                obj.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumTables.Names.SwComponentPrototypeSubtypes);
                _DEST = true;
            }
            else
            {
                s.CurrentAttribute = "S";
                // Single-letter names are matched with one 32-bit read covering two characters.
                if (*(uint*)(s.Buffer + s.Pos) == 0x003D0053u)
                {
                    s.Pos += 2;
                    if (_S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    obj.m_S = s.ReadAttributeValue();
                    _S = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)(s.Buffer + s.Pos) == 0x003D0054u)
                    {
                        s.Pos += 2;
                        if (_T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        obj.m_T = s.ReadAttributeValue();
                        _T = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "BASE";
                        if (s.Buffer[s.Pos + 1] == 'A' && ((*(long*)(s.Buffer + s.Pos) - 0x0045005300410042L) | (long)(uint)(s.Buffer[s.Pos + 4] - '=')) == 0)
                        {
                            s.Pos += 5;
                            if (_BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                            obj.m_BASE = s.ReadAttributeValue();
                            _BASE = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BLUEPRINT-VALUE";
                            // A one-character test on the second character rejects most names
                            // before the four 64-bit reads are combined; the OR of the differences
                            // is zero only if every part matches.
                            if (s.Buffer[s.Pos + 1] == 'L' && ((*(long*)(s.Buffer + s.Pos) - 0x00450055004C0042L) | (*(long*)(s.Buffer + s.Pos + 4) - 0x004E004900520050L) | (*(long*)(s.Buffer + s.Pos + 8) - 0x00410056002D0054L) | (*(long*)(s.Buffer + s.Pos + 12) - 0x003D00450055004CL)) == 0)
                            {
                                s.Pos += 16;
                                if (_BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                                obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                _BLUEPRINT_VALUE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "INDEX";
                                // Same pattern with one 64-bit and one 32-bit read; Pos then skips
                                // 6 characters.
                                if (s.Buffer[s.Pos + 1] == 'N'
                                    && ((*(long*)(s.Buffer + s.Pos) - 0x00450044004E0049L)
                                        | (long)(*(uint*)(s.Buffer + s.Pos + 4) - 0x003D0058u)) == 0)
                                {
                                    s.Pos += 6;
                                    if (_INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                                    obj.m_INDEX = s.ReadAttributeValue();
                                    _INDEX = true;
                                }
                                else
                                {
                                    // Nothing matched: a '>' or '/>' ends the attribute list, and
                                    // any other attribute is skipped, so unknown attributes are
                                    // tolerated.
                                    if (s.Buffer[s.Pos] == '>' || (s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>'))
                                    {
                                        break;
                                    }
                                    s.SkipAttribute();
                                }
                            }
                        }
                    }
                }
            }
        }

        s.CurrentAttribute = null;
        // DEST is the only required attribute; the error names the element type rather than the
        // attribute.
        if (!_DEST) throw new XmlScanException(Error.MissingAttribute, "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF", s.Location);

        bScanEndTag = true;
        // A plain '>' means a body follows; otherwise ReadTagClose decides, and for a self-closed
        // tag Value stays null.
        if (s.Buffer[s.Pos] == '\x3e') s.Pos++;
        else bScanEndTag = s.ReadTagClose();
        if (bScanEndTag)
        {
            var strBeforeChildElement = s.ReadText();
            // Value joins the text before any child element with the rest of the content.
            obj.m_Value = string.Concat(strBeforeChildElement, s.ReadContent());
            // Advances the scanner past the content in both branches, so the caller continues from
            // the next token.
            s.Scan();

        }
        else s.Scan();
        return obj;
    
    }

    }
}
