using XmlScannerCore = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_XmlScanText;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;
[assembly: ComCompatibleVersion(1, 0, 3300, 19556)]
[assembly: Guid("5d29ff44-b774-470d-9c97-1a5f1d58d258")]
[assembly: AssemblyTitle("ValreRex.MDXLL")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyDefaultAlias("MDXLL.dll")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("ValreRex.MDXLL")]
[assembly: AssemblyDescription("API library for quick read/write MDX xml resources stored in IDR xml files.")]
[assembly: AssemblyConfiguration("")]
[assembly: InternalsVisibleTo("MDXLLUnitTest")]

namespace ValreRex.MDXLL;

/// <summary>
/// Character access to the buffer of a scanner at its current position.
/// </summary>
internal static unsafe class XmlScanText
{
    internal static char CurrentChar(XmlScannerCore s)
    {
        return *((char*)s.m_pBuffer + s.m_nIndex);
    }

    internal static bool IsAt(XmlScannerCore s, string text)
    {
        char* current = (char*)s.m_pBuffer + s.m_nIndex;
        for (int i = 0; i < text.Length; i++)
        {
            if (current[i] != text[i])
            {
                return false;
            }
        }
        return true;
    }
}

/// <summary>
/// XML type for XML element SW-DATA-DEPENDENCY-ARGSType
/// </summary>
public class SW_DATA_DEPENDENCY_ARGSType
{
    /// <summary>
    /// Reads raw xml data from string sXml, parses it into an object representation and returns this object.
    /// </summary>
    /// <param name="sXml">the xml pattern to parse.</param>
    /// <returns>the built object representation of xml pattern sXml.</returns>
    public static SW_DATA_DEPENDENCY_ARGSType FromXml(string sXml)
    {
        RuntimeGuard.Current.Check();
        using XmlScannerCore xmlScannerCore = new XmlScannerCore(sXml, "SW-DATA-DEPENDENCY-ARGSType", false);
        return FromXmlCore(xmlScannerCore, out var _);
    }

    protected string m_S;

    protected string m_SI;

    protected string m_T;

    protected string m_VIEW;

    protected List<SW_CALPRM_REFType> m_SW_CALPRM_REF;

    public string S
    {
        get
        {
            return m_S;
        }
        set
        {
            m_S = value;
        }
    }

    public string SI
    {
        get
        {
            return m_SI;
        }
        set
        {
            m_SI = value;
        }
    }

    public string T
    {
        get
        {
            return m_T;
        }
        set
        {
            m_T = value;
        }
    }

    public string VIEW
    {
        get
        {
            return m_VIEW;
        }
        set
        {
            m_VIEW = value;
        }
    }

    public List<SW_CALPRM_REFType> SW_CALPRM_REF
    {
        get
        {
            return m_SW_CALPRM_REF;
        }
        set
        {
            m_SW_CALPRM_REF = value;
        }
    }

