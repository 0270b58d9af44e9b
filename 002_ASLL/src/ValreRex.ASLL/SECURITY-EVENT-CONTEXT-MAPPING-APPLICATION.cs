/*
 * Maps one mapping-application element between an object and XML text, in both directions. ToXml
 * and FromXml each call XoXoController.Verify first and then hand off to WriteXmlContent or
 * FromXmlScan. Writing emits the start tag with optional S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. Reading uses a shared scanner whose position,
 * tag depth and tag stack are advanced in place; attributes are read first, then children are
 * tried one by one in that same fixed order. Fields not declared here (m_S, m_T, m_UUID,
 * m_SHORT_NAME and the other common children) are inherited from ARIdentifiable.
 */
using XmlGuardedScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION;
using System;
using System.Security.Cryptography;
using System.IO.Compression;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL {
/// <summary>
/// Adds five child values to the inherited identifiable members; every field may be null, and a
/// null field produces no element when written.
/// </summary>
public class SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION : ARIdentifiable {
    /// <summary>
    /// Child-element holders; each stays null unless assigned or found while scanning, and
    /// WriteXmlContent checks each one for null before writing it.
    /// </summary>
    protected SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS m_FILTER_CHAINS;
    protected SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONIDSM_INSTANCES m_IDSM_INSTANCES;
    protected SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONMAPPED_SECURITY_EVENTS m_MAPPED_SECURITY_EVENTS;
    /// <summary>
    /// Written and read with the element type STRING under the tag AFFECTED-APPLICATION.
    /// </summary>
    protected STRING m_AFFECTED_APPLICATION;
    public SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
        get {
            return m_SHORT_NAME_FRAGMENTS;
        }
        set {
            m_SHORT_NAME_FRAGMENTS = value;
        }
    }
    public VARIATION_POINT VARIATION_POINT {
        get {
            return m_VARIATION_POINT;
        }
        set {
            m_VARIATION_POINT = value;
        }
    }
    public SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS FILTER_CHAINS {
        get {
            return m_FILTER_CHAINS;
        }
        set {
            m_FILTER_CHAINS = value;
        }
    }
    public SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONIDSM_INSTANCES IDSM_INSTANCES {
        get {
            return m_IDSM_INSTANCES;
        }
        set {
            m_IDSM_INSTANCES = value;
        }
    }
    public SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONMAPPED_SECURITY_EVENTS MAPPED_SECURITY_EVENTS {
        get {
            return m_MAPPED_SECURITY_EVENTS;
        }
        set {
            m_MAPPED_SECURITY_EVENTS = value;
        }
    }
    public STRING AFFECTED_APPLICATION {
        get {
            return m_AFFECTED_APPLICATION;
        }
        set {
            m_AFFECTED_APPLICATION = value;
        }
    }
    /// <summary>
    /// Appends CR LF after the element so that the next sibling written into the same writer starts
    /// on a new line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
        ValreRex.Toolbox.DevTools.XoXoController.Verify();
        WriteXmlContent(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }
    /// <summary>
    /// Writes the element without a trailing line break, so a caller can place it and add its own
    /// separator.
    /// </summary>
    internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
        // Size estimate passed to Reserve: fixed amounts plus the tag length plus 8 per character
        // of each present attribute. For example, with sTag "APP", no S or T and a 36-character
        // UUID: 5+3+5+0+5+0+8+288+42+12 = 368.
        int iTagInfo = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 42 + 12;
        sbXml.Reserve((uint)iTagInfo);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is added only when the caller's expected type name differs, so a container that
        // declares a more general type still records the concrete one; when they match, the
        // attribute is left out.
        if (sType != "SECURITY-EVENT-CONTEXT-MAPPING-APPLICATION") {
            sbXml.Append(" xsi:type=\"SECURITY-EVENT-CONTEXT-MAPPING-APPLICATION\"");
        }
        // Each attribute is written only when its value is non-null, and its text goes through
        // AppendEscaped rather than Append.
        if (m_S != null) {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }
        if (m_T != null) {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }
        if (m_UUID != null) {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Append('"');
        }
        // Closes the start tag and breaks the line even when no child follows, so the element is
        // never written in self-closing form.
        sbXml.Append('>', '\r', '\n');
        // The writing order here must match the order FromXmlScan tries children in; a child
        // written out of that order would not be picked up on reading.
        if (m_SHORT_NAME != null) {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        if (m_SHORT_NAME_FRAGMENTS != null) {
            // List-like children take only a tag name, while single-valued children also receive
            // the type name used for their own xsi:type check.
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }
        if (m_LONG_NAME != null) {
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        }
        if (m_DESC != null) {
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }
        if (m_CATEGORY != null) {
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        }
        if (m_ADMIN_DATA != null) {
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }
        if (m_INTRODUCTION != null) {
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if (m_ANNOTATIONS != null) {
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }
        if (m_VARIATION_POINT != null) {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        if (m_FILTER_CHAINS != null) {
            m_FILTER_CHAINS.ToXml(sbXml, "FILTER-CHAINS");
        }
        if (m_IDSM_INSTANCES != null) {
            m_IDSM_INSTANCES.ToXml(sbXml, "IDSM-INSTANCES");
        }
        if (m_MAPPED_SECURITY_EVENTS != null) {
            m_MAPPED_SECURITY_EVENTS.ToXml(sbXml, "MAPPED-SECURITY-EVENTS");
        }
        if (m_AFFECTED_APPLICATION != null) {
            m_AFFECTED_APPLICATION.ToXml(sbXml, "AFFECTED-APPLICATION", "STRING");
        }
        // Ends the element with the same tag name the caller passed for the start tag.
        sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Wraps the string in a scanner for the root tag, and the using block disposes it even if
    /// parsing throws. The end-tag flag is discarded, so a root end tag is never matched here.
    /// </summary>
    public static SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION FromXml(string sXml) {
        ValreRex.Toolbox.DevTools.XoXoController.Verify();
        using (XmlGuardedScan Is = new XmlGuardedScan(sXml, "SECURITY-EVENT-CONTEXT-MAPPING-APPLICATION", false)) {
            bool bScanEndTag;
            return FromXmlScan(Is, out bScanEndTag);
        }
    }
    /// <summary>
    /// Compares sText character by character against the UTF-16 lookup buffer at the current scan
    /// position, without moving the position. Callers run EnsureAvailable first with at least
    /// sText.Length, so the loop reads only available characters; for example EnsureAvailable(5)
    /// comes before matching the five-character "UUID=".
    /// </summary>
    private static unsafe bool MatchesAt(XmlGuardedScan vis, string sText) {
        char* pText = ((char*) vis.m_pLookup) + vis.m_iScanPos;
        for (int i = 0; i < sText.Length; i++) {
            if (pText[i] != sText[i]) {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Expects the scan position just after the element name. It returns with the start tag
    /// consumed and, when bScanEndTag is true, the content read up to the element's own end tag,
    /// which the caller must then match and consume as this method does for its children.
    /// </summary>
    internal unsafe static SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION FromXmlScan(XmlGuardedScan vis, out bool bScanEndTag) {
        SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION rObj = new SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION();
        // Remember which attributes were already read, so that a second S, T or UUID throws
        // DuplicateAttribute instead of overwriting the first value.
        bool b_S_Found = false;
        bool b_T_Found = false;
        bool b_UUID_Found = false;
        // Each pass reads one attribute or leaves the loop; the loop ends only at '>' or '/>', or
        // when a scanner call throws.
        while (true) {
            vis.SkipWhitespace();
            // Five characters cover the longest probe, "UUID=", as well as the two characters
            // checked for '/>' below.
            vis.EnsureAvailable(5);
            // m_sCurrTag names the attribute being tried at that moment and is set to null once
            // the attribute loop ends.
            vis.m_sCurrTag = "S";
            // The name must be followed directly by '='; with whitespace before the '=', the probe
            // fails and the attribute goes to SkipAttribute.
            if (MatchesAt(vis, "S=")) {
                vis.m_iScanPos += 2;
                if (b_S_Found) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", vis.TagContext);
                }
                rObj.m_S = vis.ReadAttributeValue();
                b_S_Found = true;
                continue;
            }
            vis.m_sCurrTag = "T";
            if (MatchesAt(vis, "T=")) {
                vis.m_iScanPos += 2;
                if (b_T_Found) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", vis.TagContext);
                }
                rObj.m_T = vis.ReadAttributeValue();
                b_T_Found = true;
                continue;
            }
            vis.m_sCurrTag = "UUID";
            if (MatchesAt(vis, "UUID=")) {
                vis.m_iScanPos += 5;
                if (b_UUID_Found) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", vis.TagContext);
                }
                rObj.m_UUID = vis.ReadAttributeValue();
                b_UUID_Found = true;
                continue;
            }
            // Reads the raw UTF-16 unit at the scan position: '>' ends the start tag with content
            // to follow, '/' followed by '>' marks a self-closing tag. Neither case moves the
            // position here.
            if (((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') || ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '/' && (*((UInt16*) (((byte*) vis.m_pLookup) + ((vis.m_iScanPos + 1) * 2)))) == '>')) {
                break;
            }
            // Any other attribute is skipped rather than rejected, so unknown attributes do not
            // stop parsing.
            vis.SkipAttribute();
        }
        vis.m_sCurrTag = null;
        // When the start tag ends in '>' the element has content and the flag stays true;
        // otherwise ScanElementClose decides the flag for the '/>' form.
        bScanEndTag = true;
        if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
            vis.m_iScanPos++;
        }
        else {
            bScanEndTag = vis.ScanElementClose();
        }
        // Every child slot below follows one pattern: raise the tag depth and record the expected
        // name, try to match it, then restore the depth. The depth is raised before matching, so
        // the stack entry is already in place when a nested call or error reads it.
        if (bScanEndTag) {
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "SHORT-NAME";

            // Twelve characters: the eleven of "<SHORT-NAME" plus the one at offset 11 that
            // IsTagNameEnd inspects.
            vis.EnsureAvailable(12);
            // The IsTagNameEnd check stops "<SHORT-NAME-FRAGMENTS" from being taken as
            // "<SHORT-NAME", because the character at offset 11 there is '-' rather than the end
            // of a name.
            if (MatchesAt(vis, "<SHORT-NAME") && vis.IsTagNameEnd(11)) {
                vis.m_iScanPos += 11;
                bool bScanEndTag1;
                // The child parser returns its own end-tag flag; the closing tag is matched here
                // only if the child had content.
                rObj.m_SHORT_NAME = global::ValreRex.ASLL.IDENTIFIER.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(13);
                    // "</SHORT-NAME" is twelve characters, hence EnsureAvailable(13); a different
                    // name at that spot throws through ThrowEndTagMismatch.
                    if (!MatchesAt(vis, "</SHORT-NAME")) {
                        vis.ThrowEndTagMismatch("SHORT-NAME");
                    }
                    vis.m_iScanPos += 12;
                    // A '>' right after the name is consumed directly; any other character is left
                    // to SkipToTagClose.
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            else {
                // SHORT-NAME is the only child whose absence throws MissingElement; every later
                // slot simply leaves its field null when the tag is not found.
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", vis.TagContext);
            }
            // The depth goes back down before the next slot, so each slot writes the same stack
            // position, one level below this element.
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "SHORT-NAME-FRAGMENTS";

            vis.EnsureAvailable(22);
            // Twenty-one characters for "<SHORT-NAME-FRAGMENTS"; when it does not match, nothing
            // is consumed and the next slot is tried at the same position.
            if (MatchesAt(vis, "<SHORT-NAME-FRAGMENTS") && vis.IsTagNameEnd(21)) {
                vis.m_iScanPos += 21;
                bool bScanEndTag1;
                rObj.m_SHORT_NAME_FRAGMENTS = global::ValreRex.ASLL.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(23);
                    if (!MatchesAt(vis, "</SHORT-NAME-FRAGMENTS")) {
                        vis.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                    }
                    vis.m_iScanPos += 22;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "LONG-NAME";

            vis.EnsureAvailable(11);
            // Slots are tried once each, in order, so a child that appears after a later one in
            // the list is not picked up at its own slot.
            if (MatchesAt(vis, "<LONG-NAME") && vis.IsTagNameEnd(10)) {
                vis.m_iScanPos += 10;
                bool bScanEndTag1;
                rObj.m_LONG_NAME = global::ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(12);
                    if (!MatchesAt(vis, "</LONG-NAME")) {
                        vis.ThrowEndTagMismatch("LONG-NAME");
                    }
                    vis.m_iScanPos += 11;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "DESC";

            vis.EnsureAvailable(6);
            if (MatchesAt(vis, "<DESC") && vis.IsTagNameEnd(5)) {
                vis.m_iScanPos += 5;
                bool bScanEndTag1;
                rObj.m_DESC = global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(7);
                    if (!MatchesAt(vis, "</DESC")) {
                        vis.ThrowEndTagMismatch("DESC");
                    }
                    vis.m_iScanPos += 6;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "CATEGORY";

            vis.EnsureAvailable(10);
            if (MatchesAt(vis, "<CATEGORY") && vis.IsTagNameEnd(9)) {
                vis.m_iScanPos += 9;
                bool bScanEndTag1;
                rObj.m_CATEGORY = global::ValreRex.ASLL.CATEGORY_STRING.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(11);
                    if (!MatchesAt(vis, "</CATEGORY")) {
                        vis.ThrowEndTagMismatch("CATEGORY");
                    }
                    vis.m_iScanPos += 10;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "ADMIN-DATA";

            vis.EnsureAvailable(12);
            if (MatchesAt(vis, "<ADMIN-DATA") && vis.IsTagNameEnd(11)) {
                vis.m_iScanPos += 11;
                bool bScanEndTag1;
                rObj.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(13);
                    if (!MatchesAt(vis, "</ADMIN-DATA")) {
                        vis.ThrowEndTagMismatch("ADMIN-DATA");
                    }
                    vis.m_iScanPos += 12;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "INTRODUCTION";

            vis.EnsureAvailable(14);
            if (MatchesAt(vis, "<INTRODUCTION") && vis.IsTagNameEnd(13)) {
                vis.m_iScanPos += 13;
                bool bScanEndTag1;
                rObj.m_INTRODUCTION = global::ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(15);
                    if (!MatchesAt(vis, "</INTRODUCTION")) {
                        vis.ThrowEndTagMismatch("INTRODUCTION");
                    }
                    vis.m_iScanPos += 14;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "ANNOTATIONS";

            vis.EnsureAvailable(13);
            if (MatchesAt(vis, "<ANNOTATIONS") && vis.IsTagNameEnd(12)) {
                vis.m_iScanPos += 12;
                bool bScanEndTag1;
                rObj.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(14);
                    if (!MatchesAt(vis, "</ANNOTATIONS")) {
                        vis.ThrowEndTagMismatch("ANNOTATIONS");
                    }
                    vis.m_iScanPos += 13;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "VARIATION-POINT";

            vis.EnsureAvailable(17);
            // "<VARIATION-POINT" is sixteen characters, so 17 are ensured for the name plus the
            // IsTagNameEnd check, and 18 for the seventeen-character closing name.
            if (MatchesAt(vis, "<VARIATION-POINT") && vis.IsTagNameEnd(16)) {
                vis.m_iScanPos += 16;
                bool bScanEndTag1;
                rObj.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(18);
                    if (!MatchesAt(vis, "</VARIATION-POINT")) {
                        vis.ThrowEndTagMismatch("VARIATION-POINT");
                    }
                    vis.m_iScanPos += 17;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "FILTER-CHAINS";

            vis.EnsureAvailable(15);
            if (MatchesAt(vis, "<FILTER-CHAINS") && vis.IsTagNameEnd(14)) {
                vis.m_iScanPos += 14;
                bool bScanEndTag1;
                rObj.m_FILTER_CHAINS = global::ValreRex.ASLL.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(16);
                    if (!MatchesAt(vis, "</FILTER-CHAINS")) {
                        vis.ThrowEndTagMismatch("FILTER-CHAINS");
                    }
                    vis.m_iScanPos += 15;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "IDSM-INSTANCES";

            vis.EnsureAvailable(16);
            if (MatchesAt(vis, "<IDSM-INSTANCES") && vis.IsTagNameEnd(15)) {
                vis.m_iScanPos += 15;
                bool bScanEndTag1;
                // The list wrappers for IDSM instances, filter chains and mapped events are parsed
                // by their own FromXmlScan, and their end tags are matched here in the same way as
                // single values.
                rObj.m_IDSM_INSTANCES = global::ValreRex.ASLL.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONIDSM_INSTANCES.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(17);
                    if (!MatchesAt(vis, "</IDSM-INSTANCES")) {
                        vis.ThrowEndTagMismatch("IDSM-INSTANCES");
                    }
                    vis.m_iScanPos += 16;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "MAPPED-SECURITY-EVENTS";

            vis.EnsureAvailable(24);
            // At 23 characters, "<MAPPED-SECURITY-EVENTS" is the longest opening name tried, which
            // is why this slot needs 24 available characters and the closing check needs 25.
            if (MatchesAt(vis, "<MAPPED-SECURITY-EVENTS") && vis.IsTagNameEnd(23)) {
                vis.m_iScanPos += 23;
                bool bScanEndTag1;
                rObj.m_MAPPED_SECURITY_EVENTS = global::ValreRex.ASLL.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONMAPPED_SECURITY_EVENTS.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(25);
                    if (!MatchesAt(vis, "</MAPPED-SECURITY-EVENTS")) {
                        vis.ThrowEndTagMismatch("MAPPED-SECURITY-EVENTS");
                    }
                    vis.m_iScanPos += 24;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
            vis.m_iTagDepth += 1;
            vis.m_asTags[vis.m_iTagDepth] = "AFFECTED-APPLICATION";

            vis.EnsureAvailable(22);
            if (MatchesAt(vis, "<AFFECTED-APPLICATION") && vis.IsTagNameEnd(21)) {
                vis.m_iScanPos += 21;
                bool bScanEndTag1;
                // Read as STRING, the same element type WriteXmlContent passes when writing it.
                rObj.m_AFFECTED_APPLICATION = global::ValreRex.ASLL.STRING.FromXmlScan(vis, out bScanEndTag1);
                if (bScanEndTag1) {
                    vis.EnsureAvailable(23);
                    if (!MatchesAt(vis, "</AFFECTED-APPLICATION")) {
                        vis.ThrowEndTagMismatch("AFFECTED-APPLICATION");
                    }
                    vis.m_iScanPos += 22;
                    if ((*((UInt16*) (((byte*) vis.m_pLookup) + (vis.m_iScanPos * 2)))) == '>') {
                        vis.m_iScanPos++;
                    }
                    else {
                        vis.SkipToTagClose();
                    }
                }
            }
            // After the last slot, whitespace is skipped and the position is left for the caller,
            // which expects this element's end tag there.
            vis.m_iTagDepth -= 1;
            vis.SkipWhitespace();
        }
        else {
            // For a self-closed element no children are tried, so every child field stays null,
            // SHORT-NAME included, and no MissingElement error is raised.
            vis.SkipWhitespace();
        }
        return rObj;
    }
    /// <summary>
    /// Leaves every field null; FromXmlScan starts from this empty object and fills only the fields
    /// it finds.
    /// </summary>
    public SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION() {
    }
}
}
