/*
 * Reads and writes two XML wrapper elements: one holds a list of SHORT-NAME-FRAGMENT children, and
 * the other holds a single choice between a target and a tester address-props element. In each
 * class, the public ToXml initializes options, writes the element through an internal overload and
 * ends the line. The public FromXml(string) opens a scanner on the expected root tag and hands it
 * to an internal unsafe FromXml. The internal readers match child tags by comparing the scanner
 * buffer in 8-byte blocks against fixed constants and pass each child to its own FromXml. They
 * consume a child's end tag only when that child reports one is still pending.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL {
  public class DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS  {
    /// <summary>
    /// Stays null until the reader finds a first child, so an element with no children gives a null
    /// list rather than an empty one; ToXml writes nothing for a null list or null entries.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT= null;
    // Multiplicity: 0..*
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT= value; }
    } // SHORT_NAME_FRAGMENT

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag){
      XmlOptions.EnsureInitialized();
      ToXml(sbXml, sTag, this);
      sbXml.Append('\r', '\n');
    } // ToXml

    /// <summary>
    /// Writes from the given instance rather than from this, and the public overload passes this;
    /// non-null fragments are written in list order between the start and end tags.
    /// </summary>
    internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS me)
    {
      // Room for the start tag and its line break; for a tag of length 20 this reserves 25
      // characters.
      int l= 5 + sTag.Length;
      sbXml.Reserve((uint)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (me.m_SHORT_NAME_FRAGMENT!=null)
        foreach(SHORT_NAME_FRAGMENT e in me.m_SHORT_NAME_FRAGMENT)
          if (e!=null)
            e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
      sbXml.WriteEndTag(sTag);
    } // ToXml

    public static DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS FromXml(System.String sXml){
      XmlOptions.EnsureInitialized();
      // The scanner is created with the expected root tag name, and the end-tag flag returned by
      // the inner reader is discarded here.
      using (XmlReader rdr= new XmlReader(sXml, "SHORT-NAME-FRAGMENTS", false)){
        bool bScanEndTag;
      return FromXml(rdr, out bScanEndTag);
      } // using
    } // FromXml

    /// <summary>
    /// Expects the reader to be just after the element name; bScanEndTag tells the caller whether
    /// an end tag still has to be consumed, the same way this method uses the child's flag below.
    /// </summary>
    internal static unsafe DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS FromXml(XmlReader rdr, out bool bScanEndTag)
    {
      char* c;
      DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS me= new DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS();
      bScanEndTag= true;
      // A direct '>' means there are no attributes; otherwise the attributes are skipped, and the
      // returned flag decides whether any child content is scanned.
      if (rdr.Buffer[rdr.Position]=='>')
        ++rdr.Position;
      else
        bScanEndTag= rdr.SkipAttributesUntilTagEnd();
      if (bScanEndTag)
      {
        // SHORT-NAME-FRAGMENT
        ++rdr.Depth; rdr.TagStack[rdr.Depth]= "SHORT-NAME-FRAGMENT";
        // The child name is pushed onto the reader's tag stack before this loop and popped after
        // it, so Depth returns to its entry value.
        while (true)
        {
          rdr.SkipWhitespace();
          // 21 characters cover '<', the 19-character name and the one character that IsNameEnd
          // inspects at index 20.
          rdr.Reserve(21);
          c= rdr.Buffer + rdr.Position;
          // Each subtraction is zero only when its block matches, so the OR is zero only when all
          // blocks match; the leading '<' and 'S' tests reject most other tags first. Any other
          // tag ends the loop and is left for the caller.
          if (!(c[0] == '<' && c[1] == 'S' && ((*(long*)(c + 1) - 23081287397408851L) | (*(long*)(c + 5) - 18296208496590932L) | (*(long*)(c + 9) - 19703441647796301L) | (*(long*)(c + 13) - 21673878153658450L) | (long)(*(uint*)(c + 17) - 5111877u) | (long)(uint)(c[19] - 84)) == 0L && rdr.IsNameEnd(20)))
            break;
          // Skips '<' and the 19-character name, leaving the reader where the child's FromXml
          // expects to start.
          rdr.Position+= 20;
          if (me.m_SHORT_NAME_FRAGMENT==null) me.m_SHORT_NAME_FRAGMENT= new List<SHORT_NAME_FRAGMENT>();
          bool bScanEndTag_SHORT_NAME_FRAGMENT;
          me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(rdr, out bScanEndTag_SHORT_NAME_FRAGMENT));
          if (bScanEndTag_SHORT_NAME_FRAGMENT){
            // 22 characters cover '</', the name and the following character that is checked for
            // '>'.
            rdr.Reserve(22);
            c= rdr.Buffer + rdr.Position;
            // A mismatch throws rather than ending the loop, because a child that reported pending
            // content must close with its own name.
            if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 23081287397408851L) | (*(long*)(c + 6) - 18296208496590932L) | (*(long*)(c + 10) - 19703441647796301L) | (*(long*)(c + 14) - 21673878153658450L) | (long)(*(uint*)(c + 18) - 5111877u) | (long)(uint)(c[20] - 84)) != 0L)
            rdr.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
            // Moves past '</' and the name; anything between the name and '>' is skipped.
            rdr.Position+= 21;
            if (rdr.Buffer[rdr.Position]=='>')
              ++rdr.Position;
            else
              rdr.SkipToTagEnd();
          }
        } // SHORT-NAME-FRAGMENT
        // Shrinks the list's capacity to its count once no more children can be added.
        if (me.m_SHORT_NAME_FRAGMENT != null) me.m_SHORT_NAME_FRAGMENT.TrimExcess();
        --rdr.Depth;
        rdr.SkipWhitespace();
      }
      else
        rdr.SkipWhitespace();
      return me;
    } // FromXml
  } // DO_IP_LOGIC_ADDRESSSHORT_NAME_FRAGMENTS

  public class DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS  {
    /// <summary>
    /// Holds whichever alternative was read; ToXml writes it only if it is one of the two props
    /// types.
    /// </summary>
    protected ARIdentifiable m_Choice= null;
    // Multiplicity: 1
    public ARIdentifiable Choice {
      get { return m_Choice; }
      set { m_Choice= value; }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag){
      XmlOptions.EnsureInitialized();
      ToXml(sbXml, sTag, this);
      sbXml.Append('\r', '\n');
    } // ToXml

    internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS me)
    {
      int l= 5 + sTag.Length;
      sbXml.Reserve((uint)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      {
        // Both casts are tested, so an object matching neither type produces an element with
        // nothing between its tags.
        DO_IP_LOGIC_TARGET_ADDRESS_PROPS sv= me.m_Choice as DO_IP_LOGIC_TARGET_ADDRESS_PROPS;
        if (sv != null)
          sv.ToXml(sbXml, "DO-IP-LOGIC-TARGET-ADDRESS-PROPS", "DO-IP-LOGIC-TARGET-ADDRESS-PROPS");
      } // sv
      {
        DO_IP_LOGIC_TESTER_ADDRESS_PROPS sv= me.m_Choice as DO_IP_LOGIC_TESTER_ADDRESS_PROPS;
        if (sv != null)
          sv.ToXml(sbXml, "DO-IP-LOGIC-TESTER-ADDRESS-PROPS", "DO-IP-LOGIC-TESTER-ADDRESS-PROPS");
      } // sv
      sbXml.WriteEndTag(sTag);
    } // ToXml

    public static DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS FromXml(System.String sXml){
      XmlOptions.EnsureInitialized();
      using (XmlReader rdr= new XmlReader(sXml, "DO-IP-LOGIC-ADDRESS-PROPS", false)){
        bool bScanEndTag;
      return FromXml(rdr, out bScanEndTag);
      } // using
    } // FromXml

    internal static unsafe DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS FromXml(XmlReader rdr, out bool bScanEndTag)
    {
      char* c;
      DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS me= new DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS();
      bScanEndTag= true;
      if (rdr.Buffer[rdr.Position]=='>')
        ++rdr.Position;
      else
        bScanEndTag= rdr.SkipAttributesUntilTagEnd();
      if (bScanEndTag)
      {
        // Collects the single choice; the alternatives are tried in a fixed order, target first
        // and then tester.
        ARIdentifiable __sSnX= null;
        rdr.SkipWhitespace();
        // DO-IP-LOGIC-TARGET-ADDRESS-PROPS
        ++rdr.Depth; rdr.TagStack[rdr.Depth]= "DO-IP-LOGIC-TARGET-ADDRESS-PROPS";
        // 34 characters cover '<', the 32-character name and the character that IsNameEnd checks
        // at index 33.
        rdr.Reserve(34);
        c= rdr.Buffer + rdr.Position;
        // c[14] is a single-character test that differs between the target and tester names, so it
        // rejects the other alternative before the block comparison.
        if (c[0] == '<' && c[14] == 'A' && ((*(long*)(c + 1) - 20547866578583620L) | (*(long*)(c + 5) - 22236849580605520L) | (*(long*)(c + 9) - 12666661719572551L) | (*(long*)(c + 13) - 19985075538034772L) | (*(long*)(c + 17) - 18296066765226053L) | (*(long*)(c + 21) - 19422125584810052L) | (*(long*)(c + 25) - 22518191415820371L) | (*(long*)(c + 29) - 23362766669545554L)) == 0L && rdr.IsNameEnd(33))
        {
          rdr.Position+= 33;
          if (__sSnX!=null) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ChoiceAlreadySet, "DO-IP-LOGIC-TARGET-ADDRESS-PROPS", rdr.Location);
          bool bScanEndTag_DO_IP_LOGIC_TARGET_ADDRESS_PROPS;
          __sSnX= DO_IP_LOGIC_TARGET_ADDRESS_PROPS.FromXml(rdr, out bScanEndTag_DO_IP_LOGIC_TARGET_ADDRESS_PROPS);
          if (bScanEndTag_DO_IP_LOGIC_TARGET_ADDRESS_PROPS){
            // 35 characters cover '</', the name and the following character.
            rdr.Reserve(35);
            c= rdr.Buffer + rdr.Position;
            if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 20547866578583620L) | (*(long*)(c + 6) - 22236849580605520L) | (*(long*)(c + 10) - 12666661719572551L) | (*(long*)(c + 14) - 19985075538034772L) | (*(long*)(c + 18) - 18296066765226053L) | (*(long*)(c + 22) - 19422125584810052L) | (*(long*)(c + 26) - 22518191415820371L) | (*(long*)(c + 30) - 23362766669545554L)) != 0L)
            rdr.ThrowEndTagExpected("DO-IP-LOGIC-TARGET-ADDRESS-PROPS");
            rdr.Position+= 34;
            if (rdr.Buffer[rdr.Position]=='>')
              ++rdr.Position;
            else
              rdr.SkipToTagEnd();
          }
        } // DO-IP-LOGIC-TARGET-ADDRESS-PROPS
        // Popped whether or not a target element was present, so the tester check starts from the
        // same depth.
        --rdr.Depth;
        // DO-IP-LOGIC-TESTER-ADDRESS-PROPS
        ++rdr.Depth; rdr.TagStack[rdr.Depth]= "DO-IP-LOGIC-TESTER-ADDRESS-PROPS";
        rdr.Reserve(34);
        c= rdr.Buffer + rdr.Position;
        if (c[0] == '<' && c[14] == 'E' && ((*(long*)(c + 1) - 20547866578583620L) | (*(long*)(c + 5) - 22236849580605520L) | (*(long*)(c + 9) - 12666661719572551L) | (*(long*)(c + 13) - 23644254530502740L) | (*(long*)(c + 17) - 18296066765094981L) | (*(long*)(c + 21) - 19422125584810052L) | (*(long*)(c + 25) - 22518191415820371L) | (*(long*)(c + 29) - 23362766669545554L)) == 0L && rdr.IsNameEnd(33))
        {
          rdr.Position+= 33;
          // Raises ChoiceAlreadySet when a tester element follows an already-read target element.
          if (__sSnX!=null) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ChoiceAlreadySet, "DO-IP-LOGIC-TESTER-ADDRESS-PROPS", rdr.Location);
          bool bScanEndTag_DO_IP_LOGIC_TESTER_ADDRESS_PROPS;
          __sSnX= DO_IP_LOGIC_TESTER_ADDRESS_PROPS.FromXml(rdr, out bScanEndTag_DO_IP_LOGIC_TESTER_ADDRESS_PROPS);
          if (bScanEndTag_DO_IP_LOGIC_TESTER_ADDRESS_PROPS){
            rdr.Reserve(35);
            c= rdr.Buffer + rdr.Position;
            if (((long)(*(uint*)c - 3080252u) | (*(long*)(c + 2) - 20547866578583620L) | (*(long*)(c + 6) - 22236849580605520L) | (*(long*)(c + 10) - 12666661719572551L) | (*(long*)(c + 14) - 23644254530502740L) | (*(long*)(c + 18) - 18296066765094981L) | (*(long*)(c + 22) - 19422125584810052L) | (*(long*)(c + 26) - 22518191415820371L) | (*(long*)(c + 30) - 23362766669545554L)) != 0L)
            rdr.ThrowEndTagExpected("DO-IP-LOGIC-TESTER-ADDRESS-PROPS");
            rdr.Position+= 34;
            if (rdr.Buffer[rdr.Position]=='>')
              ++rdr.Position;
            else
              rdr.SkipToTagEnd();
          }
        } // DO-IP-LOGIC-TESTER-ADDRESS-PROPS
        --rdr.Depth;
        // Null when neither alternative matched at this position.
        me.m_Choice= __sSnX;
        rdr.SkipWhitespace();
      }
      else
        rdr.SkipWhitespace();
      return me;
    } // FromXml
  } // DO_IP_LOGIC_ADDRESSDO_IP_LOGIC_ADDRESS_PROPS
}