    /// <summary>
    /// Generates an xml stream representation from the values of this instance.
    /// </summary>
    /// <param name="sbXml">xml string builder to add representation to.</param>
    /// <param name="sTag">xml pattern root tag.</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        RuntimeGuard.Current.Check();
        ToXmlCore(sbXml, sTag);
        sbXml.WriteText('\r', '\n');
    }

    /// <summary>
    /// Parses the xml stream and sets up data structure.
    /// </summary>
    /// <param name="s">A helper object that handles the tokenized xml stream.</param>
    /// <param name="bScanEndTag">Flag corresponding to existence of XML end tag. Passed on from caller
    /// and deligated to allow singular implemented endtag detection</param>
    /// <returns>this parsed instance</returns>
    internal static SW_DATA_DEPENDENCY_ARGSType FromXmlCore(XmlScannerCore s, out bool bScanEndTag)
    {
        SW_DATA_DEPENDENCY_ARGSType sW_DATA_DEPENDENCY_ARGSType = new SW_DATA_DEPENDENCY_ARGSType();
        bool flag = false;
        bool flag2 = false;
        bool flag3 = false;
        bool flag4 = false;
        while (true)
        {
            s.ScanNotXmlComment();
            s.WaitFor(5);
            s.m_sCurrentAttribute = "S";
            if (XmlScanText.IsAt(s, "S="))
            {
                s.m_nIndex += 2u;
                if (flag)
                {
                    throw new XmlScanException(Error.DuplicateValueForAttribute, "S", s.m_sScannedString);
                }
                sW_DATA_DEPENDENCY_ARGSType.m_S = s.ScanStringTerminatedByClosingTag();
                flag = true;
                continue;
            }
            s.m_sCurrentAttribute = "SI";
            if (XmlScanText.IsAt(s, "SI="))
            {
                s.m_nIndex += 3u;
                if (flag2)
                {
                    throw new XmlScanException(Error.DuplicateValueForAttribute, "SI", s.m_sScannedString);
                }
                sW_DATA_DEPENDENCY_ARGSType.m_SI = s.ScanStringTerminatedByClosingTag();
                flag2 = true;
                continue;
            }
            s.m_sCurrentAttribute = "T";
            if (XmlScanText.IsAt(s, "T="))
            {
                s.m_nIndex += 2u;
                if (flag3)
                {
                    throw new XmlScanException(Error.DuplicateValueForAttribute, "T", s.m_sScannedString);
                }
                sW_DATA_DEPENDENCY_ARGSType.m_T = s.ScanStringTerminatedByClosingTag();
                flag3 = true;
                continue;
            }
            s.m_sCurrentAttribute = "VIEW";
            if (XmlScanText.IsAt(s, "VIEW="))
            {
                s.m_nIndex += 5u;
                if (flag4)
                {
                    throw new XmlScanException(Error.DuplicateValueForAttribute, "VIEW", s.m_sScannedString);
                }
                sW_DATA_DEPENDENCY_ARGSType.m_VIEW = s.ScanStringTerminatedByClosingTag();
                flag4 = true;
                continue;
            }
            if (XmlScanText.CurrentChar(s) != '>' && !XmlScanText.IsAt(s, "/>"))
            {
                s.SkipUnsupportedTokenAttribute();
                continue;
            }
            break;
        }
        s.m_sCurrentAttribute = null;
        bScanEndTag = true;
        if (XmlScanText.CurrentChar(s) == '>')
        {
            s.m_nIndex++;
        }
        else
        {
            bScanEndTag = s.ScanClosingTag();
        }
        if (bScanEndTag)
        {
            s.m_nStackDepth++;
            s.m_sTagStack[s.m_nStackDepth] = "SW-CALPRM-REF";
            while (true)
            {
                s.ScanNotXmlComment();
                s.WaitFor(15);
                if (!XmlScanText.IsAt(s, "<SW-CALPRM-REF") || !s.HaveBytesLeft(14u))
                {
                    break;
                }
                s.m_nIndex += 14u;
                if (sW_DATA_DEPENDENCY_ARGSType.m_SW_CALPRM_REF == null)
                {
                    sW_DATA_DEPENDENCY_ARGSType.m_SW_CALPRM_REF = new List<SW_CALPRM_REFType>();
                }
                bool flag5;
                sW_DATA_DEPENDENCY_ARGSType.m_SW_CALPRM_REF.Add(SW_CALPRM_REFType.FromXmlCore(s, out flag5));
                if (flag5)
                {
                    s.WaitFor(16);
                    if (!XmlScanText.IsAt(s, "</SW-CALPRM-REF"))
                    {
                        s.ThrowMissingClosingTag("SW-CALPRM-REF");
                    }
                    s.m_nIndex += 15u;
                    if (XmlScanText.CurrentChar(s) == '>')
                    {
                        s.m_nIndex++;
                    }
                    else
                    {
                        s.SkipToClosingBracket();
                    }
                }
            }
            if (sW_DATA_DEPENDENCY_ARGSType.m_SW_CALPRM_REF != null)
            {
                sW_DATA_DEPENDENCY_ARGSType.m_SW_CALPRM_REF.TrimExcess();
            }
            s.m_nStackDepth--;
            s.ScanNotXmlComment();
        }
        else
        {
            s.ScanNotXmlComment();
        }
        return sW_DATA_DEPENDENCY_ARGSType;
    }

    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
    {
        int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0);
        sbXml.EnsureCapacityEx((uint)capacity);
        sbXml.WriteText('<');
        sbXml.WriteText(sTag);
        if (m_S != null)
        {
            sbXml.WriteText(" S=\"");
            sbXml.WriteXMLDataSection(m_S);
            sbXml.WriteText('"');
        }
        if (m_SI != null)
        {
            sbXml.WriteText(" SI=\"");
            sbXml.WriteXMLDataSection(m_SI);
            sbXml.WriteText('"');
        }
        if (m_T != null)
        {
            sbXml.WriteText(" T=\"");
            sbXml.WriteXMLDataSection(m_T);
            sbXml.WriteText('"');
        }
        if (m_VIEW != null)
        {
            sbXml.WriteText(" VIEW=\"");
            sbXml.WriteXMLDataSection(m_VIEW);
            sbXml.WriteText('"');
        }
        sbXml.WriteText('>', '\r', '\n');
        if (m_SW_CALPRM_REF != null)
        {
            foreach (var current in m_SW_CALPRM_REF)
            {
                if (current != null)
                {
                    current.ToXml(sbXml, "SW-CALPRM-REF");
                }
            }
        }
        sbXml.WriteEndTag(sTag);
    }
}

