/*
 * Converts an XREF element to and from XML text. The element has ten enumerated attributes, each
 * stored with a flag that records whether it was given, and two optional child objects. On output,
 * ToXml delegates to WriteXml, which writes the start tag, the S and T attributes when they are
 * non-null, each flagged enum attribute, the LABEL-1 and REFERRABLE-REF children, and the end tag.
 * On input, FromXml wraps the string in a scanner and calls __new. __new reads attributes in any
 * order and rejects repeats, then reads the two children in a fixed order. Every scanning step
 * matches text through IsAt, which relies on the scanner's Reserve having been called for enough
 * characters first.
 */
using ValreRex.Xml.Dialects.File_XREF;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL;
public partial class XREF : ARObjectBase
{
    /// <summary>
    /// Each enum attribute is a pair: the value field and a Specified flag. WriteXml looks only at
    /// the flag to decide whether the attribute is written at all.
    /// </summary>
    protected RESOLUTION_POLICY_ENUM__SIMPLE m_RESOLUTION_POLICY;
    /// <summary>
    /// Set by the matching property setter or by __new when the attribute is read. While false, the
    /// value in the field beside it is never written.
    /// </summary>
    protected bool m_RESOLUTION_POLICYSpecified;
    protected SHOW_CONTENT_ENUM__SIMPLE m_SHOW_CONTENT;
    protected bool m_SHOW_CONTENTSpecified;
    protected SHOW_RESOURCE_ALIAS_NAME_ENUM__SIMPLE m_SHOW_RESOURCE_ALIAS_NAME;
    protected bool m_SHOW_RESOURCE_ALIAS_NAMESpecified;
    protected SHOW_RESOURCE_CATEGORY_ENUM__SIMPLE m_SHOW_RESOURCE_CATEGORY;
    protected bool m_SHOW_RESOURCE_CATEGORYSpecified;
    protected SHOW_RESOURCE_LONG_NAME_ENUM__SIMPLE m_SHOW_RESOURCE_LONG_NAME;
    protected bool m_SHOW_RESOURCE_LONG_NAMESpecified;
    protected SHOW_RESOURCE_NUMBER_ENUM__SIMPLE m_SHOW_RESOURCE_NUMBER;
    protected bool m_SHOW_RESOURCE_NUMBERSpecified;
    protected SHOW_RESOURCE_PAGE_ENUM__SIMPLE m_SHOW_RESOURCE_PAGE;
    protected bool m_SHOW_RESOURCE_PAGESpecified;
    protected SHOW_RESOURCE_SHORT_NAME_ENUM__SIMPLE m_SHOW_RESOURCE_SHORT_NAME;
    protected bool m_SHOW_RESOURCE_SHORT_NAMESpecified;
    protected SHOW_RESOURCE_TYPE_ENUM__SIMPLE m_SHOW_RESOURCE_TYPE;
    protected bool m_SHOW_RESOURCE_TYPESpecified;
    protected SHOW_SEE_ENUM__SIMPLE m_SHOW_SEE;
    protected bool m_SHOW_SEESpecified;
    /// <summary>
    /// No Specified flag here: null stands for an absent child, and WriteXml then skips the
    /// element.
    /// </summary>
    protected SINGLE_LANGUAGE_LONG_NAME m_LABEL_1;
    protected XREFREFERRABLE_REF m_REFERRABLE_REF;
    /// <summary>
    /// Assigning a value always marks the attribute as given, even when the value equals the enum's
    /// default.
    /// </summary>
    public RESOLUTION_POLICY_ENUM__SIMPLE RESOLUTION_POLICY
    {
        get => m_RESOLUTION_POLICY;
        set
        {
            m_RESOLUTION_POLICY = value;
            m_RESOLUTION_POLICYSpecified = true;
        }
    }



    /// <summary>
    /// Setting this to false hides the attribute on output but keeps the stored value. Setting it
    /// to true without assigning a value writes the enum's default value.
    /// </summary>
    public bool RESOLUTION_POLICYSpecified
    {
        get => m_RESOLUTION_POLICYSpecified;
        set => m_RESOLUTION_POLICYSpecified = value;
    }



