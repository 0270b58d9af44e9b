/*
 * Reads and writes an XML element holding a list of sequence items, each with up to two optional
 * reference children. The outer class's ScanXml calls the sequence class's ScanXml again and again
 * until it returns null, and collects the items in Choice. The sequence scanner looks for an
 * AUTOSAR-VARIABLE child and then an MC-DATA-INSTANCE-VAR-REF child, and hands the second to the
 * reference class, which parses attributes and text content. Writing runs the other way: start
 * tag, then each item's children with no wrapper tag, then the reference's attributes and text.
 * All scanners share one XmlScanReader and move its iXmlMarker forward, so they must be called in
 * document order.
 */
using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL {
#region global datatypes

#endregion
/// <summary>
/// Reference element with a required DEST enum attribute and a text Value. The optional S, T, BASE,
/// BLUEPRINT-VALUE and INDEX strings are inherited fields, since this class declares none of them.
/// </summary>
public class SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF:ARRefBase

{
protected MC_DATA_INSTANCE__SUBTYPES_ENUM m_DEST;
public MC_DATA_INSTANCE__SUBTYPES_ENUM DEST {
get{ return m_DEST;}
set{ m_DEST = value;}
}

protected string m_Value;
public string Value {
get{ return m_Value;}
set{ m_Value = value;}
}

#region Serialize into string
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
    ValreRex.Toolbox.DevTools.oop.CheckActivatedLicenseForLongRunningFeature();
    _ToInnerXml(sbXml, sTag, sType);
    sbXml.Add('\r', '\n');
}
internal void _ToInnerXml(XmlStreamWriter sbXml, string sTag, string sType)
{
    // Size figure written ahead of the element: fixed counts plus 8 per character of each non-null
    // optional string. Example: sTag "A" with all optionals null gives 5+1+8+16+5+5+8+19+9+87+12 =
    // 175, and an S of 3 characters adds 24, giving 199.
    int iLen = 5 + sTag.Length + 8 + 16 + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) + 87 + 12;
    sbXml.Add((uint)iLen);
    sbXml.Add('<');
    sbXml.Add(sTag);
    // xsi:type is written only when the caller's sType differs from this type's own name. The
    // sequence class passes exactly that name, so its children carry no xsi:type.
    if (sType != "SW-DATA-DEF-PROPS-CONDITIONALSW-COMPARISON-VARIABLES_NESTED_SEQMC-DATA-INSTANCE-VAR-REF"){ 
        sbXml.Add(" xsi:type=\"SW-DATA-DEF-PROPS-CONDITIONALSW-COMPARISON-VARIABLES_NESTED_SEQMC-DATA-INSTANCE-VAR-REF\"");
    }
    sbXml.Add(" DEST=\"");
    if(((Int32)m_DEST)<1){sbXml.Add(MC_DATA_INSTANCE__SUBTYPES_ENUM_Table.Get(((UInt32)m_DEST)));}
    sbXml.Add('"');
    // Each optional attribute is left out entirely when null, and a null Value still yields an
    // empty element closed with the end tag.
    if (m_S != null)
    {
        sbXml.Add(" S=\"");
        sbXml.AddXmlValue((System.String)m_S);
        sbXml.Add('"');
    }
    if (m_T != null)
    {
        sbXml.Add(" T=\"");
        sbXml.AddXmlValue((System.String)m_T);
        sbXml.Add('"');
    }
    if (m_BASE != null)
    {
        sbXml.Add(" BASE=\"");
        sbXml.AddXmlValue((System.String)m_BASE);
        sbXml.Add('"');
    }
    if (m_BLUEPRINT_VALUE != null)
    {
        sbXml.Add(" BLUEPRINT-VALUE=\"");
        sbXml.AddXmlValue((System.String)m_BLUEPRINT_VALUE);
        sbXml.Add('"');
    }
    if (m_INDEX != null)
    {
        sbXml.Add(" INDEX=\"");
        sbXml.AddXmlValue((System.String)m_INDEX);
        sbXml.Add('"');
    }
    sbXml.Add('>');
    if (m_Value != null)
    {
        sbXml.AddXmlValue(m_Value);
    }
    sbXml.Add("</", sTag, ">");
}
#endregion