/// <summary>
/// XML type for XML element SW-DATA-DEPENDENCYType
/// </summary>
public class SW_DATA_DEPENDENCYType
{
    /// <summary>
    /// Reads raw xml data from string sXml, parses it into an object representation and returns this object.
    /// </summary>
    /// <param name="sXml">the xml pattern to parse.</param>
    /// <returns>the built object representation of xml pattern sXml.</returns>
    public static SW_DATA_DEPENDENCYType FromXml(string sXml)
    {
        RuntimeGuard.Current.Check();
        using XmlScannerCore xmlScannerCore = new XmlScannerCore(sXml, "SW-DATA-DEPENDENCYType", false);
        return FromXmlCore(xmlScannerCore, out var _);
    }

    protected string m_S;

    protected string m_SI;

    protected string m_T;

    protected string m_VIEW;

    protected SW_DATA_DEPENDENCY_FORMULAType m_SW_DATA_DEPENDENCY_FORMULA;

    protected SW_DATA_DEPENDENCY_ARGSType m_SW_DATA_DEPENDENCY_ARGS;

    public string S
    {
        get
        {
            return m_S;
        }
        set
        {
            m_S = value;
        }
    }

    public string SI
    {
        get
        {
            return m_SI;
        }
        set
        {
            m_SI = value;
        }
    }

    public string T
    {
        get
        {
            return m_T;
        }
        set
        {
            m_T = value;
        }
    }

    public string VIEW
    {
        get
        {
            return m_VIEW;
        }
        set
        {
            m_VIEW = value;
        }
    }

    public SW_DATA_DEPENDENCY_FORMULAType SW_DATA_DEPENDENCY_FORMULA
    {
        get
        {
            return m_SW_DATA_DEPENDENCY_FORMULA;
        }
        set
        {
            m_SW_DATA_DEPENDENCY_FORMULA = value;
        }
    }

    public SW_DATA_DEPENDENCY_ARGSType SW_DATA_DEPENDENCY_ARGS
    {
        get
        {
            return m_SW_DATA_DEPENDENCY_ARGS;
        }
        set
        {
            m_SW_DATA_DEPENDENCY_ARGS = value;
        }
    }

