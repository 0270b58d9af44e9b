/*
 * Converts an object with identity attributes S, T and UUID and a fixed sequence of optional child
 * elements to and from XML. The object's state is the protected fields and the fields that
 * InnerToXml reads; the public properties expose the first group unchanged. ToXml delegates to
 * InnerToXml, which writes the start tag, any non-null attributes and each non-null child by
 * calling that child's own ToXml. FromXml wraps the text in a scanner and calls FromXmlStatic,
 * which reads attributes in any order and then children in one fixed order. Because of that order,
 * the sequence in InnerToXml and the sequence in FromXmlStatic must stay aligned, or written
 * output will not read back.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_PROPS;
using System.Xml;
using System.Xml.Serialization;
namespace ValreRex.ASLL {
/// <summary>
/// Class for SECURITY-EVENT-CONTEXT-PROPS
/// </summary>
public partial class SECURITY_EVENT_CONTEXT_PROPS : ARIdentifiable
{
///<element name="SHORT-NAME-FRAGMENTS" element = "0..1" parent = "SECURITY-EVENT-CONTEXT-PROPS" value = "xml-element" />
protected ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
///<element name="CONTEXT-DATAS" element = "1" parent = "SECURITY-EVENT-CONTEXT-PROPS" value = "xml-element" />
protected ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS m_CONTEXT_DATAS;
///<element name="DEFAULT-REPORTING-MODE" element = "0..1" parent = "SECURITY-EVENT-CONTEXT-PROPS" value = "xml-element" />
protected ValreRex.ASLL.SECURITY_EVENT_REPORTING_MODE_ENUM m_DEFAULT_REPORTING_MODE;
///<element name="PERSISTENT-STORAGE" element = "0..1" parent = "SECURITY-EVENT-CONTEXT-PROPS" value = "xml-element" />
protected ValreRex.ASLL.BOOLEAN m_PERSISTENT_STORAGE;
///<element name="SECURITY-EVENTS" element = "0..1" parent = "SECURITY-EVENT-CONTEXT-PROPS" value = "xml-element" />
protected ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS m_SECURITY_EVENTS;
///<element name="SENSOR-INSTANCE-ID" element = "0..1" parent = "SECURITY-EVENT-CONTEXT-PROPS" value = "xml-element" />
protected ValreRex.ASLL.POSITIVE_INTEGER m_SENSOR_INSTANCE_ID;
///<element name="SEVERITY" element = "0..1" parent = "SECURITY-EVENT-CONTEXT-PROPS" value = "xml-element" />
protected ValreRex.ASLL.POSITIVE_INTEGER m_SEVERITY;
///<element name="VARIATION-POINT" element = "0..1" parent = "SECURITY-EVENT-CONTEXT-PROPS" value = "xml-element" />
protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
/// <summary>
/// Each property only stores or returns its field, with no checks; a null value means InnerToXml
/// writes no element for it, and FromXmlStatic leaves it null when the element is absent.
/// </summary>
public SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
   get { return m_SHORT_NAME_FRAGMENTS; }
   set { m_SHORT_NAME_FRAGMENTS = value; }
}
public SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS CONTEXT_DATAS {
   get { return m_CONTEXT_DATAS; }
   set { m_CONTEXT_DATAS = value; }
}
public SECURITY_EVENT_REPORTING_MODE_ENUM DEFAULT_REPORTING_MODE {
   get { return m_DEFAULT_REPORTING_MODE; }
   set { m_DEFAULT_REPORTING_MODE = value; }
}
public BOOLEAN PERSISTENT_STORAGE {
   get { return m_PERSISTENT_STORAGE; }
   set { m_PERSISTENT_STORAGE = value; }
}
public SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS SECURITY_EVENTS {
   get { return m_SECURITY_EVENTS; }
   set { m_SECURITY_EVENTS = value; }
}
/// <summary>
/// SENSOR_INSTANCE_ID and SEVERITY share the POSITIVE_INTEGER type, and FromXmlStatic reads both
/// through POSITIVE_INTEGER.FromXmlStatic; only their element names tell them apart.
/// </summary>
public ValreRex.ASLL.POSITIVE_INTEGER SENSOR_INSTANCE_ID {
   get { return m_SENSOR_INSTANCE_ID; }
   set { m_SENSOR_INSTANCE_ID = value; }
}
public ValreRex.ASLL.POSITIVE_INTEGER SEVERITY {
   get { return m_SEVERITY; }
   set { m_SEVERITY = value; }
}
public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT {
   get { return m_VARIATION_POINT; }
   set { m_VARIATION_POINT = value; }
}

/****************************************************************
 * Function: ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType);
 * Langauge:     .NET C#
 * Description:     Converts the object or value to a XML string
 * Notes:
 *****************************************************************/
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
   // InnerToXml writes the whole element but no line break after the end tag; the line break is
   // added here, so a caller of InnerToXml controls what follows the element.
   InnerToXml(sbXml, sTag, sType);
   sbXml.WriteText("\r\n");
}

