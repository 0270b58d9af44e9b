/*
 * Holds four optional child references of an element and converts them to and from XML text.
 * WriteXmlContent writes the start tag with optional S and T attributes, then each non-null child
 * through that child's own ToXml, then the end tag; ToXml wraps this and adds a line break.
 * FromXml builds a scanner over a string and hands it to ScanXml. ScanXml reads the S and T
 * attributes and then looks for the children in the same fixed order the writer uses, handing each
 * one to the child type's ScanXml. Both directions share the child order, tag names and type
 * names, so a change on one side must be matched on the other.
 */
using ValreRex.Xml.Dialects.File_EVENT_IN_EXECUTABLE_INSTANCE_REF;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.XPath;

#pragma warning disable 168, 169, 219, 649, 693, 1591, 8981

namespace ValreRex.ASLL
{
  public partial class
  EVENT_IN_EXECUTABLE_INSTANCE_REF
: ARObjectBase
  {
    #region Public Elements

    /// <summary>
    /// Optional root context child. ScanXml leaves it null when the element is absent, and
    /// WriteXmlContent then omits it.
    /// </summary>
    protected EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;

    /// <summary>
    /// Zero or more context children, kept in document order. ScanXml creates the list only when
    /// the first matching child appears, so input without any leaves it null rather than empty. An
    /// empty list writes nothing.
    /// </summary>
    protected List<EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;

    /// <summary>
    /// Optional port context child. Null means the child was absent on input and is not written on
    /// output.
    /// </summary>
    protected EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF m_CONTEXT_R_PORT_PROTOTYPE_REF;

    /// <summary>
    /// Optional target child. It is scanned last and written last.
    /// </summary>
    protected EVENT_IN_EXECUTABLE_INSTANCE_REFTARGET_EVENT_REF m_TARGET_EVENT_REF;

    #region Properties

    /// <summary>
    /// The setter stores the given reference without any check. Assigning null removes the child
    /// from what WriteXmlContent writes.
    /// </summary>
    public EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
      get
      {
        return m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
      }
      set
      {
        m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF=value;
      }
    }

    /// <summary>
    /// Returns the live list, so entries that callers add or remove change the next output
    /// directly. Assigning null drops every entry from the output.
    /// </summary>
    public List<EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> CONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
      get
      {
        return m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
      }
      set
      {
        m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF=value;
      }
    }

    public EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF CONTEXT_R_PORT_PROTOTYPE_REF
    {
      get
      {
        return m_CONTEXT_R_PORT_PROTOTYPE_REF;
      }
      set
      {
        m_CONTEXT_R_PORT_PROTOTYPE_REF=value;
      }
    }

    public EVENT_IN_EXECUTABLE_INSTANCE_REFTARGET_EVENT_REF TARGET_EVENT_REF
    {
      get
      {
        return m_TARGET_EVENT_REF;
      }
      set
      {
        m_TARGET_EVENT_REF=value;
      }
    }

    #endregion
    #endregion

    // Append the content of this instance into dstBuffer.
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      unsafe
      {
        // The d.h.oop call comes before any output. The carriage return and line feed follow the
        // end tag that WriteXmlContent wrote.
        d.h.oop.__n27e57941036901c1dd22e0d4(); WriteXmlContent(sbXml, sTag, sType); sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }
    }

    /// <summary>
    /// Writes one element named sTag: the start tag, each present child with a fixed tag and type
    /// name, and then the end tag. Children go out in the order ScanXml looks for them, because
    /// ScanXml only finds them in this order.
    /// </summary>
    internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The estimate adds three fixed 5s, the tag length, 8 per character of each non-null
      // attribute value, and 32+12. For a 9-character sTag, a null m_S and a 3-character m_T:
      // 5+9+5+0+5+24+32+12 = 92. Because sTag.Length is read here, a null sTag fails before
      // anything is written.
      int __size = 5 + sTag.Length + 5 + ((m_S!=null) ? m_S.Length * 8 : 0) + 5 + ((m_T!=null) ? m_T.Length * 8 : 0)
