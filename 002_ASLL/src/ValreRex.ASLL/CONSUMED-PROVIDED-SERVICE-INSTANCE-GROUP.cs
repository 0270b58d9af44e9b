/*
 * Maps a CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP XML element to and from an object that carries
 * short-name fragments, a variation point and consumed and provided service instance lists next to
 * the identifiable fields it reuses. Writing starts at ToXml, which initialises the runtime and
 * hands off to ToXmlb; ToXmlb emits the S, T and UUID attributes, then each non-null child in a
 * fixed order. Reading starts at FromXml, which wraps the string in a scanner and calls FromXmlb.
 * FromXmlb reads the attributes, then tries each child once in that same order by comparing
 * characters at the scanner index m_nI. Children are read through their own FromXmlb on the same
 * scanner and written through their ToXml on the same writer, so scan position and output are
 * shared down the tree.
 */
using TextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP;
using ValreRex.Xml.Helper;
using d = System.Diagnostics;
using io = System.IO;
using nb = System.Numerics;
using nc = System.Collections;
using nr = System.Collections.Generic;
using ns = System.Collections.Specialized;
using nts = System.Threading.Tasks;
using nx = System.Xml;
using vi = ValreRex;
using vio = ValreRex.Xml;
#pragma warning disable 420, 649

namespace ValreRex.ASLL
{
  public class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP: ARIdentifiable
  {
    /// <summary>
    /// Each of these members stays null when its element was absent on read, and a null member is
    /// skipped on write, so null and not present mean the same thing here.
    /// </summary>
    public CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    protected CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    public VARIATION_POINT VARIATION_POINT
    { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
    protected VARIATION_POINT m_VARIATION_POINT;

    public CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES CONSUMED_SERVICE_INSTANCES
    { get { return m_CONSUMED_SERVICE_INSTANCES; } set { m_CONSUMED_SERVICE_INSTANCES = value; } }
    protected CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES m_CONSUMED_SERVICE_INSTANCES;

    public CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES PROVIDED_SERVICE_INSTANCES
    { get { return m_PROVIDED_SERVICE_INSTANCES; } set { m_PROVIDED_SERVICE_INSTANCES = value; } }
    protected CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES m_PROVIDED_SERVICE_INSTANCES;

    /// <summary>
    /// Public entry for writing a whole element: it runs XmlRuntime.Init first and ends the output
    /// with CR LF, while ToXmlb does the actual writing and adds neither.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    {  XmlRuntime.Init();
       ToXmlb(sbXml,sTag,sType);  sbXml.A('\r', '\n');  }

