/*
 * Converts between this object and a BSW-SERVICE-DEPENDENCY-IDENT XML element. GenerateXml writes
 * the start tag with the optional S, T and UUID attributes, then writes each non-null child
 * element in a fixed sequence, then closes the tag. FromXml reads the attributes in any order. It
 * then reads the child elements strictly in that same sequence, passing each child's content to
 * that child type's FromXml and checking the child's closing tag here. Each child name is pushed
 * onto the scanner's Stack while the child is read. The writer's sequence and the reader's
 * sequence must stay aligned, because the reader only moves forward and never goes back for an
 * element it has passed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SERVICE_DEPENDENCY_IDENT;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public partial class BSW_SERVICE_DEPENDENCY_IDENT:ARIdentifiable {
    /// <summary>
    /// Stays null when the element is absent from the input, and GenerateXml then leaves the
    /// element out of the output.
    /// </summary>
    protected BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    public BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {get {return m_SHORT_NAME_FRAGMENTS;}set {m_SHORT_NAME_FRAGMENTS=value;}}
    /// <summary>
    /// Public entry point: it writes the element and then a CR LF after the end tag. GenerateXml
    /// alone adds no trailing break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType){GenerateXml(sbXml,sTag,sType);sbXml.Append('\r','\n');}
    internal void GenerateXml(XmlStreamWriter sbXml,string sTag,string sType){
      // Reserves room for the start tag: fixed overhead plus eight units per attribute character.
      // For example, if sTag is "BSW-SERVICE-DEPENDENCY-IDENT" (28), S and T are null and UUID has
      // 36 characters, the total is 5+28+5+5+8+288+28+12 = 379. Child elements are not counted
      // here.
      int l=5+sTag.Length+5+(m_S != null ? m_S.Length*8 : 0)+5+(m_T != null ? m_T.Length*8 : 0)+8+(m_UUID != null ? m_UUID.Length*8 : 0)+28+12;
      sbXml.EnsureCapacity((uint)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type differs from this
      // element's own type name.
      if(sType != "BSW-SERVICE-DEPENDENCY-IDENT"){
        sbXml.Append(" xsi:type=\"BSW-SERVICE-DEPENDENCY-IDENT\"");
      }
      // A null attribute is omitted completely. Values go through AppendEncoded, while the names
      // and quotes are appended raw.
      if(m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEncoded(m_S);
        sbXml.Append('"');
      }
      if(m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEncoded(m_T);
        sbXml.Append('"');
      }
      if(m_UUID != null) {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEncoded(m_UUID);
        sbXml.Append('"');
      }
      sbXml.Append('>','\r','\n');
      // The children are written in the order FromXml expects them: SHORT-NAME,
      // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS.
      // Moving one here without changing FromXml makes that element impossible to read back.
      if(m_SHORT_NAME != null) {
        m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
      }
      if(m_SHORT_NAME_FRAGMENTS != null) {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
      }
      if(m_LONG_NAME != null) {
        m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
      }
      if(m_DESC != null) {
        m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if(m_CATEGORY != null) {
        m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
      }
      if(m_ADMIN_DATA != null) {
        m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
      }
      if(m_INTRODUCTION != null) {
        m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
      }
      if(m_ANNOTATIONS != null) {
        m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
      }
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Convenience parser for a whole string. It discards the flag that says whether content
    /// followed the start tag.
    /// </summary>
    public static BSW_SERVICE_DEPENDENCY_IDENT FromXml(string sXml){using(XmlScanner s=new XmlScanner(sXml,"BSW-SERVICE-DEPENDENCY-IDENT",false)){bool bScanEndTag;return FromXml(s,out bScanEndTag);}}
    internal static unsafe BSW_SERVICE_DEPENDENCY_IDENT FromXml(XmlScanner s,out bool bScanEndTag){
      BSW_SERVICE_DEPENDENCY_IDENT o=new BSW_SERVICE_DEPENDENCY_IDENT();
      // Records which attributes have been seen, so that a repeated attribute is rejected instead
      // of overwriting the earlier value.
      bool bS=false,bT=false,bUUID=false;
      while(true){
        s.Spaces();
        // The widest test below reads five characters starting at Pos, which matches the 5
        // requested here.
        s.NeedCap(5);//S=
        s.LastToken="S";
        // Compares two UTF-16 characters, the name and the equals sign, in one 32-bit read. On a
        // match Pos moves past both, so GetAttributeString starts at the value.
        if(*((uint*)(s.pc+s.Pos))==0x3D0053u){
          s.Pos+=2;
          // A second S attribute throws UnexpectedAttribute. T and UUID below follow the same
          // rule.
          if(bS){
            throw new XmlScanException(Error.UnexpectedAttribute,"S",s.sXml);
          }
          o.m_S=s.GetAttributeString();
          bS=true;continue;
        }
        s.LastToken="T";
        if(*((uint*)(s.pc+s.Pos))==0x3D0054u){
          s.Pos+=2;
          if(bT){
            throw new XmlScanException(Error.UnexpectedAttribute,"T",s.sXml);
          }
          o.m_T=s.GetAttributeString();
          bT=true;continue;
        }
        s.LastToken="UUID";
        // The first-character test rejects most input cheaply. Next, four characters are XORed as
        // one 64-bit value and OR'd with the XOR of the fifth character against '='. The result is
        // zero only when all five characters match, and Pos then skips those five.
        if((*(s.pc+s.Pos)=='U')&&(((*((ulong*)(s.pc+s.Pos))^0x0044004900550055UL) | (uint)(*(s.pc+s.Pos+4)^'=')) ==0UL)){
          s.Pos+=5;
          if(bUUID){
            throw new XmlScanException(Error.UnexpectedAttribute,"UUID",s.sXml);
          }
          o.m_UUID=s.GetAttributeString();
          bUUID=true;continue;
        }
        // The loop ends only at one of the two start-tag terminators. Any other text is treated as
        // an attribute.
        if(*(s.pc+s.Pos)=='>'){
          break;
        }
        if(*((uint*)(s.pc+s.Pos))==0x3E002FU){
          break;
        }
        // Unrecognised attributes are skipped and then dropped, and scanning continues with the
        // next one.
        s.SkipAttribute();//Ignore unknown attribute
      }
      // Clears the attribute name that was last under test, now that attribute scanning is over.
      s.LastToken=null;
      bScanEndTag=true;
      // A plain '>' means content follows. For the other terminator, HasMoreTags decides. The
      // result goes back to the caller, which checks this element's closing tag only when it is
      // true, the same way this method treats each child's b below.
      if(*(s.pc+s.Pos)=='>'){
        ++s.Pos;
      }else{
        bScanEndTag=s.HasMoreTags();
      }
      // When there is no content, no children are read and the object keeps only its attributes.
      if(bScanEndTag){
        s.Spaces();
        // Each child name is pushed before its test and popped after it, so the push and pop
        // counts stay balanced on every path that does not throw.
        s.Stack[++s.StackPos]="SHORT-NAME";
        s.NeedCap(12);//<SHORT-NAME>
        // SHORT-NAME is also the start of SHORT-NAME-FRAGMENTS, so the IsAnyEndTag test at offset
        // 11 is what must tell the two apart.
        if(*(s.pc+s.Pos)=='<'
         &&*(s.pc+s.Pos+1)=='S'
         &&*((ulong*)(s.pc+s.Pos+1))==0x0052004F00480053UL//SHOR
         &&*((ulong*)(s.pc+s.Pos+5))==0x0041004E002D0054UL//T-NA
         &&*((uint*)(s.pc+s.Pos+9))==0x0045004Du//ME
         &&s.IsAnyEndTag(11)
        ){
          // Skips the '<' and the 10-character name, leaving Pos just after the name for
          // IDENTIFIER.FromXml.
          s.Pos+=11;
          {
            // b reports whether the child had content. Only in that case does a separate closing
            // tag have to be matched here.
            bool b;o.m_SHORT_NAME=IDENTIFIER.FromXml(s,out b);
            if(b){
              s.NeedCap(13);//</SHORT-NAME>
              // All the XOR differences are OR'd together, so any mismatched character makes the
              // result non-zero and reports that SHORT-NAME's closing tag was expected.
              if(((*((uint*)(s.pc+s.Pos+0))^0x002F003CU)//</
                 |(*((ulong*)(s.pc+s.Pos+2))^0x0052004F00480053UL)//SHOR
                 |(*((ulong*)(s.pc+s.Pos+6))^0x0041004E002D0054UL)//T-NA
                 |(*((uint*)(s.pc+s.Pos+10))^0x0045004Du)//ME
               )!=0
              ){
                s.LastTagExpected("SHORT-NAME");
              }
              // "</SHORT-NAME>" is 13 characters. Skipping 12 leaves Pos on the character that
              // must be the closing '>'.
              s.Pos+=12;//</SHORT-NAME
              if(*(s.pc+s.Pos)=='>'){
                ++s.Pos;
              }else{
                s.ScanErr_CloseTagExpected();
              }
            }
          }
        }else{
          // SHORT-NAME is the only required child. If it is missing, parsing throws, while every
          // later child is optional and simply stays null.
          throw new XmlScanException(Error.ElementMissing,"SHORT-NAME",s.sXml);
        }
        s.StackPos--;
        s.Spaces();
        s.Stack[++s.StackPos]="SHORT-NAME-FRAGMENTS";
        s.NeedCap(22);//<SHORT-NAME-FRAGMENTS>
        // The first 13 characters repeat the SHORT-NAME test. The extra reads at offsets 9, 13 and
        // 17 cover the rest of the longer name.
        if(*(s.pc+s.Pos)=='<'
         &&*(s.pc+s.Pos+1)=='S'
         &&*((ulong*)(s.pc+s.Pos+1))==0x0052004F00480053UL//SHOR
         &&*((ulong*)(s.pc+s.Pos+5))==0x0041004E002D0054UL//T-NA
         &&*((ulong*)(s.pc+s.Pos+9))==0x0046002D0045004DUL//ME-F
         &&*((ulong*)(s.pc+s.Pos+13))==0x004D004700410052UL//RAGM
         &&*((ulong*)(s.pc+s.Pos+17))==0x00530054004E0045UL//ENTS
         &&s.IsAnyEndTag(21)
        ){
          s.Pos+=21;
          {
            // The nested type reads the fragment list. The closing-tag check below follows the
            // same pattern as the one for SHORT-NAME.
            bool b;o.m_SHORT_NAME_FRAGMENTS=BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS.FromXml(s,out b);
            if(b){
              s.NeedCap(23);//</SHORT-NAME-FRAGMENTS>
              if(((*((uint*)(s.pc+s.Pos + 0))^0x002F003CU)//</
                 |(*((ulong*)(s.pc+s.Pos + 2))^0x0052004F00480053UL)//SHOR
                 |(*((ulong*)(s.pc+s.Pos + 6))^0x0041004E002D0054UL)//T-NA
                 |(*((ulong*)(s.pc+s.Pos+10))^0x0046002D0045004DUL)//ME-F
                 |(*((ulong*)(s.pc+s.Pos+14))^0x004D004700410052UL)//RAGM
                 |(*((ulong*)(s.pc+s.Pos+18))^0x00530054004E0045UL)//ENTS
                ) !=0
              ){
                s.LastTagExpected("SHORT-NAME-FRAGMENTS");
              }
              s.Pos+=22;//</SHORT-NAME-FRAGMENTS
              if(*(s.pc+s.Pos)=='>'){
                ++s.Pos;
              }else{
                s.ScanErr_CloseTagExpected();
              }
            }
          }
        }
        s.StackPos--;
        s.Spaces();
        s.Stack[++s.StackPos]="LONG-NAME";
        s.NeedCap(11);//<LONG-NAME>
        // A single character compare finishes the 9-character name after two 64-bit reads.
        if(*(s.pc+s.Pos)=='<'
         &&*(s.pc+s.Pos+1)=='L'
         &&*((ulong*)(s.pc+s.Pos+1))==0x0047004E004F004CUL//LONG
         &&*((ulong*)(s.pc+s.Pos+5))==0x004D0041004E002DUL//-NAM
         &&*(s.pc+s.Pos+9)=='E'
         &&s.IsAnyEndTag(10)
        ){
          s.Pos+=10;
          {
            bool b;o.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s,out b);
            if(b){
              s.NeedCap(12);//</LONG-NAME>
              if(((*((uint*)(s.pc+s.Pos+0))^0x002F003CU)//</
                 |(*((ulong*)(s.pc+s.Pos+2))^0x0047004E004F004CUL)//LONG
                 |(*((ulong*)(s.pc+s.Pos+6))^0x004D0041004E002DUL)//-NAM
                 |(uint)(*(s.pc+s.Pos+10)^'E')//E
               ) !=0
              ){
                s.LastTagExpected("LONG-NAME");
              }
              s.Pos+=11;//</LONG-NAME
              if(*(s.pc+s.Pos)=='>'){
                ++s.Pos;
              }else{
                s.ScanErr_CloseTagExpected();
              }
            }
          }
        }
        s.StackPos--;
        s.Spaces();
        s.Stack[++s.StackPos]="DESC";
        s.NeedCap(6);//<DESC>
        // The 4-character name fits in one 64-bit read. With '<' that makes 5 characters, so
        // Pos+=5 below lands just after the name.
        if(*(s.pc+s.Pos)=='<'
          &&*(s.pc+s.Pos+1)=='D'
          &&*((ulong*)(s.pc+s.Pos+1))==0x0043005300450044UL//DESC
          &&s.IsAnyEndTag(5)
        ){
          s.Pos+=5;
          {
            bool b;o.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out b);
            if(b){
              s.NeedCap(7);//</DESC>
              if(((*((uint*)(s.pc+s.Pos+0))^0x002F003CU)//</
                 |(*((ulong*)(s.pc+s.Pos+2))^0x0043005300450044UL)//DESC
               )!=0
              ){
                s.LastTagExpected("DESC");
              }
              s.Pos+=6;//</DESC
              if(*(s.pc+s.Pos)=='>'){
                ++s.Pos;
              }else{
                s.ScanErr_CloseTagExpected();
              }
            }
          }
        }
        s.StackPos--;
        s.Spaces();
        s.Stack[++s.StackPos]="CATEGORY";
        s.NeedCap(10);//<CATEGORY>
        // When the test fails, nothing is consumed, and the scanner goes straight on to the
        // ADMIN-DATA test.
        if(*(s.pc+s.Pos)=='<'
         &&*(s.pc+s.Pos+1)=='C'
         &&*((ulong*)(s.pc+s.Pos+1))==0x0045005400410043UL//CATE
         &&*((ulong*)(s.pc+s.Pos+5))==0x00590052004F0047UL//GORY
         &&s.IsAnyEndTag(9)
        ){
          s.Pos+=9;
          {
            bool b;o.m_CATEGORY=CATEGORY_STRING.FromXml(s,out b);
            if(b){
              s.NeedCap(11);//</CATEGORY>
              if(((*((uint*)(s.pc+s.Pos+0))^0x002F003CU)//</
                 |(*((ulong*)(s.pc+s.Pos+2))^0x0045005400410043UL)//CATE
                 |(*((ulong*)(s.pc+s.Pos+6))^0x00590052004F0047UL)//GORY
               )!=0
              ){
                s.LastTagExpected("CATEGORY");
              }
              s.Pos+=10;//</CATEGORY
              if(*(s.pc+s.Pos)=='>'){
                ++s.Pos;
              }else{
                s.ScanErr_CloseTagExpected();
              }
            }
          }
        }
        s.StackPos--;
        s.Spaces();
        s.Stack[++s.StackPos]="ADMIN-DATA";
        s.NeedCap(12);//<ADMIN-DATA>
        if(*(s.pc+s.Pos)=='<'
         &&*(s.pc+s.Pos+1)=='A'
         &&*((ulong*)(s.pc+s.Pos+1))==0x0049004D00440041UL//ADMI
         &&*((ulong*)(s.pc+s.Pos+5))==0x00410044002D004EUL//N-DA
         &&*((uint*)(s.pc+s.Pos+9))==0x00410054u//TA
         &&s.IsAnyEndTag(11)
        ){
          s.Pos+=11;
          {
            bool b;o.m_ADMIN_DATA=ADMIN_DATA.FromXml(s,out b);
            if(b){
              s.NeedCap(13);//</ADMIN-DATA>
              if(((*((uint*)(s.pc+s.Pos+0))^0x002F003CU)//</
                 |(*((ulong*)(s.pc+s.Pos+2))^0x0049004D00440041UL)//ADMI
                 |(*((ulong*)(s.pc+s.Pos+6))^0x00410044002D004EUL)//N-DA
                 |(*((uint*)(s.pc+s.Pos+10))^0x00410054u)//TA
               )!=0
              ){
                s.LastTagExpected("ADMIN-DATA");
              }
              s.Pos+=12;//</ADMIN-DATA
              if(*(s.pc+s.Pos)=='>'){
                ++s.Pos;
              }else{
                s.ScanErr_CloseTagExpected();
              }
            }
          }
        }
        s.StackPos--;
        s.Spaces();
        s.Stack[++s.StackPos]="INTRODUCTION";
        s.NeedCap(14);//<INTRODUCTION>
        // INTRODUCTION is exactly three 64-bit reads long, so 13 characters including '<' are
        // skipped.
        if(*(s.pc+s.Pos)=='<'
         &&*(s.pc+s.Pos+1)=='I'
         &&*((ulong*)(s.pc+s.Pos+1))==0x00520054004E0049UL//INTR
         &&*((ulong*)(s.pc+s.Pos+5))==0x004300550044004FUL//ODUC
         &&*((ulong*)(s.pc+s.Pos+9))==0x004E004F00490054UL//TION
         &&s.IsAnyEndTag(13)
        ){
          s.Pos+=13;
          {
            bool b;o.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s,out b);
            if(b){
              s.NeedCap(15);//</INTRODUCTION>
              if(((*((uint*)(s.pc+s.Pos+0))^0x002F003CU)//</
                 |(*((ulong*)(s.pc+s.Pos+2))^0x00520054004E0049UL)//INTR
                 |(*((ulong*)(s.pc+s.Pos+6))^0x004300550044004FUL)//ODUC
                 |(*((ulong*)(s.pc+s.Pos+10))^0x004E004F00490054UL)//TION
               )!=0
              ){
                s.LastTagExpected("INTRODUCTION");
              }
              s.Pos+=14;//</INTRODUCTION
              if(*(s.pc+s.Pos)=='>'){
                ++s.Pos;
              }else{
                s.ScanErr_CloseTagExpected();
              }
            }
          }
        }
        s.StackPos--;
        s.Spaces();
        s.Stack[++s.StackPos]="ANNOTATIONS";
        s.NeedCap(13);//<ANNOTATIONS>
        // The 11-character name is checked as two 64-bit reads, one 32-bit read and a final single
        // character.
        if(*(s.pc+s.Pos)=='<'
         &&*(s.pc+s.Pos+1)=='A'
         &&*((ulong*)(s.pc+s.Pos+1))==0x004F004E004E0041UL//ANNO
         &&*((ulong*)(s.pc+s.Pos+5))==0x0049005400410054UL//TATI
         &&*((uint*)(s.pc+s.Pos+9))==0x004E004Fu//ON
         &&*(s.pc+s.Pos+11)=='S'
         &&s.IsAnyEndTag(12)
        ){
          s.Pos+=12;
          {
            bool b;o.m_ANNOTATIONS=ANNOTATIONS.FromXml(s,out b);
            if(b){
              s.NeedCap(14);//</ANNOTATIONS>
              if(((*((uint*)(s.pc+s.Pos+0))^0x002F003CU)//</
                 |(*((ulong*)(s.pc+s.Pos+2))^0x004F004E004E0041UL)//ANNO
                 |(*((ulong*)(s.pc+s.Pos+6))^0x0049005400410054UL)//TATI
                 |(*((uint*)(s.pc+s.Pos+10))^0x004E004Fu)//ON
                 |(uint)(*(s.pc+s.Pos+12)^'S')//S
               )!=0
              ){
                s.LastTagExpected("ANNOTATIONS");
              }
              s.Pos+=13;//</ANNOTATIONS
              if(*(s.pc+s.Pos)=='>'){
                ++s.Pos;
              }else{
                s.ScanErr_CloseTagExpected();
              }
            }
          }
        }
        s.StackPos--;
        // Trailing whitespace after the last optional child is consumed, so the caller starts at
        // this element's closing tag.
        s.Spaces();
      }else{
        s.Spaces();
      }
      // Children that were not found remain null, which means GenerateXml will omit them again.
      return o;
    }
  }
}
