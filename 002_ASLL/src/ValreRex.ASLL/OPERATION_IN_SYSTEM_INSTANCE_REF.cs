/*
 * Reads and writes one XML element that has optional S and T attributes and four kinds of child
 * elements, which are held in the fields below. ToXml writes the start tag, then the attributes,
 * then each non-null child in a fixed order, then the end tag. _FromXml parses the same layout
 * from an XmlScanner: first the attributes, then each child in that same order. Children are found
 * by comparing raw buffer characters against constants, and each child's own _FromXml parses that
 * child's content before this class checks the child's closing tag. The scanner's Pos, Depth and
 * TagStack are shared with those child parsers, so each child step must leave Pos just past its
 * element.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OPERATION_IN_SYSTEM_INSTANCE_REF;
namespace ValreRex.ASLL
{
  using System;
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;

  

  
  public partial class OPERATION_IN_SYSTEM_INSTANCE_REF:ARObjectBase
  {
     
    /// <summary>
    /// Each single child field stays null when its element is absent from parsed input, and ToXml
    /// then writes nothing for it.
    /// </summary>
    protected OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF m_CONTEXT_COMPOSITION_REF;
    /// <summary>
    /// Stays null until the parser meets the first matching child, so an element with no such
    /// children leaves it null rather than empty. Null entries in the list are skipped on output.
    /// </summary>
    protected List  <OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
    protected OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF m_CONTEXT_PORT_REF;
    protected OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF m_TARGET_OPERATION_REF;
    
    public OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF CONTEXT_COMPOSITION_REF
    {
      get { return m_CONTEXT_COMPOSITION_REF; }
      set { m_CONTEXT_COMPOSITION_REF = value; }
    }
    public List  <OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
    {
      get { return m_CONTEXT_COMPONENT_REF; }
      set { m_CONTEXT_COMPONENT_REF = value; }
    }
    public OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF CONTEXT_PORT_REF
    {
      get { return m_CONTEXT_PORT_REF; }
      set { m_CONTEXT_PORT_REF = value; }
    }
    public OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF TARGET_OPERATION_REF
    {
      get { return m_TARGET_OPERATION_REF; }
      set { m_TARGET_OPERATION_REF = value; }
    }
    
    /// <summary>
    /// Writes the element through _ToXml and then a CRLF, so each nested child written through its
    /// own ToXml ends on its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    { RuntimeGuard.Check();
      _ToXml (sbXml, sTag, sType);
      sbXml.WriteChar('\r'); sbXml.WriteChar('\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves a rough capacity before writing: fixed overheads plus eight per attribute
      // character, leaving room for escaping. For a tag of length 10, an S of length 4 and no T,
      // this gives 5+10+5+32+5+0+32+12 = 101.
      var nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 32 + 12;
      sbXml.IncreaseCapacity((uint)nSize);
      sbXml.WriteChar('<');
      sbXml.WriteString(sTag);
      // The xsi:type attribute is written only when the caller's expected type differs from this
      // element's type, so a plain element is written without it.
      if (sType != "OPERATION-IN-SYSTEM-INSTANCE-REF") sbXml.WriteString(@" xsi:type=""OPERATION-IN-SYSTEM-INSTANCE-REF""");
      if (m_S != null)
      {
        sbXml.WriteString(" S=\"");
        sbXml.WriteEntityString(m_S);
        sbXml.WriteChar('"');
      }
      if (m_T != null)
      {
        sbXml.WriteString(" T=\"");
        sbXml.WriteEntityString(m_T);
        sbXml.WriteChar('"');
      }
      sbXml.WriteChar('>'); sbXml.WriteChar('\r');sbXml.WriteChar('\n');

     // Children are written in the same order in which _FromXml looks for them, because the parser
     // only accepts them in this order.
     if (m_CONTEXT_COMPOSITION_REF != null)
     {
       m_CONTEXT_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-COMPOSITION-REF", "OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF");
     }
     if (m_CONTEXT_COMPONENT_REF != null)
     {
       foreach(var t in m_CONTEXT_COMPONENT_REF)
       {
         if (t != null)
         {
           t.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF");
         }
       }
     }
     if (m_CONTEXT_PORT_REF != null)
     {
       m_CONTEXT_PORT_REF.ToXml(sbXml, "CONTEXT-PORT-REF", "OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF");
     }
     if (m_TARGET_OPERATION_REF != null)
     {
       m_TARGET_OPERATION_REF.ToXml(sbXml, "TARGET-OPERATION-REF", "OPERATION-IN-SYSTEM-INSTANCE-REFTARGET-OPERATION-REF");
     }

      sbXml.WriteString("</");
      sbXml.WriteString(sTag);
      sbXml.WriteChar('>');
      
    }

    /// <summary>
    /// Parses a document whose root is this element. The end-tag flag from _FromXml is not used
    /// here, and the scanner is disposed when parsing ends.
    /// </summary>
    public static OPERATION_IN_SYSTEM_INSTANCE_REF FromXml(string sXml)
    { RuntimeGuard.Check();
      using(var s = new XmlScanner(sXml, "OPERATION-IN-SYSTEM-INSTANCE-REF", false))
      {
      bool bScanEndTag;
      return _FromXml(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Parses from a scanner positioned after the element name: attributes first, then the children
    /// in fixed order. bScanEndTag tells the caller whether a closing tag still has to be consumed.
    /// </summary>
    unsafe internal static OPERATION_IN_SYSTEM_INSTANCE_REF _FromXml(XmlScanner s, out bool bScanEndTag)
    {
      OPERATION_IN_SYSTEM_INSTANCE_REF mine = new OPERATION_IN_SYSTEM_INSTANCE_REF();
      bool b_S = false;
      bool b_T = false;
      for(;;)
      {
// Each pass skips whitespace, then reads the next two characters as one uint and compares it with
// a constant. On a match, Pos moves past both characters and ScanAttribute reads the value.
s.Skip();
      s.ScanForwarder(2);
              s.CurrentAttribute = "S";
                if (*(uint*)(s.Buffer + s.Pos * sizeof(char)) == 3997779U)
                {
                  s.Pos += 2;
                  // A repeated S attribute throws TagAlreadySet instead of overwriting the first
                  // value, and the T branch below does the same.
                  if (b_S) throw new XmlScanException(Error.TagAlreadySet, "S", s.Location);
                  mine.m_S = s.ScanAttribute();
                  b_S = true;
                }
                else {
              s.CurrentAttribute = "T";
                  if (*(uint*)(s.Buffer + s.Pos * sizeof(char)) == 3997780U)
                  {
                    s.Pos += 2;
                    if (b_T) throw new XmlScanException(Error.TagAlreadySet, "T", s.Location);
                    mine.m_T = s.ScanAttribute();
                    b_T = true;
                  }
                  else {
              // When neither attribute matched, the loop ends at '>' or '/>'. Any other attribute
              // is skipped without being read.
              if (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '>' ||
                (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '/' && *(char*)(s.Buffer + (s.Pos + 1) * sizeof(char)) == '>'))
                break;
                s.SkipAttribute();}}}
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A bare '>' means content follows. Otherwise ScanForElementEnd decides, and when it
            // returns false all child parsing is skipped and the element keeps only its
            // attributes.
            if (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '>')
            {
              ++s.Pos; // Skip '>'
            }
            else bScanEndTag = s.ScanForElementEnd();
            if (bScanEndTag)
            {
            s.Skip();
            // Depth is raised and TagStack records the child name for the duration of each child
            // step. Each step lowers Depth again whether or not the child was found.
            ++s.Depth;
            s.TagStack[s.Depth] = "CONTEXT-COMPOSITION-REF";
      // The start tag is checked cheaply first, with one character at offset 14. Then wide reads
      // are subtracted from constants and the differences are ORed together, so the result is zero
      // only if every chunk matches. The match also needs EnsureCapacity(24) to succeed; otherwise
      // this child counts as absent and parsing moves on.
      s.ScanForwarder(25);
              if (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '<' &&
               *(char*)(s.Buffer + (s.Pos + 14) * sizeof(char)) == 'S' && 
              ((*(long*)(s.Buffer + (s.Pos + 1) * sizeof(char)) - 23644233056321603L) |
               (*(long*)(s.Buffer + (s.Pos + 5) * sizeof(char)) - 12666734734999621L) |
               (*(long*)(s.Buffer + (s.Pos + 9) * sizeof(char)) - 22518328854511683L) |
               (*(long*)(s.Buffer + (s.Pos + 13) * sizeof(char)) - 23644211581747279L) |
               (*(long*)(s.Buffer + (s.Pos + 17) * sizeof(char)) - 12666708964606025L) |
               (*(uint*)(s.Buffer + (s.Pos + 21) * sizeof(char)) - 4522066U) |
                (*(char*)(s.Buffer + (s.Pos + 23) * sizeof(char)) - 'F')) == 0 &&
            s.EnsureCapacity(24))
              {s.Pos += 24;
          // Pos now sits after '<' and the 23-character name. The child's _FromXml reads its
          // attributes and content and reports whether a closing tag follows.
          bool bScanEndTag1;
          mine.m_CONTEXT_COMPOSITION_REF = OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF._FromXml(s, out bScanEndTag1);
                if (bScanEndTag1)
                {
                // The closing tag is compared across 25 characters in the same OR-of-differences
                // way, and any mismatch throws through ThrowExpectedEnd for this child.
                s.ScanForwarder(26);
                  if (((*(uint*)(s.Buffer + s.Pos * sizeof(char)) - 3080252U) |
                      (*(long*)(s.Buffer + (s.Pos + 2) * sizeof(char)) - 23644233056321603L) | 
                      (*(long*)(s.Buffer + (s.Pos + 6) * sizeof(char)) - 12666734734999621L) |
                      (*(long*)(s.Buffer + (s.Pos + 10) * sizeof(char)) - 22518328854511683L) |
                      (*(long*)(s.Buffer + (s.Pos + 14) * sizeof(char)) - 23644211581747279L) |
                      (*(long*)(s.Buffer + (s.Pos + 18) * sizeof(char)) - 12666708964606025L) |
                      (*(uint*)(s.Buffer + (s.Pos + 22) * sizeof(char)) - 4522066U) |
                      (*(char*)(s.Buffer + (s.Pos + 24) * sizeof(char)) - 'F')) != 0) s.ThrowExpectedEnd("CONTEXT-COMPOSITION-REF"); 
                  s.Pos += 25;
                // A '>' right after the closing name is consumed directly; otherwise SkipTagData
                // handles the rest of the tag.
                if (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '>')
                {
                  ++s.Pos; // Skip '>'
                }
                else s.SkipTagData();}}--s.Depth;
            ++s.Depth; s.TagStack[s.Depth] = "CONTEXT-COMPONENT-REF";
            // Reads zero or more component children until the first start tag that fails the
            // 22-character comparison. The loop then breaks and leaves Pos at that tag for the
            // next step.
            for(;;)
            {s.Skip();
      s.ScanForwarder(23);
              if(*(char*)(s.Buffer + s.Pos * sizeof(char)) != '<' ||
               *(char*)(s.Buffer + (s.Pos + 14) * sizeof(char)) != 'N' ||
              ((*(long*)(s.Buffer + (s.Pos + 1) * sizeof(char)) - 23644233056321603L) |
               (*(long*)(s.Buffer + (s.Pos + 5) * sizeof(char)) - 12666734734999621L) |
               (*(long*)(s.Buffer + (s.Pos + 9) * sizeof(char)) - 22518328854511683L) |
               (*(long*)(s.Buffer + (s.Pos + 13) * sizeof(char)) - 21955344541286479L) |
               (*(long*)(s.Buffer + (s.Pos + 17) * sizeof(char)) - 19422125583302740L) |
                (*(char*)(s.Buffer + (s.Pos + 21) * sizeof(char)) - 'F')) != 0 ||
              !s.EnsureCapacity(22)) break;
                s.Pos += 22;
                // The list is created on the first match, which keeps it null when no such child
                // appears.
                if (mine.m_CONTEXT_COMPONENT_REF == null) mine.m_CONTEXT_COMPONENT_REF = new List <OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF>();
          bool bScanEndTag2;
          mine.m_CONTEXT_COMPONENT_REF.Add(OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF._FromXml(s, out bScanEndTag2));
                if (bScanEndTag2)
                {
                s.ScanForwarder(24);
                  if (((*(uint*)(s.Buffer + s.Pos * sizeof(char)) - 3080252U) |
                      (*(long*)(s.Buffer + (s.Pos + 2) * sizeof(char)) - 23644233056321603L) | 
                      (*(long*)(s.Buffer + (s.Pos + 6) * sizeof(char)) - 12666734734999621L) |
                      (*(long*)(s.Buffer + (s.Pos + 10) * sizeof(char)) - 22518328854511683L) |
                      (*(long*)(s.Buffer + (s.Pos + 14) * sizeof(char)) - 21955344541286479L) |
                      (*(long*)(s.Buffer + (s.Pos + 18) * sizeof(char)) - 19422125583302740L) |
                      (*(char*)(s.Buffer + (s.Pos + 22) * sizeof(char)) - 'F')) != 0) s.ThrowExpectedEnd("CONTEXT-COMPONENT-REF"); 
                  s.Pos += 23;
                if (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '>')
                {
                  ++s.Pos; // Skip '>'
                }
                else s.SkipTagData();}}
            // TrimExcess drops spare list capacity once all component children have been read.
            if (mine.m_CONTEXT_COMPONENT_REF != null)mine.m_CONTEXT_COMPONENT_REF.TrimExcess();--s.Depth;
            s.Skip();
            ++s.Depth; s.TagStack[s.Depth] = "CONTEXT-PORT-REF";
      s.ScanForwarder(18);
              // This check follows the same pattern as the first child but compares 17 characters.
              // A tag that does not match is left unconsumed for the next step.
              if (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '<' &&
               *(char*)(s.Buffer + (s.Pos + 14) * sizeof(char)) == 'R' && 
              ((*(long*)(s.Buffer + (s.Pos + 1) * sizeof(char)) - 23644233056321603L) |
               (*(long*)(s.Buffer + (s.Pos + 5) * sizeof(char)) - 12666734734999621L) |
               (*(long*)(s.Buffer + (s.Pos + 9) * sizeof(char)) - 23644250236190800L) |
               (*(long*)(s.Buffer + (s.Pos + 13) * sizeof(char)) - 19703544727863341L)) == 0 &&
            s.EnsureCapacity(17))
              {s.Pos += 17;
          bool bScanEndTag3;
          mine.m_CONTEXT_PORT_REF = OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF._FromXml(s, out bScanEndTag3);
                if (bScanEndTag3)
                {
                s.ScanForwarder(19);
                  if (((*(uint*)(s.Buffer + s.Pos * sizeof(char)) - 3080252U) |
                      (*(long*)(s.Buffer + (s.Pos + 2) * sizeof(char)) - 23644233056321603L) | 
                      (*(long*)(s.Buffer + (s.Pos + 6) * sizeof(char)) - 12666734734999621L) |
                      (*(long*)(s.Buffer + (s.Pos + 10) * sizeof(char)) - 23644250236190800L) |
                      (*(long*)(s.Buffer + (s.Pos + 14) * sizeof(char)) - 19703544727863341L)) != 0) s.ThrowExpectedEnd("CONTEXT-PORT-REF"); 
                  s.Pos += 18;
                if (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '>')
                {
                  ++s.Pos; // Skip '>'
                }
                else s.SkipTagData();}}--s.Depth;
            s.Skip();
            ++s.Depth; s.TagStack[s.Depth] = "TARGET-OPERATION-REF";
      s.ScanForwarder(22);
              // This check compares 21 characters with its own constants. A '<' that matches none
              // of the expected children at these points is not consumed by this method.
              if (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '<' &&
               *(char*)(s.Buffer + (s.Pos + 14) * sizeof(char)) == 'I' && 
              ((*(long*)(s.Buffer + (s.Pos + 1) * sizeof(char)) - 19985075538034772L) |
               (*(long*)(s.Buffer + (s.Pos + 5) * sizeof(char)) - 22236716439175237L) |
               (*(long*)(s.Buffer + (s.Pos + 9) * sizeof(char)) - 18296225678032976L) |
               (*(long*)(s.Buffer + (s.Pos + 13) * sizeof(char)) - 21955387490631764L) |
               (*(long*)(s.Buffer + (s.Pos + 17) * sizeof(char)) - 19703544727863341L)) == 0 &&
            s.EnsureCapacity(21))
              {s.Pos += 21;
          bool bScanEndTag4;
          mine.m_TARGET_OPERATION_REF = OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF._FromXml(s, out bScanEndTag4);
                if (bScanEndTag4)
                {
                s.ScanForwarder(23);
                  if (((*(uint*)(s.Buffer + s.Pos * sizeof(char)) - 3080252U) |
                      (*(long*)(s.Buffer + (s.Pos + 2) * sizeof(char)) - 19985075538034772L) | 
                      (*(long*)(s.Buffer + (s.Pos + 6) * sizeof(char)) - 22236716439175237L) |
                      (*(long*)(s.Buffer + (s.Pos + 10) * sizeof(char)) - 18296225678032976L) |
                      (*(long*)(s.Buffer + (s.Pos + 14) * sizeof(char)) - 21955387490631764L) |
                      (*(long*)(s.Buffer + (s.Pos + 18) * sizeof(char)) - 19703544727863341L)) != 0) s.ThrowExpectedEnd("TARGET-OPERATION-REF"); 
                  s.Pos += 22;
                if (*(char*)(s.Buffer + s.Pos * sizeof(char)) == '>')
                {
                  ++s.Pos; // Skip '>'
                }
                else s.SkipTagData();}}--s.Depth;
            // Skips whitespace after the last child. The element's own end tag is left for the
            // caller, which learns through bScanEndTag that it must check it.
            s.Skip();
            } else s.Skip();
            return mine;
    }
  }
}
