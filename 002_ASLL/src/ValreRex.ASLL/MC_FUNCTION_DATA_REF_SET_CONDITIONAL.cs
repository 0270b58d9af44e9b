/*
 * Maps one MC-FUNCTION-DATA-REF-SET-CONDITIONAL element to and from this object. The element has
 * optional attributes S and T, then up to three optional children in a fixed order:
 * FLAT-MAP-ENTRY-REFS, MC-DATA-INSTANCE-REFS and VARIATION-POINT. ToXml and ToXml1 write the start
 * tag with its attributes, let each non-null child write itself, then close the tag. FromXml wraps
 * a string in a scanner and passes it to FromXml2. FromXml2 reads attributes until the tag closes,
 * then tries each child at the current position and hands each match to that child's own FromXml2.
 * Matching compares the UTF-16 buffer directly, several characters per integer read, and the
 * scanner position iZzPos carries state across all of these calls.
 */
using XmlDocumentScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_FUNCTION_DATA_REF_SET_CONDITIONAL;
namespace ValreRex.ASLL
{ // begin namespace ASLL
using System;
using TEXT = System.String;
using ValreRex.Xml.Helper;
using d.h;



public partial class MC_FUNCTION_DATA_REF_SET_CONDITIONAL :
       ARObjectBase
{ // begin class MC_FUNCTION_DATA_REF_SET_CONDITIONAL

/// <summary>
/// Child element FLAT-MAP-ENTRY-REFS; it stays null when the element is absent, and ToXml1 then
/// writes nothing for it.
/// </summary>
protected MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS m_FLAT_MAP_ENTRY_REFS;

/// <summary>
/// Child element MC-DATA-INSTANCE-REFS; it follows the same null-when-absent rule as the field
/// above.
/// </summary>
protected MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS m_MC_DATA_INSTANCE_REFS;

/// <summary>
/// Child element VARIATION-POINT; it is null when absent and skipped on output.
/// </summary>
protected VARIATION_POINT m_VARIATION_POINT;
/// <summary>
/// Plain accessors with no checks; setting a property to null removes that child from the XML that
/// ToXml1 writes.
/// </summary>
public MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS
       FLAT_MAP_ENTRY_REFS
       { // property FLAT_MAP_ENTRY_REFS
       get
              { // get property value
              return
                     m_FLAT_MAP_ENTRY_REFS;
              } // get property value
       set
              { // set property value
              m_FLAT_MAP_ENTRY_REFS = value;
              } // set property value
       } // property FLAT_MAP_ENTRY_REFS
public MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS
       MC_DATA_INSTANCE_REFS
       { // property MC_DATA_INSTANCE_REFS
       get
              { // get property value
              return
                     m_MC_DATA_INSTANCE_REFS;
              } // get property value
       set
              { // set property value
              m_MC_DATA_INSTANCE_REFS = value;
              } // set property value
       } // property MC_DATA_INSTANCE_REFS
public VARIATION_POINT
       VARIATION_POINT
       { // property VARIATION_POINT
       get
              { // get property value
              return
                     m_VARIATION_POINT;
              } // get property value
       set
              { // set property value
              m_VARIATION_POINT = value;
              } // set property value
       } // property VARIATION_POINT


/// <summary>
/// Writes the whole element and then a CRLF, while ToXml1 writes it without the trailing line
/// break; oop.EnsureInitialized is called before any output, as in FromXml.
/// </summary>
public override
       void
       ToXml
       (
       XmlStreamWriter sbXml,
       TEXT sTag,
       TEXT sType)
       { // method ToXml
       oop.EnsureInitialized();
       ToXml1(sbXml, sTag, sType);
       sbXml.Append('\r','\n');
       } // method ToXml
internal
       void
       ToXml1
       (
       XmlStreamWriter sbXml,
       TEXT sTag,
       TEXT sType)
       { // method ToXml1
       int iSize;
       // Estimates the space to reserve: 5 per part, 8 units per attribute character, and a fixed
       // 48. For example, a 10-character tag, a 4-character S and a null T give 15 + 37 + 5 + 48 =
       // 105.
       iSize = 5 + sTag.Length;
       iSize += 5 + ((  m_S != null  ) ?
        (m_S.Length << 3) : 0);
       iSize += 5 + ((  m_T != null  ) ?
        (m_T.Length << 3) : 0);
       iSize += 36 + 12;
       sbXml.EnsureCapacity((uint)iSize);
       sbXml.Append('<');
       sbXml.Append(sTag);
       // xsi:type is written only when the type name the caller passes differs from this class's
       // own element type name.
       if(sType != "MC-FUNCTION-DATA-REF-SET-CONDITIONAL")
       { // if(...)
              sbXml.Append(" xsi:type=\"MC-FUNCTION-DATA-REF-SET-CONDITIONAL\"");
       } // if(...)
       // S and T are each written only when non-null, and their values go through
       // AppendAttributeValue rather than being appended raw.
       if(m_S != null)
       { // if(...)
              sbXml.Append(" S=\"");
              sbXml.AppendAttributeValue(m_S);
              sbXml.Append('"');
       } // if(...)
       if(m_T != null)
       { // if(...)
              sbXml.Append(" T=\"");
              sbXml.AppendAttributeValue(m_T);
              sbXml.Append('"');
       } // if(...)
       // Children are written in the same fixed order that FromXml2 reads them, and any null child
       // is skipped.
       sbXml.Append('>','\r','\n');
       if(m_FLAT_MAP_ENTRY_REFS != null)
              m_FLAT_MAP_ENTRY_REFS.ToXml(
                     sbXml,
                     "FLAT-MAP-ENTRY-REFS");
       if(m_MC_DATA_INSTANCE_REFS != null)
              m_MC_DATA_INSTANCE_REFS.ToXml(
                     sbXml,
                     "MC-DATA-INSTANCE-REFS");
       // VARIATION_POINT.ToXml takes both a tag and a type name, unlike the other two children,
       // and gets VARIATION-POINT for both.
       if(m_VARIATION_POINT != null)
              m_VARIATION_POINT.ToXml(
                     sbXml,
                     "VARIATION-POINT",
                     "VARIATION-POINT");
       sbXml.AppendEndTag(sTag);
       } // method ToXml1
/// <summary>
/// Parses a complete XML string whose root the scanner expects to be
/// MC-FUNCTION-DATA-REF-SET-CONDITIONAL. The scanner is disposed when parsing returns or throws,
/// and the end-tag flag from FromXml2 is discarded.
/// </summary>
public
       static
       MC_FUNCTION_DATA_REF_SET_CONDITIONAL
       FromXml
       (
       TEXT sXml)
       { // method FromXml
       oop.EnsureInitialized();
       using(global::Native.XmlStreamScanner xmlScan = 
              new global::Native.XmlStreamScanner(
                     sXml,
                     "MC-FUNCTION-DATA-REF-SET-CONDITIONAL",
                     false))
       { // using
       return FromXml2(xmlScan,out bool bScanEndTag);
       } // using
       } // method FromXml
/// <summary>
/// Reads one element whose '&lt;' and tag name the caller has already consumed, so iZzPos starts at
/// the attributes. When bScanEndTag comes back true, the caller must then find and check the
/// closing tag, as this method does for its own children.
/// </summary>
unsafe internal
       static
       MC_FUNCTION_DATA_REF_SET_CONDITIONAL
       FromXml2
       (
       XmlDocumentScan xmlScan,
       out bool bScanEndTag)
       { // method FromXml2
       MC_FUNCTION_DATA_REF_SET_CONDITIONAL
              obj = new MC_FUNCTION_DATA_REF_SET_CONDITIONAL();
       bool
              bS = false;
       bool
              bT = false;
       // Attribute loop: each pass consumes one attribute and continues, until the tag ends with
       // '>' or '/>'.
       for(;;)
       { // for
       xmlScan.NextScanBlock();
       xmlScan.ScanBeginXmlTag(2);
       // sZzErrorExpecting is set to the name being tried before each comparison and cleared to
       // null once the loop ends.
       xmlScan.sZzErrorExpecting = "S";
       // Reads two UTF-16 characters at once as a uint; the position is shifted left by 1 because
       // each character takes two bytes of zXml.
       if(*(uint*)(xmlScan.zXml + (xmlScan.iZzPos << 1)) == 3997779)
              // (uint)"S=" 
       { // case
       xmlScan.iZzPos += 2;
       // A second S attribute throws XmlScanException with Xml11AttributeAllreadySet instead of
       // overwriting the first value.
       if(bS)
              throw new XmlScanException(
                     Error.Xml11AttributeAllreadySet,
                     "S",
                     xmlScan.sXmlTag);
       obj.m_S = xmlScan.ScanAttribute();
       bS = true;
       continue;
       } // case
       xmlScan.sZzErrorExpecting = "T";
       // Same steps as for S, with repeats tracked by bT.
       if(*(uint*)(xmlScan.zXml + (xmlScan.iZzPos << 1)) == 3997780)
              // (uint)"T=" 
       { // case
       xmlScan.iZzPos += 2;
       if(bT)
              throw new XmlScanException(
                     Error.Xml11AttributeAllreadySet,
                     "T",
                     xmlScan.sXmlTag);
       obj.m_T = xmlScan.ScanAttribute();
       bT = true;
       continue;
       } // case
       // Stops at '>' or at '/>'; the '/>' case needs two characters checked, and '&&' binds
       // tighter than '||'.
       if( *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '>' ||
           *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '/' &&
           *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 1 << 1)) == '>')
              break;
       // Anything else is treated as an unknown attribute and skipped rather than rejected, and
       // the loop then looks again.
       xmlScan.SkipXmlAttribute();
       } // for
       xmlScan.sZzErrorExpecting = null;
       bScanEndTag = true;
       // A plain '>' is consumed and bScanEndTag stays true; otherwise ScanXmlTagEnd handles the
       // tag end, and its result becomes bScanEndTag.
       if(*(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '>')
              xmlScan.iZzPos++;
       else
              bScanEndTag = xmlScan.ScanXmlTagEnd();
       // Children are looked for only when bScanEndTag is true; otherwise the else branch just
       // moves on to the next block.
       if(bScanEndTag)
       {
       xmlScan.NextScanBlock();

       // group: FLAT-MAP-ENTRY-REFS
       xmlScan.iZzLevel1++;
       // iZzLevel1 is raised for this child and sXmlTagEnds records the name expected at that
       // level. The level is lowered again after the group whether or not the child was found.
       xmlScan.sXmlTagEnds[xmlScan.iZzLevel1] = "FLAT-MAP-ENTRY-REFS";
       // The count 21 is one more than the 20 characters the start-tag match below reads.
       xmlScan.ScanBeginXmlTag(21);
       // '<' and the first letter are tested alone first, then the name in four-character ulong
       // reads, then aswIsEqual(20) at the character after the name. If any test fails, iZzPos
       // does not move, and the next group tries the same position.
       if( *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '<' &&
           *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 1 << 1)) == 'F' &&  
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 1 << 1)) ==
              ((ulong)'F' | (ulong)'L' << 16 | (ulong)'A' << 32 | (ulong)'T' << 48) &&
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 5 << 1)) ==
              ((ulong)'-' | (ulong)'M' << 16 | (ulong)'A' << 32 | (ulong)'P' << 48) &&
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 9 << 1)) ==
              ((ulong)'-' | (ulong)'E' << 16 | (ulong)'N' << 32 | (ulong)'T' << 48) &&
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 13 << 1)) ==
              ((ulong)'R' | (ulong)'Y' << 16 | (ulong)'-' << 32 | (ulong)'R' << 48) &&
           *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos + 17 << 1)) ==
              ((uint)'E' | (uint)'F' << 16) &&
           *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 19 << 1)) == 'S' &&
           xmlScan.aswIsEqual(20))
       { // group: FLAT-MAP-ENTRY-REFS
       // Skips '<' plus the 19-character name, so the child's FromXml2 starts at its attributes.
       xmlScan.iZzPos += 20;
       obj.m_FLAT_MAP_ENTRY_REFS =
              MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS.FromXml2(
                     xmlScan,
                     out bool bFlatMapEntryRefsEndTag);
       // When the child reports content, its closing tag must follow. The first two characters are
       // compared with a fixed value, the name is compared from offset 2, and any mismatch calls
       // ScanErrorXmlTag.
       if(bFlatMapEntryRefsEndTag)
       { // if(...)
       xmlScan.ScanBeginXmlTag(22);
       if(    *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) != 3080252 ||   
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 2 << 1)) !=
              ((ulong)'F' | (ulong)'L' << 16 | (ulong)'A' << 32 | (ulong)'T' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 6 << 1)) !=
              ((ulong)'-' | (ulong)'M' << 16 | (ulong)'A' << 32 | (ulong)'P' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 10 << 1)) !=
              ((ulong)'-' | (ulong)'E' << 16 | (ulong)'N' << 32 | (ulong)'T' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 14 << 1)) !=
              ((ulong)'R' | (ulong)'Y' << 16 | (ulong)'-' << 32 | (ulong)'R' << 48) ||
              *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos + 18 << 1)) !=
              ((uint)'E' | (uint)'F' << 16) ||
              *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 20 << 1)) != 'S')
              xmlScan.ScanErrorXmlTag("FLAT-MAP-ENTRY-REFS");
       // Moves past 21 characters: the two checked before the name plus the 19-character name. A
       // '>' is then consumed directly; anything else is left to ScanXmlEndTagClose.
       xmlScan.iZzPos += 21;
       if( *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '>')
              xmlScan.iZzPos++;
       else
              xmlScan.ScanXmlEndTagClose();
       } // if(...)
       } // group: FLAT-MAP-ENTRY-REFS
       // Restores the level and advances to the next block before the next group is tried.
       xmlScan.iZzLevel1--;
       xmlScan.NextScanBlock();

       // group: MC-DATA-INSTANCE-REFS
       xmlScan.iZzLevel1++;
       xmlScan.sXmlTagEnds[xmlScan.iZzLevel1] = "MC-DATA-INSTANCE-REFS";
       xmlScan.ScanBeginXmlTag(23);
       // Same kind of match for MC-DATA-INSTANCE-REFS: 22 characters from '<' through the final S,
       // then aswIsEqual(22); the 23 passed above is again one more than this.
       if( *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '<' &&
           *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 1 << 1)) == 'M' &&  
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 1 << 1)) ==
              ((ulong)'M' | (ulong)'C' << 16 | (ulong)'-' << 32 | (ulong)'D' << 48) &&
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 5 << 1)) ==
              ((ulong)'A' | (ulong)'T' << 16 | (ulong)'A' << 32 | (ulong)'-' << 48) &&
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 9 << 1)) ==
              ((ulong)'I' | (ulong)'N' << 16 | (ulong)'S' << 32 | (ulong)'T' << 48) &&
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 13 << 1)) ==
              ((ulong)'A' | (ulong)'N' << 16 | (ulong)'C' << 32 | (ulong)'E' << 48) &&
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 17 << 1)) ==
              ((ulong)'-' | (ulong)'R' << 16 | (ulong)'E' << 32 | (ulong)'F' << 48) &&
           *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 21 << 1)) == 'S' &&
           xmlScan.aswIsEqual(22))
       { // group: MC-DATA-INSTANCE-REFS
       // Skips '<' and the 21-character name.
       xmlScan.iZzPos += 22;
       obj.m_MC_DATA_INSTANCE_REFS =
              MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS.FromXml2(
                     xmlScan,
                     out bool bMcDataInstanceRefsEndTag);
       if(bMcDataInstanceRefsEndTag)
       { // if(...)
       xmlScan.ScanBeginXmlTag(24);
       // Closing-tag check over 23 characters in all: two fixed ones followed by the 21-character
       // name.
       if(    *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) != 3080252 ||   
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 2 << 1)) !=
              ((ulong)'M' | (ulong)'C' << 16 | (ulong)'-' << 32 | (ulong)'D' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 6 << 1)) !=
              ((ulong)'A' | (ulong)'T' << 16 | (ulong)'A' << 32 | (ulong)'-' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 10 << 1)) !=
              ((ulong)'I' | (ulong)'N' << 16 | (ulong)'S' << 32 | (ulong)'T' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 14 << 1)) !=
              ((ulong)'A' | (ulong)'N' << 16 | (ulong)'C' << 32 | (ulong)'E' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 18 << 1)) !=
              ((ulong)'-' | (ulong)'R' << 16 | (ulong)'E' << 32 | (ulong)'F' << 48) ||
              *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 22 << 1)) != 'S')
              xmlScan.ScanErrorXmlTag("MC-DATA-INSTANCE-REFS");
       xmlScan.iZzPos += 23;
       if( *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '>')
              xmlScan.iZzPos++;
       else
              xmlScan.ScanXmlEndTagClose();
       } // if(...)
       } // group: MC-DATA-INSTANCE-REFS
       xmlScan.iZzLevel1--;
       xmlScan.NextScanBlock();

       // group: VARIATION-POINT
       xmlScan.iZzLevel1++;
       xmlScan.sXmlTagEnds[xmlScan.iZzLevel1] = "VARIATION-POINT";
       xmlScan.ScanBeginXmlTag(17);
       if( *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '<' &&
           *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 1 << 1)) == 'V' &&  
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 1 << 1)) ==
              ((ulong)'V' | (ulong)'A' << 16 | (ulong)'R' << 32 | (ulong)'I' << 48) &&
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 5 << 1)) ==
              ((ulong)'A' | (ulong)'T' << 16 | (ulong)'I' << 32 | (ulong)'O' << 48) &&
           *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 9 << 1)) ==
              ((ulong)'N' | (ulong)'-' << 16 | (ulong)'P' << 32 | (ulong)'O' << 48) &&
           *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos + 13 << 1)) ==
              ((uint)'I' | (uint)'N' << 16) &&
           *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 15 << 1)) == 'T' &&
           xmlScan.aswIsEqual(16))
       { // group: VARIATION-POINT
       // Moves past '<' and the 15-character name.
       xmlScan.iZzPos += 16;
       obj.m_VARIATION_POINT =
              VARIATION_POINT.FromXml2(
                     xmlScan,
                     out bool bVariationPointEndTag);
       if(bVariationPointEndTag)
       { // if(...)
       xmlScan.ScanBeginXmlTag(18);
       // The closing check spans 17 characters, and ScanErrorXmlTag is called on a mismatch.
       if(    *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) != 3080252 ||   
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 2 << 1)) !=
              ((ulong)'V' | (ulong)'A' << 16 | (ulong)'R' << 32 | (ulong)'I' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 6 << 1)) !=
              ((ulong)'A' | (ulong)'T' << 16 | (ulong)'I' << 32 | (ulong)'O' << 48) ||
              *(ulong*)
              (xmlScan.zXml + (xmlScan.iZzPos + 10 << 1)) !=
              ((ulong)'N' | (ulong)'-' << 16 | (ulong)'P' << 32 | (ulong)'O' << 48) ||
              *(uint*)
              (xmlScan.zXml + (xmlScan.iZzPos + 14 << 1)) !=
              ((uint)'I' | (uint)'N' << 16) ||
              *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos + 16 << 1)) != 'T')
              xmlScan.ScanErrorXmlTag("VARIATION-POINT");
       xmlScan.iZzPos += 17;
       if( *(ushort*)
              (xmlScan.zXml + (xmlScan.iZzPos << 1)) == '>')
              xmlScan.iZzPos++;
       else
              xmlScan.ScanXmlEndTagClose();
       } // if(...)
       } // group: VARIATION-POINT
       // After the last group, iZzLevel1 is back to the value it had on entry.
       xmlScan.iZzLevel1--;
       xmlScan.NextScanBlock();
       }
       else
              xmlScan.NextScanBlock();
       // Attributes and children that were not found stay null in the returned object.
       return obj;
       } // method FromXml2







} // end class MC_FUNCTION_DATA_REF_SET_CONDITIONAL

} // end namespace ASLL
