/*
 * Serializes one IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF element to XML text and parses it
 * back, holding its optional S and T attributes and seven optional child elements as fields. ToXml
 * and ToXmlCore write the start tag with attributes, then each non-null child in a fixed order,
 * then the close tag. FromXml walks a shared XmlStreamScanner cursor: it reads attributes in any
 * order, then tries each child in that same fixed order, handing the cursor to the child type's
 * own FromXml. The child order is a contract between writer and reader, so changing it on one side
 * breaks round trips.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
   public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF: ARObjectBase {
      /// <summary>
      /// Every child field is optional: null means the element is left out on output and stays null
      /// when the input has no such child.
      /// </summary>
      protected POSITIVE_INTEGER m_TAG_ID;
      protected IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF m_BASE_REF;
      protected IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS m_CONTEXT_SWC_PROTOTYPE_REFS;
      protected IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF m_CONTEXT_PORT_PROTOTYPE_REF;
      protected IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFROOT_DATA_PROTOTYPE_REF m_ROOT_DATA_PROTOTYPE_REF;
      protected IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS;
      protected IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF;
/// <summary>
/// The accessors read and assign the backing fields directly, with no validation or copying, so an
/// assigned object is shared with the caller.
/// </summary>
public POSITIVE_INTEGER TAG_ID { get { return m_TAG_ID; } set { m_TAG_ID = value; } }
public IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF BASE_REF { get { return m_BASE_REF; } set { m_BASE_REF = value; } }
public IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS CONTEXT_SWC_PROTOTYPE_REFS { get { return m_CONTEXT_SWC_PROTOTYPE_REFS; } set { m_CONTEXT_SWC_PROTOTYPE_REFS = value; } }
public IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF CONTEXT_PORT_PROTOTYPE_REF { get { return m_CONTEXT_PORT_PROTOTYPE_REF; } set { m_CONTEXT_PORT_PROTOTYPE_REF = value; } }
public IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFROOT_DATA_PROTOTYPE_REF ROOT_DATA_PROTOTYPE_REF { get { return m_ROOT_DATA_PROTOTYPE_REF; } set { m_ROOT_DATA_PROTOTYPE_REF = value; } }
public IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS { get { return m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS; } set { m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS = value; } }
public IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF { get { return m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF; } set { m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF = value; } }
      /// <summary>
      /// Public entry for writing: it delegates to ToXmlCore and then appends a carriage return and
      /// line feed after the close tag.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
d.h.oop.MemBlt();
         ToXmlCore(sbXml, sTag, sType);
         sbXml.Add((char)13, (char)10);
      }
      /// <summary>
      /// sType is the type name the caller expects at this position; it decides whether an xsi:type
      /// attribute is written.
      /// </summary>
      internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Size estimate for the start tag: fixed overheads plus the tag length plus eight
         // characters per attribute character. For example, a ten-character tag, no S and a
         // four-character T give 5+10+5+0+5+32+46+12 = 115. Children write their own text through
         // their own ToXml calls.
         int n = 5+sTag.Length+5+((m_S!=null)?(m_S.Length*8):0)+5+((m_T!=null)?(m_T.Length*8):0)+46+12;
         sbXml.EnsureSize((uint)n);
         sbXml.Add((char)'<');
         sbXml.Add(sTag);
         // The xsi:type attribute is written only when the expected type differs from this
         // element's own type name, so a reader of a base-typed slot can recognize the concrete
         // type.
         if (sType!="IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF")
         {
            sbXml.Add(" xsi:type=\"IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF\"");
         }
         // S and T are emitted only when non-null; their values pass through AddAttribute rather
         // than plain Add.
         if (null!=m_S)
         {
            sbXml.Add(" S=\"");
            sbXml.AddAttribute(m_S);
            sbXml.Add((char)'"');
         }
         if (null!=m_T)
         {
            sbXml.Add(" T=\"");
            sbXml.AddAttribute(m_T);
            sbXml.Add((char)'"');
         }
         // The start tag is always closed and followed by a line break, even when every child is
         // null, so this writer never produces a self-closing tag.
         sbXml.Add((char)'>', (char)13, (char)10);
         // Children are written in the same order FromXml tests for them; the parser checks each
         // one once in that order.
         if (null!=m_TAG_ID)
         {
            m_TAG_ID.ToXml(sbXml, "TAG-ID", "POSITIVE-INTEGER");
         }
         if (null!=m_BASE_REF)
         {
            m_BASE_REF.ToXml(sbXml, "BASE-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFBASE-REF");
         }
         if (null!=m_CONTEXT_SWC_PROTOTYPE_REFS)
         {
            // The two collection children take only a tag name, unlike the single-reference
            // children, which also receive their type name.
            m_CONTEXT_SWC_PROTOTYPE_REFS.ToXml(sbXml, "CONTEXT-SWC-PROTOTYPE-REFS");
         }
         if (null!=m_CONTEXT_PORT_PROTOTYPE_REF)
         {
            m_CONTEXT_PORT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-PORT-PROTOTYPE-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-PORT-PROTOTYPE-REF");
         }
         if (null!=m_ROOT_DATA_PROTOTYPE_REF)
         {
            m_ROOT_DATA_PROTOTYPE_REF.ToXml(sbXml, "ROOT-DATA-PROTOTYPE-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFROOT-DATA-PROTOTYPE-REF");
         }
         if (null!=m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS)
         {
            m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS.ToXml(sbXml, "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS");
         }
         if (null!=m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF)
         {
            m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF.ToXml(sbXml, "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFTARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF");
         }
         // Closes the element with the same tag name used for the start tag.
         sbXml.AddCloseTag(sTag);
      }
      /// <summary>
      /// Parses a complete XML string whose root is expected to be this element; the scanner is
      /// disposed when parsing ends.
      /// </summary>
      public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF FromXml(string sXml)
      {
d.h.oop.MemBlt();
         // The flag reporting whether an end tag follows is discarded here.
         using (XmlStreamScanner s = new XmlStreamScanner(sXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF", false)) return FromXml(s, out _);
      }
      /// <summary>
      /// Expects the cursor just after the element name, at its attributes. On return bScanEndTag
      /// is true when the start tag ended normally, so the caller must match the closing tag, and
      /// false for a self-closing tag.
      /// </summary>
      internal unsafe static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF FromXml(XmlStreamScanner s, out bool bScanEndTag)
      {
         IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF o = new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF();
         // a0 and a1 record whether S and T were already read, so a repeated attribute raises
         // AttributeAlreadyScanned instead of silently overwriting the first value.
         bool a0 = false;
         bool a1 = false;
         // Attributes may come in any order; the loop repeats until it reaches the end of the
         // start tag, and any other attribute makes ThrowUnexpectedAttribute raise an error.
         while (true)
         {
            // Condition(2) is called before the two-character read that follows. AttributeId is
            // set before each test, so an error raised while scanning refers to that attribute.
            s.SkipSpace();
            s.Condition(2);
            s.AttributeId = "S";
            // A single uint read compares two characters at once; the offset is doubled because
            // each character takes two bytes.
            if (*(uint*)(s.m_XMLsp+(s.ofs*2))==3997779)
            {
               // Skips the two matched characters so that ScanString starts at the attribute
               // value.
               s.ofs=s.ofs+2;
               if (a0)
               {
                  throw new XmlScanException(Error.AttributeAlreadyScanned, "S", s.xmlText);
               }
               o.m_S=s.ScanString();
               a0=true;
            }
            else
            {
               s.AttributeId = "T";
               if (*(uint*)(s.m_XMLsp+(s.ofs*2))==3997780)
               {
                  s.ofs=s.ofs+2;
                  if (a1)
                  {
                     throw new XmlScanException(Error.AttributeAlreadyScanned, "T", s.xmlText);
                  }
                  o.m_T=s.ScanString();
                  a1=true;
               }
               else
               {
                  // Either a plain end of the start tag or a self-closing end ends the loop; the
                  // cursor is not advanced here.
                  if (*(ushort*)(s.m_XMLsp+(s.ofs*2))==62 || (*(ushort*)(s.m_XMLsp+(s.ofs*2))==47 && *(ushort*)(s.m_XMLsp+((s.ofs+1)*2))==62))
                  {
                     break;
                  }
                  else s.ThrowUnexpectedAttribute();
               }
            }
         }
         // Clears the attribute context so that later errors are not attributed to S or T.
         s.AttributeId = null;
         bScanEndTag = true;
          // A plain end is consumed here. Otherwise IsClosedEmptyTag decides the flag for the
          // self-closing form.
          if (*(ushort*)(s.m_XMLsp+(s.ofs*2))==62)
          {
             s.ofs++;
          }
          else bScanEndTag=s.IsClosedEmptyTag();
         // Children are scanned only when the start tag was not self-closing.
         if (bScanEndTag)
         {
            s.SkipSpace();
            // Each child's name is pushed on the scanner's context stack before it is tried and
            // popped after, whether or not it matched, so the stack depth is back where it started
            // when this method returns.
            s.ctxIdx++;
            s.ctxStack[s.ctxIdx]="TAG-ID";
            // The count passed to Condition equals the characters the next test reads: the opening
            // character, the six characters of TAG-ID, and one more for IsTagNameEnd(7), which is
            // 8.
            s.Condition(8);
             // The character at offset 3 is checked first as a quick filter. Then packed XOR
             // results are OR-ed together, so a zero result means every packed chunk matched.
             // IsTagNameEnd stops a longer name that starts with TAG-ID from matching.
             if (*(ushort*)(s.m_XMLsp+(s.ofs*2))==60 && *(ushort*)(s.m_XMLsp+((s.ofs+3)*2))==71 && (((*(long*)(s.m_XMLsp+((s.ofs+1)*2)))^12666678898917460)|((*(uint*)(s.m_XMLsp+((s.ofs+5)*2)))^4456521))==0 && s.IsTagNameEnd(7))
             {
                // Leaves the cursor just after the child name, the same starting point this method
                // expects for its own attributes.
                s.ofs=s.ofs+7;
                bool c0;
                // The child parser reports through c0 whether its start tag was closed normally,
                // and the parent then consumes the child's closing tag.
                o.m_TAG_ID=POSITIVE_INTEGER.FromXml(s, out c0);
                if (c0)
                {
                   s.Condition(9);
                   // Matches the closing tag against the same packed name chunks, shifted by one
                   // position for the extra leading character. The count is again one more than
                   // the characters read: 8 for the closing sequence plus 1 for the terminator.
                   if (((*(uint*)(s.m_XMLsp+(s.ofs*2))^3080252)|((*(long*)(s.m_XMLsp+((s.ofs+2)*2)))^12666678898917460)|((*(uint*)(s.m_XMLsp+((s.ofs+6)*2))^4456521)))!=0)
                   {
                      s.ThrowUnexpectedTag("TAG-ID");
                   }
                   s.ofs=s.ofs+8;
                   // After the name, the next character must end the closing tag; anything else,
                   // including whitespace, makes ThrowClosingTag raise an error.
                   if(*(ushort*)(s.m_XMLsp+(s.ofs*2))==62)
                   {
                      s.ofs++;
                   }
                   else s.ThrowClosingTag();
                }
             }
            // If a child is absent or out of order, its test fails and nothing is consumed, so the
            // cursor stays put for the next check or for the caller.
            s.ctxIdx--;
            s.SkipSpace();
            s.ctxIdx++;
            s.ctxStack[s.ctxIdx]="BASE-REF";
            s.Condition(10);
             // BASE-REF follows the same pattern: 8 name characters plus the opening character,
             // with IsTagNameEnd(9), giving Condition(10).
             if (*(ushort*)(s.m_XMLsp+(s.ofs*2))==60 && *(ushort*)(s.m_XMLsp+((s.ofs+3)*2))==83 && (((*(long*)(s.m_XMLsp+((s.ofs+1)*2)))^19422129879580738)|((*(long*)(s.m_XMLsp+((s.ofs+5)*2)))^19703544727863341))==0 && s.IsTagNameEnd(9))
             {
                s.ofs=s.ofs+9;
                bool c1;
                o.m_BASE_REF=IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF.FromXml(s, out c1);
                if (c1)
                {
                   s.Condition(11);
                   if (((*(uint*)(s.m_XMLsp+(s.ofs*2))^3080252)|((*(long*)(s.m_XMLsp+((s.ofs+2)*2)))^19422129879580738)|((*(long*)(s.m_XMLsp+((s.ofs+6)*2)))^19703544727863341))!=0)
                   {
                      s.ThrowUnexpectedTag("BASE-REF");
                   }
                   s.ofs=s.ofs+10;
                   if(*(ushort*)(s.m_XMLsp+(s.ofs*2))==62)
                   {
                      s.ofs++;
                   }
                   else s.ThrowClosingTag();
                }
             }
            s.ctxIdx--;
            s.SkipSpace();
            s.ctxIdx++;
            s.ctxStack[s.ctxIdx]="CONTEXT-SWC-PROTOTYPE-REFS";
            s.Condition(28);
             // CONTEXT-SWC-PROTOTYPE-REFS has 26 characters, so the test covers 27 characters plus
             // one for IsTagNameEnd, which is 28.
             if (*(ushort*)(s.m_XMLsp+(s.ofs*2))==60 && *(ushort*)(s.m_XMLsp+((s.ofs+3)*2))==78 && (((*(long*)(s.m_XMLsp+((s.ofs+1)*2)))^23644233056321603)|((*(long*)(s.m_XMLsp+((s.ofs+5)*2)))^12666734734999621)|((*(long*)(s.m_XMLsp+((s.ofs+9)*2)))^12666661720490067)|((*(long*)(s.m_XMLsp+((s.ofs+13)*2)))^23644237351485520)|((*(long*)(s.m_XMLsp+((s.ofs+17)*2)))^22518380394446927)|((*(long*)(s.m_XMLsp+((s.ofs+21)*2)))^19422125583302725)|((*(uint*)(s.m_XMLsp+((s.ofs+25)*2)))^5439558))==0 && s.IsTagNameEnd(27))
             {
                s.ofs=s.ofs+27;
                bool c2;
                o.m_CONTEXT_SWC_PROTOTYPE_REFS=IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS.FromXml(s, out c2);
                if (c2)
                {
                   s.Condition(29);
                   if (((*(uint*)(s.m_XMLsp+(s.ofs*2))^3080252)|((*(long*)(s.m_XMLsp+((s.ofs+2)*2)))^23644233056321603)|((*(long*)(s.m_XMLsp+((s.ofs+6)*2)))^12666734734999621)|((*(long*)(s.m_XMLsp+((s.ofs+10)*2)))^12666661720490067)|((*(long*)(s.m_XMLsp+((s.ofs+14)*2)))^23644237351485520)|((*(long*)(s.m_XMLsp+((s.ofs+18)*2)))^22518380394446927)|((*(long*)(s.m_XMLsp+((s.ofs+22)*2)))^19422125583302725)|((*(uint*)(s.m_XMLsp+((s.ofs+26)*2)))^5439558))!=0)
                   {
                      s.ThrowUnexpectedTag("CONTEXT-SWC-PROTOTYPE-REFS");
                   }
                   s.ofs=s.ofs+28;
                   if(*(ushort*)(s.m_XMLsp+(s.ofs*2))==62)
                   {
                      s.ofs++;
                   }
                   else s.ThrowClosingTag();
                }
             }
            s.ctxIdx--;
            s.SkipSpace();
            s.ctxIdx++;
            s.ctxStack[s.ctxIdx]="CONTEXT-PORT-PROTOTYPE-REF";
            // This name has the same length and the same leading chunks as the previous child, so
            // only the later packed chunks tell the two apart.
            s.Condition(28);
             if (*(ushort*)(s.m_XMLsp+(s.ofs*2))==60 && *(ushort*)(s.m_XMLsp+((s.ofs+3)*2))==78 && (((*(long*)(s.m_XMLsp+((s.ofs+1)*2)))^23644233056321603)|((*(long*)(s.m_XMLsp+((s.ofs+5)*2)))^12666734734999621)|((*(long*)(s.m_XMLsp+((s.ofs+9)*2)))^23644250236190800)|((*(long*)(s.m_XMLsp+((s.ofs+13)*2)))^22236875352703021)|((*(long*)(s.m_XMLsp+((s.ofs+17)*2)))^25051633709678676)|((*(long*)(s.m_XMLsp+((s.ofs+21)*2)))^23081141368324176)|((*(uint*)(s.m_XMLsp+((s.ofs+25)*2)))^4587589))==0 && s.IsTagNameEnd(27))
             {
                s.ofs=s.ofs+27;
                bool c3;
                o.m_CONTEXT_PORT_PROTOTYPE_REF=IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF.FromXml(s, out c3);
                if (c3)
                {
                   s.Condition(29);
                   if (((*(uint*)(s.m_XMLsp+(s.ofs*2))^3080252)|((*(long*)(s.m_XMLsp+((s.ofs+2)*2)))^23644233056321603)|((*(long*)(s.m_XMLsp+((s.ofs+6)*2)))^12666734734999621)|((*(long*)(s.m_XMLsp+((s.ofs+10)*2)))^23644250236190800)|((*(long*)(s.m_XMLsp+((s.ofs+14)*2)))^22236875352703021)|((*(long*)(s.m_XMLsp+((s.ofs+18)*2)))^25051633709678676)|((*(long*)(s.m_XMLsp+((s.ofs+22)*2)))^23081141368324176)|((*(uint*)(s.m_XMLsp+((s.ofs+26)*2)))^4587589))!=0)
                   {
                      s.ThrowUnexpectedTag("CONTEXT-PORT-PROTOTYPE-REF");
                   }
                   s.ofs=s.ofs+28;
                   if(*(ushort*)(s.m_XMLsp+(s.ofs*2))==62)
                   {
                      s.ofs++;
                   }
                   else s.ThrowClosingTag();
                }
             }
            s.ctxIdx--;
            s.SkipSpace();
            s.ctxIdx++;
            s.ctxStack[s.ctxIdx]="ROOT-DATA-PROTOTYPE-REF";
            // An odd-length name ends with a single ushort comparison after the last uint, which
            // covers all 24 characters of the opening sequence.
            s.Condition(25);
             if (*(ushort*)(s.m_XMLsp+(s.ofs*2))==60 && *(ushort*)(s.m_XMLsp+((s.ofs+3)*2))==79 && (((*(long*)(s.m_XMLsp+((s.ofs+1)*2)))^23644237351288914)|((*(long*)(s.m_XMLsp+((s.ofs+5)*2)))^23644177221025837)|((*(long*)(s.m_XMLsp+((s.ofs+9)*2)))^23081291690606657)|((*(long*)(s.m_XMLsp+((s.ofs+13)*2)))^23644237351616591)|((*(long*)(s.m_XMLsp+((s.ofs+17)*2)))^12666670309965913)|((*(uint*)(s.m_XMLsp+((s.ofs+21)*2)))^4522066)|((*(ushort*)(s.m_XMLsp+((s.ofs+23)*2)))^70))==0 && s.IsTagNameEnd(24))
             {
                s.ofs=s.ofs+24;
                bool c4;
                o.m_ROOT_DATA_PROTOTYPE_REF=IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFROOT_DATA_PROTOTYPE_REF.FromXml(s, out c4);
                if (c4)
                {
                   s.Condition(26);
                   if (((*(uint*)(s.m_XMLsp+(s.ofs*2))^3080252)|((*(long*)(s.m_XMLsp+((s.ofs+2)*2)))^23644237351288914)|((*(long*)(s.m_XMLsp+((s.ofs+6)*2)))^23644177221025837)|((*(long*)(s.m_XMLsp+((s.ofs+10)*2)))^23081291690606657)|((*(long*)(s.m_XMLsp+((s.ofs+14)*2)))^23644237351616591)|((*(long*)(s.m_XMLsp+((s.ofs+18)*2)))^12666670309965913)|((*(uint*)(s.m_XMLsp+((s.ofs+22)*2)))^4522066)|((*(ushort*)(s.m_XMLsp+((s.ofs+24)*2)))^70))!=0)
                   {
                      s.ThrowUnexpectedTag("ROOT-DATA-PROTOTYPE-REF");
                   }
                   s.ofs=s.ofs+25;
                   if(*(ushort*)(s.m_XMLsp+(s.ofs*2))==62)
                   {
                      s.ofs++;
                   }
                   else s.ThrowClosingTag();
                }
             }
            s.ctxIdx--;
            s.SkipSpace();
            s.ctxIdx++;
            s.ctxStack[s.ctxIdx]="CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS";
            // CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS is 40 characters long, so the opening
            // sequence of 41 is compared entirely in long chunks.
            s.Condition(42);
             if (*(ushort*)(s.m_XMLsp+(s.ofs*2))==60 && *(ushort*)(s.m_XMLsp+((s.ofs+3)*2))==78 && (((*(long*)(s.m_XMLsp+((s.ofs+1)*2)))^23644233056321603)|((*(long*)(s.m_XMLsp+((s.ofs+5)*2)))^12666734734999621)|((*(long*)(s.m_XMLsp+((s.ofs+9)*2)))^21392441832439881)|((*(long*)(s.m_XMLsp+((s.ofs+13)*2)))^21955344541220933)|((*(long*)(s.m_XMLsp+((s.ofs+17)*2)))^20548034081390676)|((*(long*)(s.m_XMLsp+((s.ofs+21)*2)))^19140491694964815)|((*(long*)(s.m_XMLsp+((s.ofs+25)*2)))^12666653130358849)|((*(long*)(s.m_XMLsp+((s.ofs+29)*2)))^21673869564444741)|((*(long*)(s.m_XMLsp+((s.ofs+33)*2)))^12666734734344261)|((*(long*)(s.m_XMLsp+((s.ofs+37)*2)))^23362723719217234))==0 && s.IsTagNameEnd(41))
             {
                s.ofs=s.ofs+41;
                bool c5;
                o.m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS=IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS.FromXml(s, out c5);
                if (c5)
                {
                   s.Condition(43);
                   if (((*(uint*)(s.m_XMLsp+(s.ofs*2))^3080252)|((*(long*)(s.m_XMLsp+((s.ofs+2)*2)))^23644233056321603)|((*(long*)(s.m_XMLsp+((s.ofs+6)*2)))^12666734734999621)|((*(long*)(s.m_XMLsp+((s.ofs+10)*2)))^21392441832439881)|((*(long*)(s.m_XMLsp+((s.ofs+14)*2)))^21955344541220933)|((*(long*)(s.m_XMLsp+((s.ofs+18)*2)))^20548034081390676)|((*(long*)(s.m_XMLsp+((s.ofs+22)*2)))^19140491694964815)|((*(long*)(s.m_XMLsp+((s.ofs+26)*2)))^12666653130358849)|((*(long*)(s.m_XMLsp+((s.ofs+30)*2)))^21673869564444741)|((*(long*)(s.m_XMLsp+((s.ofs+34)*2)))^12666734734344261)|((*(long*)(s.m_XMLsp+((s.ofs+38)*2)))^23362723719217234))!=0)
                   {
                      s.ThrowUnexpectedTag("CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS");
                   }
                   s.ofs=s.ofs+42;
                   if(*(ushort*)(s.m_XMLsp+(s.ofs*2))==62)
                   {
                      s.ofs++;
                   }
                   else s.ThrowClosingTag();
                }
             }
            s.ctxIdx--;
            s.SkipSpace();
            s.ctxIdx++;
            s.ctxStack[s.ctxIdx]="TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF";
            // The last and longest child uses Condition(45), for the 44 opening characters plus
            // one, and later Condition(46) for its closing sequence.
            s.Condition(45);
             if (*(ushort*)(s.m_XMLsp+(s.ofs*2))==60 && *(ushort*)(s.m_XMLsp+((s.ofs+3)*2))==82 && (((*(long*)(s.m_XMLsp+((s.ofs+1)*2)))^19985075538034772)|((*(long*)(s.m_XMLsp+((s.ofs+5)*2)))^20547866578911301)|((*(long*)(s.m_XMLsp+((s.ofs+9)*2)))^19422099815792717)|((*(long*)(s.m_XMLsp+((s.ofs+13)*2)))^23644233055666253)|((*(long*)(s.m_XMLsp+((s.ofs+17)*2)))^22236836698259521)|((*(long*)(s.m_XMLsp+((s.ofs+21)*2)))^18296165546917966)|((*(long*)(s.m_XMLsp+((s.ofs+25)*2)))^23644091321483348)|((*(long*)(s.m_XMLsp+((s.ofs+29)*2)))^12666670309965913)|((*(long*)(s.m_XMLsp+((s.ofs+33)*2)))^21673869564444741)|((*(long*)(s.m_XMLsp+((s.ofs+37)*2)))^12666734734344261)|((*(uint*)(s.m_XMLsp+((s.ofs+41)*2)))^4522066)|((*(ushort*)(s.m_XMLsp+((s.ofs+43)*2)))^70))==0 && s.IsTagNameEnd(44))
             {
                s.ofs=s.ofs+44;
                bool c6;
                o.m_TARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF=IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF.FromXml(s, out c6);
                if (c6)
                {
                   s.Condition(46);
                   if (((*(uint*)(s.m_XMLsp+(s.ofs*2))^3080252)|((*(long*)(s.m_XMLsp+((s.ofs+2)*2)))^19985075538034772)|((*(long*)(s.m_XMLsp+((s.ofs+6)*2)))^20547866578911301)|((*(long*)(s.m_XMLsp+((s.ofs+10)*2)))^19422099815792717)|((*(long*)(s.m_XMLsp+((s.ofs+14)*2)))^23644233055666253)|((*(long*)(s.m_XMLsp+((s.ofs+18)*2)))^22236836698259521)|((*(long*)(s.m_XMLsp+((s.ofs+22)*2)))^18296165546917966)|((*(long*)(s.m_XMLsp+((s.ofs+26)*2)))^23644091321483348)|((*(long*)(s.m_XMLsp+((s.ofs+30)*2)))^12666670309965913)|((*(long*)(s.m_XMLsp+((s.ofs+34)*2)))^21673869564444741)|((*(long*)(s.m_XMLsp+((s.ofs+38)*2)))^12666734734344261)|((*(uint*)(s.m_XMLsp+((s.ofs+42)*2)))^4522066)|((*(ushort*)(s.m_XMLsp+((s.ofs+44)*2)))^70))!=0)
                   {
                      s.ThrowUnexpectedTag("TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF");
                   }
                   s.ofs=s.ofs+45;
                   if(*(ushort*)(s.m_XMLsp+(s.ofs*2))==62)
                   {
                      s.ofs++;
                   }
                   else s.ThrowClosingTag();
                }
             }
            // After the last child, trailing whitespace is skipped so the caller's closing-tag
            // check starts at the closing tag.
            s.ctxIdx--;
            s.SkipSpace();
         }
         else
         {
            // A self-closing element has no children, so every child field stays null.
            s.SkipSpace();
         }
         // Returns the object even if no attribute or child was found; only malformed or
         // unexpected input raises an exception.
         return o;
      }
   }
}
