/*
 * Reads and writes one SYSTEM-TIMING XML element as a SYSTEM_TIMING object. Its members are either
 * plain strings, the attributes S, T and UUID, or child objects that serialize themselves. ToXml
 * walks the fields in a fixed order and hands the shared XmlStreamWriter to each non-null child.
 * FromXml drives a shared scanner cursor, s.nStart over s.cbXmlBuffer, through the attributes and
 * then through the same children in the same order, calling each child type's FromXml when its
 * start tag matches. Because each child is tried once and only in that sequence, the write order
 * in ToXml and the read order in FromXml must stay aligned for output to read back. The scanner
 * state nStart, nLevel, sTag and sAttributeName is shared with every child parser, so each step
 * must leave the cursor just past what it consumed.
 */
using XmlFileScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_TIMING;
#region Using Directives

using ValreRex.Xml.Helper;


#endregion

namespace ValreRex.ASLL {
/// <summary>
/// SYSTEM_TIMING adds eight optional child members to the fields it uses from its base; m_S, m_T,
/// m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and
/// m_ANNOTATIONS are not declared here, so they come from ARIdentifiable or further up its chain.
/// </summary>
public unsafe class SYSTEM_TIMING:ARIdentifiable {
#region Properties

/// <summary>
/// Null means the SHORT-NAME-FRAGMENTS element is absent: ToXml then writes nothing for it, and
/// FromXml leaves it null unless that tag appears right after SHORT-NAME.
/// </summary>
protected SYSTEM_TIMINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
/// <summary>
/// Each property here hands out and replaces the stored reference directly, with no checks, so a
/// caller may set a member to null to drop its element from the next ToXml output.
/// </summary>
public SYSTEM_TIMINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
  get
    {
    return m_SHORT_NAME_FRAGMENTS;
    }
  set
    {
    m_SHORT_NAME_FRAGMENTS=value;
    }
  }


/// <summary>
/// FromXml fills this from a VARIATION-POINT element only when it follows any ANNOTATIONS and comes
/// before the TIMING-* children.
/// </summary>
protected VARIATION_POINT m_VARIATION_POINT;
public VARIATION_POINT VARIATION_POINT
  {
  get
    {
    return m_VARIATION_POINT;
    }
  set
    {
    m_VARIATION_POINT=value;
    }
  }


/// <summary>
/// The four TIMING-* wrapper fields are parsed in the order conditions, descriptions, guarantees,
/// requirements; an element found out of that order is not matched at its turn.
/// </summary>
protected SYSTEM_TIMINGTIMING_CONDITIONS m_TIMING_CONDITIONS;
public SYSTEM_TIMINGTIMING_CONDITIONS TIMING_CONDITIONS
  {
  get
    {
    return m_TIMING_CONDITIONS;
    }
  set
    {
    m_TIMING_CONDITIONS=value;
    }
  }


protected SYSTEM_TIMINGTIMING_DESCRIPTIONS m_TIMING_DESCRIPTIONS;
public SYSTEM_TIMINGTIMING_DESCRIPTIONS TIMING_DESCRIPTIONS
  {
  get
    {
    return m_TIMING_DESCRIPTIONS;
    }
  set
    {
    m_TIMING_DESCRIPTIONS=value;
    }
  }


protected SYSTEM_TIMINGTIMING_GUARANTEES m_TIMING_GUARANTEES;
public SYSTEM_TIMINGTIMING_GUARANTEES TIMING_GUARANTEES
  {
  get
    {
    return m_TIMING_GUARANTEES;
    }
  set
    {
    m_TIMING_GUARANTEES=value;
    }
  }


protected SYSTEM_TIMINGTIMING_REQUIREMENTS m_TIMING_REQUIREMENTS;
public SYSTEM_TIMINGTIMING_REQUIREMENTS TIMING_REQUIREMENTS
  {
  get
    {
    return m_TIMING_REQUIREMENTS;
    }
  set
    {
    m_TIMING_REQUIREMENTS=value;
    }
  }


/// <summary>
/// Unlike the wrappers, this member is written with an explicit type name,
/// TIMING-EXTENSION-RESOURCE, while its element tag is TIMING-RESOURCE.
/// </summary>
protected TIMING_EXTENSION_RESOURCE m_TIMING_RESOURCE;
public TIMING_EXTENSION_RESOURCE TIMING_RESOURCE
  {
  get
    {
    return m_TIMING_RESOURCE;
    }
  set
    {
    m_TIMING_RESOURCE=value;
    }
  }


/// <summary>
/// This is the last child in both write and read order, so the closing tag of the element comes
/// directly after it.
/// </summary>
protected SYSTEM_TIMINGSYSTEM_REF m_SYSTEM_REF;
public SYSTEM_TIMINGSYSTEM_REF SYSTEM_REF
  {
  get
    {
    return m_SYSTEM_REF;
    }
  set
    {
    m_SYSTEM_REF=value;
    }
  }


#endregion Properties


#region Insert ToXml methods
/// <summary>
/// Writes the element as start tag, attributes, CRLF, children, end tag, CRLF, using sTag as the
/// element name so a parent can embed this object under its own tag. Example: with sTag and sType
/// both SYSTEM-TIMING, only m_UUID set to u1 and no children, the output is &lt;SYSTEM-TIMING
/// UUID="u1"&gt; then CRLF, then &lt;/SYSTEM-TIMING&gt; then CRLF.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
  {
  sbXml.  Append  ( '<' );
  sbXml.  Append  ( sTag );
  // xsi:type is added only when the caller's expected type differs from SYSTEM-TIMING; for
  // example, sType X yields <TAG xsi:type="SYSTEM-TIMING". The leading space keeps it separated
  // from the tag name.
  if( sType!="SYSTEM-TIMING" )
    {
    sbXml.Append(" xsi:type=\"SYSTEM-TIMING\"");
    }

  // Each attribute is written only when its string is non-null, as name, equals sign and quoted
  // value, in the fixed order S, T, UUID.
  if( m_S!=null )
    {
    sbXml.Append(" S=\"");
    sbXml.Append(m_S);
    sbXml.  Append  ( '"' );
    }

  if( m_T!=null )
    {
    sbXml.Append(" T=\"");
    sbXml.Append(m_T);
    sbXml.  Append  ( '"' );
    }

  if( m_UUID!=null )
    {
    sbXml.Append(" UUID=\"");
    sbXml.Append(m_UUID);
    sbXml.  Append  ( '"' );
    }

  // The start tag is closed and a CRLF appended before any child, so each child begins on its own
  // line.
  sbXml.  Append  ( '>' );
  sbXml.  Append  ( '\r' );
  sbXml.  Append  ( '\n' );
  // Children follow in the order FromXml expects them and each null member is skipped; the third
  // argument handed to a child is the type name it uses for its own xsi:type decision.
  if(m_SHORT_NAME!=null)
    {
    m_SHORT_NAME.            ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
    }



  // Wrapper members such as this one are given a tag name only.
  if(m_SHORT_NAME_FRAGMENTS!=null)
    {
    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
    }



  if(m_LONG_NAME!=null)
    {
    m_LONG_NAME.             ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
    }



  if(m_DESC!=null)
    {
    m_DESC.                  ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }



  if(m_CATEGORY!=null)
    {
    m_CATEGORY.              ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
    }



  if(m_ADMIN_DATA!=null)
    {
    m_ADMIN_DATA.            ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
    }



  if(m_INTRODUCTION!=null)
    {
    m_INTRODUCTION.          ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
    }



  if(m_ANNOTATIONS!=null)
    {
    m_ANNOTATIONS.           ToXml(sbXml,"ANNOTATIONS");
    }



  if(m_VARIATION_POINT!=null)
    {
    m_VARIATION_POINT.       ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
    }



  // These four TIMING-* calls must stay in this sequence to match the parser.
  if(m_TIMING_CONDITIONS!=null)
    {
    m_TIMING_CONDITIONS.     ToXml(sbXml,"TIMING-CONDITIONS");
    }



  if(m_TIMING_DESCRIPTIONS!=null)
    {
    m_TIMING_DESCRIPTIONS.   ToXml(sbXml,"TIMING-DESCRIPTIONS");
    }



  if(m_TIMING_GUARANTEES!=null)
    {
    m_TIMING_GUARANTEES.     ToXml(sbXml,"TIMING-GUARANTEES");
    }



  if(m_TIMING_REQUIREMENTS!=null)
    {
    m_TIMING_REQUIREMENTS.   ToXml(sbXml,"TIMING-REQUIREMENTS");
    }



  // The tag and type name differ here, and FromXml reads this tag back with
  // TIMING_EXTENSION_RESOURCE.
  if(m_TIMING_RESOURCE!=null)
    {
    m_TIMING_RESOURCE.       ToXml(sbXml,"TIMING-RESOURCE","TIMING-EXTENSION-RESOURCE");
    }



  if(m_SYSTEM_REF!=null)
    {
    m_SYSTEM_REF.            ToXml(sbXml,"SYSTEM-REF","SYSTEM-TIMINGSYSTEM-REF");
    }





  // The end tag repeats sTag, so it always closes the tag this call opened.
  sbXml.  Append  ( '<' );
  sbXml.  Append  ( '/' );
  sbXml.  Append  ( sTag );
  sbXml.  Append  ( '>' );
  sbXml.  Append  ( '\r' );
  sbXml.  Append  ( '\n' );
  }



/// <summary>
/// Parses a complete element from a string: the scanner is built over sXml with the expected root
/// tag, the using block disposes it after parsing, and the end-tag flag from the inner overload is
/// not passed on.
/// </summary>
public static SYSTEM_TIMING FromXml(string sXml)
  {
  using ( XmlFileScanner s=new XmlFileScanner(sXml,"SYSTEM-TIMING",false) )
    {
    bool bScanEndTag;
    return FromXml(s,out bScanEndTag);
    }
  }



/// <summary>
/// Core parser, used by the string overload and by parent parsers that share the same scanner. On
/// entry nStart points just after the element name in the start tag; on return it sits past the
/// whitespace after the last matched child, or after a start tag that ended without a plain &gt;.
/// bScanEndTag tells the caller whether children were parsed, in which case the caller handles the
/// element's end tag, as this method does for its own children.
/// </summary>
internal static SYSTEM_TIMING FromXml(XmlFileScanner s,out bool bScanEndTag)
  {
  SYSTEM_TIMING o=new SYSTEM_TIMING();
  // There is one flag per known attribute, so a second occurrence raises DuplicateAttribute
  // instead of overwriting the first value.
  bool bHasS=false;
  bool bHasT=false;
  bool bHasUUID=false;
  // The loop handles one attribute per pass and ends only at > or />; attributes it does not know
  // are passed to ReadUnknownAttribute so the loop can move on to the next one.
  while( true )
    {
    s.SkipWhiteSpace();
    // CheckTag(5) matches the longest lookahead in this loop: UUID= takes indices 0 to 4.
    s.CheckTag(5);

    // sAttributeName is updated to the candidate name before each test and reset to null after the
    // loop ends.
    s.sAttributeName="S";
    // A match needs the name followed immediately by an equals sign, so S= matches, but S = with a
    // space or a longer name such as SX= falls through to the later tests.
    if( s.cbXmlBuffer[s.nStart]=='S' &&
        s.cbXmlBuffer[s.nStart+1]=='='    )
      {
      // Skipping the two characters S= leaves nStart on what follows the equals sign, which
      // ReadAttributeString reads as the value.
      s.nStart+=2;
      if( bHasS )
        {
        // The duplicate test runs after S= has been passed, and the exception reports
        // s.nLineNumber at that point.
        throw new XmlScanException(Error.DuplicateAttribute,
                                   "S",s.nLineNumber);
        }
      o.m_S=s.ReadAttributeString();
      bHasS=true;
      continue;
      }


    s.sAttributeName="T";
    if( s.cbXmlBuffer[s.nStart]=='T' &&
        s.cbXmlBuffer[s.nStart+1]=='='    )
      {
      s.nStart+=2;
      if( bHasT )
        {
        throw new XmlScanException(Error.DuplicateAttribute,
                                   "T",s.nLineNumber);
        }
      o.m_T=s.ReadAttributeString();
      bHasT=true;
      continue;
      }


    s.sAttributeName="UUID";
    // UUID is matched on the five characters U, U, I, D and =; the one-letter tests above cannot
    // catch it, since its first character is U.
    if( s.cbXmlBuffer[s.nStart]=='U' &&
        s.cbXmlBuffer[s.nStart+1]=='U' &&
        s.cbXmlBuffer[s.nStart+2]=='I' &&
        s.cbXmlBuffer[s.nStart+3]=='D' &&
        s.cbXmlBuffer[s.nStart+4]=='='                ) 
      {
      s.nStart+=5;
      if( bHasUUID )
        {
        throw new XmlScanException(Error.DuplicateAttribute,
                                   "UUID",s.nLineNumber);
        }
      o.m_UUID=s.ReadAttributeString();
      bHasUUID=true;
      continue;
      }


    // By operator precedence this reads as > or (/ followed by >), so either ending stops the
    // loop; a / without > after it goes to ReadUnknownAttribute.
    if( s.cbXmlBuffer[s.nStart  ]=='>' ||
        s.cbXmlBuffer[s.nStart  ]=='/' && 
        s.cbXmlBuffer[s.nStart+1]=='>'     ) break;
    s.ReadUnknownAttribute();
    }
  s.sAttributeName=null;

  // bScanEndTag starts true for the plain > case, which is consumed here; when the character is /
  // instead, TestSelfTerminate supplies the value.
  bScanEndTag=true;
  if( s.cbXmlBuffer[s.nStart]!='>' )
    {
    bScanEndTag=s.TestSelfTerminate();
    }
  else
    {
    // Consuming > leaves nStart on the first character of the content, where child matching
    // begins.
    ++s.nStart;
    }


  // Children are parsed only when bScanEndTag is true; otherwise the object returns with its
  // attributes only and the mandatory SHORT-NAME check below never runs.
  if( bScanEndTag )
    {
    s.SkipWhiteSpace();
    // Each child step pushes its expected tag onto s.sTag one level deeper, and the matching
    // --s.nLevel pops it whether or not the tag matched, so nLevel returns to this element's level
    // after every step.
    s.sTag[++s.nLevel]="SHORT-NAME";
    // CheckTag(12) matches the test below: the eleven characters of <SHORT-NAME at indices 0 to
    // 10, plus the IsTagEnd test at index 11.
    s.CheckTag(12);

    // IsTagEnd(11) looks at the character just after the name; the first eleven characters alone
    // would also match <SHORT-NAME-FRAGMENTS, the next child.
    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='S' &&
         s.cbXmlBuffer[s.nStart+2]=='H' &&
         s.cbXmlBuffer[s.nStart+3]=='O' &&
         s.cbXmlBuffer[s.nStart+4]=='R' &&
         s.cbXmlBuffer[s.nStart+5]=='T' &&
         s.cbXmlBuffer[s.nStart+6]=='-' &&
         s.cbXmlBuffer[s.nStart+7]=='N' &&
         s.cbXmlBuffer[s.nStart+8]=='A' &&
         s.cbXmlBuffer[s.nStart+9]=='M' &&
         s.cbXmlBuffer[s.nStart+10]=='E' &&
         s.IsTagEnd(11)  ) 
      {
      // can only read this entity once
      s.nStart+=11;
      // IDENTIFIER.FromXml reads the child's attributes and content from the same cursor; when
      // bHasEnd is true, a separate end tag follows and is consumed here.
      o.m_SHORT_NAME=IDENTIFIER.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        // CheckTag(13) covers </SHORT-NAME at indices 0 to 11, plus the character at index 12
        // tested after the advance.
        s.CheckTag(13);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='S' ||
             s.cbXmlBuffer[s.nStart+3]!='H' ||
             s.cbXmlBuffer[s.nStart+4]!='O' ||
             s.cbXmlBuffer[s.nStart+5]!='R' ||
             s.cbXmlBuffer[s.nStart+6]!='T' ||
             s.cbXmlBuffer[s.nStart+7]!='-' ||
             s.cbXmlBuffer[s.nStart+8]!='N' ||
             s.cbXmlBuffer[s.nStart+9]!='A' ||
             s.cbXmlBuffer[s.nStart+10]!='M' ||
             s.cbXmlBuffer[s.nStart+11]!='E'   )
          {
          // If the text at the cursor is not </SHORT-NAME, SkipToEndTag is called with that name
          // before the advance below.
          s.SkipToEndTag("SHORT-NAME");
          }
          // Advancing by 12 passes </SHORT-NAME; a > right there is consumed directly, otherwise
          // ReadXmlEndTag handles the rest of the end tag.
          s.nStart+=12;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      } else {
      // SHORT-NAME is the only child this parser requires: if it is not the first element after
      // the start tag, parsing stops with MissingEntity and the scanner's line number.
      throw new XmlScanException(Error.MissingEntity,
                                 "SHORT-NAME",s.nLineNumber);
      }
    // leaving SHORT-NAME
    --s.nLevel;
    // Whitespace is skipped before each child test so that indentation and the CRLFs written by
    // ToXml do not block the match.
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="SHORT-NAME-FRAGMENTS";
    // 22 is the 21 characters of <SHORT-NAME-FRAGMENTS plus the IsTagEnd character at index 21.
    s.CheckTag(22);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='S' &&
         s.cbXmlBuffer[s.nStart+2]=='H' &&
         s.cbXmlBuffer[s.nStart+3]=='O' &&
         s.cbXmlBuffer[s.nStart+4]=='R' &&
         s.cbXmlBuffer[s.nStart+5]=='T' &&
         s.cbXmlBuffer[s.nStart+6]=='-' &&
         s.cbXmlBuffer[s.nStart+7]=='N' &&
         s.cbXmlBuffer[s.nStart+8]=='A' &&
         s.cbXmlBuffer[s.nStart+9]=='M' &&
         s.cbXmlBuffer[s.nStart+10]=='E' &&
         s.cbXmlBuffer[s.nStart+11]=='-' &&
         s.cbXmlBuffer[s.nStart+12]=='F' &&
         s.cbXmlBuffer[s.nStart+13]=='R' &&
         s.cbXmlBuffer[s.nStart+14]=='A' &&
         s.cbXmlBuffer[s.nStart+15]=='G' &&
         s.cbXmlBuffer[s.nStart+16]=='M' &&
         s.cbXmlBuffer[s.nStart+17]=='E' &&
         s.cbXmlBuffer[s.nStart+18]=='N' &&
         s.cbXmlBuffer[s.nStart+19]=='T' &&
         s.cbXmlBuffer[s.nStart+20]=='S' &&
         s.IsTagEnd(21)  ) 
      {
      // can only read this entity once
      s.nStart+=21;
      // This child is optional: when its tag is absent here, the field keeps its null default and
      // the cursor stays put for the next test.
      o.m_SHORT_NAME_FRAGMENTS=SYSTEM_TIMINGSHORT_NAME_FRAGMENTS.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        // 23 is the 22 characters of </SHORT-NAME-FRAGMENTS plus the character at index 22,
        // checked after the advance by 22.
        s.CheckTag(23);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='S' ||
             s.cbXmlBuffer[s.nStart+3]!='H' ||
             s.cbXmlBuffer[s.nStart+4]!='O' ||
             s.cbXmlBuffer[s.nStart+5]!='R' ||
             s.cbXmlBuffer[s.nStart+6]!='T' ||
             s.cbXmlBuffer[s.nStart+7]!='-' ||
             s.cbXmlBuffer[s.nStart+8]!='N' ||
             s.cbXmlBuffer[s.nStart+9]!='A' ||
             s.cbXmlBuffer[s.nStart+10]!='M' ||
             s.cbXmlBuffer[s.nStart+11]!='E' ||
             s.cbXmlBuffer[s.nStart+12]!='-' ||
             s.cbXmlBuffer[s.nStart+13]!='F' ||
             s.cbXmlBuffer[s.nStart+14]!='R' ||
             s.cbXmlBuffer[s.nStart+15]!='A' ||
             s.cbXmlBuffer[s.nStart+16]!='G' ||
             s.cbXmlBuffer[s.nStart+17]!='M' ||
             s.cbXmlBuffer[s.nStart+18]!='E' ||
             s.cbXmlBuffer[s.nStart+19]!='N' ||
             s.cbXmlBuffer[s.nStart+20]!='T' ||
             s.cbXmlBuffer[s.nStart+21]!='S'   )
          {
          s.SkipToEndTag("SHORT-NAME-FRAGMENTS");
          }
          s.nStart+=22;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }
    // leaving SHORT-NAME-FRAGMENTS
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="LONG-NAME";
    // 11 is the 10 characters of <LONG-NAME plus the IsTagEnd test at index 10.
    s.CheckTag(11);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='L' &&
         s.cbXmlBuffer[s.nStart+2]=='O' &&
         s.cbXmlBuffer[s.nStart+3]=='N' &&
         s.cbXmlBuffer[s.nStart+4]=='G' &&
         s.cbXmlBuffer[s.nStart+5]=='-' &&
         s.cbXmlBuffer[s.nStart+6]=='N' &&
         s.cbXmlBuffer[s.nStart+7]=='A' &&
         s.cbXmlBuffer[s.nStart+8]=='M' &&
         s.cbXmlBuffer[s.nStart+9]=='E' &&
         s.IsTagEnd(10)  ) 
      {
      // can only read this entity once
      s.nStart+=10;
      // A repeated LONG-NAME is not read by this step, because the parser moves on to DESC and
      // never comes back here.
      o.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        // 12 covers </LONG-NAME at indices 0 to 10 and the character at index 11 after the advance
        // by 11.
        s.CheckTag(12);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='L' ||
             s.cbXmlBuffer[s.nStart+3]!='O' ||
             s.cbXmlBuffer[s.nStart+4]!='N' ||
             s.cbXmlBuffer[s.nStart+5]!='G' ||
             s.cbXmlBuffer[s.nStart+6]!='-' ||
             s.cbXmlBuffer[s.nStart+7]!='N' ||
             s.cbXmlBuffer[s.nStart+8]!='A' ||
             s.cbXmlBuffer[s.nStart+9]!='M' ||
             s.cbXmlBuffer[s.nStart+10]!='E'   )
          {
          s.SkipToEndTag("LONG-NAME");
          }
          s.nStart+=11;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }
    // leaving LONG-NAME
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="DESC";
    // 6 is the five characters of <DESC plus the IsTagEnd character at index 5.
    s.CheckTag(6);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='D' &&
         s.cbXmlBuffer[s.nStart+2]=='E' &&
         s.cbXmlBuffer[s.nStart+3]=='S' &&
         s.cbXmlBuffer[s.nStart+4]=='C' &&
         s.IsTagEnd(5)    ) 
      {
      // can only read this entity once
      s.nStart+=5;
      o.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        // 7 is </DESC at indices 0 to 5 plus index 6 after the advance by 6.
        s.CheckTag(7);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='D' ||
             s.cbXmlBuffer[s.nStart+3]!='E' ||
             s.cbXmlBuffer[s.nStart+4]!='S' ||
             s.cbXmlBuffer[s.nStart+5]!='C'   )
          {
          s.SkipToEndTag("DESC");
          }
          s.nStart+=6;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }
    // leaving DESC
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="CATEGORY";
    // 10 is the 9 characters of <CATEGORY plus the IsTagEnd character at index 9.
    s.CheckTag(10);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='C' &&
         s.cbXmlBuffer[s.nStart+2]=='A' &&
         s.cbXmlBuffer[s.nStart+3]=='T' &&
         s.cbXmlBuffer[s.nStart+4]=='E' &&
         s.cbXmlBuffer[s.nStart+5]=='G' &&
         s.cbXmlBuffer[s.nStart+6]=='O' &&
         s.cbXmlBuffer[s.nStart+7]=='R' &&
         s.cbXmlBuffer[s.nStart+8]=='Y' &&
         s.IsTagEnd(9)    ) 
      {
      // can only read this entity once
      s.nStart+=9;
      o.m_CATEGORY=CATEGORY_STRING.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        // 11 is </CATEGORY at indices 0 to 9 plus the character at index 10.
        s.CheckTag(11);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='C' ||
             s.cbXmlBuffer[s.nStart+3]!='A' ||
             s.cbXmlBuffer[s.nStart+4]!='T' ||
             s.cbXmlBuffer[s.nStart+5]!='E' ||
             s.cbXmlBuffer[s.nStart+6]!='G' ||
             s.cbXmlBuffer[s.nStart+7]!='O' ||
             s.cbXmlBuffer[s.nStart+8]!='R' ||
             s.cbXmlBuffer[s.nStart+9]!='Y'   )
          {
          s.SkipToEndTag("CATEGORY");
          }
          s.nStart+=10;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }
    // leaving CATEGORY
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="ADMIN-DATA";
    // 12 is the 11 characters of <ADMIN-DATA plus the IsTagEnd character at index 11.
    s.CheckTag(12);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='A' &&
         s.cbXmlBuffer[s.nStart+2]=='D' &&
         s.cbXmlBuffer[s.nStart+3]=='M' &&
         s.cbXmlBuffer[s.nStart+4]=='I' &&
         s.cbXmlBuffer[s.nStart+5]=='N' &&
         s.cbXmlBuffer[s.nStart+6]=='-' &&
         s.cbXmlBuffer[s.nStart+7]=='D' &&
         s.cbXmlBuffer[s.nStart+8]=='A' &&
         s.cbXmlBuffer[s.nStart+9]=='T' &&
         s.cbXmlBuffer[s.nStart+10]=='A' &&
         s.IsTagEnd(11)  ) 
      {
      // can only read this entity once
      s.nStart+=11;
      o.m_ADMIN_DATA=ADMIN_DATA.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(13);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='A' ||
             s.cbXmlBuffer[s.nStart+3]!='D' ||
             s.cbXmlBuffer[s.nStart+4]!='M' ||
             s.cbXmlBuffer[s.nStart+5]!='I' ||
             s.cbXmlBuffer[s.nStart+6]!='N' ||
             s.cbXmlBuffer[s.nStart+7]!='-' ||
             s.cbXmlBuffer[s.nStart+8]!='D' ||
             s.cbXmlBuffer[s.nStart+9]!='A' ||
             s.cbXmlBuffer[s.nStart+10]!='T' ||
             s.cbXmlBuffer[s.nStart+11]!='A'   )
          {
          s.SkipToEndTag("ADMIN-DATA");
          }
          s.nStart+=12;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }
    // leaving ADMIN-DATA
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="INTRODUCTION";
    // 14 is the 13 characters of <INTRODUCTION plus index 13.
    s.CheckTag(14);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='I' &&
         s.cbXmlBuffer[s.nStart+2]=='N' &&
         s.cbXmlBuffer[s.nStart+3]=='T' &&
         s.cbXmlBuffer[s.nStart+4]=='R' &&
         s.cbXmlBuffer[s.nStart+5]=='O' &&
         s.cbXmlBuffer[s.nStart+6]=='D' &&
         s.cbXmlBuffer[s.nStart+7]=='U' &&
         s.cbXmlBuffer[s.nStart+8]=='C' &&
         s.cbXmlBuffer[s.nStart+9]=='T' &&
         s.cbXmlBuffer[s.nStart+10]=='I' &&
         s.cbXmlBuffer[s.nStart+11]=='O' &&
         s.cbXmlBuffer[s.nStart+12]=='N' &&
         s.IsTagEnd(13)  ) 
      {
      // can only read this entity once
      s.nStart+=13;
      // The INTRODUCTION tag is parsed as a DOCUMENTATION_BLOCK, the same type name ToXml passes
      // for it.
      o.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(15);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='I' ||
             s.cbXmlBuffer[s.nStart+3]!='N' ||
             s.cbXmlBuffer[s.nStart+4]!='T' ||
             s.cbXmlBuffer[s.nStart+5]!='R' ||
             s.cbXmlBuffer[s.nStart+6]!='O' ||
             s.cbXmlBuffer[s.nStart+7]!='D' ||
             s.cbXmlBuffer[s.nStart+8]!='U' ||
             s.cbXmlBuffer[s.nStart+9]!='C' ||
             s.cbXmlBuffer[s.nStart+10]!='T' ||
             s.cbXmlBuffer[s.nStart+11]!='I' ||
             s.cbXmlBuffer[s.nStart+12]!='O' ||
             s.cbXmlBuffer[s.nStart+13]!='N'   )
          {
          s.SkipToEndTag("INTRODUCTION");
          }
          s.nStart+=14;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }



    // leaving INTRODUCTION
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="ANNOTATIONS";
    // 13 is the 12 characters of <ANNOTATIONS plus index 12.
    s.CheckTag(13);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='A' &&
         s.cbXmlBuffer[s.nStart+2]=='N' &&
         s.cbXmlBuffer[s.nStart+3]=='N' &&
         s.cbXmlBuffer[s.nStart+4]=='O' &&
         s.cbXmlBuffer[s.nStart+5]=='T' &&
         s.cbXmlBuffer[s.nStart+6]=='A' &&
         s.cbXmlBuffer[s.nStart+7]=='T' &&
         s.cbXmlBuffer[s.nStart+8]=='I' &&
         s.cbXmlBuffer[s.nStart+9]=='O' &&
         s.cbXmlBuffer[s.nStart+10]=='N' &&
         s.cbXmlBuffer[s.nStart+11]=='S' &&
         s.IsTagEnd(12)   ) 
      {
      // can only read this entity once
      s.nStart+=12;
      o.m_ANNOTATIONS=ANNOTATIONS.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(14);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='A' ||
             s.cbXmlBuffer[s.nStart+3]!='N' ||
             s.cbXmlBuffer[s.nStart+4]!='N' ||
             s.cbXmlBuffer[s.nStart+5]!='O' ||
             s.cbXmlBuffer[s.nStart+6]!='T' ||
             s.cbXmlBuffer[s.nStart+7]!='A' ||
             s.cbXmlBuffer[s.nStart+8]!='T' ||
             s.cbXmlBuffer[s.nStart+9]!='I' ||
             s.cbXmlBuffer[s.nStart+10]!='O' ||
             s.cbXmlBuffer[s.nStart+11]!='N' ||
             s.cbXmlBuffer[s.nStart+12]!='S'   )
          {
          s.SkipToEndTag("ANNOTATIONS");
          }
          // 13 passes </ANNOTATIONS: two characters for </ and eleven for the name.
          s.nStart+=13;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }



    // leaving ANNOTATIONS
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="VARIATION-POINT";
    // 17 is the 16 characters of <VARIATION-POINT plus index 16.
    s.CheckTag(17);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='V' &&
         s.cbXmlBuffer[s.nStart+2]=='A' &&
         s.cbXmlBuffer[s.nStart+3]=='R' &&
         s.cbXmlBuffer[s.nStart+4]=='I' &&
         s.cbXmlBuffer[s.nStart+5]=='A' &&
         s.cbXmlBuffer[s.nStart+6]=='T' &&
         s.cbXmlBuffer[s.nStart+7]=='I' &&
         s.cbXmlBuffer[s.nStart+8]=='O' &&
         s.cbXmlBuffer[s.nStart+9]=='N' &&
         s.cbXmlBuffer[s.nStart+10]=='-' &&
         s.cbXmlBuffer[s.nStart+11]=='P' &&
         s.cbXmlBuffer[s.nStart+12]=='O' &&
         s.cbXmlBuffer[s.nStart+13]=='I' &&
         s.cbXmlBuffer[s.nStart+14]=='N' &&
         s.cbXmlBuffer[s.nStart+15]=='T' &&
         s.IsTagEnd(16)  ) 
      {
      // can only read this entity once
      s.nStart+=16;
      // The property and its type share the name VARIATION_POINT; in this static method the call
      // resolves to the type's static FromXml.
      o.m_VARIATION_POINT=VARIATION_POINT.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(18);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='V' ||
             s.cbXmlBuffer[s.nStart+3]!='A' ||
             s.cbXmlBuffer[s.nStart+4]!='R' ||
             s.cbXmlBuffer[s.nStart+5]!='I' ||
             s.cbXmlBuffer[s.nStart+6]!='A' ||
             s.cbXmlBuffer[s.nStart+7]!='T' ||
             s.cbXmlBuffer[s.nStart+8]!='I' ||
             s.cbXmlBuffer[s.nStart+9]!='O' ||
             s.cbXmlBuffer[s.nStart+10]!='N' ||
             s.cbXmlBuffer[s.nStart+11]!='-' ||
             s.cbXmlBuffer[s.nStart+12]!='P' ||
             s.cbXmlBuffer[s.nStart+13]!='O' ||
             s.cbXmlBuffer[s.nStart+14]!='I' ||
             s.cbXmlBuffer[s.nStart+15]!='N' ||
             s.cbXmlBuffer[s.nStart+16]!='T'   )
          {
          s.SkipToEndTag("VARIATION-POINT");
          }
          s.nStart+=17;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }



    // leaving VARIATION-POINT
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="TIMING-CONDITIONS";
    // 19 is the 18 characters of <TIMING-CONDITIONS plus index 18.
    s.CheckTag(19);

    // All four TIMING-* tags share <TIMING- at indices 0 to 7, so index 8 onward is what tells
    // them apart.
    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='T' &&
         s.cbXmlBuffer[s.nStart+2]=='I' &&
         s.cbXmlBuffer[s.nStart+3]=='M' &&
         s.cbXmlBuffer[s.nStart+4]=='I' &&
         s.cbXmlBuffer[s.nStart+5]=='N' &&
         s.cbXmlBuffer[s.nStart+6]=='G' &&
         s.cbXmlBuffer[s.nStart+7]=='-' &&
         s.cbXmlBuffer[s.nStart+8]=='C' &&
         s.cbXmlBuffer[s.nStart+9]=='O' &&
         s.cbXmlBuffer[s.nStart+10]=='N' &&
         s.cbXmlBuffer[s.nStart+11]=='D' &&
         s.cbXmlBuffer[s.nStart+12]=='I' &&
         s.cbXmlBuffer[s.nStart+13]=='T' &&
         s.cbXmlBuffer[s.nStart+14]=='I' &&
         s.cbXmlBuffer[s.nStart+15]=='O' &&
         s.cbXmlBuffer[s.nStart+16]=='N' &&
         s.cbXmlBuffer[s.nStart+17]=='S' &&
         s.IsTagEnd(18)   ) 
      {
      // can only read this entity once
      s.nStart+=18;
      o.m_TIMING_CONDITIONS=SYSTEM_TIMINGTIMING_CONDITIONS.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(20);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='T' ||
             s.cbXmlBuffer[s.nStart+3]!='I' ||
             s.cbXmlBuffer[s.nStart+4]!='M' ||
             s.cbXmlBuffer[s.nStart+5]!='I' ||
             s.cbXmlBuffer[s.nStart+6]!='N' ||
             s.cbXmlBuffer[s.nStart+7]!='G' ||
             s.cbXmlBuffer[s.nStart+8]!='-' ||
             s.cbXmlBuffer[s.nStart+9]!='C' ||
             s.cbXmlBuffer[s.nStart+10]!='O' ||
             s.cbXmlBuffer[s.nStart+11]!='N' ||
             s.cbXmlBuffer[s.nStart+12]!='D' ||
             s.cbXmlBuffer[s.nStart+13]!='I' ||
             s.cbXmlBuffer[s.nStart+14]!='T' ||
             s.cbXmlBuffer[s.nStart+15]!='I' ||
             s.cbXmlBuffer[s.nStart+16]!='O' ||
             s.cbXmlBuffer[s.nStart+17]!='N' ||
             s.cbXmlBuffer[s.nStart+18]!='S'   )
          {
          s.SkipToEndTag("TIMING-CONDITIONS");
          }
          // 19 passes </TIMING-CONDITIONS; the character after it decides between consuming > and
          // calling ReadXmlEndTag.
          s.nStart+=19;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }



    // leaving TIMING-CONDITIONS
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="TIMING-DESCRIPTIONS";
    // 21 is the 20 characters of <TIMING-DESCRIPTIONS plus index 20.
    s.CheckTag(21);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='T' &&
         s.cbXmlBuffer[s.nStart+2]=='I' &&
         s.cbXmlBuffer[s.nStart+3]=='M' &&
         s.cbXmlBuffer[s.nStart+4]=='I' &&
         s.cbXmlBuffer[s.nStart+5]=='N' &&
         s.cbXmlBuffer[s.nStart+6]=='G' &&
         s.cbXmlBuffer[s.nStart+7]=='-' &&
         s.cbXmlBuffer[s.nStart+8]=='D' &&
         s.cbXmlBuffer[s.nStart+9]=='E' &&
         s.cbXmlBuffer[s.nStart+10]=='S' &&
         s.cbXmlBuffer[s.nStart+11]=='C' &&
         s.cbXmlBuffer[s.nStart+12]=='R' &&
         s.cbXmlBuffer[s.nStart+13]=='I' &&
         s.cbXmlBuffer[s.nStart+14]=='P' &&
         s.cbXmlBuffer[s.nStart+15]=='T' &&
         s.cbXmlBuffer[s.nStart+16]=='I' &&
         s.cbXmlBuffer[s.nStart+17]=='O' &&
         s.cbXmlBuffer[s.nStart+18]=='N' &&
         s.cbXmlBuffer[s.nStart+19]=='S' &&
         s.IsTagEnd(20)   ) 
      {
      // can only read this entity once
      s.nStart+=20;
      o.m_TIMING_DESCRIPTIONS=SYSTEM_TIMINGTIMING_DESCRIPTIONS.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(22);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='T' ||
             s.cbXmlBuffer[s.nStart+3]!='I' ||
             s.cbXmlBuffer[s.nStart+4]!='M' ||
             s.cbXmlBuffer[s.nStart+5]!='I' ||
             s.cbXmlBuffer[s.nStart+6]!='N' ||
             s.cbXmlBuffer[s.nStart+7]!='G' ||
             s.cbXmlBuffer[s.nStart+8]!='-' ||
             s.cbXmlBuffer[s.nStart+9]!='D' ||
             s.cbXmlBuffer[s.nStart+10]!='E' ||
             s.cbXmlBuffer[s.nStart+11]!='S' ||
             s.cbXmlBuffer[s.nStart+12]!='C' ||
             s.cbXmlBuffer[s.nStart+13]!='R' ||
             s.cbXmlBuffer[s.nStart+14]!='I' ||
             s.cbXmlBuffer[s.nStart+15]!='P' ||
             s.cbXmlBuffer[s.nStart+16]!='T' ||
             s.cbXmlBuffer[s.nStart+17]!='I' ||
             s.cbXmlBuffer[s.nStart+18]!='O' ||
             s.cbXmlBuffer[s.nStart+19]!='N' ||
             s.cbXmlBuffer[s.nStart+20]!='S'   )
          {
          s.SkipToEndTag("TIMING-DESCRIPTIONS");
          }
          s.nStart+=21;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }



    // leaving TIMING-DESCRIPTIONS
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="TIMING-GUARANTEES";
    // 19 is the 18 characters of <TIMING-GUARANTEES plus index 18.
    s.CheckTag(19);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='T' &&
         s.cbXmlBuffer[s.nStart+2]=='I' &&
         s.cbXmlBuffer[s.nStart+3]=='M' &&
         s.cbXmlBuffer[s.nStart+4]=='I' &&
         s.cbXmlBuffer[s.nStart+5]=='N' &&
         s.cbXmlBuffer[s.nStart+6]=='G' &&
         s.cbXmlBuffer[s.nStart+7]=='-' &&
         s.cbXmlBuffer[s.nStart+8]=='G' &&
         s.cbXmlBuffer[s.nStart+9]=='U' &&
         s.cbXmlBuffer[s.nStart+10]=='A' &&
         s.cbXmlBuffer[s.nStart+11]=='R' &&
         s.cbXmlBuffer[s.nStart+12]=='A' &&
         s.cbXmlBuffer[s.nStart+13]=='N' &&
         s.cbXmlBuffer[s.nStart+14]=='T' &&
         s.cbXmlBuffer[s.nStart+15]=='E' &&
         s.cbXmlBuffer[s.nStart+16]=='E' &&
         s.cbXmlBuffer[s.nStart+17]=='S' &&
         s.IsTagEnd(18)   ) 
      {
      // can only read this entity once
      s.nStart+=18;
      o.m_TIMING_GUARANTEES=SYSTEM_TIMINGTIMING_GUARANTEES.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(20);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='T' ||
             s.cbXmlBuffer[s.nStart+3]!='I' ||
             s.cbXmlBuffer[s.nStart+4]!='M' ||
             s.cbXmlBuffer[s.nStart+5]!='I' ||
             s.cbXmlBuffer[s.nStart+6]!='N' ||
             s.cbXmlBuffer[s.nStart+7]!='G' ||
             s.cbXmlBuffer[s.nStart+8]!='-' ||
             s.cbXmlBuffer[s.nStart+9]!='G' ||
             s.cbXmlBuffer[s.nStart+10]!='U' ||
             s.cbXmlBuffer[s.nStart+11]!='A' ||
             s.cbXmlBuffer[s.nStart+12]!='R' ||
             s.cbXmlBuffer[s.nStart+13]!='A' ||
             s.cbXmlBuffer[s.nStart+14]!='N' ||
             s.cbXmlBuffer[s.nStart+15]!='T' ||
             s.cbXmlBuffer[s.nStart+16]!='E' ||
             s.cbXmlBuffer[s.nStart+17]!='E' ||
             s.cbXmlBuffer[s.nStart+18]!='S'   )
          {
          s.SkipToEndTag("TIMING-GUARANTEES");
          }
          s.nStart+=19;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }



    // leaving TIMING-GUARANTEES
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="TIMING-REQUIREMENTS";
    // 21 is the 20 characters of <TIMING-REQUIREMENTS plus index 20.
    s.CheckTag(21);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='T' &&
         s.cbXmlBuffer[s.nStart+2]=='I' &&
         s.cbXmlBuffer[s.nStart+3]=='M' &&
         s.cbXmlBuffer[s.nStart+4]=='I' &&
         s.cbXmlBuffer[s.nStart+5]=='N' &&
         s.cbXmlBuffer[s.nStart+6]=='G' &&
         s.cbXmlBuffer[s.nStart+7]=='-' &&
         s.cbXmlBuffer[s.nStart+8]=='R' &&
         s.cbXmlBuffer[s.nStart+9]=='E' &&
         s.cbXmlBuffer[s.nStart+10]=='Q' &&
         s.cbXmlBuffer[s.nStart+11]=='U' &&
         s.cbXmlBuffer[s.nStart+12]=='I' &&
         s.cbXmlBuffer[s.nStart+13]=='R' &&
         s.cbXmlBuffer[s.nStart+14]=='E' &&
         s.cbXmlBuffer[s.nStart+15]=='M' &&
         s.cbXmlBuffer[s.nStart+16]=='E' &&
         s.cbXmlBuffer[s.nStart+17]=='N' &&
         s.cbXmlBuffer[s.nStart+18]=='T' &&
         s.cbXmlBuffer[s.nStart+19]=='S' &&
         s.IsTagEnd(20)   ) 
      {
      // can only read this entity once
      s.nStart+=20;
      o.m_TIMING_REQUIREMENTS=SYSTEM_TIMINGTIMING_REQUIREMENTS.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(22);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='T' ||
             s.cbXmlBuffer[s.nStart+3]!='I' ||
             s.cbXmlBuffer[s.nStart+4]!='M' ||
             s.cbXmlBuffer[s.nStart+5]!='I' ||
             s.cbXmlBuffer[s.nStart+6]!='N' ||
             s.cbXmlBuffer[s.nStart+7]!='G' ||
             s.cbXmlBuffer[s.nStart+8]!='-' ||
             s.cbXmlBuffer[s.nStart+9]!='R' ||
             s.cbXmlBuffer[s.nStart+10]!='E' ||
             s.cbXmlBuffer[s.nStart+11]!='Q' ||
             s.cbXmlBuffer[s.nStart+12]!='U' ||
             s.cbXmlBuffer[s.nStart+13]!='I' ||
             s.cbXmlBuffer[s.nStart+14]!='R' ||
             s.cbXmlBuffer[s.nStart+15]!='E' ||
             s.cbXmlBuffer[s.nStart+16]!='M' ||
             s.cbXmlBuffer[s.nStart+17]!='E' ||
             s.cbXmlBuffer[s.nStart+18]!='N' ||
             s.cbXmlBuffer[s.nStart+19]!='T' ||
             s.cbXmlBuffer[s.nStart+20]!='S'   )
          {
          s.SkipToEndTag("TIMING-REQUIREMENTS");
          }
          s.nStart+=21;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }



    // leaving TIMING-REQUIREMENTS
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="TIMING-RESOURCE";
    // 17 is the 16 characters of <TIMING-RESOURCE plus index 16.
    s.CheckTag(17);

    // TIMING-REQUIREMENTS and TIMING-RESOURCE agree through index 9, RE, and first differ at index
    // 10, Q against S.
    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='T' &&
         s.cbXmlBuffer[s.nStart+2]=='I' &&
         s.cbXmlBuffer[s.nStart+3]=='M' &&
         s.cbXmlBuffer[s.nStart+4]=='I' &&
         s.cbXmlBuffer[s.nStart+5]=='N' &&
         s.cbXmlBuffer[s.nStart+6]=='G' &&
         s.cbXmlBuffer[s.nStart+7]=='-' &&
         s.cbXmlBuffer[s.nStart+8]=='R' &&
         s.cbXmlBuffer[s.nStart+9]=='E' &&
         s.cbXmlBuffer[s.nStart+10]=='S' &&
         s.cbXmlBuffer[s.nStart+11]=='O' &&
         s.cbXmlBuffer[s.nStart+12]=='U' &&
         s.cbXmlBuffer[s.nStart+13]=='R' &&
         s.cbXmlBuffer[s.nStart+14]=='C' &&
         s.cbXmlBuffer[s.nStart+15]=='E' &&
         s.IsTagEnd(16)  ) 
      {
      // can only read this entity once
      s.nStart+=16;
      // This is read as TIMING_EXTENSION_RESOURCE, the type name ToXml gives for this tag.
      o.m_TIMING_RESOURCE=TIMING_EXTENSION_RESOURCE.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(18);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='T' ||
             s.cbXmlBuffer[s.nStart+3]!='I' ||
             s.cbXmlBuffer[s.nStart+4]!='M' ||
             s.cbXmlBuffer[s.nStart+5]!='I' ||
             s.cbXmlBuffer[s.nStart+6]!='N' ||
             s.cbXmlBuffer[s.nStart+7]!='G' ||
             s.cbXmlBuffer[s.nStart+8]!='-' ||
             s.cbXmlBuffer[s.nStart+9]!='R' ||
             s.cbXmlBuffer[s.nStart+10]!='E' ||
             s.cbXmlBuffer[s.nStart+11]!='S' ||
             s.cbXmlBuffer[s.nStart+12]!='O' ||
             s.cbXmlBuffer[s.nStart+13]!='U' ||
             s.cbXmlBuffer[s.nStart+14]!='R' ||
             s.cbXmlBuffer[s.nStart+15]!='C' ||
             s.cbXmlBuffer[s.nStart+16]!='E'   )
          {
          s.SkipToEndTag("TIMING-RESOURCE");
          }
          s.nStart+=17;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }



    // leaving TIMING-RESOURCE
    --s.nLevel;
    s.SkipWhiteSpace();
    s.sTag[++s.nLevel]="SYSTEM-REF";
    // 12 is the 11 characters of <SYSTEM-REF plus index 11.
    s.CheckTag(12);

    if ( s.cbXmlBuffer[s.nStart+0]=='<' &&
         s.cbXmlBuffer[s.nStart+1]=='S' &&
         s.cbXmlBuffer[s.nStart+2]=='Y' &&
         s.cbXmlBuffer[s.nStart+3]=='S' &&
         s.cbXmlBuffer[s.nStart+4]=='T' &&
         s.cbXmlBuffer[s.nStart+5]=='E' &&
         s.cbXmlBuffer[s.nStart+6]=='M' &&
         s.cbXmlBuffer[s.nStart+7]=='-' &&
         s.cbXmlBuffer[s.nStart+8]=='R' &&
         s.cbXmlBuffer[s.nStart+9]=='E' &&
         s.cbXmlBuffer[s.nStart+10]=='F' &&
         s.IsTagEnd(11)   ) 
      {
      // can only read this entity once
      s.nStart+=11;
      o.m_SYSTEM_REF=SYSTEM_TIMINGSYSTEM_REF.FromXml(s,out bool bHasEnd);
      if ( bHasEnd )
        {
        s.CheckTag(13);
        if ( s.cbXmlBuffer[s.nStart+0]!='<' ||
             s.cbXmlBuffer[s.nStart+1]!='/' ||
             s.cbXmlBuffer[s.nStart+2]!='S' ||
             s.cbXmlBuffer[s.nStart+3]!='Y' ||
             s.cbXmlBuffer[s.nStart+4]!='S' ||
             s.cbXmlBuffer[s.nStart+5]!='T' ||
             s.cbXmlBuffer[s.nStart+6]!='E' ||
             s.cbXmlBuffer[s.nStart+7]!='M' ||
             s.cbXmlBuffer[s.nStart+8]!='-' ||
             s.cbXmlBuffer[s.nStart+9]!='R' ||
             s.cbXmlBuffer[s.nStart+10]!='E' ||
             s.cbXmlBuffer[s.nStart+11]!='F'   )
          {
          s.SkipToEndTag("SYSTEM-REF");
          }
          // 12 passes </SYSTEM-REF, the end tag of the last child this parser knows.
          s.nStart+=12;
          if ( s.cbXmlBuffer[s.nStart]=='>' ) {
            ++s.nStart;
          } else {
            s.ReadXmlEndTag();
          }
        }
      }


    // leaving SYSTEM-REF
    --s.nLevel;
    // After the last child step, whitespace is skipped so the cursor sits at whatever follows,
    // which the caller handles when bScanEndTag is true.
    s.SkipWhiteSpace();
    } else {
    // When no children were parsed, only the trailing whitespace is skipped.
    s.SkipWhiteSpace();
  }
  // The returned object holds only what was matched, and every optional member that was not
  // matched stays null.
  return o;
  }
#endregion
}
}