    /// <summary>
    /// Writes the start tag with whichever of S, T and UUID are set, then each non-null child, then
    /// the end tag; attribute values go through AValue, fixed text through A.
    /// </summary>
    internal void ToXmlb(XmlStreamWriter sbXml,string sTag,string sType) {
      // Size estimate passed to Reserve: fixed overheads plus the tag length plus eight per
      // character of each attribute value. Example: a 40-character tag, an S of 3 characters, and
      // T and UUID null gives 5+40+5+24+5+0+8+0+40+12 = 139.
      int nLen= 5+sTag.Length+5+(null==m_S?0:m_S.Length*8)+5+(null==m_T?0:m_T.Length*8)+8+(null==m_UUID?0:m_UUID.Length*8)+(40)+ (12);
      sbXml.Reserve((uint)nLen);  sbXml.A('<');  sbXml.A(sTag);
      // The xsi:type attribute is added only when the caller's declared type name differs from
      // this element's own name, so the element names its concrete type; passing sType equal to
      // the element name leaves it out.
      if(sType!="CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP") { sbXml.A(" xsi:type=\"CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP\""); }
      if(null!=m_S) { sbXml.A(" S=\"");sbXml.AValue(m_S);sbXml.A('\"'); }
      if(null!=m_T) { sbXml.A(" T=\"");sbXml.AValue(m_T);sbXml.A('\"'); }
      if(null!=m_UUID) { sbXml.A(" UUID=\"");sbXml.AValue(m_UUID);sbXml.A('\"'); }
      // Children follow in the same order FromXmlb tests them; a different order here would give
      // output that FromXmlb does not read fully, since it tries each child once in sequence.
      sbXml.A('>', '\r', '\n'); 
      if(null!=m_SHORT_NAME) { m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER"); }
      if(null!=m_SHORT_NAME_FRAGMENTS) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS"); }
      if(null!=m_LONG_NAME) { m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME"); }
      if(null!=m_DESC) { m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
      if(null!=m_CATEGORY) { m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING"); }
      if(null!=m_ADMIN_DATA) { m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA"); }
      if(null!=m_INTRODUCTION) { m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK"); }
      if(null!=m_ANNOTATIONS) { m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS"); }
      if(null!=m_VARIATION_POINT) { m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT"); }
      if(null!=m_CONSUMED_SERVICE_INSTANCES) { m_CONSUMED_SERVICE_INSTANCES.ToXml(sbXml,"CONSUMED-SERVICE-INSTANCES"); }
      if(null!=m_PROVIDED_SERVICE_INSTANCES) { m_PROVIDED_SERVICE_INSTANCES.ToXml(sbXml,"PROVIDED-SERVICE-INSTANCES"); }
      sbXml.EndTag(sTag); }

    // unsafe creator from XML string
    public static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP FromXml(string sXml)
    {  XmlRuntime.Init(); // force initialization of xml machinery
       // The scanner is disposed by the using block once parsing returns; the end-tag flag is
       // dropped, and the element's own closing tag is not read here.
       using(TextScanner s= new TextScanner(sXml,"CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP",false))
       {  bool bScanEndTag; return FromXmlb(s,out bScanEndTag); } }

    /// <summary>
    /// Expects the scanner just past the element name, reads attributes and then children, and
    /// returns with the index on whatever follows the last matched child. bScanEndTag tells the
    /// caller whether content and a closing tag follow.
    /// </summary>
    internal static unsafe CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP FromXmlb(TextScanner s,out bool bScanEndTag) {
      CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP rv = new CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP();
      // These flags catch a repeated attribute; without them a second S would overwrite the first
      // instead of throwing DuplicateAttribute with the line number.
      bool bS = false,bT = false,bUUID = false;
      while(true) {
        // Each pass skips whitespace and tests the next attribute name; the TryCopy argument is
        // one past the last index the following test reads, five here for UUID=. The name must be
        // followed directly by '=', so S = "x" with a space does not match and goes to
        // IgnoreAttribute.
        s.SkipSpace();  s.TryCopy(5);  s.sTag="S";
        if(s.c[s.m_nI]=='S' && s.c[s.m_nI+1]=='=') { s.m_nI+=2;
          if(bS) { throw new XmlScanException(Error.DuplicateAttribute,"S",s.nLine); } rv.m_S=s.ReadAttValue();  bS=true; } else
        { s.sTag="T";
          if(s.c[s.m_nI]=='T' && s.c[s.m_nI+1]=='=') { s.m_nI+=2;
            if(bT) { throw new XmlScanException(Error.DuplicateAttribute,"T",s.nLine); } rv.m_T=s.ReadAttValue();  bT=true; } else
          { s.sTag="UUID";
            if(s.c[s.m_nI]=='U' && s.c[s.m_nI+1]=='U' && s.c[s.m_nI+2]=='I' && s.c[s.m_nI+3]=='D' && s.c[s.m_nI+4]=='=') { s.m_nI+=5;
              if(bUUID) { throw new XmlScanException(Error.DuplicateAttribute,"UUID",s.nLine); } rv.m_UUID=s.ReadAttValue();  bUUID=true; } else
            { if(s.c[s.m_nI]=='>' || (s.c[s.m_nI]=='/' && s.c[s.m_nI+1]=='>')) { break; } s.IgnoreAttribute(); } } } }
      // sTag held the name of the attribute being tried and is cleared once the attribute loop
      // ends.
      s.sTag=null;
      // A plain '>' means content follows. Otherwise ScanToGt decides, and when it returns false
      // no children are read and the result carries only attributes.
      if(s.c[s.m_nI]=='>') { s.m_nI++;  bScanEndTag=true; } else
      { bScanEndTag=s.ScanToGt(); }
      if(bScanEndTag) {
        // Each child is bracketed by pushing its expected name onto atTags and popping it
        // afterwards; a missed pop would leave iTag one level too deep for every later child.
        // SHORT-NAME is the only child whose absence throws ExpectedTag.
        s.SkipSpace();  s.atTags[++s.iTag]="SHORT-NAME";  s.TryCopy(12);
        // Testing IsTagEnd right after the name stops a longer name with the same start, such as
        // SHORT-NAME-FRAGMENTS, from matching here.
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='S' && s.c[s.m_nI+2]=='H' && s.c[s.m_nI+3]=='O' && s.c[s.m_nI+4]=='R' && s.c[s.m_nI+5]=='T' && s.c[s.m_nI+6]=='-' && s.c[s.m_nI+7]=='N' && s.c[s.m_nI+8]=='A' && s.c[s.m_nI+9]=='M' && s.c[s.m_nI+10]=='E' && s.IsTagEnd(11)) { s.m_nI+=11;
          bool b;  rv.m_SHORT_NAME=IDENTIFIER.FromXmlb(s,out b);
          // A closing tag is expected only when the child reports content with b true. A
          // mismatched name goes to ExpectEndTag; after the name, a '>' is consumed directly and
          // anything else is left to SkipToGt.
          if(b) { s.TryCopy(13);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='S' || s.c[s.m_nI+3]!='H' || s.c[s.m_nI+4]!='O' || s.c[s.m_nI+5]!='R' || s.c[s.m_nI+6]!='T' || s.c[s.m_nI+7]!='-' || s.c[s.m_nI+8]!='N' || s.c[s.m_nI+9]!='A' || s.c[s.m_nI+10]!='M' || s.c[s.m_nI+11]!='E')) { s.ExpectEndTag("SHORT-NAME"); }
            s.m_nI+=12;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } } else
        { throw new XmlScanException(Error.ExpectedTag,"SHORT-NAME",s.nLine); }
        --s.iTag;
        // Optional children like this one are tried once at their turn; an element out of order
        // fails the test, is not consumed, and stays at the index. Example: DESC before LONG-NAME
        // makes the LONG-NAME test fail, DESC is then read, and a LONG-NAME after it is never
        // tested again.
        s.SkipSpace();  s.atTags[++s.iTag]="SHORT-NAME-FRAGMENTS";  s.TryCopy(22);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='S' && s.c[s.m_nI+2]=='H' && s.c[s.m_nI+3]=='O' && s.c[s.m_nI+4]=='R' && s.c[s.m_nI+5]=='T' && s.c[s.m_nI+6]=='-' && s.c[s.m_nI+7]=='N' && s.c[s.m_nI+8]=='A' && s.c[s.m_nI+9]=='M' && s.c[s.m_nI+10]=='E' && s.c[s.m_nI+11]=='-' && s.c[s.m_nI+12]=='F' && s.c[s.m_nI+13]=='R' && s.c[s.m_nI+14]=='A' && s.c[s.m_nI+15]=='G' && s.c[s.m_nI+16]=='M' && s.c[s.m_nI+17]=='E' && s.c[s.m_nI+18]=='N' && s.c[s.m_nI+19]=='T' && s.c[s.m_nI+20]=='S' && s.IsTagEnd(21)) { s.m_nI+=21;
          bool b;  rv.m_SHORT_NAME_FRAGMENTS=CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS.FromXmlb(s,out b);
          if(b) { s.TryCopy(23);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='S' || s.c[s.m_nI+3]!='H' || s.c[s.m_nI+4]!='O' || s.c[s.m_nI+5]!='R' || s.c[s.m_nI+6]!='T' || s.c[s.m_nI+7]!='-' || s.c[s.m_nI+8]!='N' || s.c[s.m_nI+9]!='A' || s.c[s.m_nI+10]!='M' || s.c[s.m_nI+11]!='E' || s.c[s.m_nI+12]!='-' || s.c[s.m_nI+13]!='F' || s.c[s.m_nI+14]!='R' || s.c[s.m_nI+15]!='A' || s.c[s.m_nI+16]!='G' || s.c[s.m_nI+17]!='M' || s.c[s.m_nI+18]!='E' || s.c[s.m_nI+19]!='N' || s.c[s.m_nI+20]!='T' || s.c[s.m_nI+21]!='S')) { s.ExpectEndTag("SHORT-NAME-FRAGMENTS"); }
            s.m_nI+=22;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        s.SkipSpace();  s.atTags[++s.iTag]="LONG-NAME";  s.TryCopy(11);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='L' && s.c[s.m_nI+2]=='O' && s.c[s.m_nI+3]=='N' && s.c[s.m_nI+4]=='G' && s.c[s.m_nI+5]=='-' && s.c[s.m_nI+6]=='N' && s.c[s.m_nI+7]=='A' && s.c[s.m_nI+8]=='M' && s.c[s.m_nI+9]=='E' && s.IsTagEnd(10)) { s.m_nI+=10;
          bool b;  rv.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlb(s,out b);
          if(b) { s.TryCopy(12);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='L' || s.c[s.m_nI+3]!='O' || s.c[s.m_nI+4]!='N' || s.c[s.m_nI+5]!='G' || s.c[s.m_nI+6]!='-' || s.c[s.m_nI+7]!='N' || s.c[s.m_nI+8]!='A' || s.c[s.m_nI+9]!='M' || s.c[s.m_nI+10]!='E')) { s.ExpectEndTag("LONG-NAME"); }
            s.m_nI+=11;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        s.SkipSpace();  s.atTags[++s.iTag]="DESC";  s.TryCopy(6);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='D' && s.c[s.m_nI+2]=='E' && s.c[s.m_nI+3]=='S' && s.c[s.m_nI+4]=='C' && s.IsTagEnd(5)) { s.m_nI+=5;
          bool b;  rv.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlb(s,out b);
          if(b) { s.TryCopy(7);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='D' || s.c[s.m_nI+3]!='E' || s.c[s.m_nI+4]!='S' || s.c[s.m_nI+5]!='C')) { s.ExpectEndTag("DESC"); }
            s.m_nI+=6;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        s.SkipSpace();  s.atTags[++s.iTag]="CATEGORY";  s.TryCopy(10);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='C' && s.c[s.m_nI+2]=='A' && s.c[s.m_nI+3]=='T' && s.c[s.m_nI+4]=='E' && s.c[s.m_nI+5]=='G' && s.c[s.m_nI+6]=='O' && s.c[s.m_nI+7]=='R' && s.c[s.m_nI+8]=='Y' && s.IsTagEnd(9)) { s.m_nI+=9;
          bool b;  rv.m_CATEGORY=CATEGORY_STRING.FromXmlb(s,out b);
          if(b) { s.TryCopy(11);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='C' || s.c[s.m_nI+3]!='A' || s.c[s.m_nI+4]!='T' || s.c[s.m_nI+5]!='E' || s.c[s.m_nI+6]!='G' || s.c[s.m_nI+7]!='O' || s.c[s.m_nI+8]!='R' || s.c[s.m_nI+9]!='Y')) { s.ExpectEndTag("CATEGORY"); }
            s.m_nI+=10;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        s.SkipSpace();  s.atTags[++s.iTag]="ADMIN-DATA";  s.TryCopy(12);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='A' && s.c[s.m_nI+2]=='D' && s.c[s.m_nI+3]=='M' && s.c[s.m_nI+4]=='I' && s.c[s.m_nI+5]=='N' && s.c[s.m_nI+6]=='-' && s.c[s.m_nI+7]=='D' && s.c[s.m_nI+8]=='A' && s.c[s.m_nI+9]=='T' && s.c[s.m_nI+10]=='A' && s.IsTagEnd(11)) { s.m_nI+=11;
          bool b;  rv.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXmlb(s,out b);
          if(b) { s.TryCopy(13);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='A' || s.c[s.m_nI+3]!='D' || s.c[s.m_nI+4]!='M' || s.c[s.m_nI+5]!='I' || s.c[s.m_nI+6]!='N' || s.c[s.m_nI+7]!='-' || s.c[s.m_nI+8]!='D' || s.c[s.m_nI+9]!='A' || s.c[s.m_nI+10]!='T' || s.c[s.m_nI+11]!='A')) { s.ExpectEndTag("ADMIN-DATA"); }
            s.m_nI+=12;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        s.SkipSpace();  s.atTags[++s.iTag]="INTRODUCTION";  s.TryCopy(14);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='I' && s.c[s.m_nI+2]=='N' && s.c[s.m_nI+3]=='T' && s.c[s.m_nI+4]=='R' && s.c[s.m_nI+5]=='O' && s.c[s.m_nI+6]=='D' && s.c[s.m_nI+7]=='U' && s.c[s.m_nI+8]=='C' && s.c[s.m_nI+9]=='T' && s.c[s.m_nI+10]=='I' && s.c[s.m_nI+11]=='O' && s.c[s.m_nI+12]=='N' && s.IsTagEnd(13)) { s.m_nI+=13;
          bool b;  rv.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlb(s,out b);
          if(b) { s.TryCopy(15);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='I' || s.c[s.m_nI+3]!='N' || s.c[s.m_nI+4]!='T' || s.c[s.m_nI+5]!='R' || s.c[s.m_nI+6]!='O' || s.c[s.m_nI+7]!='D' || s.c[s.m_nI+8]!='U' || s.c[s.m_nI+9]!='C' || s.c[s.m_nI+10]!='T' || s.c[s.m_nI+11]!='I' || s.c[s.m_nI+12]!='O' || s.c[s.m_nI+13]!='N')) { s.ExpectEndTag("INTRODUCTION"); }
            s.m_nI+=14;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        s.SkipSpace();  s.atTags[++s.iTag]="ANNOTATIONS";  s.TryCopy(13);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='A' && s.c[s.m_nI+2]=='N' && s.c[s.m_nI+3]=='N' && s.c[s.m_nI+4]=='O' && s.c[s.m_nI+5]=='T' && s.c[s.m_nI+6]=='A' && s.c[s.m_nI+7]=='T' && s.c[s.m_nI+8]=='I' && s.c[s.m_nI+9]=='O' && s.c[s.m_nI+10]=='N' && s.c[s.m_nI+11]=='S' && s.IsTagEnd(12)) { s.m_nI+=12;
          bool b;  rv.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXmlb(s,out b);
          if(b) { s.TryCopy(14);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='A' || s.c[s.m_nI+3]!='N' || s.c[s.m_nI+4]!='N' || s.c[s.m_nI+5]!='O' || s.c[s.m_nI+6]!='T' || s.c[s.m_nI+7]!='A' || s.c[s.m_nI+8]!='T' || s.c[s.m_nI+9]!='I' || s.c[s.m_nI+10]!='O' || s.c[s.m_nI+11]!='N' || s.c[s.m_nI+12]!='S')) { s.ExpectEndTag("ANNOTATIONS"); }
            s.m_nI+=13;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        s.SkipSpace();  s.atTags[++s.iTag]="VARIATION-POINT";  s.TryCopy(17);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='V' && s.c[s.m_nI+2]=='A' && s.c[s.m_nI+3]=='R' && s.c[s.m_nI+4]=='I' && s.c[s.m_nI+5]=='A' && s.c[s.m_nI+6]=='T' && s.c[s.m_nI+7]=='I' && s.c[s.m_nI+8]=='O' && s.c[s.m_nI+9]=='N' && s.c[s.m_nI+10]=='-' && s.c[s.m_nI+11]=='P' && s.c[s.m_nI+12]=='O' && s.c[s.m_nI+13]=='I' && s.c[s.m_nI+14]=='N' && s.c[s.m_nI+15]=='T' && s.IsTagEnd(16)) { s.m_nI+=16;
          bool b;  rv.m_VARIATION_POINT=VARIATION_POINT.FromXmlb(s,out b);
          if(b) { s.TryCopy(18);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='V' || s.c[s.m_nI+3]!='A' || s.c[s.m_nI+4]!='R' || s.c[s.m_nI+5]!='I' || s.c[s.m_nI+6]!='A' || s.c[s.m_nI+7]!='T' || s.c[s.m_nI+8]!='I' || s.c[s.m_nI+9]!='O' || s.c[s.m_nI+10]!='N' || s.c[s.m_nI+11]!='-' || s.c[s.m_nI+12]!='P' || s.c[s.m_nI+13]!='O' || s.c[s.m_nI+14]!='I' || s.c[s.m_nI+15]!='N' || s.c[s.m_nI+16]!='T')) { s.ExpectEndTag("VARIATION-POINT"); }
            s.m_nI+=17;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        // The CONSUMED and PROVIDED names are the same length, so both use TryCopy(28) for the
        // start test and TryCopy(29) for the end test.
        s.SkipSpace();  s.atTags[++s.iTag]="CONSUMED-SERVICE-INSTANCES";  s.TryCopy(28);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='C' && s.c[s.m_nI+2]=='O' && s.c[s.m_nI+3]=='N' && s.c[s.m_nI+4]=='S' && s.c[s.m_nI+5]=='U' && s.c[s.m_nI+6]=='M' && s.c[s.m_nI+7]=='E' && s.c[s.m_nI+8]=='D' && s.c[s.m_nI+9]=='-' && s.c[s.m_nI+10]=='S' && s.c[s.m_nI+11]=='E' && s.c[s.m_nI+12]=='R' && s.c[s.m_nI+13]=='V' && s.c[s.m_nI+14]=='I' && s.c[s.m_nI+15]=='C' && s.c[s.m_nI+16]=='E' && s.c[s.m_nI+17]=='-' && s.c[s.m_nI+18]=='I' && s.c[s.m_nI+19]=='N' && s.c[s.m_nI+20]=='S' && s.c[s.m_nI+21]=='T' && s.c[s.m_nI+22]=='A' && s.c[s.m_nI+23]=='N' && s.c[s.m_nI+24]=='C' && s.c[s.m_nI+25]=='E' && s.c[s.m_nI+26]=='S' && s.IsTagEnd(27)) { s.m_nI+=27;
          bool b;  rv.m_CONSUMED_SERVICE_INSTANCES=CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES.FromXmlb(s,out b);
          if(b) { s.TryCopy(29);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='C' || s.c[s.m_nI+3]!='O' || s.c[s.m_nI+4]!='N' || s.c[s.m_nI+5]!='S' || s.c[s.m_nI+6]!='U' || s.c[s.m_nI+7]!='M' || s.c[s.m_nI+8]!='E' || s.c[s.m_nI+9]!='D' || s.c[s.m_nI+10]!='-' || s.c[s.m_nI+11]!='S' || s.c[s.m_nI+12]!='E' || s.c[s.m_nI+13]!='R' || s.c[s.m_nI+14]!='V' || s.c[s.m_nI+15]!='I' || s.c[s.m_nI+16]!='C' || s.c[s.m_nI+17]!='E' || s.c[s.m_nI+18]!='-' || s.c[s.m_nI+19]!='I' || s.c[s.m_nI+20]!='N' || s.c[s.m_nI+21]!='S' || s.c[s.m_nI+22]!='T' || s.c[s.m_nI+23]!='A' || s.c[s.m_nI+24]!='N' || s.c[s.m_nI+25]!='C' || s.c[s.m_nI+26]!='E' || s.c[s.m_nI+27]!='S')) { s.ExpectEndTag("CONSUMED-SERVICE-INSTANCES"); }
            s.m_nI+=28;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        // This is the last child tested and, like the others after SHORT-NAME, it is optional, so
        // a group with neither instance list still parses.
        s.SkipSpace();  s.atTags[++s.iTag]="PROVIDED-SERVICE-INSTANCES";  s.TryCopy(28);
        if(s.c[s.m_nI]=='<' && s.c[s.m_nI+1]=='P' && s.c[s.m_nI+2]=='R' && s.c[s.m_nI+3]=='O' && s.c[s.m_nI+4]=='V' && s.c[s.m_nI+5]=='I' && s.c[s.m_nI+6]=='D' && s.c[s.m_nI+7]=='E' && s.c[s.m_nI+8]=='D' && s.c[s.m_nI+9]=='-' && s.c[s.m_nI+10]=='S' && s.c[s.m_nI+11]=='E' && s.c[s.m_nI+12]=='R' && s.c[s.m_nI+13]=='V' && s.c[s.m_nI+14]=='I' && s.c[s.m_nI+15]=='C' && s.c[s.m_nI+16]=='E' && s.c[s.m_nI+17]=='-' && s.c[s.m_nI+18]=='I' && s.c[s.m_nI+19]=='N' && s.c[s.m_nI+20]=='S' && s.c[s.m_nI+21]=='T' && s.c[s.m_nI+22]=='A' && s.c[s.m_nI+23]=='N' && s.c[s.m_nI+24]=='C' && s.c[s.m_nI+25]=='E' && s.c[s.m_nI+26]=='S' && s.IsTagEnd(27)) { s.m_nI+=27;
          bool b;  rv.m_PROVIDED_SERVICE_INSTANCES=CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES.FromXmlb(s,out b);
          if(b) { s.TryCopy(29);
            if((s.c[s.m_nI]!='<' || s.c[s.m_nI+1]!='/' || s.c[s.m_nI+2]!='P' || s.c[s.m_nI+3]!='R' || s.c[s.m_nI+4]!='O' || s.c[s.m_nI+5]!='V' || s.c[s.m_nI+6]!='I' || s.c[s.m_nI+7]!='D' || s.c[s.m_nI+8]!='E' || s.c[s.m_nI+9]!='D' || s.c[s.m_nI+10]!='-' || s.c[s.m_nI+11]!='S' || s.c[s.m_nI+12]!='E' || s.c[s.m_nI+13]!='R' || s.c[s.m_nI+14]!='V' || s.c[s.m_nI+15]!='I' || s.c[s.m_nI+16]!='C' || s.c[s.m_nI+17]!='E' || s.c[s.m_nI+18]!='-' || s.c[s.m_nI+19]!='I' || s.c[s.m_nI+20]!='N' || s.c[s.m_nI+21]!='S' || s.c[s.m_nI+22]!='T' || s.c[s.m_nI+23]!='A' || s.c[s.m_nI+24]!='N' || s.c[s.m_nI+25]!='C' || s.c[s.m_nI+26]!='E' || s.c[s.m_nI+27]!='S')) { s.ExpectEndTag("PROVIDED-SERVICE-INSTANCES"); }
            s.m_nI+=28;  if(s.c[s.m_nI]=='>') { s.m_nI++; } else { s.SkipToGt(); } } }
        --s.iTag;
        // Trailing whitespace is skipped in both branches, so the caller finds the index at the
        // next markup.
        s.SkipSpace(); } else { s.SkipSpace(); }
      return rv; } }
}
#pragma warning restore 420