+ 32 + 12;
      // The estimate is passed as uint before the opening character and tag name are written.
      sbXml.__n25847212264bcb4a2fbc2383((uint)__size); sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The xsi:type attribute is added only when the caller's sType differs from this element's
      // own type name. A caller passing exactly that string gets a bare tag.
      if (sType!="EVENT-IN-EXECUTABLE-INSTANCE-REF")
      { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"EVENT-IN-EXECUTABLE-INSTANCE-REF\""); }
      // S is written only when non-null, and its value goes through a different writer method from
      // the literal text around it. A non-null empty value still produces the attribute.
      if (m_S!=null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      // T follows S, so the attributes always appear in this order.
      if (m_T!=null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      // The start tag is always closed here rather than self-closed, even when no child follows.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // The children follow in a fixed sequence: root context, the repeated context list, port
      // context, then target.
      if (m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF!=null)
      {
        m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", "EVENT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
      }
      if (m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF!=null)
      {
        // Entries are written in list order. Null entries are skipped and leave no element behind.
        foreach (EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF subvalue in m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF) { if (subvalue != null) {  subvalue.ToXml(sbXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", "EVENT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF");  } }
      }
      if (m_CONTEXT_R_PORT_PROTOTYPE_REF!=null)
      {
        m_CONTEXT_R_PORT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-R-PORT-PROTOTYPE-REF", "EVENT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF");
      }
      if (m_TARGET_EVENT_REF!=null)
      {
        m_TARGET_EVENT_REF.ToXml(sbXml, "TARGET-EVENT-REF", "EVENT-IN-EXECUTABLE-INSTANCE-REFTARGET-EVENT-REF");
      }
      // Writes the end for sTag, matching the start written above.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    #region Scanning
    /// <summary>
    /// The scanner is created for the expected tag name with false as its third argument. It is
    /// disposed when ScanXml returns or throws. Whether an end tag was scanned is discarded.
    /// </summary>
    public static EVENT_IN_EXECUTABLE_INSTANCE_REF FromXml(string sXml)
    {
      unsafe { d.h.oop.__n27e57941036901c1dd22e0d4(); using(var y = new global::Native.XmlStreamScanner(sXml, "EVENT-IN-EXECUTABLE-INSTANCE-REF", false)) return ScanXml(y, out _); }
    }

    /// <summary>
    /// Builds a new instance from the scanner's current offset: first the attribute loop, then,
    /// when content follows, the children in fixed order. After each child's own ScanXml reports
    /// true, this method checks that child's end tag itself. The out value tells the caller whether
    /// it must check this element's end tag.
    /// </summary>
    internal static unsafe EVENT_IN_EXECUTABLE_INSTANCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      EVENT_IN_EXECUTABLE_INSTANCE_REF x = new EVENT_IN_EXECUTABLE_INSTANCE_REF();
      // These flags are local to each call, so a repeated S or T inside one start tag throws,
      // while each separate element starts fresh.
      bool __hasS = false, __hasT = false;
      while(true)
      {
        // On each pass, s.__n24ab43d3dfc57203cd8291af names the attribute being tried. It starts
        // as S, switches to T below, and is cleared after the loop.
        s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(2); s.__n24ab43d3dfc57203cd8291af="S";
        // Reads two adjacent ushort characters at offset s.__nfbf985a0b409cfd823ca7453 as one uint
        // and compares them with a constant. On a match the offset moves past those two characters
        // before the value is read.
        if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 3997779) { s.__nfbf985a0b409cfd823ca7453 += 2;
          // A second S in the same start tag throws XmlScanException with NoDupAttribute, passing
          // the name and s.__nc56c8504fd170a4b9af90909.
          if(__hasS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NoDupAttribute, "S", s.__nc56c8504fd170a4b9af90909);
          x.m_S = s.__n895a7a184db74916e849a5ff(); __hasS = true;
        }
        else { s.__n24ab43d3dfc57203cd8291af="T";
          // The same two-character test for T uses its own constant and runs only after the S test
          // failed.
          if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 3997780) { s.__nfbf985a0b409cfd823ca7453 += 2;
            if(__hasT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NoDupAttribute, "T", s.__nc56c8504fd170a4b9af90909);
            // After the T branch, the loop ends only on 62 at the offset or on 47 followed by 62.
            // Any other input goes to s.__n81a45d805e05f83160c284ff, and the loop tries again.
            x.m_T = s.__n895a7a184db74916e849a5ff(); __hasT = true;
          }
          else if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 62
                  || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 47
                       && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1) * sizeof(ushort)) == 62) break;
          else s.__n81a45d805e05f83160c284ff();
        }
      }
      // bScanEndTag starts true, and the attribute-name marker is cleared now that attributes are
      // done.
      s.__n24ab43d3dfc57203cd8291af=null; bScanEndTag=true;
      // A 62 at the offset is stepped over and bScanEndTag stays true. The loop broke with the
      // offset on 47 in the other form, so that case reaches the else branch, whose result becomes
      // bScanEndTag.
      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 62) s.__nfbf985a0b409cfd823ca7453++;
      else bScanEndTag = s.__nfe493f531edc16447b242354();
      // Children are read only when bScanEndTag is true. Otherwise only the final call in the else
      // branch runs, and every child field stays null.
      if(bScanEndTag)
      {
        s.__n5e747b5623309ecb8547ce49();
        // s.__n422bc3492ff34cb974613531 is raised and the child's name is stored at that index of
        // s.__n47583fe7b7ca5a7c666238e6. Each child section lowers it again, so raises and lowers
        // must stay paired when sections are added or removed.
        s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
        // check for optional CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF
        s.__n25847212264bcb4a2fbc2383(41);
        // The && order tests the single characters at offsets 0 and 10 before the block reads. The
        // blocks are subtracted from constants and the differences ORed, which gives zero only
        // when every block matches. The compared span is offsets 0 to 39, which is 41-1 = 40
        // characters, and s.__nc8d19c0233e2ff22d8e08c18(40) must also return true.
        if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 60 
                && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(ushort)) == 79
                && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1) * sizeof(ushort)) - 23644233056321603L
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5) * sizeof(ushort)) - 12666734734999621L
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9) * sizeof(ushort)) - 23644237351288914L
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13) * sizeof(ushort)) - 12666747619573805L
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+17) * sizeof(ushort)) - 22518328854511683L
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+21) * sizeof(ushort)) - 21955344541286479L
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+25) * sizeof(ushort)) - 23081291690606676L
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+29) * sizeof(ushort)) - 23644237351616591L
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+33) * sizeof(ushort)) - 12666670309965913L
                  | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+37) * sizeof(ushort)) - 4522066)
                  | (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+39) * sizeof(ushort)) - 70))==0
              && s.__nc8d19c0233e2ff22d8e08c18(41-1))
        { // set s.__nfbf985a0b409cfd823ca7453 to first non-whitespace character after the tag.
          // Moves the offset past exactly the 40 matched characters, so the child's ScanXml begins
          // right after them.
          s.__nfbf985a0b409cfd823ca7453+=(41-1); bool __scanEndTag;
          // The child reports through __scanEndTag whether a separate end tag follows for this
          // method to check.
          x.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ScanXml(s, out __scanEndTag);
          if(__scanEndTag)
          {
            // The end-tag span is one character longer: a uint at offset 0 plus blocks reaching
            // offset 40, which is 42-1 = 41 characters.
            s.__n25847212264bcb4a2fbc2383(42);
            // Any differing block makes the OR nonzero, and s.__ne0e72642323c3b9944a1ee93 is
            // called with the expected name. Whenever that call returns, the offset still advances
            // by 41.
            if(((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) - 3080252)
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2) * sizeof(ushort)) - 23644233056321603L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6) * sizeof(ushort)) - 12666734734999621L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10) * sizeof(ushort)) - 23644237351288914L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14) * sizeof(ushort)) - 12666747619573805L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18) * sizeof(ushort)) - 22518328854511683L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+22) * sizeof(ushort)) - 21955344541286479L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+26) * sizeof(ushort)) - 23081291690606676L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+30) * sizeof(ushort)) - 23644237351616591L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+34) * sizeof(ushort)) - 12666670309965913L
                    | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+38) * sizeof(ushort)) - 4522066)
                    | (long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+40) * sizeof(ushort)) - 70))!=0)
            s.__ne0e72642323c3b9944a1ee93("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
            // The scanning is currently at the end of the tag. 
            // Next character may be a whitespace after the end tag.
            s.__nfbf985a0b409cfd823ca7453 += (42-1);
            // After the end tag, a 62 at the offset is stepped over; otherwise
            // s.__nf4a8642634f5dd9ed1159f35 is called.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 62) s.__nfbf985a0b409cfd823ca7453++; else s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        // Lowers the counter raised for this child, whether or not the child was present.
        s.__n422bc3492ff34cb974613531--;
        // handling optional, repeating elements of CONTEXT_SW_COMPONENT_PROTOTYPE_REF
        s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
        // The test repeats for each sibling, and the inverted condition breaks at the first
        // element that does not match, so these entries must be contiguous. Here 36-1 = 35
        // characters are compared, offsets 0 to 34, with the quick check at offset 10.
        while(true)
        {
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(36);
          if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) != 60 
                  || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10) * sizeof(ushort)) != 87
                  || (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1) * sizeof(ushort)) - 23644233056321603L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5) * sizeof(ushort)) - 12666734734999621L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9) * sizeof(ushort)) - 18859016718843987L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13) * sizeof(ushort)) - 22236866762571855L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+17) * sizeof(ushort)) - 23644233055666254L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+21) * sizeof(ushort)) - 22236875352703021L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+25) * sizeof(ushort)) - 25051633709678676L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+29) * sizeof(ushort)) - 23081141368324176L
                    | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+33) * sizeof(ushort)) - 4587589))!=0
                  || !s.__nc8d19c0233e2ff22d8e08c18(36-1)) break;
          // The list is created on the first match only. Each parsed entry is added even when its
          // ScanXml reports no end tag.
          s.__nfbf985a0b409cfd823ca7453+=(36-1); if(x.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null) { x.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new List<EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>(); } bool __scanEndTag; x.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.ScanXml(s, out __scanEndTag));
          if(__scanEndTag)
          {
            // The end tag spans 37-1 = 36 characters, offsets 0 to 35: a uint, eight blocks, then
            // a closing uint.
            s.__n25847212264bcb4a2fbc2383(37);
            if(((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) - 3080252)
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2) * sizeof(ushort)) - 23644233056321603L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6) * sizeof(ushort)) - 12666734734999621L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10) * sizeof(ushort)) - 18859016718843987L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14) * sizeof(ushort)) - 22236866762571855L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18) * sizeof(ushort)) - 23644233055666254L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+22) * sizeof(ushort)) - 22236875352703021L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+26) * sizeof(ushort)) - 25051633709678676L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+30) * sizeof(ushort)) - 23081141368324176L
                    | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+34) * sizeof(ushort)) - 4587589))!=0)
            s.__ne0e72642323c3b9944a1ee93("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
            // The scanning is currently at the end of the tag. 
            // Next character may be a whitespace after the end tag.
            s.__nfbf985a0b409cfd823ca7453 += (37-1);
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 62) s.__nfbf985a0b409cfd823ca7453++; else s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        // After the loop, spare capacity is dropped. The list stays null when nothing matched.
        if(x.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null) x.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess();
        s.__n422bc3492ff34cb974613531--;
        // check for optional CONTEXT-R-PORT-PROTOTYPE-REF
        s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CONTEXT-R-PORT-PROTOTYPE-REF";
        // The same pattern for the port context: 30-1 = 29 characters, offsets 0 to 28, with the
        // quick check at offset 10.
        s.__n25847212264bcb4a2fbc2383(30);
        if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 60 
                && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(ushort)) == 45
                && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1) * sizeof(ushort)) - 23644233056321603L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5) * sizeof(ushort)) - 12666734734999621L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9) * sizeof(ushort)) - 22236866760474706L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13) * sizeof(ushort)) - 22518191415885906L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+17) * sizeof(ushort)) - 22236883942572114L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+21) * sizeof(ushort)) - 19422116996251732L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+25) * sizeof(ushort)) - 19703544727863341L)==0
              && s.__nc8d19c0233e2ff22d8e08c18(30-1))
        { // set s.__nfbf985a0b409cfd823ca7453 to first non-whitespace character after the tag.
          // Advances by the same 29 characters the match covered.
          s.__nfbf985a0b409cfd823ca7453+=(30-1); bool __scanEndTag;
          x.m_CONTEXT_R_PORT_PROTOTYPE_REF = EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF.ScanXml(s, out __scanEndTag);
          if(__scanEndTag)
          {
            // The end tag spans 31-1 = 30 characters: a uint at offset 0 and blocks through offset
            // 29.
            s.__n25847212264bcb4a2fbc2383(31);
            if(((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) - 3080252)
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2) * sizeof(ushort)) - 23644233056321603L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6) * sizeof(ushort)) - 12666734734999621L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10) * sizeof(ushort)) - 22236866760474706L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14) * sizeof(ushort)) - 22518191415885906L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18) * sizeof(ushort)) - 22236883942572114L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+22) * sizeof(ushort)) - 19422116996251732L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+26) * sizeof(ushort)) - 19703544727863341L)!=0)
            s.__ne0e72642323c3b9944a1ee93("CONTEXT-R-PORT-PROTOTYPE-REF");
            // The scanning is currently at the end of the tag. 
            // Next character may be a whitespace after the end tag.
            s.__nfbf985a0b409cfd823ca7453 += (31-1);
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 62) s.__nfbf985a0b409cfd823ca7453++; else s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        // Restores the counter before the target section raises it again.
        s.__n422bc3492ff34cb974613531--;
        // check for optional TARGET-EVENT-REF
        s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TARGET-EVENT-REF";
        s.__n25847212264bcb4a2fbc2383(18);
        // The target tag is shorter: 18-1 = 17 characters, offsets 0 to 16, checked through four
        // blocks plus offset 10.
        if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 60 
                && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(ushort)) == 69
                && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1) * sizeof(ushort)) - 19985075538034772L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5) * sizeof(ushort)) - 19421966672068677L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9) * sizeof(ushort)) - 23644233055666262L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13) * sizeof(ushort)) - 19703544727863341L)==0
              && s.__nc8d19c0233e2ff22d8e08c18(18-1))
        { // set s.__nfbf985a0b409cfd823ca7453 to first non-whitespace character after the tag.
          // The literal 17 equals the 18-1 used in the match above. Both must change together if
          // the tag changes.
          s.__nfbf985a0b409cfd823ca7453+=(17); bool __scanEndTag;
          x.m_TARGET_EVENT_REF = EVENT_IN_EXECUTABLE_INSTANCE_REFTARGET_EVENT_REF.ScanXml(s, out __scanEndTag);
          if(__scanEndTag)
          {
            // The end tag spans 19-1 = 18 characters, offsets 0 to 17.
            s.__n25847212264bcb4a2fbc2383(19);
            if(((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) - 3080252)
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2) * sizeof(ushort)) - 19985075538034772L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6) * sizeof(ushort)) - 19421966672068677L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10) * sizeof(ushort)) - 23644233055666262L
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14) * sizeof(ushort)) - 19703544727863341L)!=0)
            s.__ne0e72642323c3b9944a1ee93("TARGET-EVENT-REF");
            // The scanning is currently at the end of the tag. 
            // Next character may be a whitespace after the end tag.
            s.__nfbf985a0b409cfd823ca7453 += (19-1);
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 62) s.__nfbf985a0b409cfd823ca7453++; else s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        // After the last child, the counter is back to its value from before the child sections.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else s.__n5e747b5623309ecb8547ce49();
      // The instance may have every field null when the input had no attributes and no children.
      return x;
    }
    #endregion
  }
}