/// <summary>
/// Writes one element named sTag: attributes in the order S, T, UUID, then the children in the
/// order FromXmlStatic expects them. Each child writes its own tags and content, so this method
/// only decides which children appear and under which name.
/// </summary>
internal void  InnerToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
    // Estimates the space for the start tag only: fixed parts, the tag length, and 8 units per
    // character of each present attribute value. For a 10-character tag with S, T and UUID all
    // null the sum is 5+10+5+0+5+0+8+0+28+12 = 73.
    int nLen = 5 + sTag.Length + 5 + ((m_S!=null) ? m_S.Length * 8: 0) + 5 + ((m_T!=null) ? m_T.Length * 8: 0) + 8 + ((m_UUID!=null) ? m_UUID.Length * 8: 0) + 28 + 12;
    // Reserves the estimate in the writer before writing, so the start tag and attributes go into
    // space that was made ready up front.
    sbXml.IncraseBufferOnDemand((uint)nLen);

   sbXml.WriteText('<');
   sbXml.WriteText(sTag);
   // The xsi:type attribute is written only when the caller's expected type differs from this
   // element's own type name. A caller that passes "SECURITY-EVENT-CONTEXT-PROPS" gets no type
   // attribute.
   if (sType != "SECURITY-EVENT-CONTEXT-PROPS")
   {
      sbXml.WriteText(" xsi:type=\"SECURITY-EVENT-CONTEXT-PROPS\"");
   }
   // Each identity attribute is written only when non-null, and its value goes through WriteWords,
   // not WriteText.
   if(m_S != null)
   { 
      sbXml.WriteText(" S=\"");
      sbXml.WriteWords(m_S);
      sbXml.WriteText('"');
   }
   if(m_T != null)
   { 
      sbXml.WriteText(" T=\"");
      sbXml.WriteWords(m_T);
      sbXml.WriteText('"');
   }
   if(m_UUID != null)
   { 
      sbXml.WriteText(" UUID=\"");
      sbXml.WriteWords(m_UUID);
      sbXml.WriteText('"');
   }
   // The start tag is closed and followed by a line break even when no child follows, so an empty
   // object still has separate start and end tags.
   sbXml.WriteText(">\r\n");
   // The children are written in the same sequence that FromXmlStatic checks them. A child moved
   // here must also be moved there.
   if(m_SHORT_NAME != null) {
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
   }
   // The collection-like children (SHORT-NAME-FRAGMENTS, ANNOTATIONS, CONTEXT-DATAS,
   // SECURITY-EVENTS) call a ToXml overload that takes no type argument.
   if(m_SHORT_NAME_FRAGMENTS != null) {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
   }
   if(m_LONG_NAME != null) {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
   }
   if(m_DESC != null) {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
   }
   if(m_CATEGORY != null) {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
   }
   if(m_ADMIN_DATA != null) {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
   }
   if(m_INTRODUCTION != null) {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
   }
   if(m_ANNOTATIONS != null) {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
   }
   if(m_CONTEXT_DATAS != null) {
      m_CONTEXT_DATAS.ToXml(sbXml, "CONTEXT-DATAS");
   }
   if(m_DEFAULT_REPORTING_MODE != null) {
      m_DEFAULT_REPORTING_MODE.ToXml(sbXml, "DEFAULT-REPORTING-MODE", "SECURITY-EVENT-REPORTING-MODE-ENUM");
   }
   if(m_PERSISTENT_STORAGE != null) {
      m_PERSISTENT_STORAGE.ToXml(sbXml, "PERSISTENT-STORAGE", "BOOLEAN");
   }
   if(m_SECURITY_EVENTS != null) {
      m_SECURITY_EVENTS.ToXml(sbXml, "SECURITY-EVENTS");
   }
   if(m_SENSOR_INSTANCE_ID != null) {
      m_SENSOR_INSTANCE_ID.ToXml(sbXml, "SENSOR-INSTANCE-ID", "POSITIVE-INTEGER");
   }
   if(m_SEVERITY != null) {
      m_SEVERITY.ToXml(sbXml, "SEVERITY", "POSITIVE-INTEGER");
   }
   if(m_VARIATION_POINT != null) {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
   }
   // The end tag repeats sTag, so it always matches the start tag written above.
   sbXml.WriteText("</");
   sbXml.WriteText(sTag);
   sbXml.WriteText('>');
}


