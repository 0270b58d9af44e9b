/*
 * Maps a hook element to objects and back: RPT_HOOK holds attributes S and T plus five optional
 * child objects, and RPT_HOOKSDGS wraps a list of SDG children under an SDGS element. Writing goes
 * from ToXml to WriteXmlContent, which emits the start tag, asks each non-null child to write
 * itself under a fixed tag name, then closes the tag. Reading goes from FromXml to ReadXml, where
 * a shared XmlStreamScanner cursor moves over a buffer of UTF-16 units and each child's static
 * ReadXml is called when its tag name is found at the cursor. Children are read in one fixed
 * order, and each ReadXml reports through bScanEndTag whether the caller must still consume a
 * closing tag.
 */
using ValreRex.Xml.Dialects.File_RPT_HOOK_ALL;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
//
// StructDef
//
public class RPT_HOOKSDGS
{
/// <summary>
/// Stays null until the first SDG child is read; writing treats null the same as an empty list.
/// </summary>
protected List<SDG> m_SDG;

public List<SDG> SDG
{
  get { return m_SDG; }

  set { m_SDG = value; }
}


/// <summary>
/// Writes the whole element followed by a CRLF, so each element written this way ends its own line.
/// </summary>
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
      d.h.oop.EnsureInitialized();
      WriteXmlContent( sbXml, sTag );
      sbXml.Append( '\r', '\n' );
}


internal void WriteXmlContent( XmlStreamWriter sbXml, string sTag )
{
      // Only the start tag is sized here, e.g. 5 + 4 = 9 units for sTag "SDGS"; the SDG children's
      // text is not counted.
      int iLength = 5 + sTag.Length;
      sbXml.EnsureAvailable( (uint) iLength );
      sbXml.Append( '<' );
      sbXml.Append( sTag );
      sbXml.Append( '>', '\r', '\n' );
      // A null list and null entries produce nothing, so an empty or null list yields just the
      // start and end tags.
      if ( m_SDG != null ) {
        foreach ( SDG item in m_SDG ) {
          if ( item != null ) {
            item.ToXml( sbXml, "SDG", "SDG" );
          }
        }
      }
      sbXml.AppendEndTag( sTag );
}

/// <summary>
/// Parses a string whose root is expected to be SDGS; the scanner is disposed on return and the
/// end-tag flag from ReadXml is discarded.
/// </summary>
public static RPT_HOOKSDGS FromXml( string sXml )
{
      d.h.oop.EnsureInitialized();
      using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner( sXml, "SDGS", false ) ) {
        bool bScanEndTag;
        return ReadXml( scanner, out bScanEndTag );
      }
}

