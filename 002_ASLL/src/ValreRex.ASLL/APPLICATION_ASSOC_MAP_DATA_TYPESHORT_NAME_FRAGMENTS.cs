/*
 * Reads and writes two XML container elements as lists: one holds only SHORT_NAME_FRAGMENT
 * children, the other holds a choice list whose items are one of three policy element types.
 * Writing goes from ToXml to ToXmlImpl, which emits the opening tag, lets each non-null child
 * write itself, and closes with WriteEndTag. Reading goes from FromXml to FromXmlImpl over one
 * shared XmlScan, whose character buffer __pxml and char index __pos are advanced in place by
 * every nested call. Each FromXmlImpl is entered just after its element's tag name and leaves the
 * position past that element's content, while the parent checks each child's closing tag after the
 * child returns.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_DATA_TYPESHORT_NAME_FRAGMENTS;
using d.h;
namespace ValreRex.ASLL
{
  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using ValreRex.Xml.Helper;


  
  public partial class APPLICATION_ASSOC_MAP_DATA_TYPESHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until a child is added; an element read with no SHORT-NAME-FRAGMENT children
    /// yields null here, not an empty list.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT ; } set { m_SHORT_NAME_FRAGMENT = value; } }
    
    // ****************************************
    /// <summary>
    /// ToXml
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // Called before any work in each public entry point of this class.
      oop.ass_acs();
    
      // ToXmlImpl leaves the line open after the end tag, so the public entry point finishes it
      // with CR LF; nested callers use ToXmlImpl directly and add their own line breaks.
      ToXmlImpl(sbXml, sTag);
      sbXml.Write((char)13, (char)10);
    } // ToXml()
    
    internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room in the writer for the opening tag line before the single-character writes
      // below.
      var _nUsed = 5 + sTag.Length;
    
      sbXml.EnsureCapacity((uint)_nUsed);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', (char)13, (char)10);
    
      // A null list and an empty list both produce only the opening and end tags, so either reads
      // back as a null list.
      if(this.m_SHORT_NAME_FRAGMENT != null)
      {
        foreach(var _v  in this.m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped, so a list holding nulls reads back shorter.
          if(_v != null)
            _v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
    
      sbXml.WriteEndTag(sTag);
    } // ToXmlImpl()
    
    
    // ****************************************
    /// <summary>
    /// FromXml
    /// </summary>
    public static APPLICATION_ASSOC_MAP_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      oop.ass_acs();
    
      // The scanner is disposed when parsing returns or throws; the root element name is passed so
      // the scanner can position itself after that tag name.
      using(XmlScan _s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        Boolean _scan_endtag;
        // The end-tag flag is ignored at the top level because no parent is left to check a
        // closing tag.
        return FromXmlImpl(_s, out _scan_endtag);
      }
    } // FromXml()
    
    internal static unsafe APPLICATION_ASSOC_MAP_DATA_TYPESHORT_NAME_FRAGMENTS FromXmlImpl(XmlScan s, out Boolean bScanEndTag)
    {
      var _retval = new APPLICATION_ASSOC_MAP_DATA_TYPESHORT_NAME_FRAGMENTS(); // _tag
    
      bScanEndTag = true;
    
      // Pointer reads index the UTF-16 buffer by char, hence __pos * 2 bytes. A '>' right after
      // the name is consumed inline; otherwise ScanBeginTagEnd handles the rest of the start tag
      // and reports whether a body follows.
      if( (*(char*)((nint)s.__pxml + (s.__pos * 2))) == '>') { s.__pos++; }
      else bScanEndTag = s.ScanBeginTagEnd();
    
      if (bScanEndTag)
      {
        // The child name is pushed once for the whole loop and popped after it, so scanner errors
        // raised inside a child see this name at the current nesting level.
        s.__nest++; s.__namestack[s.__nest] = "SHORT-NAME-FRAGMENT";
    
        while (true)
        {
          s.SkipWhiteSpace();
    
          // The comparison below reads '<' plus 19 more chars, then CheckNameChar(20) looks one
          // char further, so 21 chars must be available.
          s.EnsureChars(21); // No step since it is OPTIONAL
          // Several chars are XORed against constants and the results are ORed, so the total is
          // zero only if every char matches. The cheap '<' and first-letter tests run first and
          // short-circuit most mismatches. CheckNameChar(20) then tests the char after the name.
          if ( (*(char *)((nint)s.__pxml + (s.__pos * 2))) == '<' && (*(char *)((nint)s.__pxml + ((s.__pos + 1) * 2))) == 'S'
          && ((*(long *)((nint)s.__pxml + ((s.__pos + 1) * 2)) ^ 23081287397408851L)
           | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 1) * 2)) ^ 18296208496590932L)
           | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 2) * 2)) ^ 19703441647796301L)
           | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 3) * 2)) ^ 21673878153658450L)
           | ((long)(*(uint *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 4) * 2))) ^ 5111877L)
           | ((long)(*(char *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 4 + 2) * 2))) ^ 84)
          ) == 0L && s.CheckNameChar(20))
          {
            // Steps over '<' and the 19 compared chars, so the child parser starts right after its
            // tag name, as FromXmlImpl expects.
            s.__pos += 20;
            if(_retval.m_SHORT_NAME_FRAGMENT == null)
              _retval.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            
            Boolean _scan_endtag_SHORT_NAME_FRAGMENT;
            // The child advances __pos through its own start-tag end and content; its flag says
            // whether a separate closing tag still has to be consumed here.
            _retval.m_SHORT_NAME_FRAGMENT.Add((ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl(s, out _scan_endtag_SHORT_NAME_FRAGMENT)));
    
            if(_scan_endtag_SHORT_NAME_FRAGMENT)
            {
              // The closing tag is 21 chars long: two chars read as one uint, then 19 more. One
              // extra char is ensured for the '>' test after it.
              s.EnsureChars(22); // No step since already stepped to end of tag
              // A mismatch is reported through ScanSyntaxError with the child's name; the
              // comparison uses the same OR-of-XORs scheme as the start tag.
              if( (  ((long)(*(uint *)((nint)s.__pxml + (s.__pos * 2))) ^ 3080252U)| (*(long *)((nint)s.__pxml + ((s.__pos + 2) * 2)) ^ 23081287397408851L)
              | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 1) * 2)) ^ 18296208496590932L)
              | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 2) * 2)) ^ 19703441647796301L)
              | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 3) * 2)) ^ 21673878153658450L)
              | ((long)(*(uint *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 4) * 2))) ^ 5111877L)
              | ((long)(*(char *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 4 + 2) * 2))) ^ 84)) != 0L
              )s.ScanSyntaxError("SHORT-NAME-FRAGMENT");
    
              // Skips the 21 closing-tag chars; a '>' right after is consumed inline, and anything
              // else is left to ScanEndTagEnd.
              s.__pos += 21;
              if( (*(char*)((nint)s.__pxml + (s.__pos * 2))) == '>') { s.__pos++; }
                  else s.ScanEndTagEnd();
            }
          }
          else break;
        }
    
        // Only a list that was actually created is trimmed, so the null-when-empty rule still
        // holds.
        if(_retval.m_SHORT_NAME_FRAGMENT != null)
          _retval.m_SHORT_NAME_FRAGMENT.TrimExcess();
    
        // Pops the name pushed before the loop. The loop ended at the first thing that is not a
        // SHORT-NAME-FRAGMENT start tag, which is left in place for the caller.
        s.__nest--; s.SkipWhiteSpace();
      }
      else s.SkipWhiteSpace();
      
      return _retval;
    } // FromXmlImpl()
  }
  
  public partial class APPLICATION_ASSOC_MAP_DATA_TYPEBLUEPRINT_POLICYS
  {
    /// <summary>
    /// Holds items of three runtime types in document order; the type of each item selects the tag
    /// it is written under.
    /// </summary>
    protected List<ARObjectBase> m_Choice;
    public List<ARObjectBase> Choice { get { return m_Choice ; } set { m_Choice = value; } }
    
    // ****************************************
    /// <summary>
    /// ToXml
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // Called before any work in each public entry point of this class.
      oop.ass_acs();
    
      ToXmlImpl(sbXml, sTag);
      sbXml.Write((char)13, (char)10);
    } // ToXml()
    
    internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
    {
      var _nUsed = 5 + sTag.Length;
    
      sbXml.EnsureCapacity((uint)_nUsed);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', (char)13, (char)10);
    
      if(this.m_Choice != null)
      {
        // Each item is tested against the three types with as. An item of none of these types, or
        // a null item, writes nothing.
        foreach(var _w  in this.m_Choice)
        {
          { var _v = _w as BLUEPRINT_POLICY_LIST;
          
            if(_v != null)
              _v.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
          }
          
          { var _v = _w as BLUEPRINT_POLICY_NOT_MODIFIABLE;
          
            if(_v != null)
              _v.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
          }
          
          { var _v = _w as BLUEPRINT_POLICY_SINGLE;
          
            if(_v != null)
              _v.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
          }
        }
      }
    
      sbXml.WriteEndTag(sTag);
    } // ToXmlImpl()
    
    
    // ****************************************
    /// <summary>
    /// FromXml
    /// </summary>
    public static APPLICATION_ASSOC_MAP_DATA_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
    {
      oop.ass_acs();
    
      using(XmlScan _s = new XmlScan(sXml, "BLUEPRINT-POLICYS", false))
      {
        Boolean _scan_endtag;
        return FromXmlImpl(_s, out _scan_endtag);
      }
    } // FromXml()
    
    internal static unsafe APPLICATION_ASSOC_MAP_DATA_TYPEBLUEPRINT_POLICYS FromXmlImpl(XmlScan s, out Boolean bScanEndTag)
    {
      var _retval = new APPLICATION_ASSOC_MAP_DATA_TYPEBLUEPRINT_POLICYS(); // _tag
    
      bScanEndTag = true;
    
      // Same start-tag handling as the other class: '>' is consumed inline, otherwise
      // ScanBeginTagEnd decides whether a body is parsed.
      if( (*(char*)((nint)s.__pxml + (s.__pos * 2))) == '>') { s.__pos++; }
      else bScanEndTag = s.ScanBeginTagEnd();
    
      if (bScanEndTag)
      {
        // Each pass reads at most one choice element, trying the three alternatives in turn. The
        // loop ends when none of them matches at the current position.
        while (true)
        {
          s.SkipWhiteSpace();
    
          // Reset every pass; the alternatives after the first run only while this is still null,
          // so the first match wins.
          ARObjectBase _elem = null;
    
          // Unlike the other class, each alternative pushes its own name just for its attempt and
          // pops it whether or not it matched.
          s.__nest++; s.__namestack[s.__nest] = "BLUEPRINT-POLICY-LIST";
          // Covers '<', the 21 compared chars and the char after them that CheckNameChar(22)
          // tests.
          s.EnsureChars(23);
          // The first four constants are the same in all three alternatives, so the char at offset
          // 18 is tested first to tell them apart before the full comparison.
          if ( (*(char *)((nint)s.__pxml + (s.__pos * 2))) == '<' && (*(char *)((nint)s.__pxml + ((s.__pos + 18) * 2))) == 'L'
          && ((*(long *)((nint)s.__pxml + ((s.__pos + 1) * 2)) ^ 19422138470236226L)
           | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 1) * 2)) ^ 21955361721417808L)
           | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 2) * 2)) ^ 22236866760474708L)
           | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 3) * 2)) ^ 25051560694841420L)
           | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 4) * 2)) ^ 23362736604577837L)
           | ((long)(*(char *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 5) * 2))) ^ 84)
          ) == 0L && s.CheckNameChar(22))
          {
            // Steps over '<' and the 21 matched chars, leaving the child parser just after its tag
            // name.
            s.__pos += 22;
            if(_elem != null)
              throw new XmlScanException(Error.MultipleChoiceElementNotAllowed, "BLUEPRINT-POLICY-LIST", s.m_startElementPos);
    
            Boolean _scan_endtag;
            _elem = BLUEPRINT_POLICY_LIST.FromXmlImpl(s, out _scan_endtag);
    
            if(_scan_endtag)
            {
              // Closing tag is 23 chars (two as a uint plus 21), with one more for the '>' test.
              s.EnsureChars(24); // No step since already stepped to end of tag
              if( (  ((long)(*(uint *)((nint)s.__pxml + (s.__pos * 2))) ^ 3080252U)| (*(long *)((nint)s.__pxml + ((s.__pos + 2) * 2)) ^ 19422138470236226L)
              | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 1) * 2)) ^ 21955361721417808L)
              | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 2) * 2)) ^ 22236866760474708L)
              | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 3) * 2)) ^ 25051560694841420L)
              | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 4) * 2)) ^ 23362736604577837L)
              | ((long)(*(char *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 5) * 2))) ^ 84)) != 0L
              )s.ScanSyntaxError("BLUEPRINT-POLICY-LIST");
    
              // Skips the closing tag; a '>' right after is consumed inline.
              s.__pos += 23;
              if( (*(char*)((nint)s.__pxml + (s.__pos * 2))) == '>') { s.__pos++; }
                  else s.ScanEndTagEnd();
            }
          }
          // Pops the name pushed for this attempt, keeping __nest balanced whether or not the tag
          // matched.
          s.__nest--;
    
          if (_elem == null)
          {
            s.__nest++; s.__namestack[s.__nest] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
            // 33 covers '<', 31 compared chars and the following name-char test at offset 32.
            s.EnsureChars(33);
            if ( (*(char *)((nint)s.__pxml + (s.__pos * 2))) == '<' && (*(char *)((nint)s.__pxml + ((s.__pos + 18) * 2))) == 'N'
            && ((*(long *)((nint)s.__pxml + ((s.__pos + 1) * 2)) ^ 19422138470236226L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 1) * 2)) ^ 21955361721417808L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 2) * 2)) ^ 22236866760474708L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 3) * 2)) ^ 25051560694841420L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 4) * 2)) ^ 23644237351223341L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 5) * 2)) ^ 19140637723787309L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 6) * 2)) ^ 18296187023392841L)
             | ((long)(*(uint *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 7) * 2))) ^ 4980802L)
             | ((long)(*(char *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 7 + 2) * 2))) ^ 69)
            ) == 0L && s.CheckNameChar(32))
            {
              // Steps over '<' plus the 31 matched chars.
              s.__pos += 32;
              if(_elem != null)
                throw new XmlScanException(Error.MultipleChoiceElementNotAllowed, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.m_startElementPos);
    
              Boolean _scan_endtag;
              _elem = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlImpl(s, out _scan_endtag);
    
              if(_scan_endtag)
              {
                // Closing tag is 33 chars (two plus 31), plus one for the '>' test.
                s.EnsureChars(34); // No step since already stepped to end of tag
                if( (  ((long)(*(uint *)((nint)s.__pxml + (s.__pos * 2))) ^ 3080252U)| (*(long *)((nint)s.__pxml + ((s.__pos + 2) * 2)) ^ 19422138470236226L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 1) * 2)) ^ 21955361721417808L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 2) * 2)) ^ 22236866760474708L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 3) * 2)) ^ 25051560694841420L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 4) * 2)) ^ 23644237351223341L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 5) * 2)) ^ 19140637723787309L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 6) * 2)) ^ 18296187023392841L)
                | ((long)(*(uint *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 7) * 2))) ^ 4980802L)
                | ((long)(*(char *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 7 + 2) * 2))) ^ 69)) != 0L
                )s.ScanSyntaxError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
    
                // Skips the closing tag; a '>' right after is consumed inline.
                s.__pos += 33;
                if( (*(char*)((nint)s.__pxml + (s.__pos * 2))) == '>') { s.__pos++; }
                  else s.ScanEndTagEnd();
              }
            }
            s.__nest--;
          }
    
          if (_elem == null)
          {
            s.__nest++; s.__namestack[s.__nest] = "BLUEPRINT-POLICY-SINGLE";
            // 25 covers '<', 23 compared chars and the name-char test at offset 24.
            s.EnsureChars(25);
            if ( (*(char *)((nint)s.__pxml + (s.__pos * 2))) == '<' && (*(char *)((nint)s.__pxml + ((s.__pos + 18) * 2))) == 'S'
            && ((*(long *)((nint)s.__pxml + ((s.__pos + 1) * 2)) ^ 19422138470236226L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 1) * 2)) ^ 21955361721417808L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 2) * 2)) ^ 22236866760474708L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 3) * 2)) ^ 25051560694841420L)
             | (*(long *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 4) * 2)) ^ 21955361721483309L)
             | ((long)(*(uint *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 5) * 2))) ^ 4980807L)
             | ((long)(*(char *)((nint)s.__pxml + ((s.__pos + 1 + 4 * 5 + 2) * 2))) ^ 69)
            ) == 0L && s.CheckNameChar(24))
            {
              // Steps over '<' plus the 23 matched chars.
              s.__pos += 24;
              if(_elem != null)
                throw new XmlScanException(Error.MultipleChoiceElementNotAllowed, "BLUEPRINT-POLICY-SINGLE", s.m_startElementPos);
    
              Boolean _scan_endtag;
              _elem = BLUEPRINT_POLICY_SINGLE.FromXmlImpl(s, out _scan_endtag);
    
              if(_scan_endtag)
              {
                // Closing tag is 25 chars (two plus 23), plus one for the '>' test.
                s.EnsureChars(26); // No step since already stepped to end of tag
                if( (  ((long)(*(uint *)((nint)s.__pxml + (s.__pos * 2))) ^ 3080252U)| (*(long *)((nint)s.__pxml + ((s.__pos + 2) * 2)) ^ 19422138470236226L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 1) * 2)) ^ 21955361721417808L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 2) * 2)) ^ 22236866760474708L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 3) * 2)) ^ 25051560694841420L)
                | (*(long *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 4) * 2)) ^ 21955361721483309L)
                | ((long)(*(uint *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 5) * 2))) ^ 4980807L)
                | ((long)(*(char *)((nint)s.__pxml + ((s.__pos + 2 + 4 * 5 + 2) * 2))) ^ 69)) != 0L
                )s.ScanSyntaxError("BLUEPRINT-POLICY-SINGLE");
    
                // Skips the closing tag; a '>' right after is consumed inline.
                s.__pos += 25;
                if( (*(char*)((nint)s.__pxml + (s.__pos * 2))) == '>') { s.__pos++; }
                  else s.ScanEndTagEnd();
              }
            }
            s.__nest--;
          }
    
          // No alternative matched, so the unrecognised content is left at the current position
          // for the caller.
          if (_elem == null)
            break;
    
          // Created only when the first item is found, so a body with no matching items yields a
          // null Choice.
          if (_retval.m_Choice == null)
            _retval.m_Choice = new List<ARObjectBase>();
    
          _retval.m_Choice.Add(_elem);
        }
    
        if(_retval.m_Choice != null)
          _retval.m_Choice.TrimExcess();
    
        // Leaves the position at the next markup for the caller, which checks this element's
        // closing tag.
        s.SkipWhiteSpace();
      }
      else s.SkipWhiteSpace();
    
      return _retval;
    } // FromXmlImpl()
  }
}
