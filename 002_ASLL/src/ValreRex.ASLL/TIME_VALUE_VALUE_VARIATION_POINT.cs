/*
 * Converts two element types to and from XML text by scanning characters directly. For
 * TIME_VALUE_VALUE_VARIATION_POINT, ToXml estimates a buffer size and then writes the attributes
 * and the Choice list of child references and text. FromXml wraps the string in a scanner and
 * hands it to myw. myw reads attributes in any order, rejects repeats, and then collects child
 * elements and text into Choice until nothing more matches. TIMING_CONDITIONSHORT_NAME_FRAGMENTS
 * has the same shape with no attributes and one repeated child, delegating each child to
 * SHORT_NAME_FRAGMENT.ToXml and aef. Both parsers move the scanner's shared cursor (CurrentPos)
 * and tag stack (CurrentTag with CurrentPassStep), and each parser step leaves the stack balanced.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIME_VALUE_VALUE_VARIATION_POINT;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    #pragma warning disable 169
    #pragma warning disable 414
    #pragma warning disable 0660, 0661
    #pragma warning disable 1591
    public partial class TIME_VALUE_VALUE_VARIATION_POINT: ARObjectBase
    {
       #region Field members
       /// <summary>
       /// Written only while m_BINDING_TIMESpecified is true, so the enum value alone does not
       /// decide whether the attribute appears.
       /// </summary>
       protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
       protected bool m_BINDING_TIMESpecified;
       protected string m_BLUEPRINT_VALUE;
       protected string m_SD;
       protected string m_SHORT_LABEL;
       /// <summary>
       /// Holds SYSC_STRING_REF, SYSC_REF and XString items in document order; it stays null when
       /// parsing finds no body content.
       /// </summary>
       protected System.Collections.Generic.List<object> m_Choice;
       #endregion
       #region Property members
       /// <summary>
       /// The setter also sets BINDING_TIMESpecified, so the attribute is written from then on.
       /// Setting BINDING_TIMESpecified to false afterwards hides it again without clearing the
       /// value.
       /// </summary>
       public BINDING_TIME_ENUM__SIMPLE BINDING_TIME { 
          get {
             return m_BINDING_TIME;
          } 
          set {
             m_BINDING_TIME=value;
             m_BINDING_TIMESpecified=true;
          }
       }
       public bool BINDING_TIMESpecified { 
          get {
             return m_BINDING_TIMESpecified;
          } 
          set {
             m_BINDING_TIMESpecified=value;
          }
       }
       public string BLUEPRINT_VALUE { 
          get {
             return m_BLUEPRINT_VALUE;
          } 
          set {
             m_BLUEPRINT_VALUE=value;
          }
       }
       public string SD { 
          get {
             return m_SD;
          } 
          set {
             m_SD=value;
          }
       }
       /// <summary>
       /// Unanchored form of the rule that SHORT_LABELCheck applies with ^ and $ added; nothing in
       /// these classes reads this property.
       /// </summary>
       public string SHORT_LABELPattern {
          get {
             return @"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?";
          }
       }
       public string SHORT_LABEL { 
          get {
             return m_SHORT_LABEL;
          } 
          set {
              // Null always passes. Other values are checked only while XmlSettings.Validate is
              // on, and a failure throws before the assignment, so the previous value is kept.
              if(value!=null && XmlSettings.Validate && ! SHORT_LABELCheck(value)) throw new XmlScanException(Error.XmlScan_FormatFail,"SHORT_LABEL");
             m_SHORT_LABEL=value;
          }
       }
       /// <summary>
       /// A new Regex is built on every call. The pattern needs a leading letter, requires a letter
       /// or digit after each inner underscore, and allows one trailing underscore: "ab_c" and "a_"
       /// match, "a__b" and "_a" do not.
       /// </summary>
       public bool SHORT_LABELCheck(string s) {
           System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
           return r.IsMatch(s);
       }
       public System.Collections.Generic.List<object> Choice { 
          get {
             return m_Choice;
          } 
          set {
             m_Choice=value;
          }
       }
       #endregion
       /// <summary>
       /// After ToarxmlTools.CreateToAsrBuffer, writes the element and then a carriage return and
       /// line feed, which ToXmlinternal does not add itself.
       /// </summary>
       public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
       {
          ToarxmlTools.CreateToAsrBuffer();
          ToXmlinternal(sbXml, sTag, sType);
          sbXml.Append((char)13, (char)10);
       }
       /// <summary>
       /// Reserves an upper bound with CheckBuffer, then appends the start tag, the attributes in a
       /// fixed order, the Choice content and the end tag.
       /// </summary>
       internal void ToXmlinternal(XmlStreamWriter sbXml, string sTag, string sType)
       {int MaxSize; 

          // Each fixed addend covers an attribute's name and punctuation, and each string is
          // counted at 8 per character. With sTag "TIME-VALUE-VALUE-VARIATION-POINT" (32
          // characters) and every string null, the total is 42+5+16+20+19+6+15+32+12 = 167. Choice
          // content is not counted here.
          MaxSize=5+sTag.Length+5;if(m_S!=null) MaxSize+=m_S.Length*8;
          MaxSize+=5;if(m_T!=null) MaxSize+=m_T.Length*8;
          MaxSize+=16;
          MaxSize+=20;
          MaxSize+=19;if(m_BLUEPRINT_VALUE!=null) MaxSize+=m_BLUEPRINT_VALUE.Length*8;
          MaxSize+=6;if(m_SD!=null) MaxSize+=m_SD.Length*8;
          MaxSize+=15;if(m_SHORT_LABEL!=null) MaxSize+=m_SHORT_LABEL.Length*8;
          MaxSize+=32;
          MaxSize+=12;
          sbXml.CheckBuffer((uint)MaxSize);

          sbXml.Append((char)'<');
          sbXml.Append(sTag);
          // xsi:type is written only when the caller's expected type name differs from this
          // element's own.
          if(sType!="TIME-VALUE-VALUE-VARIATION-POINT") sbXml.Append(@" xsi:type=""TIME-VALUE-VALUE-VARIATION-POINT""");
          if(m_S!=null){
             sbXml.Append(@" S=""");
             sbXml.Append(m_S);
             sbXml.Append((char)'"');
          }
          if(m_T!=null){
             sbXml.Append(@" T=""");
             sbXml.Append(m_T);
             sbXml.Append((char)'"');
          }
          if(m_BINDING_TIMESpecified){
             sbXml.Append(@" BINDING-TIME=""");
             // Only values 0 to 3 index the name table; a larger value still writes the attribute,
             // but with an empty value.
             if((int)m_BINDING_TIME<4) sbXml.Append(ValreRex.Xml.Helper.Enums.eBINDING_TIME_ENUM__SIMPLE[(int)m_BINDING_TIME]);
             sbXml.Append((char)'"');
          }
          if(m_BLUEPRINT_VALUE!=null){
             sbXml.Append(@" BLUEPRINT-VALUE=""");
             sbXml.Append(m_BLUEPRINT_VALUE);
             sbXml.Append((char)'"');
          }
          if(m_SD!=null){
             sbXml.Append(@" SD=""");
             sbXml.Append(m_SD);
             sbXml.Append((char)'"');
          }
          if(m_SHORT_LABEL!=null){
             sbXml.Append(@" SHORT-LABEL=""");
             sbXml.Append(m_SHORT_LABEL);
             sbXml.Append((char)'"');
          }
          sbXml.Append((char)'>');
          if(m_Choice!=null){
             // The three type tests are independent ifs, not else-if. An item of any other type
             // writes nothing, and an XString is appended as it stands.
             foreach(var t in m_Choice) {
                if(t is SYSC_STRING_REF) ((SYSC_STRING_REF)t).ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
                if(t is SYSC_REF) ((SYSC_REF)t).ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
                if(t is XString){XString x=(XString)t; sbXml.Append(x); }
             }
          }
          sbXml.Append(@"</");
          sbXml.Append(sTag);
          sbXml.Append((char)'>');
       }
       /// <summary>
       /// The scanner opens on sXml with the expected tag name and is disposed once myw returns;
       /// the end-tag flag is discarded.
       /// </summary>
       public static TIME_VALUE_VALUE_VARIATION_POINT FromXml(string sXml)
       {
          ToarxmlTools.CreateToAsrBuffer();
          using(XmlScanner s = new XmlScanner(sXml, "TIME-VALUE-VALUE-VARIATION-POINT", false)) {
             bool bScanEndTag;
             return myw(s, out bScanEndTag);
          }
       }
       /// <summary>
       /// Reads the attribute list first, then the body. Each attribute has an _ok flag, so a
       /// second occurrence throws XmlScan_DoubleAttribute. Elementname is set before each test, so
       /// a scanner error names the attribute being tried.
       /// </summary>
       internal static unsafe TIME_VALUE_VALUE_VARIATION_POINT myw(XmlScanner s, out bool bScanEndTag)
       {
          TIME_VALUE_VALUE_VARIATION_POINT myw_ = new TIME_VALUE_VALUE_VARIATION_POINT();
          bool S_ok5 = false;
          bool T_ok6 = false;
          bool BINDING_TIME_ok7 = false;
          bool BLUEPRINT_VALUE_ok8 = false;
          bool SD_ok9 = false;
          bool SHORT_LABEL_ok10 = false;
          while (true)
          {
             // Attributes may come in any order, and each pass tries the branches in turn.
             // CheckBuffer(16) matches the widest read below: the BLUEPRINT-VALUE test's four
             // 64-bit reads cover characters 0 to 15.
             s.ScanWhiteSpace();
             s.CheckBuffer(16);
             s.Elementname="S";
             if(s.m_pc[s.CurrentPos]==0x53 && s.m_pc[s.CurrentPos+1]==0x3D){
                // In every branch the cursor advance equals the number of characters compared (2,
                // 13, 16, 3 or 12), leaving it at what XmlScanString or ScanEnum reads next.
                s.CurrentPos+=2;
                if (S_ok5)
                   throw new XmlScanException(Error.XmlScan_DoubleAttribute, "S", s.LastSucceedElement);
                myw_.m_S = s.XmlScanString(); S_ok5 = true;
             }
             else {
                s.Elementname="T";
                if(s.m_pc[s.CurrentPos]==0x54 && s.m_pc[s.CurrentPos+1]==0x3D){
                   s.CurrentPos+=2;
                   if (T_ok6)
                      throw new XmlScanException(Error.XmlScan_DoubleAttribute, "T", s.LastSucceedElement);
                   myw_.m_T = s.XmlScanString(); T_ok6 = true;
                }
                else {
                   s.Elementname="BINDING-TIME";
                   // The single character at offset 1 is tested first, so the && short-circuit
                   // rejects most other text before the 64-bit reads.
                   if(s.m_pc[s.CurrentPos+1]==0x49 && (((ulong*)(s.m_pc+s.CurrentPos+0))[0] == 0x0044004E00490042uL
                                                    && ((ulong*)(s.m_pc+s.CurrentPos+4))[0] == 0x002D0047004E0049uL
                                                    && ((ulong*)(s.m_pc+s.CurrentPos+8))[0] == 0x0045004D00490054uL
                                                    && (ushort)s.m_pc[s.CurrentPos+12]     == 0x003D)) {
                      s.CurrentPos+=13;
                      if (BINDING_TIME_ok7)
                         throw new XmlScanException(Error.XmlScan_DoubleAttribute, "BINDING-TIME", s.LastSucceedElement);
                     
                      // ScanEnum resolves the text against the same name table ToXml writes from,
                      // and the result is cast back to the enum.
                      myw_.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)s.ScanEnum(ValreRex.Xml.Helper.Enums.eBINDING_TIME_ENUM__SIMPLE);
                      myw_.m_BINDING_TIMESpecified=true; BINDING_TIME_ok7 = true;
                   }
                   else {
                      s.Elementname="BLUEPRINT-VALUE";
                      if(s.m_pc[s.CurrentPos+1]==0x4C && (((ulong*)(s.m_pc+s.CurrentPos+0))[0] == 0x00450055004C0042uL
                                                       && ((ulong*)(s.m_pc+s.CurrentPos+4))[0] == 0x004E004900520050uL
                                                       && ((ulong*)(s.m_pc+s.CurrentPos+8))[0] == 0x00410056002D0054uL
                                                       && ((ulong*)(s.m_pc+s.CurrentPos+12))[0]== 0x003D00450055004CuL)) {
                         s.CurrentPos+=16;
                         if (BLUEPRINT_VALUE_ok8)
                            throw new XmlScanException(Error.XmlScan_DoubleAttribute, "BLUEPRINT-VALUE", s.LastSucceedElement);
                        
                         myw_.m_BLUEPRINT_VALUE = s.XmlScanString(); BLUEPRINT_VALUE_ok8 = true;
                      }
                      else {
                         s.Elementname="SD";
                         if(((uint*)(s.m_pc+s.CurrentPos))[0]==0x00440053u && s.m_pc[s.CurrentPos+2]==0x3D){
                            s.CurrentPos+=3;
                            if (SD_ok9)
                               throw new XmlScanException(Error.XmlScan_DoubleAttribute, "SD", s.LastSucceedElement);
                            myw_.m_SD = s.XmlScanString(); SD_ok9 = true;
                         }
                         else {
                            // When no attribute pattern matches, the loop ends only on one of the
                            // two terminating patterns tested last; any other text goes to
                            // ParseError.
                            s.Elementname="SHORT-LABEL";
                            if(s.m_pc[s.CurrentPos+1]==0x48 && (((ulong*)(s.m_pc+s.CurrentPos+0))[0] == 0x0052004F00480053uL
                                                             && ((ulong*)(s.m_pc+s.CurrentPos+4))[0] == 0x0041004C002D0054uL
                                                             && ((ulong*)(s.m_pc+s.CurrentPos+8))[0] == 0x003D004C00450042uL)) {
                               s.CurrentPos+=12;
                               if (SHORT_LABEL_ok10)
                                  throw new XmlScanException(Error.XmlScan_DoubleAttribute, "SHORT-LABEL", s.LastSucceedElement);
                              myw_.m_SHORT_LABEL = s.XmlScanString(); SHORT_LABEL_ok10 = true;
                            }
                            else if((ushort)s.m_pc[s.CurrentPos]==0x003E ||
                                    (((ushort*)(s.m_pc+s.CurrentPos))[0]==0x002F &&
                                     (ushort)s.m_pc[s.CurrentPos+1] == 0x003E)) break;
                            else s.ParseError();
                         }
                      }
                   }
                }
             }
          }
          // Clearing Elementname keeps later errors from being reported against an attribute.
          // bScanEndTag stays true on the fast single-character path; otherwise ScanGreaterThen
          // decides, and a false result skips the body and consumes only whitespace.
          s.Elementname=null;
          bScanEndTag=true;
          if((ushort)s.m_pc[s.CurrentPos]==0x003E) s.CurrentPos++;
          else bScanEndTag=s.ScanGreaterThen();
          if(bScanEndTag){
             while (true)
             {
                // Each pass reads leading text into sChars, then tries SYSC-STRING-REF, SYSC-REF
                // and plain text in that order. The first try that sets sPolymorph wins, and the
                // later tries are skipped.
                string sChars = s.ScanText();
                object sPolymorph=null;
                // The tag name is pushed for this attempt and popped after it whether or not it
                // matched, so the stack is balanced for the next try.
                s.CurrentTag[++s.CurrentPassStep] = "SYSC-STRING-REF";
                s.CheckBuffer(17);
                // ScanString(16u) runs only after the inline comparisons pass, and the cursor then
                // moves past the 16 compared characters.
                if((ushort)s.m_pc[s.CurrentPos+0]==0x003C && (ushort)s.m_pc[s.CurrentPos+6]==0x0053 &&
                   (((ulong*)(s.m_pc+s.CurrentPos+1))[0] == 0x0043005300590053uL && ((ulong*)(s.m_pc+s.CurrentPos+5))[0] == 0x005200540053002DuL 
                    && ((ulong*)(s.m_pc+s.CurrentPos+9))[0] == 0x002D0047004E0049uL && ((uint*)(s.m_pc+s.CurrentPos+13))[0] == 0x00450052u
                    && (ushort)s.m_pc[s.CurrentPos+15] == 0x0046) && s.ScanString(16u))
                {
                   s.CurrentPos+=16;
                   if (sPolymorph != null)
                      throw new XmlScanException(Error.XmlScan_DoublePolymorph, s.CurrentTag[s.CurrentPassStep], s.LastSucceedElement);
                   
                   bool bKeepPolymorph;
                   // SYSC_STRING_REF.ohx consumes the child. When bKeepPolymorph comes back true,
                   // the 17-character closing pattern must follow, or ParsePolymorphError is
                   // called with the tag name.
                   sPolymorph = SYSC_STRING_REF.ohx(s,out bKeepPolymorph);
                   if(bKeepPolymorph) {
                      s.CheckBuffer(18);
                      if(((uint*)(s.m_pc+s.CurrentPos))[0] != 0x002F003Cu
                      || ((ulong*)(s.m_pc+s.CurrentPos+2))[0] != 0x0043005300590053uL || ((ulong*)(s.m_pc+s.CurrentPos+6))[0] != 0x005200540053002DuL 
                      || ((ulong*)(s.m_pc+s.CurrentPos+10))[0] != 0x002D0047004E0049uL || ((uint*)(s.m_pc+s.CurrentPos+14))[0] != 0x00450052u
                      || (ushort)s.m_pc[s.CurrentPos+16] != 0x0046) s.ParsePolymorphError("SYSC-STRING-REF");
                      // Skips the compared characters, then consumes the terminator through the
                      // fast single-character check or ScanGreaterThen.
                      s.CurrentPos+=17;
                      if((ushort)s.m_pc[s.CurrentPos]==0x003E) s.CurrentPos++;
                      else s.ScanGreaterThen();
                   }
                }
                s.CurrentPassStep--;
                 if (sPolymorph == null)
                 {
                     s.CurrentPassStep++;
                     s.CurrentTag[s.CurrentPassStep] = "SYSC-REF";
                     // Same procedure for SYSC-REF with shorter patterns: 9 characters for the
                     // opening tag and 10 for the closing tag.
                     s.CheckBuffer(10);
                     if((ushort)s.m_pc[s.CurrentPos+0]==0x003C && (ushort)s.m_pc[s.CurrentPos+6]==0x0052 &&
                        (((ulong*)(s.m_pc+s.CurrentPos+1))[0] == 0x0043005300590053uL && ((ulong*)(s.m_pc+s.CurrentPos+5))[0] == 0x004600450052002DuL) && s.ScanString(9u))
                     {
                        s.CurrentPos+=9;
                        if (sPolymorph != null)
                           throw new XmlScanException(Error.XmlScan_DoublePolymorph, s.CurrentTag[s.CurrentPassStep], s.LastSucceedElement);
                        
                        bool bKeepPolymorph;
                        // SYSC_REF.ohy consumes the child; bKeepPolymorph again decides whether a
                        // closing pattern is required.
                        sPolymorph = SYSC_REF.ohy(s,out bKeepPolymorph);
                        if(bKeepPolymorph) {
                           s.CheckBuffer(11);
                           if(((uint*)(s.m_pc+s.CurrentPos))[0] != 0x002F003Cu || 
                           ((ulong*)(s.m_pc+s.CurrentPos+2))[0] != 0x0043005300590053uL ||
                           ((ulong*)(s.m_pc+s.CurrentPos+6))[0] != 0x004600450052002DuL) s.ParsePolymorphError("SYSC-REF");
                           s.CurrentPos+=10;
                           if((ushort)s.m_pc[s.CurrentPos]==0x003E) s.CurrentPos++;
                           else s.ScanGreaterThen();
                        }
                     }
                     s.CurrentPassStep--;
                 }
                 if (sPolymorph == null)
                 {
                   s.CurrentPassStep++;
                   s.CurrentTag[s.CurrentPassStep] = "XString";
                   s.CheckBuffer(1);
                   // Text is taken only when the cursor is not on the character both element tests
                   // start with. Any sChars already read is prepended, so the stored XString keeps
                   // all of the text.
                   if((ushort)s.m_pc[s.CurrentPos]!=0x003C)
                   {
                       if (sPolymorph != null)
                          throw new XmlScanException(Error.XmlScan_DoublePolymorph, s.CurrentTag[s.CurrentPassStep], s.LastSucceedElement);
                       
                       if(sChars != null) 
                       {
                           XString xMixed = s.XmlScanText();
                           xMixed.m_s=sChars + xMixed.m_s;
                           sPolymorph=xMixed;
                       }
                       else sPolymorph = s.XmlScanText();
                   }
                   s.CurrentPassStep--;
                 }
                // A pass that matches nothing ends the body. The list is created on the first
                // item, so Choice stays null for an empty body.
                if(sPolymorph == null) break;
                if(myw_.m_Choice == null) myw_.m_Choice=new System.Collections.Generic.List<object>();
                myw_.m_Choice.Add(sPolymorph);
             }
             // Shrinks the list's capacity to its item count once no more items will be added.
             if(myw_.m_Choice != null) myw_.m_Choice.TrimExcess();
             s.ScanWhiteSpace();
          }
          else s.ScanWhiteSpace();
          return myw_;
       }
    }
    public partial class TIMING_CONDITIONSHORT_NAME_FRAGMENTS
    {
       #region Field members
       /// <summary>
       /// Null until the parser or a caller supplies a list; null entries inside it are skipped on
       /// output.
       /// </summary>
       protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
       #endregion
       #region Property members
       public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { 
          get {
             return m_SHORT_NAME_FRAGMENT;
          } 
          set {
             m_SHORT_NAME_FRAGMENT=value;
          }
       }
       #endregion
       /// <summary>
       /// Writes the element through myx, then a carriage return and line feed.
       /// </summary>
       public void ToXml(XmlStreamWriter sbXml, string sTag)
       {
          ToarxmlTools.CreateToAsrBuffer();
          myx(sbXml, sTag);
          sbXml.Append((char)13, (char)10);
       }
       /// <summary>
       /// Unlike ToXmlinternal, the reserved size covers only the start tag. The start tag is
       /// followed by a line break, so the first fragment begins on a new line.
       /// </summary>
       internal void myx(XmlStreamWriter sbXml, string sTag)
       {int MaxSize; 

          MaxSize=5+sTag.Length;
          sbXml.CheckBuffer((uint)MaxSize);

          sbXml.Append((char)'<');
          sbXml.Append(sTag);
          sbXml.Append((char)'>', (char)13, (char)10);
          if(m_SHORT_NAME_FRAGMENT!=null){
             foreach(SHORT_NAME_FRAGMENT t in m_SHORT_NAME_FRAGMENT) {
                if(t!=null) t.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
             }
          }
          sbXml.Append(@"</");
          sbXml.Append(sTag);
          sbXml.Append((char)'>');
       }
       /// <summary>
       /// Same entry pattern as the other FromXml, expecting the tag "SHORT-NAME-FRAGMENTS" and
       /// delegating to myy.
       /// </summary>
       public static TIMING_CONDITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
       {
          ToarxmlTools.CreateToAsrBuffer();
          using(XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
             bool bScanEndTag;
             return myy(s, out bScanEndTag);
          }
       }
       /// <summary>
       /// No attributes are read: the first test is the terminator check at the cursor. The child
       /// tag is pushed once for the whole loop and popped after it ends.
       /// </summary>
       internal static unsafe TIMING_CONDITIONSHORT_NAME_FRAGMENTS myy(XmlScanner s, out bool bScanEndTag)
       {
          TIMING_CONDITIONSHORT_NAME_FRAGMENTS myy_ = new TIMING_CONDITIONSHORT_NAME_FRAGMENTS();
          bScanEndTag=true;
          if((ushort)s.m_pc[s.CurrentPos]==0x003E) s.CurrentPos++;
          else bScanEndTag=s.ScanGreaterThen();
          if(bScanEndTag){
             s.CurrentPassStep++;
             s.CurrentTag[s.CurrentPassStep] = "SHORT-NAME-FRAGMENT";
             while (true)
             {
                s.ScanWhiteSpace();
                s.CheckBuffer(21);
                // A pass continues only when the full 20-character opening pattern matches and
                // ScanString(20u) agrees; anything else ends the loop without an error.
                if((ushort)s.m_pc[s.CurrentPos+0]!=0x003C || (ushort)s.m_pc[s.CurrentPos+1]!=0x0053
                                                          || ((ulong*)(s.m_pc+s.CurrentPos+1))[0] != 0x0052004F00480053uL
                                                          || ((ulong*)(s.m_pc+s.CurrentPos+5))[0] != 0x0041004E002D0054uL
                                                          || ((ulong*)(s.m_pc+s.CurrentPos+9))[0] != 0x0046002D0045004DuL
                                                          || ((ulong*)(s.m_pc+s.CurrentPos+13))[0] != 0x004D004700410052uL
                                                          || ((uint*)(s.m_pc+s.CurrentPos+17))[0] != 0x004E0045u
                                                          || (ushort)s.m_pc[s.CurrentPos+19] != 0x0054 || s.ScanString(20u)==false) break;
                s.CurrentPos+=20;
                if(myy_.m_SHORT_NAME_FRAGMENT == null) myy_.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                bool bKeepPolymorph;
                // The result of aef is added without a null check. When bKeepPolymorph is true,
                // the 21-character closing pattern must follow, or ParsePolymorphError is called.
                myy_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s,out bKeepPolymorph));
                if(bKeepPolymorph) {
                   s.CheckBuffer(22);
                   if(((uint*)(s.m_pc+s.CurrentPos))[0] != 0x002F003Cu
                   || ((ulong*)(s.m_pc+s.CurrentPos+2))[0] != 0x0052004F00480053uL || ((ulong*)(s.m_pc+s.CurrentPos+6))[0] != 0x0041004E002D0054uL 
                   || ((ulong*)(s.m_pc+s.CurrentPos+10))[0] != 0x0046002D0045004DuL || ((ulong*)(s.m_pc+s.CurrentPos+14))[0] != 0x004D004700410052uL 
                   || ((uint*)(s.m_pc+s.CurrentPos+18))[0] != 0x004E0045u || (ushort)s.m_pc[s.CurrentPos+20] != 0x0054) s.ParsePolymorphError("SHORT-NAME-FRAGMENT");
                   s.CurrentPos+=21;
                   if((ushort)s.m_pc[s.CurrentPos]==0x003E) s.CurrentPos++;
                   else s.ScanGreaterThen();
                }
             }
             // The list stays null when no fragment was found; otherwise its capacity is trimmed
             // to the count.
             if(myy_.m_SHORT_NAME_FRAGMENT != null) myy_.m_SHORT_NAME_FRAGMENT.TrimExcess();
             s.CurrentPassStep--;
             s.ScanWhiteSpace();
          }
          else s.ScanWhiteSpace();
          return myy_;
       }
    }
}