/// <summary>
/// Expects the cursor just past the start tag's name. It parses no attributes, collects every
/// consecutive SDG child into the list, and stops at the first position that does not start one,
/// leaving that position to the caller.
/// </summary>
internal static unsafe RPT_HOOKSDGS ReadXml( global::Native.XmlStreamScanner scanner, out bool bScanEndTag )
{
      RPT_HOOKSDGS rt = new RPT_HOOKSDGS();
      bScanEndTag = true;
      // A start tag that closes at once is consumed here; otherwise ScanStartTagEndNoAttributes
      // finishes it, and its result says whether children and an end tag follow.
      if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 62 ) {
        scanner.iCurIdx++;
      }
      else {
        bScanEndTag = scanner.ScanStartTagEndNoAttributes();
      }
      if ( bScanEndTag ) {
        // The entry pushed here is popped after the loop, so the nest depth is the same on exit as
        // on entry.
        scanner.iXmlNestIdx++;
        scanner.sXmlNestTagStack[scanner.iXmlNestIdx] = "SDG";
        for ( ; ; ) {
          scanner.SkipWhiteSpace(); // skip white space
          // Five units: the four compared at offsets 0 to 3 plus offset 4 passed to IsTagNameEnd.
          scanner.EnsureAvailable( 5 );
          // Pairs of UTF-16 units are read as one uint and compared against constants; on a match
          // the cursor moves past the four matched units.
          if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 60 && ((ushort*) scanner.pBuffer)[scanner.iCurIdx+1] == 83 && *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 1]) - 4456531 == 0 && ((ushort*) scanner.pBuffer)[scanner.iCurIdx+3] == 71 && scanner.IsTagNameEnd( 4 ) ) {
            scanner.iCurIdx += 4;
            if ( rt.m_SDG == null ) rt.m_SDG = new List<SDG>();
            bool bScanEndTag2;
            // SDG.ReadXml takes over just past the name and reports whether this method must
            // consume the SDG end tag.
            rt.m_SDG.Add( ValreRex.ASLL.SDG.ReadXml( scanner, out bScanEndTag2 ) );
            if ( bScanEndTag2 ) {
              // Six units: five compared (a uint at 0, a uint at 2, one unit at 4) plus the one
              // read after the cursor moves 5 ahead.
              scanner.EnsureAvailable( 6 );
              // Any difference from the expected end tag throws through ThrowEndTagMismatch naming
              // SDG.
              if ( *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx]) - 3080252 != 0 || *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx+2]) - 4456531 != 0 || ((ushort*) scanner.pBuffer)[scanner.iCurIdx+4] - 71 != 0 ) {
                scanner.ThrowEndTagMismatch( "SDG" );
              }
              scanner.iCurIdx += 5;
              // A close that matches at once is stepped over directly; anything else is left to
              // ScanEndTagClose.
              if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 62 ) {
                scanner.iCurIdx++;
              }
              else {
                scanner.ScanEndTagClose();
              }
            }
          }
          else {
            break;
          }
        }
        // Drops spare list capacity once reading is done; with no SDG children m_SDG stays null.
        if ( rt.m_SDG != null ) rt.m_SDG.TrimExcess();
        scanner.iXmlNestIdx--;
        scanner.SkipWhiteSpace(); // skip white space
      }
      else {
        // No children or end tag follow here, so only trailing whitespace is skipped.
        scanner.SkipWhiteSpace(); // skip white space
      }
      return rt;
}

}



//
// ClassDef
//
public partial class RPT_HOOK
  : ARObjectBase
{
/// <summary>
/// Each child field stays null when its element is absent from the input and is then skipped on
/// output.
/// </summary>
protected C_IDENTIFIER m_CODE_LABEL;

protected NMTOKEN_STRING m_MCD_IDENTIFIER;

protected ANY_INSTANCE_REF m_RPT_AR_HOOK_IREF;

protected RPT_HOOKSDGS m_SDGS;

protected VARIATION_POINT m_VARIATION_POINT;

public C_IDENTIFIER CODE_LABEL
{
  get { return m_CODE_LABEL; }
  set { m_CODE_LABEL = value; }
}
public NMTOKEN_STRING MCD_IDENTIFIER
{
  get { return m_MCD_IDENTIFIER; }
  set { m_MCD_IDENTIFIER = value; }
}
public ANY_INSTANCE_REF RPT_AR_HOOK_IREF
{
  get { return m_RPT_AR_HOOK_IREF; }
  set { m_RPT_AR_HOOK_IREF = value; }
}
public RPT_HOOKSDGS SDGS
{
  get { return m_SDGS; }
  set { m_SDGS = value; }
}
public VARIATION_POINT VARIATION_POINT
{
  get { return m_VARIATION_POINT; }
  set { m_VARIATION_POINT = value; }
}


/// <summary>
/// Writes the element under sTag, with sType naming the type expected at that position, then a
/// CRLF.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
      d.h.oop.EnsureInitialized();
      WriteXmlContent( sbXml, sTag, sType );
      sbXml.Append( '\r', '\n' );
}

