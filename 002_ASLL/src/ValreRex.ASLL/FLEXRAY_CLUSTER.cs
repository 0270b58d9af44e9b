/*
 * Converts a FLEXRAY-CLUSTER element between objects and XML text, in both directions. ToXml
 * writes the opening tag with the optional S, T and UUID attributes, then each non-null child in a
 * fixed order, then the closing tag. FromXml wraps the text in a Native.XmlStreamScanner and hands
 * it to gri. gri reads the attributes and then the children in that same order, comparing the
 * scanner's UTF-16 buffer directly through unsafe pointer reads. Each child is parsed by a static
 * method of its own type, and that method shares the scanner's cursor and depth stack with gri.
 * The writer and the reader must keep the same child order, because gri looks for each child only
 * once, at its fixed position.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_CLUSTER;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
// Derived class Automotive Engineering Contents
public class FLEXRAY_CLUSTER : ARIdentifiable
{
    
    // variables
    
    protected FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;                         /// Aggregated element SHORT-NAME-FRAGMENTS 
    /// <summary>
    /// Like the other aggregated fields, this stays null when gri finds no VARIATION-POINT element,
    /// and the writer then emits nothing for it.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;                                                 /// Aggregated element VARIATION-POINT 
    /// <summary>
    /// FLEXRAY-CLUSTER-VARIANTS is the last child gri looks for, so in the input it must follow
    /// every other child.
    /// </summary>
    protected FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS m_FLEXRAY_CLUSTER_VARIANTS;                 /// Aggregated element FLEXRAY-CLUSTER-VARIANTS 
    
    // properties
    
    public FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS                               /// Selector Property for FLEXRAY_CLUSTER2FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS 
    {
        get { return m_SHORT_NAME_FRAGMENTS; }
        // The setters take any value, null included, without checks; a null child is skipped by
        // the writer rather than written as an empty element.
        set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    
    public VARIATION_POINT VARIATION_POINT                                                       /// Selector Property for ARIDENTIFIABLE2VARIATION_POINT 
    {
        get { return m_VARIATION_POINT; }
        set { m_VARIATION_POINT = value; }
    }
    
    public FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS FLEXRAY_CLUSTER_VARIANTS                       /// Selector Property for FLEXRAY_CLUSTER2FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS 
    {
        get { return m_FLEXRAY_CLUSTER_VARIANTS; }
        set { m_FLEXRAY_CLUSTER_VARIANTS = value; }
    }
    
    // methods
    
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The internal writer produces the element from its opening tag through its closing tag;
        // the CR LF pair after it is added only here.
        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        // Callers that use the internal writer directly get no trailing line break, because only
        // this public entry point appends it.
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    
    /// <summary>
    /// Writes the opening tag with its attributes, each non-null child, and the closing tag named
    /// by sTag, all through the XmlStreamWriter passed in.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Count adds fixed amounts for the tag punctuation and attribute names, the tag length,
        // and eight per character of each attribute value that is present. Example: sTag
        // "FLEXRAY-CLUSTER" has 15 characters; with S and T null and a 36-character UUID, the sum
        // is 5 + 15 + 5 + 0 + 5 + 0 + 8 + 288 + 15 + 12 = 353. That total is cast to UInt32 and
        // passed on before anything is written.
        int Count = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 15 + 12;
        sbXml.__n25847212264bcb4a2fbc2383((UInt32)Count);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // The xsi:type attribute is added only when the caller's declared type differs. For
        // example, ToXml(w, "X", "OTHER") writes <X xsi:type="FLEXRAY-CLUSTER", while passing
        // "FLEXRAY-CLUSTER" as sType writes a plain <X.
        if (sType != "FLEXRAY-CLUSTER")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-CLUSTER\"");
        }
        // Attribute values go through __n3a49d911419a67196df561c9, while the fixed text around
        // them uses the plain writer; a null attribute is left out entirely.
        if (m_S != null) {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
          sbXml.__n3a49d911419a67196df561c9(m_S);                
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (m_T != null) {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
          sbXml.__n3a49d911419a67196df561c9(m_T);                
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (m_UUID != null) {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
          sbXml.__n3a49d911419a67196df561c9(m_UUID);                
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        // The opening tag is closed and followed by CR LF before any child is written, so the
        // first child starts on a new line.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        // Children are written in exactly the sequence gri scans for them. The inherited ones are
        // interleaved with this class's own SHORT-NAME-FRAGMENTS, so moving any of these lines
        // would produce output that gri can no longer read back in full.
        if (m_SHORT_NAME != null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");          // F2_ARIDENTIFIABLE2IDENTIFIER 
        if (m_SHORT_NAME_FRAGMENTS != null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");    // FLEXRAY_CLUSTER2FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS 
        if (m_LONG_NAME != null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");       // F2_ARIDENTIFIABLE2MULTILANGUAGE_LONG_NAME 
        if (m_DESC != null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");       // F2_ARIDENTIFIABLE2MULTI_LANGUAGE_OVERVIEW_PARAGRAPH 
        if (m_CATEGORY != null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");                 // F2_ARIDENTIFIABLE2CATEGORY_STRING 
        if (m_ADMIN_DATA != null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");                  // F2_ARIDENTIFIABLE2ADMIN_DATA 
        if (m_INTRODUCTION != null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");     // F2_ARIDENTIFIABLE2DOCUMENTATION_BLOCK 
        if (m_ANNOTATIONS != null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");                      // F2_ARIDENTIFIABLE2ANNOTATIONS 
        if (m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");   // ARIDENTIFIABLE2VARIATION_POINT 
        if (m_FLEXRAY_CLUSTER_VARIANTS != null)
        m_FLEXRAY_CLUSTER_VARIANTS.ToXml(sbXml, "FLEXRAY-CLUSTER-VARIANTS");    // FLEXRAY_CLUSTER2FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS 
        // The closing tag uses the caller's sTag rather than a fixed name, so it always matches
        // the opening tag written above.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    
    /// ReadXml reads a specific automotive engineering model subtree and returns the data as class
    public static FLEXRAY_CLUSTER FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The scanner is built over the whole string with the name FLEXRAY-CLUSTER and the flag
        // false. The using block disposes it whether gri returns or throws.
        using (var oScan = new global::Native.XmlStreamScanner(sXml, "FLEXRAY-CLUSTER", false))
        {
            // bScanEndTag is required by gri's signature but is discarded here; only the parsed
            // object is returned.
            bool bScanEndTag; return FLEXRAY_CLUSTER.gri(oScan, out bScanEndTag);
        }
    }
    
    /// <summary>
    /// Parses from the scanner's current cursor and always returns a new object unless an exception
    /// is thrown. bScanEndTag reports whether the element body was scanned; it is false only when
    /// __nfe493f531edc16447b242354 returns false.
    /// </summary>
    internal static unsafe FLEXRAY_CLUSTER gri(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        // The fresh object is filled field by field; any child that is not found stays null.
        FLEXRAY_CLUSTER Object = new FLEXRAY_CLUSTER();
        // One flag per attribute makes a second S, T or UUID throw DuplicateAttribute instead of
        // overwriting the first value.
        bool bSFound = false;
        bool bTFound = false;
        bool bUUIDFound = false;
        // Each pass tests the cursor for S, T, UUID or an end form, in that order; anything else
        // goes to __n81a45d805e05f83160c284ff and the loop repeats. The loop therefore ends only
        // through the break or an exception.
        while (true)
        {
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383((5));                                                                                    // check for " S="
            // The attribute name under test is stored before each comparison, and it is cleared
            // once the attribute loop ends.
            s.__n24ab43d3dfc57203cd8291af = "S";
            // The buffer holds UTF-16 text and __nfbf985a0b409cfd823ca7453 is a character index,
            // so the byte offset is index * 2; index 40, for example, reads bytes 80 to 83. One
            // UInt32 read compares two characters at once.
            if (*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3D0053)
            {
                // Advancing by 2 skips the one-letter name plus the character after it before
                // __n895a7a184db74916e849a5ff yields the value stored in m_S.
                s.__nfbf985a0b409cfd823ca7453 += 2;
                if (bSFound)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                }
                Object.m_S = s.__n895a7a184db74916e849a5ff();
                bSFound = true;
            }
            else
            {
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3D0054)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bTFound)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    Object.m_T = s.__n895a7a184db74916e849a5ff();
                    bTFound = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "UUID";
                    // The single-character test runs first as a cheap filter. The 64-bit read then
                    // covers four characters and the UInt16 at byte offset 8 covers a fifth, so
                    // five characters are matched, hence the advance of 5. OR-ing the differences
                    // gives zero only when every part matches exactly.
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x55 && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x0044004900550055L) | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 8) - 61)) == 0)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 5;
                        if (bUUIDFound)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                        }
                        Object.m_UUID = s.__n895a7a184db74916e849a5ff();
                        bUUIDFound = true;
                    }
                    else
                    {
                        // The attribute loop stops on either of the two forms tested here, a
                        // single character or a two-character pair. The pair check depends on &&
                        // binding tighter than ||.
                        if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E || *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x2F && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x3E)
                        {
                            break;
                        }
                        // Content at the cursor that is none of S, T, UUID or an end form is
                        // passed on before the next pass.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
        }
        s.__n24ab43d3dfc57203cd8291af = null;
        bScanEndTag = true;
        // bScanEndTag starts as true. The one-character form is consumed directly, and in the
        // other case __nfe493f531edc16447b242354 decides whether a body follows.
        if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
        {
            s.__nfbf985a0b409cfd823ca7453++;
        }
        else
        {
            bScanEndTag = s.__nfe493f531edc16447b242354();
        }
        // When no body was scanned, every child is skipped, including the otherwise required
        // SHORT-NAME, and the object carries only its attributes.
        if (bScanEndTag)
        {                              // check for SHORT-NAME-DESC-START
            // Each child uses the same frame: run __n5e747b5623309ecb8547ce49, raise the depth
            // counter, record the element name at that depth, call __n25847212264bcb4a2fbc2383
            // with the name length plus two, then compare the tag text.
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
            s.__n25847212264bcb4a2fbc2383((12));                                                               // SHORT-NAME-DESC
            // Worked count for SHORT-NAME: one character is tested alone, then two Int64 reads and
            // one UInt32 read starting at byte offset 2 cover 4 + 4 + 2 characters, giving 11 in
            // total. That matches the argument 11 and the advance of 11. The Int64 read at offset
            // 2 re-reads the character already tested singly.
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x53 && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x0052004F00480053L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 10) - 0x0041004E002D0054L) | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 18) - 0x45004D)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((11)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 11;
                bool bChildEndTag;
                // The child parser continues from the shared cursor, and its bChildEndTag output
                // decides whether a separate closing tag must be matched here.
                Object.m_SHORT_NAME = IDENTIFIER.aed(s, out bChildEndTag);
                if (bChildEndTag)
                {                            // check for SHORT-NAME-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((13));                                                            // SHORT-NAME-DESC
                    // The closing match reads a UInt32 at 0, Int64 values at 4 and 12, and a
                    // UInt32 at 20, giving 2 + 4 + 4 + 2 = 12 characters, hence the advance of 12.
                    // Subtraction binds tighter than |, so each term is a difference and the whole
                    // expression is zero only on an exact match.
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x0052004F00480053 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 12) - 0x0041004E002D0054 | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 20) - 0x45004D)) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    // After the closing name, a single matching character is consumed directly;
                    // anything else is handed to __nf4a8642634f5dd9ed1159f35.
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            else
            {
                // SHORT-NAME is the only child whose absence throws; every later child is optional
                // and is left null when missing.
                throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
            }
            // The depth is lowered after each child and __n5e747b5623309ecb8547ce49 runs at the
            // parent depth. The next child then raises the depth again, so the same slot of the
            // name array holds each child name in turn.
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
            // SHORT-NAME-FRAGMENTS has 20 characters, so the argument is 22. The opening match
            // checks 1 + 5 × 4 = 21 characters and the closing match 2 + 5 × 4 = 22, matching the
            // advances of 21 and 22.
            s.__n25847212264bcb4a2fbc2383((22));                                                                // SHORT-NAME-FRAGMENTS
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x53 && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x0052004F00480053L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 10) - 0x0041004E002D0054L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 18) - 0x0046002D0045004DL) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 26) - 0x004D004700410052L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 34) - 0x00530054004E0045L)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((21)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 21;
                bool bChildEndTag;
                // This class's own child sits between the inherited SHORT-NAME and LONG-NAME,
                // which is why it is parsed at this point rather than after the inherited
                // children.
                Object.m_SHORT_NAME_FRAGMENTS = FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS.grf(s, out bChildEndTag);
                if (bChildEndTag)
                {                        // check for SHORT-NAME-FRAGMENTS-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((23));                                                            // SHORT-NAME-FRAGMENTS
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x0052004F00480053 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 12) - 0x0041004E002D0054 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 20) - 0x0046002D0045004D | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 28) - 0x004D004700410052 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 36) - 0x00530054004E0045) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 22;
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
            // LONG-NAME has 9 characters. The opening match covers 1 + 4 + 4 + 1 = 10 characters
            // and the closing match 2 + 4 + 4 + 1 = 11, matching the advances.
            s.__n25847212264bcb4a2fbc2383((11));                                                               // LONG-NAME-DESC
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x4C && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x0047004E004F004CL) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 10) - 0x004D0041004E002DL) | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 18) - 69)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((10)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 10;
                bool bChildEndTag;
                Object.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bChildEndTag);
                if (bChildEndTag)
                {                           // check for LONG-NAME-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((12));                                                            // LONG-NAME-DESC
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x0047004E004F004CL | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 12) - 0x004D0041004E002DL | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 20) - 69)) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
            s.__n25847212264bcb4a2fbc2383((6));                                                                // DESC-DESC
            // DESC has 4 characters, so a single Int64 at byte offset 2 covers them after the
            // first character: 5 in total for the opening match and 2 + 4 = 6 for the closing
            // match.
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x44 && *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x0043005300450044L == 0 && s.__nc8d19c0233e2ff22d8e08c18((5)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 5;
                bool bChildEndTag;
                Object.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bChildEndTag);
                if (bChildEndTag)
                {                              // check for DESC-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((7));                                                             // DESC-DESC
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x0043005300450044) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("DESC");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
            // CATEGORY has 8 characters: two Int64 reads after the first character give 9 for the
            // opening match, and 2 + 8 = 10 for the closing match.
            s.__n25847212264bcb4a2fbc2383((10));                                                               // CATEGORY-STRING-DESC
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x43 && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x0045005400410043L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 10) - 0x00590052004F0047L)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((9)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 9;
                bool bChildEndTag;
                Object.m_CATEGORY = CATEGORY_STRING.afb(s, out bChildEndTag);
                if (bChildEndTag)
                {                               // check for CATEGORY-STRING-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((11));                                                            // CATEGORY-STRING-DESC
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x0045005400410043 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 12) - 0x00590052004F0047) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
            // ADMIN-DATA has 10 characters and uses the same read shape as SHORT-NAME: 11
            // characters for the opening match and 12 for the closing match.
            s.__n25847212264bcb4a2fbc2383((12));                                                               // ADMIN-DATA-DESC
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x41 && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x0049004D00440041L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 10) - 0x00410044002D004EL) | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 18) - 0x410054)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((11)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 11;
                bool bChildEndTag;
                Object.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bChildEndTag);
                if (bChildEndTag)
                {                             // check for ADMIN-DATA-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((13));                                                            // ADMIN-DATA-DESC
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x0049004D00440041 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 12) - 0x00410044002D004E | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 20) - 0x410054)) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
            // INTRODUCTION has 12 characters: three Int64 reads give 13 characters for the opening
            // match and 14 for the closing match.
            s.__n25847212264bcb4a2fbc2383((14));                                                               // INTRODUCTION-DESC
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x49 && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x00520054004E0049L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 10) - 0x004300550044004FL) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 18) - 0x004E004F00490054L)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((13)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 13;
                bool bChildEndTag;
                Object.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bChildEndTag);
                if (bChildEndTag)
                {                         // check for INTRODUCTION-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((15));                                                            // INTRODUCTION-DESC
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x00520054004E0049 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 12) - 0x004300550044004F | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 20) - 0x004E004F00490054) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 14;
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
            // ANNOTATIONS has 11 characters: two Int64 reads, one UInt32 and one UInt16 give 1 + 8
            // + 2 + 1 = 12 for the opening match and 2 + 8 + 2 + 1 = 13 for the closing match.
            s.__n25847212264bcb4a2fbc2383((13));                                                               // ANNOTATIONS-DESC
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x41 && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x004F004E004E0041L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 10) - 0x0049005400410054L) | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 18) - 0x4E004F) | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 22) - 83)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((12)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 12;
                bool bChildEndTag;
                Object.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bChildEndTag);
                if (bChildEndTag)
                {                            // check for ANNOTATIONS-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((14));                                                            // ANNOTATIONS-DESC
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x004F004E004E0041 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 12) - 0x0049005400410054 | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 20) - 0x4E004F) | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 24) - 83)) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
            // VARIATION-POINT has 15 characters: 1 + 12 + 2 + 1 = 16 for the opening match and 2 +
            // 12 + 2 + 1 = 17 for the closing match.
            s.__n25847212264bcb4a2fbc2383((17));                                                               // VARIATION-POINT-DESC
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x56 && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x0049005200410056L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 10) - 0x004F004900540041L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 18) - 0x004F0050002D004EL) | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 26) - 0x4E0049) | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 30) - 84)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((16)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 16;
                bool bChildEndTag;
                Object.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bChildEndTag);
                if (bChildEndTag)
                {                         // check for VARIATION-POINT-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((18));                                                            // VARIATION-POINT-DESC
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x0049005200410056 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 12) - 0x004F004900540041 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 20) - 0x004F0050002D004E | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 28) - 0x4E0049) | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 32) - 84)) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 17;
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FLEXRAY-CLUSTER-VARIANTS";
            // FLEXRAY-CLUSTER-VARIANTS has 24 characters, read as six Int64 values: 25 for the
            // opening match and 26 for the closing match.
            s.__n25847212264bcb4a2fbc2383((26));                                                               // FLEXRAY-CLUSTER-VARIANTS-DESC
            if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3C && *(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) == 0x46 && ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 2) - 0x00580045004C0046L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 10) - 0x002D005900410052L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 18) - 0x00530055004C0043L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 26) - 0x002D005200450054L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 34) - 0x0049005200410056L) | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 42) - 0x00530054004E0041L)) == 0 && s.__nc8d19c0233e2ff22d8e08c18((25)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 25;
                bool bChildEndTag;
                // This is the last child scanned, so any element after it is left to the scanner
                // calls that follow.
                Object.m_FLEXRAY_CLUSTER_VARIANTS = FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS.grh(s, out bChildEndTag);
                if (bChildEndTag)
                {                 // check for FLEXRAY-CLUSTER-VARIANTS-DESC-STOP
                    s.__n25847212264bcb4a2fbc2383((27));                                                            // FLEXRAY-CLUSTER-VARIANTS-DESC
                    if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x2F003C) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 4) - 0x00580045004C0046 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 12) - 0x002D005900410052 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 20) - 0x00530055004C0043 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 28) - 0x002D005200450054 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 36) - 0x0049005200410056 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 + 44) - 0x00530054004E0041) != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93("FLEXRAY-CLUSTER-VARIANTS");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 26;
                    if (*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3E)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            // This call runs at the parent depth with no new name recorded, matching the single
            // call made on the path without a body.
            s.__n5e747b5623309ecb8547ce49();                                                                                  // check for STOP-DESC
        }
        else { s.__n5e747b5623309ecb8547ce49(); }
        // The object is returned with every child that was not found left null.
        return Object;                                                                                                        // return the object
    }
}
}