    public SHOW_CONTENT_ENUM__SIMPLE SHOW_CONTENT
    {
        get => m_SHOW_CONTENT;
        set
        {
            m_SHOW_CONTENT = value;
            m_SHOW_CONTENTSpecified = true;
        }
    }



    public bool SHOW_CONTENTSpecified
    {
        get => m_SHOW_CONTENTSpecified;
        set => m_SHOW_CONTENTSpecified = value;
    }



    public SHOW_RESOURCE_ALIAS_NAME_ENUM__SIMPLE SHOW_RESOURCE_ALIAS_NAME
    {
        get => m_SHOW_RESOURCE_ALIAS_NAME;
        set
        {
            m_SHOW_RESOURCE_ALIAS_NAME = value;
            m_SHOW_RESOURCE_ALIAS_NAMESpecified = true;
        }
    }



    public bool SHOW_RESOURCE_ALIAS_NAMESpecified
    {
        get => m_SHOW_RESOURCE_ALIAS_NAMESpecified;
        set => m_SHOW_RESOURCE_ALIAS_NAMESpecified = value;
    }



    public SHOW_RESOURCE_CATEGORY_ENUM__SIMPLE SHOW_RESOURCE_CATEGORY
    {
        get => m_SHOW_RESOURCE_CATEGORY;
        set
        {
            m_SHOW_RESOURCE_CATEGORY = value;
            m_SHOW_RESOURCE_CATEGORYSpecified = true;
        }
    }



    public bool SHOW_RESOURCE_CATEGORYSpecified
    {
        get => m_SHOW_RESOURCE_CATEGORYSpecified;
        set => m_SHOW_RESOURCE_CATEGORYSpecified = value;
    }



    public SHOW_RESOURCE_LONG_NAME_ENUM__SIMPLE SHOW_RESOURCE_LONG_NAME
    {
        get => m_SHOW_RESOURCE_LONG_NAME;
        set
        {
            m_SHOW_RESOURCE_LONG_NAME = value;
            m_SHOW_RESOURCE_LONG_NAMESpecified = true;
        }
    }



    public bool SHOW_RESOURCE_LONG_NAMESpecified
    {
        get => m_SHOW_RESOURCE_LONG_NAMESpecified;
        set => m_SHOW_RESOURCE_LONG_NAMESpecified = value;
    }



    public SHOW_RESOURCE_NUMBER_ENUM__SIMPLE SHOW_RESOURCE_NUMBER
    {
        get => m_SHOW_RESOURCE_NUMBER;
        set
        {
            m_SHOW_RESOURCE_NUMBER = value;
            m_SHOW_RESOURCE_NUMBERSpecified = true;
        }
    }



    public bool SHOW_RESOURCE_NUMBERSpecified
    {
        get => m_SHOW_RESOURCE_NUMBERSpecified;
        set => m_SHOW_RESOURCE_NUMBERSpecified = value;
    }



    public SHOW_RESOURCE_PAGE_ENUM__SIMPLE SHOW_RESOURCE_PAGE
    {
        get => m_SHOW_RESOURCE_PAGE;
        set
        {
            m_SHOW_RESOURCE_PAGE = value;
            m_SHOW_RESOURCE_PAGESpecified = true;
        }
    }



    public bool SHOW_RESOURCE_PAGESpecified
    {
        get => m_SHOW_RESOURCE_PAGESpecified;
        set => m_SHOW_RESOURCE_PAGESpecified = value;
    }



    public SHOW_RESOURCE_SHORT_NAME_ENUM__SIMPLE SHOW_RESOURCE_SHORT_NAME
    {
        get => m_SHOW_RESOURCE_SHORT_NAME;
        set
        {
            m_SHOW_RESOURCE_SHORT_NAME = value;
            m_SHOW_RESOURCE_SHORT_NAMESpecified = true;
        }
    }