internal void WriteXmlContent( XmlStreamWriter sbXml, string sTag, string sType )
{
      // Sizes the start tag from fixed overhead, the tag name, and eight units per character of S
      // and T. For sTag "RPT-HOOK" (8), m_S "ab" and m_T null: 5+8+5+16+5+0+8+12 = 59.
      int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + 12;
      sbXml.EnsureAvailable( (uint) iLength );
      sbXml.Append( '<' );
      sbXml.Append( sTag );
      // When the position expects another type, an xsi:type attribute records the actual type
      // RPT-HOOK.
      if ( sType != "RPT-HOOK" ) {
        sbXml.Append( " xsi:type=\"RPT-HOOK\"" );
      }
      if ( m_S != null ) {
        sbXml.Append( " S=\"" );
        sbXml.AppendEscaped( m_S );
        sbXml.Append( '\"' );
      }
      if ( m_T != null ) {
        sbXml.Append( " T=\"" );
        sbXml.AppendEscaped( m_T );
        sbXml.Append( '\"' );
      }
      sbXml.Append( '>', '\r', '\n' );
      // Children are written in the same order ReadXml expects them, each under its fixed element
      // and type names.
      if ( m_CODE_LABEL != null ) {
        m_CODE_LABEL.ToXml( sbXml, "CODE-LABEL", "C-IDENTIFIER" );
      }
      if ( m_MCD_IDENTIFIER != null ) {
        m_MCD_IDENTIFIER.ToXml( sbXml, "MCD-IDENTIFIER", "NMTOKEN-STRING" );
      }
      if ( m_RPT_AR_HOOK_IREF != null ) {
        m_RPT_AR_HOOK_IREF.ToXml( sbXml, "RPT-AR-HOOK-IREF", "ANY-INSTANCE-REF" );
      }
      if ( m_SDGS != null ) {
        m_SDGS.ToXml( sbXml, "SDGS" );
      }
      if ( m_VARIATION_POINT != null ) {
        m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
      }
      sbXml.AppendEndTag( sTag );
}

/// <summary>
/// Parses a string whose root element is RPT-HOOK; the scanner is disposed on return.
/// </summary>
public static new RPT_HOOK FromXml( string sXml )
{
      d.h.oop.EnsureInitialized();
      using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner( sXml, "RPT-HOOK", false ) ) {
        bool bScanEndTag;
        return ReadXml( scanner, out bScanEndTag );
      }
}

