/*
 * Reads and writes two XML elements: a reference with a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes and inner text, and a conditional wrapper with S
 * and T attributes around an optional reference child and an optional VARIATION-POINT child.
 * Writing goes from ToXml to ToXmlBody, which sizes the writer and emits the start tag, the
 * attributes, then the text or children, then the end tag. Reading goes from a public FromXml that
 * opens an XmlScanner to an internal scanner method. The wrapper's scanner method calls the
 * reference's scanner method on the same scanner, whose position p every step advances. The out
 * flag bScanEndTag tells each caller whether it must still consume a closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {

/// <summary>
/// Class: PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF
/// </summary>
public class PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF : ARRefBase {
   /// <summary>
   ///<para>Attribute: DEST</para>
   /// </summary>
   protected PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
   /// <summary>
   ///<para>Attribute: DEST</para>
   /// </summary>
   public PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
   /// <summary>
   /// Property: Value
   ///<para>Inner text part</para>
   /// </summary>
   protected string m_Value;
   /// <summary>
   /// Written escaped between the start and end tags when not null; filled on reading only when the
   /// scan reports a body after the start tag.
   /// </summary>
   public string Value { get { return m_Value; } set { m_Value = value; } }
/// <summary>
/// ToXml method for PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF
/// </summary>
   public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      Toolbox.oop.objectsAtLevel();
      ToXmlBody(sbXml, sTag, sType);
      sbXml.Add('\r','\n');
   } // Method: ToXml
   internal void ToXmlBody(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // Capacity estimate for SetCapacity, made before anything is written: fixed counts for the
      // tag syntax and attribute names, plus eight per character of each non-null string
      // attribute. With tag PROVIDED-SERVICE-INSTANCE-REF (29 characters) and all optional strings
      // null, it is 5+29+8+25+5+5+8+19+9+70+12 = 195. Setting S to "ab" adds 16, giving 211.
      // m_Value is not counted.
      int ii=5+sTag.Length+8 /*DEST="*/+25/*PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM*/+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+70+12;
      sbXml.SetCapacity((uint)ii);
      sbXml.Add('<');
      sbXml.Add(sTag);
      // xsi:type is written only when the caller's expected type differs from this class's own.
      // The wrapper passes exactly this type name, so a nested reference carries no xsi:type.
      if (sType!="PROVIDED-SERVICE-INSTANCE-REF-CONDITIONALPROVIDED-SERVICE-INSTANCE-REF") {
         sbXml.Add(" xsi:type=\"PROVIDED-SERVICE-INSTANCE-REF-CONDITIONALPROVIDED-SERVICE-INSTANCE-REF\"");
      }
      // DEST is always emitted as an attribute, unlike the optional string attributes after it.
      sbXml.Add(" DEST=\"");
      if ((int)m_DEST<1)
         sbXml.AddToken(EnumNames.PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]);
      sbXml.Add('"');
      // Each optional attribute appears only when its field is non-null, so an empty string still
      // yields an empty attribute.
      if (m_S!=null)  { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"');  }
      if (m_T!=null)  { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"');  }
      if (m_BASE!=null)  { sbXml.Add(" BASE=\""); sbXml.AddEscaped(m_BASE); sbXml.Add('"');  }
      if (m_BLUEPRINT_VALUE!=null)  { sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddEscaped(m_BLUEPRINT_VALUE); sbXml.Add('"');  }
      if (m_INDEX!=null)  { sbXml.Add(" INDEX=\""); sbXml.AddEscaped(m_INDEX); sbXml.Add('"');  }
      // The start tag closes with '>' rather than '/>', and AddEndElement follows even when Value
      // is null.
      sbXml.Add('>');
      if (m_Value!=null)
         sbXml.AddEscaped(m_Value);
      sbXml.AddEndElement(sTag);
   } // Method: ToXmlBody
      /// <summary>
      /// The using block disposes the scanner, and the end-tag flag is discarded because no
      /// enclosing element is read afterwards.
      /// </summary>
      public static PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF FromXml(string sXml) {
         Toolbox.oop.objectsAtLevel();
         using (var s=new XmlScanner(sXml, "PROVIDED-SERVICE-INSTANCE-REF", false)) {
            bool bScanEndTag;
            return FromXml_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF(s, out bScanEndTag);
         }
      } // Method: FromXml
/// <summary>
/// Expects the scanner just past the element name, which is where the wrapper leaves it. Each b
/// flag records that its attribute was seen, so a repeated attribute throws SymbolRedefined.
/// </summary>
internal static unsafe PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF FromXml_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF(XmlScanner s, out bool bScanEndTag) {
   PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF instance=new PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF();
bool bDEST=false;
bool bS=false;
bool bT=false;
bool bBASE=false;
bool bBLUEPRINT_VALUE=false;
bool bINDEX=false;
   // Each pass skips whitespace and tries the known names in turn. The loop stops at '>' or '/>',
   // and any other attribute goes to SkipUnknownATTRIBUTE.
   for (;;) {
      s.SkipWS();
      // 16 matches the longest prefix tested below, BLUEPRINT-VALUE= with sixteen characters.
      s.Check(16); //DEST
      s.ss = "DEST";
      // Characters are two bytes each, so offset p*2 addresses character p. Four characters are
      // read as one long and the expected value is subtracted; OR-ing all the differences gives
      // zero only when every compared character matches. The single-character test at p+1 rejects
      // most other names before the wider reads.
      if ( *(ushort*)((byte*)s.buf+(s.p+1)*2)==(ushort)'E' && (*(long*)((byte*)s.buf+s.p*2)-0x0054005300450044L | (long)(*(ushort*)((byte*)s.buf+(s.p+4)*2)-'='))==0 ) { //DEST="
         // Skips the name and '='; the quote character is neither tested nor skipped here.
         s.p+=5;
         if (bDEST) throw new XmlScanException(Error.SymbolRedefined, "DEST", s.context);
         // Pick matches the value against the enum's name table, and its result is cast to the
         // enum.
         instance.m_DEST=(PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM)s.Pick(EnumNames.PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM);
         bDEST=true;
      }
      else { s.ss="S";
      // The name and '=' are compared together as one 32-bit value.
      if (*(uint*)((byte*)s.buf+s.p*2)==0x3d0053) { //S="
         s.p+=2;
         if (bS) throw new XmlScanException(Error.SymbolRedefined, "S", s.context);
         instance.m_S=s.ReadText();
         bS=true;
      }
      else { s.ss="T";
      if (*(uint*)((byte*)s.buf+s.p*2)==0x3d0054) { //T="
         s.p+=2;
         if (bT) throw new XmlScanException(Error.SymbolRedefined, "T", s.context);
         instance.m_T=s.ReadText();
         bT=true;
      }
      else { s.ss="BASE";
      // Same scheme as DEST: a quick test of the second character, then four characters as one
      // long and '=' as the fifth.
      if ( *(ushort*)((byte*)s.buf+(s.p+1)*2)==(ushort)'A' && (*(long*)((byte*)s.buf+s.p*2)-0x0045005300410042L | (long)(*(ushort*)((byte*)s.buf+(s.p+4)*2)-'='))==0 ) { //BASE="
         s.p+=5;
         if (bBASE) throw new XmlScanException(Error.SymbolRedefined, "BASE", s.context);
         instance.m_BASE=s.ReadText();
         bBASE=true;
      }
      else { s.ss="BLUEPRINT-VALUE";
      // Sixteen characters are compared in four longs, the same count passed to Check and then
      // skipped by p.
      if ( *(ushort*)((byte*)s.buf+(s.p+1)*2)==(ushort)'L' && (*(long*)((byte*)s.buf+s.p*2)-0x00450055004C0042L | *(long*)((byte*)s.buf+(s.p+4)*2)-0x004E004900520050L | *(long*)((byte*)s.buf+(s.p+8)*2)-0x00410056002D0054L | *(long*)((byte*)s.buf+(s.p+12)*2)-0x003D00450055004CL)==0 ) { //BLUEPRINT-VALUE="
         s.p+=16;
         if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.SymbolRedefined, "BLUEPRINT-VALUE", s.context);
         instance.m_BLUEPRINT_VALUE=s.ReadText();
         bBLUEPRINT_VALUE=true;
      }
      else { s.ss="INDEX";
      // Four characters are compared as a long, then the last letter and '=' as one 32-bit value,
      // six characters in all.
      if ( *(ushort*)((byte*)s.buf+(s.p+1)*2)==(ushort)'N' && (*(long*)((byte*)s.buf+s.p*2)-0x00450044004E0049L | (long)(*(uint*)((byte*)s.buf+(s.p+4)*2)-0x3d0058u))==0 ) { //INDEX="
         s.p+=6;
         if (bINDEX) throw new XmlScanException(Error.SymbolRedefined, "INDEX", s.context);
         instance.m_INDEX=s.ReadText();
         bINDEX=true;
      }
      else
      if (*(ushort*)((byte*)s.buf+s.p*2)==(ushort)'>' || (*(ushort*)((byte*)s.buf+s.p*2)==(ushort)'/' && *(ushort*)((byte*)s.buf+(s.p+1)*2)==(ushort)'>'))
         break;
      else s.SkipUnknownATTRIBUTE(); }}}}}
   }
   s.ss=null;
      // DEST is the only required attribute; without it the scan throws SymbolNotDefinedInContext,
      // naming this element type.
      if (!bDEST)
         throw new XmlScanException(Error.SymbolNotDefinedInContext, "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONALPROVIDED-SERVICE-INSTANCE-REF", s.context);
      // After '>' a body follows and p steps over the '>'. In any other case, such as '/>',
      // SeekTagEnd's result decides whether a body follows.
      bScanEndTag=true;
      if (*(ushort*)((byte*)s.buf+s.p*2)==(ushort)'>') {
         ++s.p;
      }
      else bScanEndTag=s.SeekTagEnd();
      if (bScanEndTag) {
         string text=s.ReadNonWsString();
         instance.m_Value=text+s.ReadInnerText();
         s.SkipWS();
      } // if bScanEndTag
   else {
         s.SkipWS();
      } // if bScanEndTag
   return instance;
} // Method: FromXml_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF
} // Class: PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF
/// <summary>
/// Class: PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL
/// </summary>
public partial class PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL : ARObjectBase {
   /// <summary>
   ///<para>Element: PROVIDED-SERVICE-INSTANCE-REF</para>
   ///<para>Element type: PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF</para>
   /// </summary>
   protected PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF m_PROVIDED_SERVICE_INSTANCE_REF;   //Min=0 Max=1
   /// <summary>
   ///<para>Element: PROVIDED-SERVICE-INSTANCE-REF</para>
   ///<para>Element type: PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF</para>
   /// </summary>
   public PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF PROVIDED_SERVICE_INSTANCE_REF { get { return m_PROVIDED_SERVICE_INSTANCE_REF; } set { m_PROVIDED_SERVICE_INSTANCE_REF = value; } }
   /// <summary>
   ///<para>Element: VARIATION-POINT</para>
   ///<para>Element type: VARIATION_POINT</para>
   /// </summary>
   protected VARIATION_POINT m_VARIATION_POINT;   //Min=0 Max=1
   /// <summary>
   ///<para>Element: VARIATION-POINT</para>
   ///<para>Element type: VARIATION_POINT</para>
   /// </summary>
   public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
/// <summary>
/// ToXml method for PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL
/// </summary>
   public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      Toolbox.oop.objectsAtLevel();
      ToXmlBody(sbXml, sTag, sType);
      sbXml.Add('\r','\n');
   } // Method: ToXml
   internal void ToXmlBody(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // Same estimate as the reference's, with eight per character of S and T; the children's own
      // ToXml calls are not counted.
      int ii=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+41+12;
      sbXml.SetCapacity((uint)ii);
      sbXml.Add('<');
      sbXml.Add(sTag);
      if (sType!="PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL") {
         sbXml.Add(" xsi:type=\"PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL\"");
      }
      if (m_S!=null)  { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"');  }
      if (m_T!=null)  { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"');  }
      // CR LF after the start tag puts each child on its own line. The children are written
      // reference first, then VARIATION-POINT, the order the scanner method expects.
      sbXml.Add('>','\r','\n');
      if (m_PROVIDED_SERVICE_INSTANCE_REF!=null) {
         m_PROVIDED_SERVICE_INSTANCE_REF.ToXml(sbXml, "PROVIDED-SERVICE-INSTANCE-REF", "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONALPROVIDED-SERVICE-INSTANCE-REF");
      }
      if (m_VARIATION_POINT!=null) {
         m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      sbXml.AddEndElement(sTag);
   } // Method: ToXmlBody

      public static PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL FromXml(string sXml) {
         Toolbox.oop.objectsAtLevel();
         using (var s=new XmlScanner(sXml, "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL", false)) {
            bool bScanEndTag;
            return FromXml_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL(s, out bScanEndTag);
         }
      } // Method: FromXml
/// <summary>
/// After S and T, and only if the start tag has a body, this looks for at most one
/// PROVIDED-SERVICE-INSTANCE-REF and then at most one VARIATION-POINT. A missing child leaves its
/// field null and consumes no input. Neither attribute is required.
/// </summary>
internal static unsafe PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL FromXml_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL(XmlScanner s, out bool bScanEndTag) {
   PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL instance=new PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL();
bool bS=false;
bool bT=false;
   for (;;) {
      s.SkipWS();
      s.Check(2); //S
      s.ss = "S";
      if (*(uint*)((byte*)s.buf+s.p*2)==0x3d0053) { //S="
         s.p+=2;
         if (bS) throw new XmlScanException(Error.SymbolRedefined, "S", s.context);
         instance.m_S=s.ReadText();
         bS=true;
      }
      else { s.ss="T";
      if (*(uint*)((byte*)s.buf+s.p*2)==0x3d0054) { //T="
         s.p+=2;
         if (bT) throw new XmlScanException(Error.SymbolRedefined, "T", s.context);
         instance.m_T=s.ReadText();
         bT=true;
      }
      else
      if (*(ushort*)((byte*)s.buf+s.p*2)==(ushort)'>' || (*(ushort*)((byte*)s.buf+s.p*2)==(ushort)'/' && *(ushort*)((byte*)s.buf+(s.p+1)*2)==(ushort)'>'))
         break;
      else s.SkipUnknownATTRIBUTE(); }
   }
   s.ss=null;
      bScanEndTag=true;
      if (*(ushort*)((byte*)s.buf+s.p*2)==(ushort)'>') {
         ++s.p;
      }
      else bScanEndTag=s.SeekTagEnd();
      if (bScanEndTag) {
         s.SkipWS();
         // Pushes the expected child name onto the scanner's sp stack for the child scan; the
         // matching pop runs whether or not the child was found.
         s.sp[++s.sy]="PROVIDED-SERVICE-INSTANCE-REF";
         // 31 covers '<', the 29 name characters and the next position, which IsTagNameEnd(30)
         // tests.
         s.Check(31); //<PROVIDED-SERVICE-INSTANCE-REF
         if ( *(ushort*)((byte*)s.buf+s.p*2)==(ushort)'<' && *(ushort*)((byte*)s.buf+(s.p+1)*2)==(ushort)'P' && (*(long*)((byte*)s.buf+(s.p+1)*2)-0x0056004F00520050L | *(long*)((byte*)s.buf+(s.p+5)*2)-0x0044004500440049L | *(long*)((byte*)s.buf+(s.p+9)*2)-0x005200450053002DL | *(long*)((byte*)s.buf+(s.p+13)*2)-0x0045004300490056L | *(long*)((byte*)s.buf+(s.p+17)*2)-0x0053004E0049002DL | *(long*)((byte*)s.buf+(s.p+21)*2)-0x0043004E00410054L | *(long*)((byte*)s.buf+(s.p+25)*2)-0x00450052002D0045L | (long)(*(ushort*)((byte*)s.buf+(s.p+29)*2)-'F'))==0 && s.IsTagNameEnd(30) ) { //<PROVIDED-SERVICE-INSTANCE-REF
            // Skips '<' and the 29 name characters, leaving the scanner where the child's
            // attribute loop starts.
            s.p+=30;
            {
               bool bScanEndTag2;
               instance.m_PROVIDED_SERVICE_INSTANCE_REF=PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF.FromXml_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF(s, out bScanEndTag2);
               // The closing tag is read here only when the child reported a body. '<' and '/' are
               // compared as one 32-bit value, then the name, and a mismatch goes to
               // UnexpectedTag.
               if (bScanEndTag2) {
                  s.Check(32); //</PROVIDED-SERVICE-INSTANCE-REF
                  if ( ((long)(*(uint*)((byte*)s.buf+s.p*2)-0x2F003Cu) | *(long*)((byte*)s.buf+(s.p+2)*2)-0x0056004F00520050L | *(long*)((byte*)s.buf+(s.p+6)*2)-0x0044004500440049L | *(long*)((byte*)s.buf+(s.p+10)*2)-0x005200450053002DL | *(long*)((byte*)s.buf+(s.p+14)*2)-0x0045004300490056L | *(long*)((byte*)s.buf+(s.p+18)*2)-0x0053004E0049002DL | *(long*)((byte*)s.buf+(s.p+22)*2)-0x0043004E00410054L | *(long*)((byte*)s.buf+(s.p+26)*2)-0x00450052002D0045L | (long)(*(ushort*)((byte*)s.buf+(s.p+30)*2)-'F'))!=0 ) s.UnexpectedTag("PROVIDED-SERVICE-INSTANCE-REF"); //</PROVIDED-SERVICE-INSTANCE-REF
                  s.p+=31;
                  // A '>' right after the name is stepped over; anything else goes to SkipTagEnd.
                  if (*(ushort*)((byte*)s.buf+s.p*2)==(ushort)'>') {
                     ++s.p;
                  }
                  else s.SkipTagEnd();
               }
            }
         }
         // Pops the name pushed before the child scan, so sy stays balanced.
         --s.sy;
         s.SkipWS();
         s.sp[++s.sy]="VARIATION-POINT";
         s.Check(17); //<VARIATION-POINT
         // Same pattern for VARIATION-POINT: '<' plus 15 name characters, so p advances by 16, and
         // Check(17) includes the position IsTagNameEnd(16) tests.
         if ( *(ushort*)((byte*)s.buf+s.p*2)==(ushort)'<' && *(ushort*)((byte*)s.buf+(s.p+1)*2)==(ushort)'V' && (*(long*)((byte*)s.buf+(s.p+1)*2)-0x0049005200410056L | *(long*)((byte*)s.buf+(s.p+5)*2)-0x004F004900540041L | *(long*)((byte*)s.buf+(s.p+9)*2)-0x004F0050002D004EL | (long)(*(uint*)((byte*)s.buf+(s.p+13)*2)-0x4E0049u) | (long)(*(ushort*)((byte*)s.buf+(s.p+15)*2)-'T'))==0 && s.IsTagNameEnd(16) ) { //<VARIATION-POINT
            s.p+=16;
            {
               bool bScanEndTag2;
               instance.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml_VARIATION_POINT(s, out bScanEndTag2);
               if (bScanEndTag2) {
                  s.Check(18); //</VARIATION-POINT
                  // Closing tag: '</' plus the 15-character name, 17 characters skipped when it
                  // matches.
                  if ( ((long)(*(uint*)((byte*)s.buf+s.p*2)-0x2F003Cu) | *(long*)((byte*)s.buf+(s.p+2)*2)-0x0049005200410056L | *(long*)((byte*)s.buf+(s.p+6)*2)-0x004F004900540041L | *(long*)((byte*)s.buf+(s.p+10)*2)-0x004F0050002D004EL | (long)(*(uint*)((byte*)s.buf+(s.p+14)*2)-0x4E0049u) | (long)(*(ushort*)((byte*)s.buf+(s.p+16)*2)-'T'))!=0 ) s.UnexpectedTag("VARIATION-POINT"); //</VARIATION-POINT
                  s.p+=17;
                  if (*(ushort*)((byte*)s.buf+s.p*2)==(ushort)'>') {
                     ++s.p;
                  }
                  else s.SkipTagEnd();
               }
            }
         }
         --s.sy;
         s.SkipWS();
      } // if bScanEndTag
   else {
         s.SkipWS();
      } // if bScanEndTag
   // The caller reads this element's own closing tag when bScanEndTag is true.
   return instance;
} // Method: FromXml_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL
} // Class: PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL

}