    /// <summary>
    /// Generates an xml stream representation from the values of this instance.
    /// </summary>
    /// <param name="sbXml">xml string builder to add representation to.</param>
    /// <param name="sTag">xml pattern root tag.</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        RuntimeGuard.Current.Check();
        ToXmlCore(sbXml, sTag);
        sbXml.WriteText('\r', '\n');
    }

    /// <summary>
    /// Parses the xml stream and sets up data structure.
    /// </summary>
    /// <param name="s">A helper object that handles the tokenized xml stream.</param>
    /// <param name="bScanEndTag">Flag corresponding to existence of XML end tag. Passed on from caller
    /// and deligated to allow singular implemented endtag detection</param>
    /// <returns>this parsed instance</returns>
    internal static SW_DATA_DEPENDENCYType FromXmlCore(XmlScannerCore s, out bool bScanEndTag)
    {
        SW_DATA_DEPENDENCYType sW_DATA_DEPENDENCYType = new SW_DATA_DEPENDENCYType();
        bool flag = false;
        bool flag2 = false;
        bool flag3 = false;
        bool flag4 = false;
        while (true)
        {
            s.ScanNotXmlComment();
            s.WaitFor(5);
            s.m_sCurrentAttribute = "S";
            if (XmlScanText.IsAt(s, "S="))
            {
                s.m_nIndex += 2u;
                if (flag)
                {
                    throw new XmlScanException(Error.DuplicateValueForAttribute, "S", s.m_sScannedString);
                }
                sW_DATA_DEPENDENCYType.m_S = s.ScanStringTerminatedByClosingTag();
                flag = true;
                continue;
            }
            s.m_sCurrentAttribute = "SI";
            if (XmlScanText.IsAt(s, "SI="))
            {
                s.m_nIndex += 3u;
                if (flag2)
                {
                    throw new XmlScanException(Error.DuplicateValueForAttribute, "SI", s.m_sScannedString);
                }
                sW_DATA_DEPENDENCYType.m_SI = s.ScanStringTerminatedByClosingTag();
                flag2 = true;
                continue;
            }
            s.m_sCurrentAttribute = "T";
            if (XmlScanText.IsAt(s, "T="))
            {
                s.m_nIndex += 2u;
                if (flag3)
                {
                    throw new XmlScanException(Error.DuplicateValueForAttribute, "T", s.m_sScannedString);
                }
                sW_DATA_DEPENDENCYType.m_T = s.ScanStringTerminatedByClosingTag();
                flag3 = true;
                continue;
            }
            s.m_sCurrentAttribute = "VIEW";
            if (XmlScanText.IsAt(s, "VIEW="))
            {
                s.m_nIndex += 5u;
                if (flag4)
                {
                    throw new XmlScanException(Error.DuplicateValueForAttribute, "VIEW", s.m_sScannedString);
                }
                sW_DATA_DEPENDENCYType.m_VIEW = s.ScanStringTerminatedByClosingTag();
                flag4 = true;
                continue;
            }
            if (XmlScanText.CurrentChar(s) != '>' && !XmlScanText.IsAt(s, "/>"))
            {
                s.SkipUnsupportedTokenAttribute();
                continue;
            }
            break;
        }
        s.m_sCurrentAttribute = null;
        bScanEndTag = true;
        if (XmlScanText.CurrentChar(s) == '>')
        {
            s.m_nIndex++;
        }
        else
        {
            bScanEndTag = s.ScanClosingTag();
        }
        if (bScanEndTag)
        {
            s.ScanNotXmlComment();
            s.m_nStackDepth++;
            s.m_sTagStack[s.m_nStackDepth] = "SW-DATA-DEPENDENCY-FORMULA";
            s.WaitFor(28);
            if (XmlScanText.IsAt(s, "<SW-DATA-DEPENDENCY-FORMULA") && s.HaveBytesLeft(27u))
            {
                s.m_nIndex += 27u;
                sW_DATA_DEPENDENCYType.m_SW_DATA_DEPENDENCY_FORMULA = SW_DATA_DEPENDENCY_FORMULAType.FromXmlCore(s, out var flag5);
                if (flag5)
                {
                    s.WaitFor(29);
                    if (!XmlScanText.IsAt(s, "</SW-DATA-DEPENDENCY-FORMULA"))
                    {
                        s.ThrowMissingClosingTag("SW-DATA-DEPENDENCY-FORMULA");
                    }
                    s.m_nIndex += 28u;
                    if (XmlScanText.CurrentChar(s) == '>')
                    {
                        s.m_nIndex++;
                    }
                    else
                    {
                        s.SkipToClosingBracket();
                    }
                }
            }
            s.m_nStackDepth--;
            s.ScanNotXmlComment();
            s.m_nStackDepth++;
            s.m_sTagStack[s.m_nStackDepth] = "SW-DATA-DEPENDENCY-ARGS";
            s.WaitFor(25);
            if (XmlScanText.IsAt(s, "<SW-DATA-DEPENDENCY-ARGS") && s.HaveBytesLeft(24u))
            {
                s.m_nIndex += 24u;
                sW_DATA_DEPENDENCYType.m_SW_DATA_DEPENDENCY_ARGS = SW_DATA_DEPENDENCY_ARGSType.FromXmlCore(s, out var flag6);
                if (flag6)
                {
                    s.WaitFor(26);
                    if (!XmlScanText.IsAt(s, "</SW-DATA-DEPENDENCY-ARGS"))
                    {
                        s.ThrowMissingClosingTag("SW-DATA-DEPENDENCY-ARGS");
                    }
                    s.m_nIndex += 25u;
                    if (XmlScanText.CurrentChar(s) == '>')
                    {
                        s.m_nIndex++;
                    }
                    else
                    {
                        s.SkipToClosingBracket();
                    }
                }
            }
            s.m_nStackDepth--;
            s.ScanNotXmlComment();
        }
        else
        {
            s.ScanNotXmlComment();
        }
        return sW_DATA_DEPENDENCYType;
    }

    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
    {
        int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0);
        sbXml.EnsureCapacityEx((uint)capacity);
        sbXml.WriteText('<');
        sbXml.WriteText(sTag);
        if (m_S != null)
        {
            sbXml.WriteText(" S=\"");
            sbXml.WriteXMLDataSection(m_S);
            sbXml.WriteText('"');
        }
        if (m_SI != null)
        {
            sbXml.WriteText(" SI=\"");
            sbXml.WriteXMLDataSection(m_SI);
            sbXml.WriteText('"');
        }
        if (m_T != null)
        {
            sbXml.WriteText(" T=\"");
            sbXml.WriteXMLDataSection(m_T);
            sbXml.WriteText('"');
        }
        if (m_VIEW != null)
        {
            sbXml.WriteText(" VIEW=\"");
            sbXml.WriteXMLDataSection(m_VIEW);
            sbXml.WriteText('"');
        }
        sbXml.WriteText('>', '\r', '\n');
        m_SW_DATA_DEPENDENCY_FORMULA?.ToXml(sbXml, "SW-DATA-DEPENDENCY-FORMULA");
        m_SW_DATA_DEPENDENCY_ARGS?.ToXml(sbXml, "SW-DATA-DEPENDENCY-ARGS");
        sbXml.WriteEndTag(sTag);
    }
}