#region Deserialize from string
public static SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF FromXml(string sXml)
{
    ValreRex.Toolbox.DevTools.oop.CheckActivatedLicenseForLongRunningFeature();
    // The reader is built on the whole string with the expected root tag, and the using block
    // disposes it. Whether an end tag followed is ignored here.
    using (XmlScanReader s = new XmlScanReader(sXml, "MC-DATA-INSTANCE-VAR-REF", false)) {
        bool bScanEnd;
        return ScanXml(s, out bScanEnd);
    }
}
#region internal ScanXml
internal static unsafe SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF ScanXml(XmlScanReader s, out bool bScanEndTag)
{
    SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF __theXmlElement = new SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF();
    bool bFound_DEST = false;
    bool bFound_S = false;
    bool bFound_T = false;
    bool bFound_BASE = false;
    bool bFound_BLUEPRINT_VALUE = false;
    bool bFound_INDEX = false;
    // Attribute loop: each pass tries the known names in turn. A match moves the marker past the
    // name and its equals sign, then continue starts the next pass at the next attribute.
    while (true) {
        s.RemoveIgnorableChars();
        // 16 is the number of characters the widest test below reads from the marker.
        s.PoolFreeCheck(16);
        // sCurrentAttrib names the candidate being tested and is cleared to null once the loop
        // ends.
        s.sCurrentAttrib = "DEST";
        // The single-character check is a cheap prefilter. The long reads four UTF-16 characters
        // at once, and the OR of all differences is zero only when every compared character
        // matches.
        if (s.szXmlCode[s.iXmlMarker + 1] == 'E' && ((*(long*)(s.szXmlCode + s.iXmlMarker) - 0x54005300450044L) | (long)(s.szXmlCode[s.iXmlMarker + 4] - '=')) == 0) {
            s.iXmlMarker += 5;
            // A second occurrence of the same attribute throws DuplicateAttrib with the current
            // line, rather than overwriting the first value.
            if (bFound_DEST) {
                throw new XmlScanException(Error.DuplicateAttrib, "DEST", s.iLine);
            }
            __theXmlElement.m_DEST = (MC_DATA_INSTANCE__SUBTYPES_ENUM)s.ScanNameTable(MC_DATA_INSTANCE__SUBTYPES_ENUM_xmlNameTable.Table);
            bFound_DEST = true;
            continue;
        }
        s.sCurrentAttrib = "S";
        // One- and two-character names fit in a single uint read, so the marker moves 2.
        if (*(uint*)((System.Byte*)(s.szXmlCode+s.iXmlMarker))==0x3D0053u) {
            s.iXmlMarker += 2;
            if (bFound_S) {
                throw new XmlScanException(Error.DuplicateAttrib, "S", s.iLine);
            }
            __theXmlElement.m_S = s.ScanString();
            bFound_S = true;
            continue;
        }
        s.sCurrentAttrib = "T";
        if (*(uint*)((System.Byte*)(s.szXmlCode+s.iXmlMarker))==0x3D0054u) {
            s.iXmlMarker += 2;
            if (bFound_T) {
                throw new XmlScanException(Error.DuplicateAttrib, "T", s.iLine);
            }
            __theXmlElement.m_T = s.ScanString();
            bFound_T = true;
            continue;
        }
        s.sCurrentAttrib = "BASE";
        if (s.szXmlCode[s.iXmlMarker + 1] == 'A' && ((*(long*)(s.szXmlCode + s.iXmlMarker) - 0x45005300410042L) | (long)(s.szXmlCode[s.iXmlMarker + 4] - '=')) == 0) {
            s.iXmlMarker += 5;
            if (bFound_BASE) {
                throw new XmlScanException(Error.DuplicateAttrib, "BASE", s.iLine);
            }
            __theXmlElement.m_BASE = s.ScanString();
            bFound_BASE = true;
            continue;
        }
        s.sCurrentAttrib = "BLUEPRINT-VALUE";
        // Four long reads cover 16 characters, which is why the marker moves 16 on a match.
        if (s.szXmlCode[s.iXmlMarker + 1] == 'L' && ((*(long*)(s.szXmlCode + s.iXmlMarker) - 0x450055004C0042L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 4)) - 0x4E004900520050L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 8)) - 0x410056002D0054L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 12)) - 0x3D00450055004CL)) == 0) {
            s.iXmlMarker += 16;
            if (bFound_BLUEPRINT_VALUE) {
                throw new XmlScanException(Error.DuplicateAttrib, "BLUEPRINT-VALUE", s.iLine);
            }
            __theXmlElement.m_BLUEPRINT_VALUE = s.ScanString();
            bFound_BLUEPRINT_VALUE = true;
            continue;
        }
        s.sCurrentAttrib = "INDEX";
        // A long plus a uint covers 6 characters.
        if (s.szXmlCode[s.iXmlMarker + 1] == 'N' && ((*(long*)(s.szXmlCode + s.iXmlMarker) - 0x450044004E0049L) | (long)(*(uint*)(s.szXmlCode + (s.iXmlMarker + 4)) - 0x3D0058u)) == 0) {
            s.iXmlMarker += 6;
            if (bFound_INDEX) {
                throw new XmlScanException(Error.DuplicateAttrib, "INDEX", s.iLine);
            }
            __theXmlElement.m_INDEX = s.ScanString();
            bFound_INDEX = true;
            continue;
        }
        // The loop ends at '>' or "/>". Any other unrecognised attribute is passed to
        // IgnoreXmlAttrib, so unknown attributes do not stop parsing.
        if (s.szXmlCode[s.iXmlMarker] == '>' || (s.szXmlCode[s.iXmlMarker] == '/' && s.szXmlCode[s.iXmlMarker + 1] == '>'))
        break;
        s.IgnoreXmlAttrib();
    }
    s.sCurrentAttrib = null;
    // DEST is the only required attribute, and its absence throws MissingAttrib with this type's
    // name.
    if (!bFound_DEST) {
        throw new XmlScanException(Error.MissingAttrib, "SW-DATA-DEF-PROPS-CONDITIONALSW-COMPARISON-VARIABLES_NESTED_SEQMC-DATA-INSTANCE-VAR-REF", s.iLine);
    }
    // bScanEndTag tells the caller whether a closing tag follows. After a plain '>' it stays true,
    // and otherwise BypassEndTag decides.
    bScanEndTag = true;
    if(s.szXmlCode[s.iXmlMarker]=='>'){s.iXmlMarker ++;}else {
    bScanEndTag = s.BypassEndTag();
    }
    if (bScanEndTag) {
        // Text content is the free tag or string result joined with the remaining inner string.
        string __inner = s.ScanFreeTagOrString();
        __theXmlElement.m_Value = __inner+s.GetInnerString();
        s.RemoveIgnorableChars();
    }else{
        s.RemoveIgnorableChars();
    }
    return __theXmlElement;
}
#endregion
#endregion
}
/// <summary>
/// One sequence item with at most one AUTOSAR-VARIABLE and one MC-DATA-INSTANCE-VAR-REF, matched in
/// that order.
/// </summary>
public class SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQ

{
protected AUTOSAR_VARIABLE_REF m_AUTOSAR_VARIABLE;
public AUTOSAR_VARIABLE_REF AUTOSAR_VARIABLE {
get{ return m_AUTOSAR_VARIABLE;}
set{ m_AUTOSAR_VARIABLE = value;}
}

protected SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF m_MC_DATA_INSTANCE_VAR_REF;
public SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF MC_DATA_INSTANCE_VAR_REF {
get{ return m_MC_DATA_INSTANCE_VAR_REF;}
set{ m_MC_DATA_INSTANCE_VAR_REF = value;}
}

#region Serialize into string
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
    ValreRex.Toolbox.DevTools.oop.CheckActivatedLicenseForLongRunningFeature();
    _ToInnerXml(sbXml, sTag);
    sbXml.Add('\r', '\n');
}
/// <summary>
/// sTag is not used; only the present children are written, each with its own tag.
/// </summary>
internal void _ToInnerXml(XmlStreamWriter sbXml, string sTag)
{
    if (m_AUTOSAR_VARIABLE != null) {
    m_AUTOSAR_VARIABLE.ToXml(sbXml, "AUTOSAR-VARIABLE", "AUTOSAR-VARIABLE-REF");
    }
    if (m_MC_DATA_INSTANCE_VAR_REF != null) {
    m_MC_DATA_INSTANCE_VAR_REF.ToXml(sbXml, "MC-DATA-INSTANCE-VAR-REF", "SW-DATA-DEF-PROPS-CONDITIONALSW-COMPARISON-VARIABLES_NESTED_SEQMC-DATA-INSTANCE-VAR-REF");
    }
}
#endregion
#region internal ScanXml
/// <summary>
/// Returns null when neither child is found, which is how the parent's loop knows to stop. If the
/// document has the MC child before the AUTOSAR child, the first call returns an item holding only
/// the MC child, and the next call starts a new item for the AUTOSAR child.
/// </summary>
internal static unsafe SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQ ScanXml(XmlScanReader s, out bool bScanEndTag)
{
    SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQ __theXmlElement = new SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQ();
    bScanEndTag = false;
    bool bFound_ = false;
    System.Exception pushedException = null;
    s.RemoveIgnorableChars();
    // The child name is pushed onto s.sNesting before its test and popped afterwards, whether or
    // not the child was found.
    s.iNestingDepth ++;s.sNesting[s.iNestingDepth] =       "AUTOSAR-VARIABLE";
    s.PoolFreeCheck(18);
    // The open-tag test compares the angle bracket and the characters after it in 64-bit chunks.
    // On a match the marker moves past the name to the child's attributes.
    if (s.szXmlCode[s.iXmlMarker] == '<' && s.szXmlCode[s.iXmlMarker + 1] == 'A' && ((*(long*)(s.szXmlCode + (s.iXmlMarker + 1)) - 0x4F005400550041L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 5)) - 0x2D005200410053L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 9)) - 0x49005200410056L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 13)) - 0x45004C00420041L)) == 0 && s.bHasFreeBytes(17)) {
        s.iXmlMarker += 17;
    bFound_=true;
        bool bEndAutosarVariable;
    // aud parses the child, and its out flag says whether a closing tag must now be matched.
    __theXmlElement.m_AUTOSAR_VARIABLE = AUTOSAR_VARIABLE_REF.aud(s, out bEndAutosarVariable);
    if (bEndAutosarVariable) {
        s.PoolFreeCheck(19);
        // The closing tag must match exactly, or ThrowXmlMismatchException is raised with the
        // expected name.
        if (((long)(*(uint*)(s.szXmlCode + s.iXmlMarker) - 0x2F003Cu) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 2)) - 0x4F005400550041L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 6)) - 0x2D005200410053L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 10)) - 0x49005200410056L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 14)) - 0x45004C00420041L)) != 0){s.ThrowXmlMismatchException("AUTOSAR-VARIABLE");}
        s.iXmlMarker += 18;
    // A '>' right after the name is consumed here, and anything else goes through SkipCloseTag.
    if (s.szXmlCode[s.iXmlMarker]=='>'){s.iXmlMarker ++;}else {
        s.SkipCloseTag();
    }
    }
    }
    s.iNestingDepth --;
    s.RemoveIgnorableChars();
    s.iNestingDepth ++;s.sNesting[s.iNestingDepth] =       "MC-DATA-INSTANCE-VAR-REF";
    s.PoolFreeCheck(26);
    if (s.szXmlCode[s.iXmlMarker] == '<' && s.szXmlCode[s.iXmlMarker + 1] == 'M' && ((*(long*)(s.szXmlCode + (s.iXmlMarker + 1)) - 0x44002D0043004DL) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 5)) - 0x2D004100540041L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 9)) - 0x540053004E0049L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 13)) - 0x450043004E0041L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 17)) - 0x5200410056002DL) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 21)) - 0x4600450052002DL)) == 0 && s.bHasFreeBytes(25)) {
        s.iXmlMarker += 25;
    bFound_=true;
        bool bEndMcDataInstanceVarRef;
    // The same shared reader continues into the reference class's attribute and text parsing.
    __theXmlElement.m_MC_DATA_INSTANCE_VAR_REF = SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF.ScanXml(s, out bEndMcDataInstanceVarRef);
    if (bEndMcDataInstanceVarRef) {
        s.PoolFreeCheck(27);
        if (((long)(*(uint*)(s.szXmlCode + s.iXmlMarker) - 0x2F003Cu) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 2)) - 0x44002D0043004DL) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 6)) - 0x2D004100540041L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 10)) - 0x540053004E0049L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 14)) - 0x450043004E0041L) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 18)) - 0x5200410056002DL) | (*(long*)(s.szXmlCode + (s.iXmlMarker + 22)) - 0x4600450052002DL)) != 0){s.ThrowXmlMismatchException("MC-DATA-INSTANCE-VAR-REF");}
        s.iXmlMarker += 26;
    if (s.szXmlCode[s.iXmlMarker]=='>'){s.iXmlMarker ++;}else {
        s.SkipCloseTag();
    }
    }
    }
    s.iNestingDepth --;
    s.RemoveIgnorableChars();
    if (!bFound_) {
        return null;
    }
        if (pushedException != null) {
            throw pushedException;
        }
    return __theXmlElement;
}
#endregion
}
public partial class SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES

{
/// <summary>
/// Holds the parsed sequence items; it stays null when none were read.
/// </summary>
protected System.Collections.Generic.List<object> m_Choice;
public System.Collections.Generic.List<object> Choice {
get{ return m_Choice;}
set{ m_Choice = value;}
}

#region Serialize into string
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
    ValreRex.Toolbox.DevTools.oop.CheckActivatedLicenseForLongRunningFeature();
    _ToInnerXml(sbXml, sTag);
    sbXml.Add('\r', '\n');
}
internal void _ToInnerXml(XmlStreamWriter sbXml, string sTag)
{
    // Example: the tag "SW-COMPARISON-VARIABLES" (23 characters) gives 28.
    int iLen = 5 + sTag.Length;
    sbXml.Add((uint)iLen);
    sbXml.Add('<');
    sbXml.Add(sTag);
    sbXml.Add('>', '\r', '\n');
    if (m_Choice != null){
        foreach (Object __tmpVar in m_Choice) {
            // Only sequence items are written, and list entries of any other type are skipped
            // without error.
            SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQ t__tmpVar = __tmpVar as SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQ;
            if(t__tmpVar!=null){            t__tmpVar.ToXml(sbXml, "");
            }
        }
    }
    sbXml.Add("</", sTag, ">");
}
#endregion