/// <summary>
/// Reads attributes first, then up to five optional children in a fixed order: CODE-LABEL,
/// MCD-IDENTIFIER, RPT-AR-HOOK-IREF, SDGS, VARIATION-POINT. Each child is tried once, so one that
/// appears out of order is not matched at its step and is left at the cursor when the method
/// returns.
/// </summary>
internal static unsafe RPT_HOOK ReadXml( global::Native.XmlStreamScanner scanner, out bool bScanEndTag )
{
      RPT_HOOK rt = new RPT_HOOK();
      // Track which of S and T have been read, so a repeat throws instead of overwriting.
      bool bSScanned = false;
      bool bTScanned = false;
      // get the attributes
      for ( ; ; ) {
        scanner.SkipWhiteSpace(); // skip white space
        scanner.EnsureAvailable( 2 );
        // sCurrentAttribute names the attribute being tested and is cleared to null once the loop
        // ends.
        scanner.sCurrentAttribute = "S";
        // The two units at the cursor, read as one uint, are compared against a constant; on a
        // match the cursor moves past them before the value is scanned.
        if ( *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx]) - 3997779 == 0 ) {
          scanner.iCurIdx += 2;
          // A second S throws XmlScanException with Error.XmlDuplicateAttribute and the current
          // position; T is handled the same way below.
          if ( bSScanned == true ) throw new XmlScanException( Error.XmlDuplicateAttribute, "S", scanner.CurrentPosition );
          rt.m_S = scanner.ScanAttributeValue();
          bSScanned = true;
          continue;
        }
        scanner.sCurrentAttribute = "T";
        if ( *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx]) - 3997780 == 0 ) {
          scanner.iCurIdx += 2;
          if ( bTScanned == true ) throw new XmlScanException( Error.XmlDuplicateAttribute, "T", scanner.CurrentPosition );
          rt.m_T = scanner.ScanAttributeValue();
          bTScanned = true;
          continue;
        }
        // The loop ends only at one of the tested tag-closing sequences; any other attribute is
        // skipped and the loop tries again.
        if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 62 || ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 47 && ((ushort*) scanner.pBuffer)[scanner.iCurIdx+1] == 62 ) break;
        scanner.SkipUnknownAttribute();
      }
      scanner.sCurrentAttribute = null;
      bScanEndTag = true;
      if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 62 ) {
        scanner.iCurIdx++;
      }
      else {
        // ScanStartTagEnd finishes the start tag, and its result says whether children and an end
        // tag follow.
        bScanEndTag = scanner.ScanStartTagEnd();
      }
      if ( bScanEndTag ) {
        scanner.SkipWhiteSpace(); // skip white space
        // Each child step pushes its name on the nest stack and pops it afterwards, whether or not
        // the child was found.
        scanner.iXmlNestIdx++;
        scanner.sXmlNestTagStack[scanner.iXmlNestIdx] = "CODE-LABEL";
        // Twelve units: the eleven compared (units 0 and 1, ulongs at 1 and 5, a uint at 9) plus
        // offset 11 passed to IsTagNameEnd.
        scanner.EnsureAvailable( 12 );
        if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 60 && ((ushort*) scanner.pBuffer)[scanner.iCurIdx+1] == 67 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 1]) - 19422065455988803) == 0 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 5]) - 18577627640758317) == 0 && (*(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 9]) - 4980805) == 0 && scanner.IsTagNameEnd( 11 ) ) {
          scanner.iCurIdx += 11;
          bool bScanEndTag2;
          // The child reader takes over just past the name and reports whether its end tag is left
          // for this method.
          rt.m_CODE_LABEL = C_IDENTIFIER.ReadXml( scanner, out bScanEndTag2 );
          if ( bScanEndTag2 ) {
            // Thirteen units: twelve compared from the cursor, then the one read after it moves 12
            // ahead.
            scanner.EnsureAvailable( 13 );
            if ( *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx]) - 3080252 != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 2]) - 19422065455988803) != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 6]) - 18577627640758317) != 0 || (*(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 10]) - 4980805) != 0 ) {
              scanner.ThrowEndTagMismatch( "CODE-LABEL" );
            }
            scanner.iCurIdx += 12;
            if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 62 ) {
              scanner.iCurIdx++;
            }
            else {
              scanner.ScanEndTagClose();
            }
          }
        }
        // Popping before the next push keeps the nest depth one level above the parent between
        // children.
        scanner.iXmlNestIdx--;
        scanner.SkipWhiteSpace(); // skip white space
        scanner.iXmlNestIdx++;
        scanner.sXmlNestTagStack[scanner.iXmlNestIdx] = "MCD-IDENTIFIER";
        // Sixteen units: fifteen compared (through the uint at 13) plus offset 15 passed to
        // IsTagNameEnd.
        scanner.EnsureAvailable( 16 );
        if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 60 && ((ushort*) scanner.pBuffer)[scanner.iCurIdx+1] == 77 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 1]) - 12666666014146637) == 0 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 5]) - 21955344540631113) == 0 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 9]) - 20547973952372820) == 0 && (*(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 13]) - 5374021) == 0 && scanner.IsTagNameEnd( 15 ) ) {
          scanner.iCurIdx += 15;
          bool bScanEndTag2;
          rt.m_MCD_IDENTIFIER = NMTOKEN_STRING.ReadXml( scanner, out bScanEndTag2 );
          if ( bScanEndTag2 ) {
            scanner.EnsureAvailable( 17 );
            if ( *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx]) - 3080252 != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 2]) - 12666666014146637) != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 6]) - 21955344540631113) != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 10]) - 20547973952372820) != 0 || (*(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 14]) - 5374021) != 0 ) {
              scanner.ThrowEndTagMismatch( "MCD-IDENTIFIER" );
            }
            scanner.iCurIdx += 16;
            if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 62 ) {
              scanner.iCurIdx++;
            }
            else {
              scanner.ScanEndTagClose();
            }
          }
        }
        scanner.iXmlNestIdx--;
        scanner.SkipWhiteSpace(); // skip white space
        scanner.iXmlNestIdx++;
        scanner.sXmlNestTagStack[scanner.iXmlNestIdx] = "RPT-AR-HOOK-IREF";
        // Eighteen units: seventeen compared (through the ulong at 13) plus offset 17 passed to
        // IsTagNameEnd.
        scanner.EnsureAvailable( 18 );
        if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 60 && ((ushort*) scanner.pBuffer)[scanner.iCurIdx+1] == 82 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 1]) - 12666734734475346) == 0 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 5]) - 20266391602069569) == 0 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 9]) - 12666696079704143) == 0 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 13]) - 19703544727863369) == 0 && scanner.IsTagNameEnd( 17 ) ) {
          scanner.iCurIdx += 17;
          bool bScanEndTag2;
          rt.m_RPT_AR_HOOK_IREF = ANY_INSTANCE_REF.ReadXml( scanner, out bScanEndTag2 );
          if ( bScanEndTag2 ) {
            scanner.EnsureAvailable( 19 );
            if ( *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx]) - 3080252 != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 2]) - 12666734734475346) != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 6]) - 20266391602069569) != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 10]) - 12666696079704143) != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 14]) - 19703544727863369) != 0 ) {
              scanner.ThrowEndTagMismatch( "RPT-AR-HOOK-IREF" );
            }
            scanner.iCurIdx += 18;
            if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 62 ) {
              scanner.iCurIdx++;
            }
            else {
              scanner.ScanEndTagClose();
            }
          }
        }
        scanner.iXmlNestIdx--;
        scanner.SkipWhiteSpace(); // skip white space
        scanner.iXmlNestIdx++;
        scanner.sXmlNestTagStack[scanner.iXmlNestIdx] = "SDGS";
        // Six units: five compared plus offset 5; the SDGS element's content is read by
        // RPT_HOOKSDGS.ReadXml.
        scanner.EnsureAvailable( 6 );
        if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 60 && ((ushort*) scanner.pBuffer)[scanner.iCurIdx+1] == 83 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 1]) - 23362728014118995) == 0 && scanner.IsTagNameEnd( 5 ) ) {
          scanner.iCurIdx += 5;
          bool bScanEndTag2;
          rt.m_SDGS = RPT_HOOKSDGS.ReadXml( scanner, out bScanEndTag2 );
          if ( bScanEndTag2 ) {
            scanner.EnsureAvailable( 7 );
            if ( *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx]) - 3080252 != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 2]) - 23362728014118995) != 0 ) {
              scanner.ThrowEndTagMismatch( "SDGS" );
            }
            scanner.iCurIdx += 6;
            if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 62 ) {
              scanner.iCurIdx++;
            }
            else {
              scanner.ScanEndTagClose();
            }
          }
        }
        scanner.iXmlNestIdx--;
        scanner.SkipWhiteSpace(); // skip white space
        scanner.iXmlNestIdx++;
        scanner.sXmlNestTagStack[scanner.iXmlNestIdx] = "VARIATION-POINT";
        // Seventeen units: sixteen compared, ending with the single unit at 15, plus offset 16
        // passed to IsTagNameEnd.
        scanner.EnsureAvailable( 17 );
        if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 60 && ((ushort*) scanner.pBuffer)[scanner.iCurIdx+1] == 86 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 1]) - 20548025491456086) == 0 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 5]) - 22236836698259521) == 0 && (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 9]) - 22236866760474702) == 0 && (*(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 13]) - 5111881) == 0 && ((uint) (((ushort*) scanner.pBuffer)[scanner.iCurIdx + 15]) - 84) == 0 && scanner.IsTagNameEnd( 16 ) ) {
          scanner.iCurIdx += 16;
          bool bScanEndTag2;
          rt.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml( scanner, out bScanEndTag2 );
          if ( bScanEndTag2 ) {
            scanner.EnsureAvailable( 18 );
            // The end-tag test spans 17 units, so after the cursor moves 17 ahead the next read is
            // the eighteenth unit reserved above.
            if ( *(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx]) - 3080252 != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 2]) - 20548025491456086) != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 6]) - 22236836698259521) != 0 || (*(ulong*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 10]) - 22236866760474702) != 0 || (*(uint*)(&((ushort*) scanner.pBuffer)[scanner.iCurIdx + 14]) - 5111881) != 0 || ((uint) (((ushort*) scanner.pBuffer)[scanner.iCurIdx + 16]) - 84) != 0 ) {
              scanner.ThrowEndTagMismatch( "VARIATION-POINT" );
            }
            scanner.iCurIdx += 17;
            if ( ((ushort*) scanner.pBuffer)[scanner.iCurIdx] == 62 ) {
              scanner.iCurIdx++;
            }
            else {
              scanner.ScanEndTagClose();
            }
          }
        }
        scanner.iXmlNestIdx--;
        scanner.SkipWhiteSpace(); // skip white space
      }
      else {
        // Without children, only whitespace after the start tag is consumed and every child field
        // stays null.
        scanner.SkipWhiteSpace(); // skip white space
      }
      // bScanEndTag tells the caller whether the RPT-HOOK end tag still has to be consumed.
      return rt;
}

}

}
