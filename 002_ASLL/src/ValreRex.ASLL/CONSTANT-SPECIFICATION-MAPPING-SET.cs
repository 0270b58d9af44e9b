using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATION_MAPPING_SET;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{

#pragma warning disable 612

// CONSTANT-SPECIFICATION-MAPPING-SET
public class CONSTANT_SPECIFICATION_MAPPING_SET : ARIdentifiable
{
    // SHORT-NAME-FRAGMENTS: Class
    protected CONSTANT_SPECIFICATION_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// SHORT-NAME-FRAGMENTS:class
    /// </summary>
    public CONSTANT_SPECIFICATION_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get { return m_SHORT_NAME_FRAGMENTS; }
        set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    // VARIATION-POINT: Class
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// VARIATION-POINT:class
    /// </summary>
    public VARIATION_POINT VARIATION_POINT
    {
        get { return m_VARIATION_POINT; }
        set { m_VARIATION_POINT = value; }
    }

    // MAPPINGS: Class
    protected CONSTANT_SPECIFICATION_MAPPING_SETMAPPINGS m_MAPPINGS;
    /// <summary>
    /// MAPPINGS:class
    /// </summary>
    public CONSTANT_SPECIFICATION_MAPPING_SETMAPPINGS MAPPINGS
    {
        get { return m_MAPPINGS; }
        set { m_MAPPINGS = value; }
    }

    // Serialization
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        #if DEBUG
        if( System.Diagnostics.Debugger.IsAttached) { System.Diagnostics.Debugger.Break(); }
        #endif
        this.ToXml2(sbXml, sTag, sType);
        sbXml.WriteEndOfLine();
    }
    internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Maximum length of tags
        int nEndTagLength = 5 + sTag.Length; // '</'+Strlen(TagName)+'>'
        int nListTagLength = 5 + (S == null ? 0 : (S.Length * 8)) + 5 + (T == null ? 0 : (T.Length * 8)) + 8 + (UUID == null ? 0 : (UUID.Length * 8)) + "CONSTANT-SPECIFICATION-MAPPING-SET".Length + 12 + nEndTagLength;
        sbXml.EnsureCapacity((uint)nListTagLength);
        // Start tag
        sbXml.WriteString("<");
        sbXml.WriteString(sTag);
        if (sType != "CONSTANT-SPECIFICATION-MAPPING-SET")
            sbXml.WriteString(" xsi:type=\"CONSTANT-SPECIFICATION-MAPPING-SET\"");

        // Attributes
        if (S != null)
        {
            sbXml.WriteString(" S=\"");
            sbXml.WriteAttributeString(S);
            sbXml.WriteString("\"");
        }
        if (T != null)
        {
            sbXml.WriteString(" T=\"");
            sbXml.WriteAttributeString(T);
            sbXml.WriteString("\"");
        }
        if (UUID != null)
        {
            sbXml.WriteString(" UUID=\"");
            sbXml.WriteAttributeString(UUID);
            sbXml.WriteString("\"");
        }

        // End of Tag
        sbXml.WriteString(">"); sbXml.WriteEndOfLine();
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_MAPPINGS != null)
            {
                m_MAPPINGS.ToXml(sbXml, "MAPPINGS");
            }

        // Close Tag -> '</'+TagName+'>'
        sbXml.EndTag(sTag);
    }
    
    // Deserialization
    public static CONSTANT_SPECIFICATION_MAPPING_SET FromXml(string sXml)
    {
        #if DEBUG
        if (System.Diagnostics.Debugger.IsAttached) { System.Diagnostics.Debugger.Break(); }
        #endif
        using (XmlScanHelper s = new XmlScanHelper(sXml, "CONSTANT-SPECIFICATION-MAPPING-SET", false))
        {
            bool scanned;
            return FromXml2(s, out scanned);
        }
    }
    unsafe internal static CONSTANT_SPECIFICATION_MAPPING_SET FromXml2(XmlScanHelper s, out bool bScanEndTag)
    {
        CONSTANT_SPECIFICATION_MAPPING_SET r = new CONSTANT_SPECIFICATION_MAPPING_SET();
        // Attributes
        bool bS = false;
        bool bT = false;
        bool bUUID = false;
        for (;;)
        {
            // Skip White-spaces, tabulations and CR/LF
            s.SkipWhiteSpaces();
            // At least five more characters?
            s.EnsureCharacterAvailable(5);
            s.Tag = "S";
            if (*((UInt32*)(s.ptrXmlStart + s.nIndex)) == 3997779u /* '=...' */)
            {
                s.nIndex += 2;
                if (bS) throw new XmlScanException(Error.AttributeAlreadySet, "S", s.ErrorPos);
                r.S = s.GenericAttributeValue();
                bS = true;
                continue;
            }
            s.Tag = "T";
            if (*((UInt32*)(s.ptrXmlStart + s.nIndex)) == 3997780u /* '=...' */)
            {
                s.nIndex += 2;
                if (bT) throw new XmlScanException(Error.AttributeAlreadySet, "T", s.ErrorPos);
                r.T = s.GenericAttributeValue();
                bT = true;
                continue;
            }
            s.Tag = "UUID";
            if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 85 && (*((UInt64*)(s.ptrXmlStart + s.nIndex)) - 19140611954507861ul | *((UInt16*)(s.ptrXmlStart + s.nIndex + 4)) - 61ul) == 0)
            {
                s.nIndex += 5;
                if (bUUID) throw new XmlScanException(Error.AttributeAlreadySet, "UUID", s.ErrorPos);
                r.UUID = s.GenericAttributeValue();
                bUUID = true;
                continue;
            }

            if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62 || (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 47 && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 62))
                break;

            s.GenericAttribute();
        }

        s.Tag = null;

        // '/>' or '>'
        bScanEndTag = true;
        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
        {
            s.nIndex += 1;
        }
        else
        {
            bScanEndTag = s.CheckEndOfTag();
        }

        if (bScanEndTag)
        {
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "SHORT-NAME";
                s.EnsureCharacterAvailable(11 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 83u /* 'S' */ && ((*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 23081287397408851ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 5)) - 18296208496590932ul | *((UInt32*)(s.ptrXmlStart + s.nIndex + 9)) - 4522061ul) == 0) && s.PeekTagToChar(11))
                {
                    s.nIndex += 11;
                    r.m_SHORT_NAME = IDENTIFIER.FromXml2(s, out bool bScanEndTagm_SHORT_NAME);
                    if (bScanEndTagm_SHORT_NAME)
                    {
                        s.EnsureCharacterAvailable(12 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 23081287397408851ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 6)) - 18296208496590932ul | *((UInt32*)(s.ptrXmlStart + s.nIndex + 10)) - 4522061ul) != 0) s.ScanEndTagError("SHORT-NAME");
                        s.nIndex += 12;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.TagMissing, "SHORT-NAME", s.ErrorPos);
                }
                s.nTagLevel--;
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "SHORT-NAME-FRAGMENTS";
                s.EnsureCharacterAvailable(21 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 83u /* 'S' */ && ((*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 23081287397408851ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 5)) - 18296208496590932ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 9)) - 19703441647796301ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 13)) - 21673878153658450ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 17)) - 23362783849349189ul) == 0) && s.PeekTagToChar(21))
                {
                    s.nIndex += 21;
                    r.m_SHORT_NAME_FRAGMENTS = CONSTANT_SPECIFICATION_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXml2(s, out bool bScanEndTagm_SHORT_NAME_FRAGMENTS);
                    if (bScanEndTagm_SHORT_NAME_FRAGMENTS)
                    {
                        s.EnsureCharacterAvailable(22 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 23081287397408851ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 6)) - 18296208496590932ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 10)) - 19703441647796301ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 14)) - 21673878153658450ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 18)) - 23362783849349189ul) != 0) s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                        s.nIndex += 22;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
                s.nTagLevel--;
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "LONG-NAME";
                s.EnsureCharacterAvailable(10 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 76u /* 'L' */ && ((*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 19985058359083084ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 5)) - 21673852384706605ul | *((UInt16*)(s.ptrXmlStart + s.nIndex + 9)) - 69ul) == 0) && s.PeekTagToChar(10))
                {
                    s.nIndex += 10;
                    r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml2(s, out bool bScanEndTagm_LONG_NAME);
                    if (bScanEndTagm_LONG_NAME)
                    {
                        s.EnsureCharacterAvailable(11 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 19985058359083084ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 6)) - 21673852384706605ul | *((UInt16*)(s.ptrXmlStart + s.nIndex + 10)) - 69ul) != 0) s.ScanEndTagError("LONG-NAME");
                        s.nIndex += 11;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
                s.nTagLevel--;
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "DESC";
                s.EnsureCharacterAvailable(5 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 68u /* 'D' */ && (*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 18859179926421572ul) == 0 && s.PeekTagToChar(5))
                {
                    s.nIndex += 5;
                    r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml2(s, out bool bScanEndTagm_DESC);
                    if (bScanEndTagm_DESC)
                    {
                        s.EnsureCharacterAvailable(6 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 18859179926421572ul) != 0) s.ScanEndTagError("DESC");
                        s.nIndex += 6;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
                s.nTagLevel--;
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "CATEGORY";
                s.EnsureCharacterAvailable(9 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 67u /* 'C' */ && ((*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 19422134174548035ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 5)) - 25051625119744071ul) == 0) && s.PeekTagToChar(9))
                {
                    s.nIndex += 9;
                    r.m_CATEGORY = CATEGORY_STRING.FromXml2(s, out bool bScanEndTagm_CATEGORY);
                    if (bScanEndTagm_CATEGORY)
                    {
                        s.EnsureCharacterAvailable(10 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 19422134174548035ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 6)) - 25051625119744071ul) != 0) s.ScanEndTagError("CATEGORY");
                        s.nIndex += 10;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
                s.nTagLevel--;
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "ADMIN-DATA";
                s.EnsureCharacterAvailable(11 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 65u /* 'A' */ && ((*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 20548004016816193ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 5)) - 18296165546917966ul | *((UInt32*)(s.ptrXmlStart + s.nIndex + 9)) - 4259924ul) == 0) && s.PeekTagToChar(11))
                {
                    s.nIndex += 11;
                    r.m_ADMIN_DATA = ADMIN_DATA.FromXml2(s, out bool bScanEndTagm_ADMIN_DATA);
                    if (bScanEndTagm_ADMIN_DATA)
                    {
                        s.EnsureCharacterAvailable(12 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 20548004016816193ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 6)) - 18296165546917966ul | *((UInt32*)(s.ptrXmlStart + s.nIndex + 10)) - 4259924ul) != 0) s.ScanEndTagError("ADMIN-DATA");
                        s.nIndex += 12;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
                s.nTagLevel--;
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "INTRODUCTION";
                s.EnsureCharacterAvailable(13 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 73u /* 'I' */ && ((*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 23081308872638537ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 5)) - 18859188516290639ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 9)) - 21955387490631764ul) == 0) && s.PeekTagToChar(13))
                {
                    s.nIndex += 13;
                    r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml2(s, out bool bScanEndTagm_INTRODUCTION);
                    if (bScanEndTagm_INTRODUCTION)
                    {
                        s.EnsureCharacterAvailable(14 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 23081308872638537ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 6)) - 18859188516290639ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 10)) - 21955387490631764ul) != 0) s.ScanEndTagError("INTRODUCTION");
                        s.nIndex += 14;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
                s.nTagLevel--;
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "ANNOTATIONS";
                s.EnsureCharacterAvailable(12 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 65u /* 'A' */ && ((*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 22236858172702785ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 5)) - 20548034081390676ul | *((UInt32*)(s.ptrXmlStart + s.nIndex + 9)) - 5111887ul | *((UInt16*)(s.ptrXmlStart + s.nIndex + 11)) - 83ul) == 0) && s.PeekTagToChar(12))
                {
                    s.nIndex += 12;
                    r.m_ANNOTATIONS = ANNOTATIONS.FromXml2(s, out bool bScanEndTagm_ANNOTATIONS);
                    if (bScanEndTagm_ANNOTATIONS)
                    {
                        s.EnsureCharacterAvailable(13 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 22236858172702785ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 6)) - 20548034081390676ul | *((UInt32*)(s.ptrXmlStart + s.nIndex + 10)) - 5111887ul | *((UInt16*)(s.ptrXmlStart + s.nIndex + 12)) - 83ul) != 0) s.ScanEndTagError("ANNOTATIONS");
                        s.nIndex += 13;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
                s.nTagLevel--;
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "VARIATION-POINT";
                s.EnsureCharacterAvailable(16 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 86u /* 'V' */ && ((*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 20548025491456086ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 5)) - 22236836698259521ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 9)) - 22236866760474702ul | *((UInt32*)(s.ptrXmlStart + s.nIndex + 13)) - 5111881ul | *((UInt16*)(s.ptrXmlStart + s.nIndex + 15)) - 84ul) == 0) && s.PeekTagToChar(16))
                {
                    s.nIndex += 16;
                    r.m_VARIATION_POINT = VARIATION_POINT.FromXml2(s, out bool bScanEndTagm_VARIATION_POINT);
                    if (bScanEndTagm_VARIATION_POINT)
                    {
                        s.EnsureCharacterAvailable(17 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 20548025491456086ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 6)) - 22236836698259521ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 10)) - 22236866760474702ul | *((UInt32*)(s.ptrXmlStart + s.nIndex + 14)) - 5111881ul | *((UInt16*)(s.ptrXmlStart + s.nIndex + 16)) - 84ul) != 0) s.ScanEndTagError("VARIATION-POINT");
                        s.nIndex += 17;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
                s.nTagLevel--;
                s.SkipWhiteSpaces();
                s.nTagLevel++;
                s.ATag[s.nTagLevel] = "MAPPINGS";
                s.EnsureCharacterAvailable(9 + 1);
                if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 60u /* '<' */ && *((UInt16*)(s.ptrXmlStart + s.nIndex + 1)) == 77u /* 'M' */ && ((*((UInt64*)(s.ptrXmlStart + s.nIndex + 1)) - 22518341738496077ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 5)) - 23362728014774345ul) == 0) && s.PeekTagToChar(9))
                {
                    s.nIndex += 9;
                    r.m_MAPPINGS = CONSTANT_SPECIFICATION_MAPPING_SETMAPPINGS.FromXml2(s, out bool bScanEndTagm_MAPPINGS);
                    if (bScanEndTagm_MAPPINGS)
                    {
                        s.EnsureCharacterAvailable(10 + 1);
                        if ((*((UInt32*)(s.ptrXmlStart + s.nIndex)) - 3080252ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 2)) - 22518341738496077ul | *((UInt64*)(s.ptrXmlStart + s.nIndex + 6)) - 23362728014774345ul) != 0) s.ScanEndTagError("MAPPINGS");
                        s.nIndex += 10;
                        if (*((UInt16*)(s.ptrXmlStart + s.nIndex)) == 62u /* '>' */)
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.CheckEndOfEndTag();
                        }
                    }
                }
            s.nTagLevel--;
            s.SkipWhiteSpaces();
        }
        else
        {
            s.SkipWhiteSpaces();
        }

        return r;
    }
} // CONSTANT-SPECIFICATION-MAPPING-SET

#pragma warning restore 612

} // ASLL