    public bool SHOW_RESOURCE_SHORT_NAMESpecified
    {
        get => m_SHOW_RESOURCE_SHORT_NAMESpecified;
        set => m_SHOW_RESOURCE_SHORT_NAMESpecified = value;
    }



    public SHOW_RESOURCE_TYPE_ENUM__SIMPLE SHOW_RESOURCE_TYPE
    {
        get => m_SHOW_RESOURCE_TYPE;
        set
        {
            m_SHOW_RESOURCE_TYPE = value;
            m_SHOW_RESOURCE_TYPESpecified = true;
        }
    }



    public bool SHOW_RESOURCE_TYPESpecified
    {
        get => m_SHOW_RESOURCE_TYPESpecified;
        set => m_SHOW_RESOURCE_TYPESpecified = value;
    }



    public SHOW_SEE_ENUM__SIMPLE SHOW_SEE
    {
        get => m_SHOW_SEE;
        set
        {
            m_SHOW_SEE = value;
            m_SHOW_SEESpecified = true;
        }
    }



    public bool SHOW_SEESpecified
    {
        get => m_SHOW_SEESpecified;
        set => m_SHOW_SEESpecified = value;
    }



    /// <summary>
    /// Plain reference property. Assigning null removes the LABEL-1 child from the output.
    /// </summary>
    public SINGLE_LANGUAGE_LONG_NAME LABEL_1
    {
        get => m_LABEL_1;
        set => m_LABEL_1 = value;
    }



    /// <summary>
    /// Plain reference property. Assigning null removes the REFERRABLE-REF child from the output.
    /// </summary>
    public XREFREFERRABLE_REF REFERRABLE_REF
    {
        get => m_REFERRABLE_REF;
        set => m_REFERRABLE_REF = value;
    }



    /// <summary>
    /// Public entry for writing this element. Unlike WriteXml, it ends the output with a line break
    /// after the closing tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {

        // Runs before any text is appended to the writer.
        RuntimeGuard.Check();
        this.WriteXml(sbXml, sTag, sType);
        // WriteXml stops right after the end tag, so the CRLF that separates this element from the
        // next one is added here.
        sbXml.Append('\r', '\n');

    }



    /// <summary>
    /// Writes one element named sTag into sbXml. Attributes come in a fixed order, and the children
    /// follow after a CRLF. sType is the type name the caller expects, and it decides whether an
    /// xsi:type attribute is needed.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Size hint built from fixed amounts plus 8 per character of S and T. The fixed parts add
        // up to 399. For example, with tag "XREF" and S and T both null, nXml is 399 + 4 = 403.
        // The text written by the children is not counted here.
        int nXml = 5 + sTag.Length + 5 + (null != m_S ? 8 * m_S.Length : 0) + 5 + (null != m_T ? 8 * m_T.Length : 0) + 21 + 9 + 16 + 15 + 28 + 18 + 26 + 16 + 27 + 17 + 24 + 14 + 22 + 12 + 28 + 18 + 22 + 12 + 12 + 11 + 4 + 12;
        // Asks the writer to make room in advance. The figure is only a hint and does not cap what
        // is appended next.
        sbXml.Reserve((System.UInt32)nXml);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the declared type differs. ToXml(w, "XREF", "XREF") omits
        // it, while any other sType adds xsi:type="XREF".
        if (sType != "XREF")
        {
            sbXml.Append(" xsi:type=\"XREF\"");

        }
        // S and T go through AppendEscaped because they hold free text. A null value omits the
        // attribute entirely.
        if (null != m_S)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }
        if (null != m_T)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }
        // Only the flag decides whether the attribute appears. The enum value alone never adds or
        // removes it.
        if (m_RESOLUTION_POLICYSpecified)
        {
            sbXml.Append(" RESOLUTION-POLICY=\"");
            // The enum's integer value is the index into its string table. Only 0 and 1 produce
            // text; any other value leaves the quotes empty, as in RESOLUTION-POLICY="".
            if ((int)m_RESOLUTION_POLICY < 2)
            {
                // AppendRaw writes the table string without escaping.
                sbXml.AppendRaw(EnumStrings.RESOLUTION_POLICY_ENUM__SIMPLE[(int)m_RESOLUTION_POLICY]);
            }
            sbXml.Append('"');
        }
        if (m_SHOW_CONTENTSpecified)
        {
            sbXml.Append(" SHOW-CONTENT=\"");
            if ((int)m_SHOW_CONTENT < 2)
            {
                sbXml.AppendRaw(EnumStrings.SHOW_CONTENT_ENUM__SIMPLE[(int)m_SHOW_CONTENT]);
            }
            sbXml.Append('"');
        }
        if (m_SHOW_RESOURCE_ALIAS_NAMESpecified)
        {
            sbXml.Append(" SHOW-RESOURCE-ALIAS-NAME=\"");
            if ((int)m_SHOW_RESOURCE_ALIAS_NAME < 2)
            {
                sbXml.AppendRaw(EnumStrings.SHOW_RESOURCE_ALIAS_NAME_ENUM__SIMPLE[(int)m_SHOW_RESOURCE_ALIAS_NAME]);
            }
            sbXml.Append('"');
        }
        if (m_SHOW_RESOURCE_CATEGORYSpecified)
        {
            sbXml.Append(" SHOW-RESOURCE-CATEGORY=\"");
            if ((int)m_SHOW_RESOURCE_CATEGORY < 2)
            {
                sbXml.AppendRaw(EnumStrings.SHOW_RESOURCE_CATEGORY_ENUM__SIMPLE[(int)m_SHOW_RESOURCE_CATEGORY]);
            }
            sbXml.Append('"');
        }
        if (m_SHOW_RESOURCE_LONG_NAMESpecified)
        {
            sbXml.Append(" SHOW-RESOURCE-LONG-NAME=\"");
            if ((int)m_SHOW_RESOURCE_LONG_NAME < 2)
            {
                sbXml.AppendRaw(EnumStrings.SHOW_RESOURCE_LONG_NAME_ENUM__SIMPLE[(int)m_SHOW_RESOURCE_LONG_NAME]);
            }
            sbXml.Append('"');
        }
        if (m_SHOW_RESOURCE_NUMBERSpecified)
        {
            sbXml.Append(" SHOW-RESOURCE-NUMBER=\"");
            if ((int)m_SHOW_RESOURCE_NUMBER < 2)
            {
                sbXml.AppendRaw(EnumStrings.SHOW_RESOURCE_NUMBER_ENUM__SIMPLE[(int)m_SHOW_RESOURCE_NUMBER]);
            }
            sbXml.Append('"');
        }
        if (m_SHOW_RESOURCE_PAGESpecified)
        {
            sbXml.Append(" SHOW-RESOURCE-PAGE=\"");
            if ((int)m_SHOW_RESOURCE_PAGE < 2)
            {
                sbXml.AppendRaw(EnumStrings.SHOW_RESOURCE_PAGE_ENUM__SIMPLE[(int)m_SHOW_RESOURCE_PAGE]);
            }
            sbXml.Append('"');
        }
        if (m_SHOW_RESOURCE_SHORT_NAMESpecified)
        {
            sbXml.Append(" SHOW-RESOURCE-SHORT-NAME=\"");
            if ((int)m_SHOW_RESOURCE_SHORT_NAME < 2)
            {
                sbXml.AppendRaw(EnumStrings.SHOW_RESOURCE_SHORT_NAME_ENUM__SIMPLE[(int)m_SHOW_RESOURCE_SHORT_NAME]);
            }
            sbXml.Append('"');
        }
        if (m_SHOW_RESOURCE_TYPESpecified)
        {
            sbXml.Append(" SHOW-RESOURCE-TYPE=\"");
            if ((int)m_SHOW_RESOURCE_TYPE < 2)
            {
                sbXml.AppendRaw(EnumStrings.SHOW_RESOURCE_TYPE_ENUM__SIMPLE[(int)m_SHOW_RESOURCE_TYPE]);
            }
            sbXml.Append('"');
        }
        if (m_SHOW_SEESpecified)
        {
            sbXml.Append(" SHOW-SEE=\"");
            if ((int)m_SHOW_SEE < 2)
            {
                sbXml.AppendRaw(EnumStrings.SHOW_SEE_ENUM__SIMPLE[(int)m_SHOW_SEE]);
            }
            sbXml.Append('"');
        }
        // The start tag is always closed with '>' and a CRLF, even when both children are null. No
        // self-closing form is ever written.
        sbXml.Append('>', '\r', '\n');
        // LABEL-1 is written before REFERRABLE-REF. __new expects the children in this same order
        // when it reads them back.
        if (null != m_LABEL_1)
            this.m_LABEL_1.ToXml(sbXml, "LABEL-1", "SINGLE-LANGUAGE-LONG-NAME");
        if (null != m_REFERRABLE_REF)
            this.m_REFERRABLE_REF.ToXml(sbXml, "REFERRABLE-REF", "XREFREFERRABLE-REF");
        // The closing tag uses the same sTag the start tag was written with.
        sbXml.AppendEndTag(sTag);
    }



    /// <summary>
    /// Parses a complete XML string whose root is an XREF element and returns the filled object.
    /// </summary>
    public static XREF FromXml(string sXml)
    {
        // Runs before the scanner is created.
        RuntimeGuard.Check();
        using XmlScanner s = new(sXml, "XREF", false);
        // The end-tag flag from __new is discarded, so this method does no closing-tag check for
        // the root element.
        return XREF.__new(s, out bool bScanEndTag);
    }

    /// <summary>
    /// Tests whether the text at Position + nOffset starts with sText. It reads straight from the
    /// scanner's buffer and does no bounds checking itself, so callers call Reserve for at least
    /// that many characters first.
    /// </summary>
    private static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
    {
        // The buffer holds 2-byte UTF-16 characters, so the character index is doubled to get a
        // byte offset. For example, Position 10 with offset 0 gives byte 20.
        char* p = (char*)((nint)s.Buffer + (nint)((s.Position + nOffset) * 2ul));
        // Stops at the first differing character. An empty sText always matches.
        for (int i = 0; i < sText.Length; i++)
        {
            if (p[i] != sText[i])
                return false;
        }
        return true;
    }

    /// <summary>
    /// Expects the scanner to sit just past the element name, inside the start tag. bScanEndTag
    /// tells the caller whether content and a closing tag still follow, because this method never
    /// consumes its own end tag.
    /// </summary>
    internal static unsafe XREF __new(XmlScanner s, out bool bScanEndTag)
    {
        XREF a = new();

        // Local duplicate trackers for this one start tag, kept apart from the object's Specified
        // flags.
        bool bS = false;
        bool bT = false;
        bool bRESOLUTION_POLICY = false;
        bool bSHOW_CONTENT = false;
        bool bSHOW_RESOURCE_ALIAS_NAME = false;
        bool bSHOW_RESOURCE_CATEGORY = false;
        bool bSHOW_RESOURCE_LONG_NAME = false;
        bool bSHOW_RESOURCE_NUMBER = false;
        bool bSHOW_RESOURCE_PAGE = false;
        bool bSHOW_RESOURCE_SHORT_NAME = false;
        bool bSHOW_RESOURCE_TYPE = false;
        bool bSHOW_SEE = false;
        // Each pass consumes one attribute and continues. The loop ends only at '>' or '/>'.
        while (true)
        {
            s.SkipWhitespace();
            // 25 characters cover the longest name tested below, "SHOW-RESOURCE-ALIAS-NAME=" and
            // "SHOW-RESOURCE-SHORT-NAME=", which are both 25 characters including the '='.
            s.Reserve(25u);
            // The scanner's current attribute name is set before each test, so it names the
            // attribute being read whenever a read below runs.
            s.CurrentAttribute = "S";
            // Including '=' in the match keeps "S=" from matching "SHOW-SEE=". It also means "S ="
            // with a space fails every test and falls through to SkipAttribute.
            if (IsAt(s, 0u, "S="))
            {
                // Skips the name and '=' so the scanner stands on the opening quote.
                s.Position += 2u;
                // The repeat check comes after the advance, so the reported location is just past
                // the attribute name.
                if (bS)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "S", s.Location);

                }
                // A second S attribute never reaches this line because of the throw above.
                a.m_S = s.ReadAttributeString();
                bS = true;
                continue;
            }
            s.CurrentAttribute = "T";
            if (IsAt(s, 0u, "T="))
            {
                s.Position += 2u;
                if (bT)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "T", s.Location);

                }
                a.m_T = s.ReadAttributeString();
                bT = true;
                continue;
            }
            s.CurrentAttribute = "RESOLUTION-POLICY";
            if (IsAt(s, 0u, "RESOLUTION-POLICY="))
            {
                // 18 is the length of "RESOLUTION-POLICY=".
                s.Position += 18u;
                if (bRESOLUTION_POLICY)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "RESOLUTION-POLICY", s.Location);

                }
                // ReadAttributeEnum matches the quoted value against the same string table that
                // WriteXml indexes, and the index it returns is cast back to the enum.
                a.m_RESOLUTION_POLICY = (RESOLUTION_POLICY_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.RESOLUTION_POLICY_ENUM__SIMPLE);
                // Sets the field directly rather than through the property. The effect is the
                // same: the attribute counts as given.
                a.m_RESOLUTION_POLICYSpecified = true;
                bRESOLUTION_POLICY = true;
                continue;
            }
            s.CurrentAttribute = "SHOW-CONTENT";
            if (IsAt(s, 0u, "SHOW-CONTENT="))
            {
                s.Position += 13u;
                if (bSHOW_CONTENT)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "SHOW-CONTENT", s.Location);

                }
                a.m_SHOW_CONTENT = (SHOW_CONTENT_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.SHOW_CONTENT_ENUM__SIMPLE);
                a.m_SHOW_CONTENTSpecified = true;
                bSHOW_CONTENT = true;
                continue;
            }
            s.CurrentAttribute = "SHOW-RESOURCE-ALIAS-NAME";
            if (IsAt(s, 0u, "SHOW-RESOURCE-ALIAS-NAME="))
            {
                s.Position += 25u;
                if (bSHOW_RESOURCE_ALIAS_NAME)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "SHOW-RESOURCE-ALIAS-NAME", s.Location);

                }
                a.m_SHOW_RESOURCE_ALIAS_NAME = (SHOW_RESOURCE_ALIAS_NAME_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.SHOW_RESOURCE_ALIAS_NAME_ENUM__SIMPLE);
                a.m_SHOW_RESOURCE_ALIAS_NAMESpecified = true;
                bSHOW_RESOURCE_ALIAS_NAME = true;
                continue;
            }
            s.CurrentAttribute = "SHOW-RESOURCE-CATEGORY";
            if (IsAt(s, 0u, "SHOW-RESOURCE-CATEGORY="))
            {
                s.Position += 23u;
                if (bSHOW_RESOURCE_CATEGORY)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "SHOW-RESOURCE-CATEGORY", s.Location);

                }
                a.m_SHOW_RESOURCE_CATEGORY = (SHOW_RESOURCE_CATEGORY_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.SHOW_RESOURCE_CATEGORY_ENUM__SIMPLE);
                a.m_SHOW_RESOURCE_CATEGORYSpecified = true;
                bSHOW_RESOURCE_CATEGORY = true;
                continue;
            }
            s.CurrentAttribute = "SHOW-RESOURCE-LONG-NAME";
            if (IsAt(s, 0u, "SHOW-RESOURCE-LONG-NAME="))
            {
                s.Position += 24u;
                if (bSHOW_RESOURCE_LONG_NAME)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "SHOW-RESOURCE-LONG-NAME", s.Location);

                }
                a.m_SHOW_RESOURCE_LONG_NAME = (SHOW_RESOURCE_LONG_NAME_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.SHOW_RESOURCE_LONG_NAME_ENUM__SIMPLE);
                a.m_SHOW_RESOURCE_LONG_NAMESpecified = true;
                bSHOW_RESOURCE_LONG_NAME = true;
                continue;
            }
            s.CurrentAttribute = "SHOW-RESOURCE-NUMBER";
            if (IsAt(s, 0u, "SHOW-RESOURCE-NUMBER="))
            {
                s.Position += 21u;
                if (bSHOW_RESOURCE_NUMBER)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "SHOW-RESOURCE-NUMBER", s.Location);

                }
                a.m_SHOW_RESOURCE_NUMBER = (SHOW_RESOURCE_NUMBER_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.SHOW_RESOURCE_NUMBER_ENUM__SIMPLE);
                a.m_SHOW_RESOURCE_NUMBERSpecified = true;
                bSHOW_RESOURCE_NUMBER = true;
                continue;
            }
            s.CurrentAttribute = "SHOW-RESOURCE-PAGE";
            if (IsAt(s, 0u, "SHOW-RESOURCE-PAGE="))
            {
                s.Position += 19u;
                if (bSHOW_RESOURCE_PAGE)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "SHOW-RESOURCE-PAGE", s.Location);

                }
                a.m_SHOW_RESOURCE_PAGE = (SHOW_RESOURCE_PAGE_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.SHOW_RESOURCE_PAGE_ENUM__SIMPLE);
                a.m_SHOW_RESOURCE_PAGESpecified = true;
                bSHOW_RESOURCE_PAGE = true;
                continue;
            }
            s.CurrentAttribute = "SHOW-RESOURCE-SHORT-NAME";
            if (IsAt(s, 0u, "SHOW-RESOURCE-SHORT-NAME="))
            {
                s.Position += 25u;
                if (bSHOW_RESOURCE_SHORT_NAME)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "SHOW-RESOURCE-SHORT-NAME", s.Location);

                }
                a.m_SHOW_RESOURCE_SHORT_NAME = (SHOW_RESOURCE_SHORT_NAME_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.SHOW_RESOURCE_SHORT_NAME_ENUM__SIMPLE);
                a.m_SHOW_RESOURCE_SHORT_NAMESpecified = true;
                bSHOW_RESOURCE_SHORT_NAME = true;
                continue;
            }
            s.CurrentAttribute = "SHOW-RESOURCE-TYPE";
            if (IsAt(s, 0u, "SHOW-RESOURCE-TYPE="))
            {
                s.Position += 19u;
                if (bSHOW_RESOURCE_TYPE)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "SHOW-RESOURCE-TYPE", s.Location);

                }
                a.m_SHOW_RESOURCE_TYPE = (SHOW_RESOURCE_TYPE_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.SHOW_RESOURCE_TYPE_ENUM__SIMPLE);
                a.m_SHOW_RESOURCE_TYPESpecified = true;
                bSHOW_RESOURCE_TYPE = true;
                continue;
            }
            s.CurrentAttribute = "SHOW-SEE";
            if (IsAt(s, 0u, "SHOW-SEE="))
            {
                // 9 is the length of "SHOW-SEE=".
                s.Position += 9u;
                if (bSHOW_SEE)
                {
                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "SHOW-SEE", s.Location);

                }
                a.m_SHOW_SEE = (SHOW_SEE_ENUM__SIMPLE) s.ReadAttributeEnum(EnumStrings.SHOW_SEE_ENUM__SIMPLE);
                a.m_SHOW_SEESpecified = true;
                bSHOW_SEE = true;
                continue;
            }
            // Reaching the end of the start tag stops attribute scanning. The two forms are told
            // apart after the loop.
            if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>"))
            {
                break;
            }
            // Any attribute not listed above is skipped without being stored.
            s.SkipAttribute();
        }
        // Cleared once attribute reading ends, so later child parsing does not see a stale
        // attribute name.
        s.CurrentAttribute = null;
        bScanEndTag = true;
        // A plain '>' means content follows. Anything else, such as "/>", is handed to
        // ReadStartTagEnd, whose result decides whether content is scanned.
        if (IsAt(s, 0u, ">"))
        {
            s.Position += 1u;

        }
        else
        {
            bScanEndTag = s.ReadStartTagEnd();
        }
        // Children are read only when content follows the start tag.
        if (bScanEndTag)
        {
            s.SkipWhitespace();
            // Depth and TagStack are pushed before the child is tried and popped after, whether or
            // not the child is present.
            s.Depth += 1u;
            s.TagStack[s.Depth] = "LABEL-1";
            // 9 characters cover "<LABEL-1" plus the one character IsNameEnd checks.
            s.Reserve(9u);
            // IsNameEnd(8) keeps a longer name such as "<LABEL-12" from being taken for LABEL-1.
            if (IsAt(s, 0u, "<LABEL-1") && s.IsNameEnd(8u))
            {
                s.Position += 8u;
                // The child parser starts just past its name and returns whether a closing tag
                // still has to be matched here.
                a.m_LABEL_1 = SINGLE_LANGUAGE_LONG_NAME.__new(s, out bool bScanEndTag_a);
                if (bScanEndTag_a)
                {
                    // 10 characters cover "</LABEL-1" and the '>' expected after it.
                    s.Reserve(10u);
                    if (!IsAt(s, 0u, "</LABEL-1"))
                    {
                        // Reached when some other tag stands where the child's closing tag should
                        // be.
                        s.EndTagMismatch("LABEL-1");

                    }
                    // The position moves past "</LABEL-1" even on the mismatch path.
                    s.Position += 9u;
                    if (IsAt(s, 0u, ">"))
                    {
                        s.Position += 1u;

                    }
                    else
                    {
                        // Any text before the closing '>' is skipped.
                        s.SkipToTagClose();
                    }
                }
            }
            // Restores the depth before REFERRABLE-REF is tried, so both children sit at the same
            // level.
            s.Depth -= 1u;
            s.SkipWhitespace();
            s.Depth += 1u;
            // Tried only after LABEL-1. If REFERRABLE-REF comes first, LABEL-1 is not matched, and
            // a LABEL-1 that follows REFERRABLE-REF is left unread here.
            s.TagStack[s.Depth] = "REFERRABLE-REF";
            // 16 characters cover "<REFERRABLE-REF" plus the name-end character.
            s.Reserve(16u);
            if (IsAt(s, 0u, "<REFERRABLE-REF") && s.IsNameEnd(15u))
            {
                s.Position += 15u;
                a.m_REFERRABLE_REF = XREFREFERRABLE_REF.__new(s, out bool bScanEndTag_a);
                if (bScanEndTag_a)
                {
                    // 17 characters cover "</REFERRABLE-REF" and its '>'.
                    s.Reserve(17u);
                    if (!IsAt(s, 0u, "</REFERRABLE-REF"))
                    {
                        s.EndTagMismatch("REFERRABLE-REF");

                    }
                    // Moves past "</REFERRABLE-REF", which is 16 characters.
                    s.Position += 16u;
                    if (IsAt(s, 0u, ">"))
                    {
                        s.Position += 1u;

                    }
                    else
                    {
                        s.SkipToTagClose();
                    }
                }
            }
            s.Depth -= 1u;
            // Leaves the scanner at the next tag, which the caller expects to be this element's
            // closing tag.
            s.SkipWhitespace();

        }
        else
        {
            // No content follows, so only the trailing whitespace is skipped.
            s.SkipWhitespace();

        }
        // The XREF closing tag is still unread when content was present. The caller checks it
        // using bScanEndTag.
        return a;
    }


} //end of class XREF