/****************************************************************
 * Function: SECURITY_EVENT_CONTEXT_PROPS FromXml(string sXml)
 * Language: .NET C#
 * Description: FirstStepOfXmlReadingWhenInheritedIsAnAbstractElement
 *             
 ****************************************************************/
unsafe public static SECURITY_EVENT_CONTEXT_PROPS FromXml(string sXml) 
{
   // The scanner is created over the whole string with the expected root name, and the using block
   // disposes it after the object is built, including when the read throws.
   using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECURITY-EVENT-CONTEXT-PROPS", false))
   {
      bool bScanEndElement;
      // The flag that says whether an end tag was scanned is discarded here; it only matters to
      // callers that go on to check a closing tag themselves.
      return FromXmlStatic(s, out bScanEndElement);
   }
}


/****************************************************************
 * Function: static SECURITY_EVENT_CONTEXT_PROPS FromXmlStatic(XmlPointerReader s, out bool bScanEndTag)
 * Langauge: .NET C#
 * Description: Reads the XML-SECURITY-EVENT-CONTEXT-PROPS at the position of the reader, moves the reader past it
 *             and returns an object of the read XML.
 ****************************************************************/
internal unsafe static SECURITY_EVENT_CONTEXT_PROPS FromXmlStatic(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
   // Builds one object and fills it in place. Attributes come first, in any order, each at most
   // once. Then the children come in a fixed order, and SHORT-NAME is the only one required. On
   // return, bScanEndTag tells the caller whether it must still check a closing tag.
   SECURITY_EVENT_CONTEXT_PROPS oSecurityEventContextProps = new SECURITY_EVENT_CONTEXT_PROPS();
   // These three flags record which attributes were already read, so a second S, T or UUID throws
   // AttributeIsAlreadyFound and does not silently overwrite the first value.
   bool bStmp = false;
   bool bTtmp = false;
   bool bUUIDtmp = false;

   // Start Scanning attributes
   while (true)
   {
      // Blanks are skipped before each attribute test. The buffer is then grown so that the
      // multi-position reads below stay within filled data.
      s.ScanBlanks();
      s.IncraseBufferOnDemand(5);
    // TagAttributes names the attribute under test before each comparison, so an error raised
    // during that test or its ScanAttribute can report which attribute was involved.
    s.TagAttributes = "S";
    // A single uint read compares two positions at the cursor at once. On a match the cursor moves
    // past the name and one more position, and ScanAttribute reads the value.
    if(*(uint*)(s.First + s.FirstPos) == 3997779)
    {
        s.FirstPos += 2;
        if(bStmp) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeIsAlreadyFound, "S", s.Text);
        oSecurityEventContextProps.m_S = s.ScanAttribute();
        bStmp = true;
    }
    else
    {
    s.TagAttributes = "T";
    // T is handled exactly like S, with its own duplicate flag and its own field.
    if(*(uint*)(s.First + s.FirstPos) == 3997780)
    {
        s.FirstPos += 2;
        if(bTtmp) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeIsAlreadyFound, "T", s.Text);
        oSecurityEventContextProps.m_T = s.ScanAttribute();
        bTtmp = true;
    }
    else
    {
    s.TagAttributes = "UUID";
    // UUID takes three reads: a first-position check, a long read over four positions, and a check
    // of the fifth position. The cursor then advances 5, past the four-character name and one more
    // position.
    if(*(ushort*)(s.First + s.FirstPos) == 85 && *(long*)(s.First + s.FirstPos) - 19140611954507861L == 0 && *(ushort*)(s.First + s.FirstPos+4) - 61 == 0)
    {
        s.FirstPos += 5;
        if(bUUIDtmp) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeIsAlreadyFound, "UUID", s.Text);
        oSecurityEventContextProps.m_UUID = s.ScanAttribute();
        bUUIDtmp = true;
    }
    else
    if(*(ushort*)(s.First + s.FirstPos) == 62 || (*(ushort*)(s.First + s.FirstPos) == 47 && *(ushort*)(s.First + s.FirstPos + 1) == 62))
    {
        // This branch is reached only when no attribute pattern matched and the cursor holds 62,
        // or 47 followed by 62. Any other content goes to UpdateErrorContext, and the loop runs
        // again.
        break;
    }
    else
        s.UpdateErrorContext();
    }
    }
    }
   // The attribute context is cleared once the attribute loop has ended, before the start tag is
   // closed.
   s.TagAttributes = null;
    // The default is true. A cursor value of 62 is consumed directly; otherwise ScanTagClose
    // decides the flag. When the flag is false, no children are read and the caller skips its
    // closing-tag check.
    bScanEndTag = true;

    if(*(ushort*)(s.First + s.FirstPos) == 62)
    {
        s.FirstPos++;
    }
    else
        bScanEndTag = s.ScanTagClose();
   // Children are read only when the start tag did not end the element. Each child slot follows
   // the same steps: skip blanks, push the element name, grow the buffer, match the start tag,
   // read the child, check its closing tag, and pop the name.
   if(bScanEndTag)
   { // Start Scanning elements
      s.ScanBlanks();
      // The pushed name gives the scanner context for errors inside this child. It is popped after
      // the block, whether or not the child was present.
      s.InnerNodePushElement("SHORT-NAME");
      // The buffer size is the name length plus 2; for the 10-character SHORT-NAME that is 12. The
      // start match advances 11 (name plus one), and IsEndOfName is tested at that same offset.
      s.IncraseBufferOnDemand(12);
      // Start Element C
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 82 && *(long*)(s.First + s.FirstPos+1)-23081287397408851 == 0 && *(long*)(s.First + s.FirstPos+5)-18296208496590932 == 0 && *(uint*)(s.First + s.FirstPos+9)-4522061 == 0 && s.IsEndOfName(11))
      {
         s.FirstPos += 11;
         bool bTmp;
          // SHORT-NAME is mandatory. When its start tag does not match, the else branch throws
          // EMandatoryElementMissing instead of leaving the field null, so input without it cannot
          // be read.
          oSecurityEventContextProps.m_SHORT_NAME = IDENTIFIER.FromXmlStatic(s, out bTmp);
         // bTmp comes from the child's own FromXmlStatic. When it is false, the child had no
         // separate end tag, so no closing tag is checked here.
         if(bTmp)
         { // End Element C
            s.IncraseBufferOnDemand(13);
            // The closing tag is matched over the same long values as the start tag, shifted by
            // one position, and any mismatch throws ThrowScanEndElementError naming SHORT-NAME.
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-23081287397408851 != 0 ||  *(long*)(s.First + s.FirstPos+6)-18296208496590932 != 0 ||  *(uint*)(s.First + s.FirstPos+10)-4522061 != 0)
                s.ThrowScanEndElementError("SHORT-NAME"); 
            // The closing match advances 12, the name length plus 2. If 62 is next it is consumed
            // directly; otherwise ScanEndTag handles what remains of the end tag.
            s.FirstPos += 12;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      else
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EMandatoryElementMissing, "SHORT-NAME", s.Text); 
      // The pop balances the push above; if a slot skipped it, error context would build up across
      // the remaining children.
      s.InnerNodePopElement();
      // End Element C
      s.ScanBlanks();
      // From here every child is optional. When a start tag does not match, the field stays null
      // and the cursor is left where it was, so the next slot tests the same text.
      s.InnerNodePushElement("SHORT-NAME-FRAGMENTS");
      s.IncraseBufferOnDemand(22);
      // Start Element D
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 82 && *(long*)(s.First + s.FirstPos+1)-23081287397408851 == 0 && *(long*)(s.First + s.FirstPos+5)-18296208496590932 == 0 && *(long*)(s.First + s.FirstPos+9)-19703441647796301 == 0 && *(long*)(s.First + s.FirstPos+13)-21673878153658450 == 0 && *(long*)(s.First + s.FirstPos+17)-23362783849349189 == 0 && s.IsEndOfName(21))
      {
         // For the 20-character SHORT-NAME-FRAGMENTS the start match advances 21, and the closing
         // match reserves 23 and advances 22.
         s.FirstPos += 21;
         bool bTmp;
          oSecurityEventContextProps.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element D
            s.IncraseBufferOnDemand(23);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-23081287397408851 != 0 ||  *(long*)(s.First + s.FirstPos+6)-18296208496590932 != 0 ||  *(long*)(s.First + s.FirstPos+10)-19703441647796301 != 0 ||  *(long*)(s.First + s.FirstPos+14)-21673878153658450 != 0 ||  *(long*)(s.First + s.FirstPos+18)-23362783849349189 != 0)
                s.ThrowScanEndElementError("SHORT-NAME-FRAGMENTS"); 
            s.FirstPos += 22;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element D
      s.ScanBlanks();
      // LONG-NAME (9 characters) follows the same sizing: reserve 11, advance 10 on the start tag,
      // then reserve 12 and advance 11 on the closing tag.
      s.InnerNodePushElement("LONG-NAME");
      s.IncraseBufferOnDemand(11);
      // Start Element E
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 71 && *(long*)(s.First + s.FirstPos+1)-19985058359083084 == 0 && *(long*)(s.First + s.FirstPos+5)-21673852384706605 == 0 && *(ushort*)(s.First + s.FirstPos+9) - 69 == 0 && s.IsEndOfName(10))
      {
         s.FirstPos += 10;
         bool bTmp;
          oSecurityEventContextProps.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element E
            s.IncraseBufferOnDemand(12);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-19985058359083084 != 0 ||  *(long*)(s.First + s.FirstPos+6)-21673852384706605 != 0 ||  *(ushort*)(s.First + s.FirstPos+10) - 69 != 0)
                s.ThrowScanEndElementError("LONG-NAME"); 
            s.FirstPos += 11;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element E
      s.ScanBlanks();
      // DESC is the shortest name: reserve 6 and advance 5 on start; reserve 7 and advance 6 on
      // close.
      s.InnerNodePushElement("DESC");
      s.IncraseBufferOnDemand(6);
      // Start Element F
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 67 && *(long*)(s.First + s.FirstPos+1)-18859179926421572 == 0 && s.IsEndOfName(5))
      {
         s.FirstPos += 5;
         bool bTmp;
          oSecurityEventContextProps.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element F
            s.IncraseBufferOnDemand(7);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-18859179926421572 != 0)
                s.ThrowScanEndElementError("DESC"); 
            s.FirstPos += 6;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element F
      s.ScanBlanks();
      // CATEGORY is read as CATEGORY_STRING, the same type that InnerToXml names when writing it.
      s.InnerNodePushElement("CATEGORY");
      s.IncraseBufferOnDemand(10);
      // Start Element G
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 69 && *(long*)(s.First + s.FirstPos+1)-19422134174548035 == 0 && *(long*)(s.First + s.FirstPos+5)-25051625119744071 == 0 && s.IsEndOfName(9))
      {
         s.FirstPos += 9;
         bool bTmp;
          oSecurityEventContextProps.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element G
            s.IncraseBufferOnDemand(11);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-19422134174548035 != 0 ||  *(long*)(s.First + s.FirstPos+6)-25051625119744071 != 0)
                s.ThrowScanEndElementError("CATEGORY"); 
            s.FirstPos += 10;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element G
      s.ScanBlanks();
      // ADMIN-DATA must come after CATEGORY and before INTRODUCTION. If it appears out of that
      // order, its slot has already been passed, so it stays unread and remains at the cursor.
      s.InnerNodePushElement("ADMIN-DATA");
      s.IncraseBufferOnDemand(12);
      // Start Element H
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 73 && *(long*)(s.First + s.FirstPos+1)-20548004016816193 == 0 && *(long*)(s.First + s.FirstPos+5)-18296165546917966 == 0 && *(uint*)(s.First + s.FirstPos+9)-4259924 == 0 && s.IsEndOfName(11))
      {
         s.FirstPos += 11;
         bool bTmp;
          oSecurityEventContextProps.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element H
            s.IncraseBufferOnDemand(13);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-20548004016816193 != 0 ||  *(long*)(s.First + s.FirstPos+6)-18296165546917966 != 0 ||  *(uint*)(s.First + s.FirstPos+10)-4259924 != 0)
                s.ThrowScanEndElementError("ADMIN-DATA"); 
            s.FirstPos += 12;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element H
      s.ScanBlanks();
      // INTRODUCTION is read as DOCUMENTATION_BLOCK, and the writer names the same type.
      s.InnerNodePushElement("INTRODUCTION");
      s.IncraseBufferOnDemand(14);
      // Start Element I
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 82 && *(long*)(s.First + s.FirstPos+1)-23081308872638537 == 0 && *(long*)(s.First + s.FirstPos+5)-18859188516290639 == 0 && *(long*)(s.First + s.FirstPos+9)-21955387490631764 == 0 && s.IsEndOfName(13))
      {
         s.FirstPos += 13;
         bool bTmp;
          oSecurityEventContextProps.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element I
            s.IncraseBufferOnDemand(15);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-23081308872638537 != 0 ||  *(long*)(s.First + s.FirstPos+6)-18859188516290639 != 0 ||  *(long*)(s.First + s.FirstPos+10)-21955387490631764 != 0)
                s.ThrowScanEndElementError("INTRODUCTION"); 
            s.FirstPos += 14;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element I
      s.ScanBlanks();
      // ANNOTATIONS is read through its own FromXmlStatic, the same way as the other
      // collection-like children.
      s.InnerNodePushElement("ANNOTATIONS");
      s.IncraseBufferOnDemand(13);
      // Start Element J
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 79 && *(long*)(s.First + s.FirstPos+1)-22236858172702785 == 0 && *(long*)(s.First + s.FirstPos+5)-20548034081390676 == 0 && *(uint*)(s.First + s.FirstPos+9)-5111887 == 0 && *(ushort*)(s.First + s.FirstPos+11) - 83 == 0 && s.IsEndOfName(12))
      {
         s.FirstPos += 12;
         bool bTmp;
          oSecurityEventContextProps.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element J
            s.IncraseBufferOnDemand(14);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-22236858172702785 != 0 ||  *(long*)(s.First + s.FirstPos+6)-20548034081390676 != 0 ||  *(uint*)(s.First + s.FirstPos+10)-5111887 != 0 ||  *(ushort*)(s.First + s.FirstPos+12) - 83 != 0)
                s.ThrowScanEndElementError("ANNOTATIONS"); 
            s.FirstPos += 13;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element J
      s.ScanBlanks();
      // CONTEXT-DATAS is read as an optional slot here, like the children after it: a missing
      // start tag raises no error and leaves the field null.
      s.InnerNodePushElement("CONTEXT-DATAS");
      s.IncraseBufferOnDemand(15);
      // Start Element K
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 84 && *(long*)(s.First + s.FirstPos+1)-23644233056321603 == 0 && *(long*)(s.First + s.FirstPos+5)-12666734734999621 == 0 && *(long*)(s.First + s.FirstPos+9)-18296234267705412 == 0 && *(ushort*)(s.First + s.FirstPos+13) - 83 == 0 && s.IsEndOfName(14))
      {
         s.FirstPos += 14;
         bool bTmp;
          oSecurityEventContextProps.m_CONTEXT_DATAS = ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element K
            s.IncraseBufferOnDemand(16);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-23644233056321603 != 0 ||  *(long*)(s.First + s.FirstPos+6)-12666734734999621 != 0 ||  *(long*)(s.First + s.FirstPos+10)-18296234267705412 != 0 ||  *(ushort*)(s.First + s.FirstPos+14) - 83 != 0)
                s.ThrowScanEndElementError("CONTEXT-DATAS"); 
            s.FirstPos += 15;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element K
      s.ScanBlanks();
      // DEFAULT-REPORTING-MODE is the longest name at 22 characters: reserve 24 and advance 23 on
      // start; reserve 25 and advance 24 on close.
      s.InnerNodePushElement("DEFAULT-REPORTING-MODE");
      s.IncraseBufferOnDemand(24);
      // Start Element L
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 65 && *(long*)(s.First + s.FirstPos+1)-18296174138425412 == 0 && *(long*)(s.First + s.FirstPos+5)-12666734734213205 == 0 && *(long*)(s.First + s.FirstPos+9)-22236866762047570 == 0 && *(long*)(s.First + s.FirstPos+13)-21955361721548882 == 0 && *(long*)(s.First + s.FirstPos+17)-22236853875572807 == 0 && *(uint*)(s.First + s.FirstPos+21)-4522052 == 0 && s.IsEndOfName(23))
      {
         s.FirstPos += 23;
         bool bTmp;
          oSecurityEventContextProps.m_DEFAULT_REPORTING_MODE = ValreRex.ASLL.SECURITY_EVENT_REPORTING_MODE_ENUM.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element L
            s.IncraseBufferOnDemand(25);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-18296174138425412 != 0 ||  *(long*)(s.First + s.FirstPos+6)-12666734734213205 != 0 ||  *(long*)(s.First + s.FirstPos+10)-22236866762047570 != 0 ||  *(long*)(s.First + s.FirstPos+14)-21955361721548882 != 0 ||  *(long*)(s.First + s.FirstPos+18)-22236853875572807 != 0 ||  *(uint*)(s.First + s.FirstPos+22)-4522052 != 0)
                s.ThrowScanEndElementError("DEFAULT-REPORTING-MODE"); 
            s.FirstPos += 24;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element L
      s.ScanBlanks();
      // PERSISTENT-STORAGE is read through BOOLEAN.FromXmlStatic, so the value format is handled
      // entirely by that type.
      s.InnerNodePushElement("PERSISTENT-STORAGE");
      s.IncraseBufferOnDemand(20);
      // Start Element M
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 83 && *(long*)(s.First + s.FirstPos+1)-23362775258824784 == 0 && *(long*)(s.First + s.FirstPos+5)-19422134175727689 == 0 && *(long*)(s.First + s.FirstPos+9)-23362616346017870 == 0 && *(long*)(s.First + s.FirstPos+13)-18296225678688340 == 0 && *(uint*)(s.First + s.FirstPos+17)-4522055 == 0 && s.IsEndOfName(19))
      {
         s.FirstPos += 19;
         bool bTmp;
          oSecurityEventContextProps.m_PERSISTENT_STORAGE = ValreRex.ASLL.BOOLEAN.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element M
            s.IncraseBufferOnDemand(21);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-23362775258824784 != 0 ||  *(long*)(s.First + s.FirstPos+6)-19422134175727689 != 0 ||  *(long*)(s.First + s.FirstPos+10)-23362616346017870 != 0 ||  *(long*)(s.First + s.FirstPos+14)-18296225678688340 != 0 ||  *(uint*)(s.First + s.FirstPos+18)-4522055 != 0)
                s.ThrowScanEndElementError("PERSISTENT-STORAGE"); 
            s.FirstPos += 20;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element M
      s.ScanBlanks();
      // SECURITY-EVENTS is read through its own FromXmlStatic, so each contained entry is parsed
      // there.
      s.InnerNodePushElement("SECURITY-EVENTS");
      s.IncraseBufferOnDemand(17);
      // Start Element N
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 85 && *(long*)(s.First + s.FirstPos+1)-23925660787736659 == 0 && *(long*)(s.First + s.FirstPos+5)-25051633709285458 == 0 && *(long*)(s.First + s.FirstPos+9)-19422142764744749 == 0 && *(uint*)(s.First + s.FirstPos+13)-5505102 == 0 && *(ushort*)(s.First + s.FirstPos+15) - 83 == 0 && s.IsEndOfName(16))
      {
         s.FirstPos += 16;
         bool bTmp;
          oSecurityEventContextProps.m_SECURITY_EVENTS = ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element N
            s.IncraseBufferOnDemand(18);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-23925660787736659 != 0 ||  *(long*)(s.First + s.FirstPos+6)-25051633709285458 != 0 ||  *(long*)(s.First + s.FirstPos+10)-19422142764744749 != 0 ||  *(uint*)(s.First + s.FirstPos+14)-5505102 != 0 ||  *(ushort*)(s.First + s.FirstPos+16) - 83 != 0)
                s.ThrowScanEndElementError("SECURITY-EVENTS"); 
            s.FirstPos += 17;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element N
      s.ScanBlanks();
      // SENSOR-INSTANCE-ID (18 characters) reserves 20 and advances 19 on start. It must come
      // before SEVERITY, which is read by the same integer type.
      s.InnerNodePushElement("SENSOR-INSTANCE-ID");
      s.IncraseBufferOnDemand(20);
      // Start Element O
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 83 && *(long*)(s.First + s.FirstPos+1)-23362758078955603 == 0 && *(long*)(s.First + s.FirstPos+5)-20547866578780239 == 0 && *(long*)(s.First + s.FirstPos+9)-18296234268885070 == 0 && *(long*)(s.First + s.FirstPos+13)-12666670309113934 == 0 && *(uint*)(s.First + s.FirstPos+17)-4456521 == 0 && s.IsEndOfName(19))
      {
         s.FirstPos += 19;
         bool bTmp;
          oSecurityEventContextProps.m_SENSOR_INSTANCE_ID = ValreRex.ASLL.POSITIVE_INTEGER.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element O
            s.IncraseBufferOnDemand(21);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-23362758078955603 != 0 ||  *(long*)(s.First + s.FirstPos+6)-20547866578780239 != 0 ||  *(long*)(s.First + s.FirstPos+10)-18296234268885070 != 0 ||  *(long*)(s.First + s.FirstPos+14)-12666670309113934 != 0 ||  *(uint*)(s.First + s.FirstPos+18)-4456521 != 0)
                s.ThrowScanEndElementError("SENSOR-INSTANCE-ID"); 
            s.FirstPos += 20;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element O
      s.ScanBlanks();
      // SEVERITY (8 characters) reserves 10 and advances 9 on the start tag, and reserves 11 and
      // advances 10 on the closing tag.
      s.InnerNodePushElement("SEVERITY");
      s.IncraseBufferOnDemand(10);
      // Start Element P
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 69 && *(long*)(s.First + s.FirstPos+1)-19422142764744787 == 0 && *(long*)(s.First + s.FirstPos+5)-25051633709285458 == 0 && s.IsEndOfName(9))
      {
         s.FirstPos += 9;
         bool bTmp;
          oSecurityEventContextProps.m_SEVERITY = ValreRex.ASLL.POSITIVE_INTEGER.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element P
            s.IncraseBufferOnDemand(11);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-19422142764744787 != 0 ||  *(long*)(s.First + s.FirstPos+6)-25051633709285458 != 0)
                s.ThrowScanEndElementError("SEVERITY"); 
            s.FirstPos += 10;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      s.InnerNodePopElement();
      // End Element P
      s.ScanBlanks();
      // VARIATION-POINT is the last slot. Anything still at the cursor after it is left for the
      // caller, whose closing-tag check rejects it if it is not this element's end tag.
      s.InnerNodePushElement("VARIATION-POINT");
      s.IncraseBufferOnDemand(17);
      // Start Element Q
      if(*(ushort*)(s.First + s.FirstPos) == 60 && *(ushort*)(s.First + s.FirstPos+4) == 73 && *(long*)(s.First + s.FirstPos+1)-20548025491456086 == 0 && *(long*)(s.First + s.FirstPos+5)-22236836698259521 == 0 && *(long*)(s.First + s.FirstPos+9)-22236866760474702 == 0 && *(uint*)(s.First + s.FirstPos+13)-5111881 == 0 && *(ushort*)(s.First + s.FirstPos+15) - 84 == 0 && s.IsEndOfName(16))
      {
         s.FirstPos += 16;
         bool bTmp;
          oSecurityEventContextProps.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlStatic(s,out bTmp);
         if(bTmp)
         { // End Element Q
            s.IncraseBufferOnDemand(18);
            if(*(uint*)(s.First + s.FirstPos) != 3080252 ||  *(long*)(s.First + s.FirstPos+2)-20548025491456086 != 0 ||  *(long*)(s.First + s.FirstPos+6)-22236836698259521 != 0 ||  *(long*)(s.First + s.FirstPos+10)-22236866760474702 != 0 ||  *(uint*)(s.First + s.FirstPos+14)-5111881 != 0 ||  *(ushort*)(s.First + s.FirstPos+16) - 84 != 0)
                s.ThrowScanEndElementError("VARIATION-POINT"); 
            s.FirstPos += 17;
            if(*(ushort*)(s.First + s.FirstPos) == 62 )
               ++s.FirstPos;
            else
               s.ScanEndTag();
         }
      }
      // After the last pop, blanks are skipped so the cursor is positioned at the parent's closing
      // tag.
      s.InnerNodePopElement();
      // End Element Q
      s.ScanBlanks();
   }
   else
    s.ScanBlanks();
    // The same object is returned on both paths. When the start tag ended the element, only the
    // attributes have been filled in.
    return oSecurityEventContextProps;
}}}//EOF
