/*
 * Converts an XML element to an object and back. The element has optional S, T, SI, VIEW, BREAK
 * and KEEP-WITH-PREVIOUS attributes and two optional child elements. ToXml writes the element
 * through a stream writer: it emits each string attribute only when non-null and each enum
 * attribute only when its Specified flag is set, and hands children to their own ToXml. FromXml
 * wraps a string in a scanner. FromXml1 then reads attributes in any order and the two children in
 * a fixed order, comparing raw UTF-16 chars in the scanner buffer.
 */
using ValreRex.Xml.Dialects.File_MSR_QUERY_TOPIC_1;
namespace ValreRex.ASLL {
   public partial class MSR_QUERY_TOPIC_1: ARObjectBase {
      protected string m_SI;
      protected string m_VIEW;
      /// <summary>
      /// Accepts one or more space-separated tokens of letters and underscores, each optionally
      /// prefixed by '-'. For example "a -b_c" matches, while "a1" and "-" do not.
      /// </summary>
      public string VIEWPattern { get { return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; } }
      public bool VIEWCheck(string s) {
         // Anchored with ^ and $, so the whole string must match and not just a part of it.
         System.Text.RegularExpressions.Regex rx=new System.Text.RegularExpressions.Regex("^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
         return rx.IsMatch(s); }
      protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
      protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
      /// <summary>
      /// These flags let an enum attribute be absent. Without them the enum default would be
      /// indistinguishable from "not given" and would always be written.
      /// </summary>
      protected bool m_BREAKSpecified;
      protected bool m_KEEP_WITH_PREVIOUSSpecified;
      protected MSR_QUERY_PROPS m_MSR_QUERY_PROPS;
      protected MSR_QUERY_RESULT_TOPIC_1 m_MSR_QUERY_RESULT_TOPIC_1;
      public string SI {
         get {
            return m_SI;
         }
         set {
            m_SI=value;
         }
      }
      public string VIEW {
         get {
            return m_VIEW;
         }
         set {
            // Null clears the value without a check. A non-null value is only validated when
            // pattern checking is enabled globally, and a failing value throws before the field
            // changes.
            if(value!=null && ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled && !VIEWCheck(value))
               throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.PATTERN_CHECK_FAILED,"VIEW");
            m_VIEW=value;
         }
      }
      public CHAPTER_ENUM_BREAK__SIMPLE BREAK {
         get {
            return m_BREAK;
         }
         set {
            m_BREAK=value;
            // Assigning a value marks it present, so it will be serialized.
            m_BREAKSpecified=true;
         }
      }
      /// <summary>
      /// Setting this to false hides the attribute from ToXml but keeps the stored enum value.
      /// </summary>
      public bool BREAKSpecified {
         get {
            return m_BREAKSpecified;
         }
         set {
            m_BREAKSpecified=value;
         }
      }
      public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS {
         get {
            return m_KEEP_WITH_PREVIOUS;
         }
         set {
            m_KEEP_WITH_PREVIOUS=value;
            m_KEEP_WITH_PREVIOUSSpecified=true;
         }
      }
      public bool KEEP_WITH_PREVIOUSSpecified {
         get {
            return m_KEEP_WITH_PREVIOUSSpecified;
         }
         set {
            m_KEEP_WITH_PREVIOUSSpecified=value;
         }
      }
      public MSR_QUERY_PROPS MSR_QUERY_PROPS {
         get {
            return m_MSR_QUERY_PROPS;
         }
         set {
            m_MSR_QUERY_PROPS=value;
         }
      }
      public MSR_QUERY_RESULT_TOPIC_1 MSR_QUERY_RESULT_TOPIC_1 {
         get {
            return m_MSR_QUERY_RESULT_TOPIC_1;
         }
         set {
            m_MSR_QUERY_RESULT_TOPIC_1=value;
         }
      }
      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType) {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         ToXmlData(sbXml,sTag,sType);
         // The line break follows the end tag that ToXmlData writes.
         sbXml.Append('\r','\n');
      }
      internal void ToXmlData(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType) {
         // Rough capacity estimate: fixed text lengths plus 8 per char of each string attribute,
         // to allow for escaping. For tag "MSR-QUERY-TOPIC-1" (17 chars) and no strings:
         // 5+17+5+5+6+8+9+8+22+7+17+12 = 121. An SI of "ab" adds 16, giving 137.
         int n=
            5+sTag.Length+
            5+(m_S!=null?m_S.Length*8:0)+
            5+(m_T!=null?m_T.Length*8:0)+
            6+(m_SI!=null?m_SI.Length*8:0)+
            8+(m_VIEW!=null?m_VIEW.Length*8:0)+
            9+
            8+
            22+
            7+
            17+
            12;
         sbXml.EnsureCapacity((uint)n);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // The type is written only when the caller's expected type differs from this element's
         // own type name.
         if(sType!="MSR-QUERY-TOPIC-1")
            sbXml.Append(" xsi:type=\"MSR-QUERY-TOPIC-1\"");
         if(m_S!=null) {
            sbXml.Append(" S=\"");
            sbXml.Append_escaped_markup(m_S);
            sbXml.Append('\"');
         }
         if(m_T!=null) {
            sbXml.Append(" T=\"");
            sbXml.Append_escaped_markup(m_T);
            sbXml.Append('\"');
         }
         if(m_SI!=null) {
            sbXml.Append(" SI=\"");
            sbXml.Append_escaped_markup(m_SI);
            sbXml.Append('\"');
         }
         if(m_VIEW!=null) {
            sbXml.Append(" VIEW=\"");
            sbXml.Append_escaped_markup(m_VIEW);
            sbXml.Append('\"');
         }
         if(m_BREAKSpecified) {
            sbXml.Append(" BREAK=\"");
            // Only indices 0 and 1 are looked up in the string table. Any other value leaves the
            // quotes empty.
            if((int)m_BREAK<2) {
               sbXml.AppendRaw(ValreRex.ASLL.EnumStrings.CHAPTER_ENUM_BREAK__SIMPLE[(int)m_BREAK]);
            }
            sbXml.Append('\"');
         }
         if(m_KEEP_WITH_PREVIOUSSpecified) {
            sbXml.Append(" KEEP-WITH-PREVIOUS=\"");
            if((int)m_KEEP_WITH_PREVIOUS<2) {
               sbXml.AppendRaw(ValreRex.ASLL.EnumStrings.KEEP_WITH_PREVIOUS_ENUM__SIMPLE[(int)m_KEEP_WITH_PREVIOUS]);
            }
            sbXml.Append('\"');
         }
         // The start tag is always closed with '>' followed by a line break, even when neither
         // child is present.
         sbXml.Append('>','\r','\n');
         // Children are written in the same order FromXml1 reads them, props before the result
         // topic.
         if(m_MSR_QUERY_PROPS!=null)
            m_MSR_QUERY_PROPS.ToXml(sbXml,"MSR-QUERY-PROPS","MSR-QUERY-PROPS");
         if(m_MSR_QUERY_RESULT_TOPIC_1!=null)
            m_MSR_QUERY_RESULT_TOPIC_1.ToXml(sbXml,"MSR-QUERY-RESULT-TOPIC-1","MSR-QUERY-RESULT-TOPIC-1");
         sbXml.AppendEndTag(sTag);
      }
      /// <summary>
      /// Parses a complete string whose root must be this element. The using block disposes the
      /// scanner, and the end-tag flag from FromXml1 is discarded.
      /// </summary>
      public static MSR_QUERY_TOPIC_1 FromXml(string sXml) {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"MSR-QUERY-TOPIC-1",false))
            return FromXml1(s,out _);
      }
      /// <summary>
      /// Expects the scanner positioned just after the element name. It returns with Pos past the
      /// element's closing markup, and bScanEndTag reports whether the start tag was closed with
      /// '&gt;' so that children and an end tag followed.
      /// </summary>
      internal static unsafe MSR_QUERY_TOPIC_1 FromXml1(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
         MSR_QUERY_TOPIC_1 obj=new MSR_QUERY_TOPIC_1();
         // One flag per attribute. A second occurrence of the same name throws DUPLICATE_ATTRIBUTE
         // instead of silently overwriting the first.
         bool bGot_S=false;
         bool bGot_T=false;
         bool bGot_SI=false;
         bool bGot_VIEW=false;
         bool bGot_BREAK=false;
         bool bGot_KEEP_WITH_PREVIOUS=false;
         // Each pass recognizes one attribute, then loops. The loop only exits on '>' or "/>", so
         // unknown attributes are skipped rather than rejected.
         for(;;) {
            s.ScanSkipWhitespace();
            // 19 is the widest probe below: the KEEP-WITH-PREVIOUS test reads chars Pos through
            // Pos+18.
            s.ScanCheck(19);
            // CurrentAttribute is set before each test and cleared after the loop.
            s.CurrentAttribute="S";
            {
               // Buffer holds UTF-16 units and Pos counts chars, hence Pos*2. A uint read packs
               // char Pos in the low half and Pos+1 in the high half, so 'S'+'='*65536 matches the
               // two chars "S=".
               if(*(uint*)((nint)s.Buffer+s.Pos*2)=='S'+
                  '='*65536) {
                  s.Pos+=2;
                  if(bGot_S)
                     throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,"S",s.Location);
                  obj.m_S=s.ScanStringValue();
                  bGot_S=true;
               }
               else {
                  s.CurrentAttribute="T";
                  if(*(uint*)((nint)s.Buffer+s.Pos*2)=='T'+
                     '='*65536) {
                     s.Pos+=2;
                     if(bGot_T)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,"T",s.Location);
                     obj.m_T=s.ScanStringValue();
                     bGot_T=true;
                  }
                  else {
                     s.CurrentAttribute="SI";
                     // "SI=" needs three chars: a packed pair followed by a single ushort at
                     // Pos+2.
                     if(*(uint*)((nint)s.Buffer+s.Pos*2)=='S'+
                        'I'*65536 &&
                        *(ushort*)((nint)s.Buffer+(s.Pos+2)*2)=='=') {
                        s.Pos+=3;
                        if(bGot_SI)
                           throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,"SI",s.Location);
                        obj.m_SI=s.ScanStringValue();
                        bGot_SI=true;
                     }
                     else {
                        s.CurrentAttribute="VIEW";
                        // The longer names are compared four chars at a time as a long, and the
                        // trailing '=' is checked separately. Pos then skips name plus '='.
                        if(*(ushort*)((nint)s.Buffer+s.Pos*2)=='V' &&
                           *(long*)((nint)s.Buffer+s.Pos*2)-24488619331354710L==0 &&
                           '='-*(ushort*)((nint)s.Buffer+(s.Pos+4)*2)==0) {
                           s.Pos+=5;
                           if(bGot_VIEW)
                              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,"VIEW",s.Location);
                           obj.m_VIEW=s.ScanStringValue();
                           bGot_VIEW=true;
                        }
                        else {
                           s.CurrentAttribute="BREAK";
                           if(*(ushort*)((nint)s.Buffer+s.Pos*2)=='B' &&
                              *(long*)((nint)s.Buffer+s.Pos*2)-18296169844310082L==0 &&
                              ('K'+'='*65536)-*(uint*)((nint)s.Buffer+(s.Pos+4)*2)==0) {
                              s.Pos+=6;
                              if(bGot_BREAK)
                                 throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,"BREAK",s.Location);
                              // Enum text is resolved through the same string table ToXml writes
                              // from, and the Specified flag is set so the value round-trips.
                              obj.m_BREAK=(CHAPTER_ENUM_BREAK__SIMPLE)s.ScanEnumValue(ValreRex.ASLL.EnumStrings.CHAPTER_ENUM_BREAK__SIMPLE);
                              obj.m_BREAKSpecified=true;
                              bGot_BREAK=true;
                           }
                           else {
                              s.CurrentAttribute="KEEP-WITH-PREVIOUS";
                              if(*(ushort*)((nint)s.Buffer+s.Pos*2)=='K' &&
                                 *(long*)((nint)s.Buffer+s.Pos*2)-22518294494117963L==0 &&
                                 *(long*)((nint)s.Buffer+(s.Pos+4)*2)-23644211582009389L==0 &&
                                 *(long*)((nint)s.Buffer+(s.Pos+8)*2)-23081291690606664L==0 &&
                                 *(long*)((nint)s.Buffer+(s.Pos+12)*2)-22236836698390597L==0 &&
                                 ('U'+'S'*65536)-*(uint*)((nint)s.Buffer+(s.Pos+16)*2)==0 &&
                                 '='-*(ushort*)((nint)s.Buffer+(s.Pos+18)*2)==0) {
                                 s.Pos+=19;
                                 if(bGot_KEEP_WITH_PREVIOUS)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE,"KEEP-WITH-PREVIOUS",s.Location);
                                 obj.m_KEEP_WITH_PREVIOUS=(KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.ScanEnumValue(ValreRex.ASLL.EnumStrings.KEEP_WITH_PREVIOUS_ENUM__SIMPLE);
                                 obj.m_KEEP_WITH_PREVIOUSSpecified=true;
                                 bGot_KEEP_WITH_PREVIOUS=true;
                              }
                              else {
                                 // The && binds tighter than ||, so this breaks on '>' or on the
                                 // pair "/>". Anything else is handed to SkipAttribute.
                                 if(*(ushort*)((nint)s.Buffer+s.Pos*2)=='>' ||
                                    *(ushort*)((nint)s.Buffer+s.Pos*2)=='/' &&
                                    *(ushort*)((nint)s.Buffer+(s.Pos+1)*2)=='>')
                                    break;
                                 s.SkipAttribute();
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         s.CurrentAttribute=null;
         bScanEndTag=true;
         // A plain '>' means content follows. Otherwise ScanTagClose consumes the remaining close
         // and its result decides whether children are scanned.
         if(*(ushort*)((nint)s.Buffer+s.Pos*2)=='>') {
            s.Pos+=1;
         }
         else {
            bScanEndTag=s.ScanTagClose();
         }
         if(bScanEndTag) {
            s.ScanSkipWhitespace();
            // The expected child name is pushed onto TagStack at the next depth, and Depth is
            // restored after each child slot whether or not the child was present.
            s.Depth+=1;
            s.TagStack[s.Depth]="MSR-QUERY-PROPS";
            // 17 chars covers '<' plus the 15-char name and one more char for CheckHeadToken at
            // offset 16.
            s.ScanCheck(17);
            {
               // The child is optional. If '<' plus its name is not found at Pos, the field stays
               // null and scanning moves to the next slot.
               if(*(ushort*)((nint)s.Buffer+s.Pos*2)=='<' &&
                  *(ushort*)((nint)s.Buffer+(s.Pos+11)*2)=='P' &&
                  *(long*)((nint)s.Buffer+(s.Pos+1)*2)-12666726144737357L==0 &&
                  *(long*)((nint)s.Buffer+(s.Pos+5)*2)-23081244448587857L==0 &&
                  *(long*)((nint)s.Buffer+(s.Pos+9)*2)-23081291690606681L==0 &&
                  ('O'+'P'*65536)-*(uint*)((nint)s.Buffer+(s.Pos+13)*2)==0 &&
                  'S'-*(ushort*)((nint)s.Buffer+(s.Pos+15)*2)==0 &&
                  s.CheckHeadToken(16)) {
                  // Skips '<' and the 15-char name, leaving the child parser at its attributes.
                  s.Pos+=16;
                  bool bScanEndTag1;
                  obj.m_MSR_QUERY_PROPS=ValreRex.ASLL.MSR_QUERY_PROPS.FromXml2(s,out bScanEndTag1);
                  if(bScanEndTag1) {
                     s.ScanCheck(18);
                     // All differences are OR-ed so that a single nonzero test means the end tag
                     // did not match, and PostScanEndTag handles that case.
                     if((*(uint*)((nint)s.Buffer+s.Pos*2)-('<'+'/'*65536)|
                        *(long*)((nint)s.Buffer+(s.Pos+2)*2)-12666726144737357L|
                        *(long*)((nint)s.Buffer+(s.Pos+6)*2)-23081244448587857L|
                        *(long*)((nint)s.Buffer+(s.Pos+10)*2)-23081291690606681L|
                        ('O'+'P'*65536)-*(uint*)((nint)s.Buffer+(s.Pos+14)*2)|
                        'S'-*(ushort*)((nint)s.Buffer+(s.Pos+16)*2))!=0)
                        s.PostScanEndTag("MSR-QUERY-PROPS");
                     // 17 = "</" plus the 15-char name. A '>' is taken directly, and anything else
                     // goes through ScanEndTagClose.
                     s.Pos+=17;
                     if(*(ushort*)((nint)s.Buffer+s.Pos*2)=='>') {
                        s.Pos+=1;
                     }
                     else {
                        s.ScanEndTagClose();
                     }
                  }
               }
            }
            s.Depth-=1;
            s.ScanSkipWhitespace();
            s.Depth+=1;
            // Only reached after the props slot, so this child must come second to be recognized.
            s.TagStack[s.Depth]="MSR-QUERY-RESULT-TOPIC-1";
            s.ScanCheck(26);
            {
               // Same scheme as the props child: '<', the 24-char name, then CheckHeadToken at
               // offset 25.
               if(*(ushort*)((nint)s.Buffer+s.Pos*2)=='<' &&
                  *(ushort*)((nint)s.Buffer+(s.Pos+11)*2)=='R' &&
                  *(long*)((nint)s.Buffer+(s.Pos+1)*2)-12666726144737357L==0 &&
                  *(long*)((nint)s.Buffer+(s.Pos+5)*2)-23081244448587857L==0 &&
                  *(long*)((nint)s.Buffer+(s.Pos+9)*2)-19422125583302745L==0 &&
                  *(long*)((nint)s.Buffer+(s.Pos+13)*2)-23644224466780243L==0 &&
                  *(long*)((nint)s.Buffer+(s.Pos+17)*2)-22518337444773933L==0 &&
                  *(long*)((nint)s.Buffer+(s.Pos+21)*2)-13792467136741449L==0 &&
                  s.CheckHeadToken(25)) {
                  s.Pos+=25;
                  bool bScanEndTag1;
                  obj.m_MSR_QUERY_RESULT_TOPIC_1=ValreRex.ASLL.MSR_QUERY_RESULT_TOPIC_1.FromXml1(s,out bScanEndTag1);
                  // A false flag means the child closed itself and has no end tag to consume.
                  if(bScanEndTag1) {
                     s.ScanCheck(27);
                     if((*(uint*)((nint)s.Buffer+s.Pos*2)-('<'+'/'*65536)|
                        *(long*)((nint)s.Buffer+(s.Pos+2)*2)-12666726144737357L|
                        *(long*)((nint)s.Buffer+(s.Pos+6)*2)-23081244448587857L|
                        *(long*)((nint)s.Buffer+(s.Pos+10)*2)-19422125583302745L|
                        *(long*)((nint)s.Buffer+(s.Pos+14)*2)-23644224466780243L|
                        *(long*)((nint)s.Buffer+(s.Pos+18)*2)-22518337444773933L|
                        *(long*)((nint)s.Buffer+(s.Pos+22)*2)-13792467136741449L)!=0)
                        s.PostScanEndTag("MSR-QUERY-RESULT-TOPIC-1");
                     // 26 = "</" plus the 24-char name.
                     s.Pos+=26;
                     if(*(ushort*)((nint)s.Buffer+s.Pos*2)=='>') {
                        s.Pos+=1;
                     }
                     else {
                        s.ScanEndTagClose();
                     }
                  }
               }
            }
            s.Depth-=1;
            s.ScanSkipWhitespace();
         }
         else s.ScanSkipWhitespace();
         // Attributes never seen keep their defaults: null strings and unspecified enums.
         return obj;
      }
   }
}