#region Deserialize from string
public static SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES FromXml(string sXml)
{
    ValreRex.Toolbox.DevTools.oop.CheckActivatedLicenseForLongRunningFeature();
    using (XmlScanReader s = new XmlScanReader(sXml, "SW-COMPARISON-VARIABLES", false)) {
        bool bScanEnd;
        return ScanXml(s, out bScanEnd);
    }
}
#region internal ScanXml
internal static unsafe SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES ScanXml(XmlScanReader s, out bool bScanEndTag)
{
    SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES __theXmlElement = new SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES();
    // <SW-COMPARISON-VARIABLES>
    bScanEndTag = true;
    if(s.szXmlCode[s.iXmlMarker]=='>'){s.iXmlMarker ++;}else{
    // Unless a plain '>' follows, BypassOpenTag67 decides whether the element has content to scan.
    bScanEndTag = s.BypassOpenTag67();
    }
    if (bScanEndTag) {
        while (true) {
        s.RemoveIgnorableChars();
        object __child = null;
        bool bChildEnd;
        // Each pass parses one sequence item, and a null result ends the loop.
        object __trial =SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQ.ScanXml(s, out bChildEnd);
        if(__trial!=null){
        if (__child != null) {
        throw new XmlScanException(Error.ConflictingChild, "", s.iLine);
        }
        __child = __trial;
        }
        if (__child == null) {
        break;
        }
        // The list is created only on the first item, so an element with no children leaves Choice
        // null.
        if (__theXmlElement.m_Choice == null) {
        __theXmlElement.m_Choice = new System.Collections.Generic.List<object>();
        }
        __theXmlElement.m_Choice.Add(__child);
        }
        if (__theXmlElement.m_Choice != null) {
        // TrimExcess releases spare capacity once the item count is final.
        __theXmlElement.m_Choice.TrimExcess();
        }
        s.RemoveIgnorableChars();
    }else{
        s.RemoveIgnorableChars();
    }
    return __theXmlElement;
}
#endregion
#endregion
}
}
