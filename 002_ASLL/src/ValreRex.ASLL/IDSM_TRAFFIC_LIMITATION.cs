/*
 * Writes one IDSM-TRAFFIC-LIMITATION XML element and reads it back, for an object with
 * identifiable data, a byte limit and a time interval. ToXml writes a start tag with optional S, T
 * and UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps
 * a string in an XmlStreamScanner and passes it to FromScanner, which reads the attributes and
 * then tries the same children in the same order. FromScanner compares the characters at the
 * scanner's position as packed integers, so NeedChars must first make enough characters available
 * for the widest read. The scanner's pos, topTag and aXmlTag are shared with every child
 * FromScanner it calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	 public partial class IDSM_TRAFFIC_LIMITATION : ARIdentifiable
	 {
		  /// <summary>
		  /// Optional SHORT-NAME-FRAGMENTS child. It is written right after SHORT-NAME and read in
		  /// that same slot.
		  /// </summary>
		  protected IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  	     /// <summary>
  	     /// The byte limit and time interval are the last two children, both written and read after
  	     /// ANNOTATIONS. They stay null when the input lacks them.
  	     /// </summary>
  	     protected POSITIVE_INTEGER m_MAX_BYTES_IN_INTERVAL;
  	     protected FLOAT m_TIME_INTERVAL;

  	     public IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    	     public POSITIVE_INTEGER MAX_BYTES_IN_INTERVAL { get { return m_MAX_BYTES_IN_INTERVAL; } set { m_MAX_BYTES_IN_INTERVAL = value; } }
    	     public FLOAT TIME_INTERVAL { get { return m_TIME_INTERVAL; } set { m_TIME_INTERVAL = value; } }

		  /// <summary>
		  /// Public entry for writing. ToXmlInner emits the element, then a CRLF is appended after
		  /// the end tag; ToXmlInner alone leaves that off.
		  /// </summary>
		  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		  {
				d.h.oop.Parameter(this, "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
				ToXmlInner(sbXml, sTag, sType);
				sbXml.Write('\r', '\n');
		  }

	      internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
	      {
		   // Size estimate handed to StartBlock before any write. The fixed terms are added even
		   // when an attribute is null. Example: sTag "IDSM-TRAFFIC-LIMITATION" (23 chars) with S,
		   // T and UUID all null gives 5+23+5+5+8+6+17+12 = 81.
		   int nRes = 5 /* <sTag */+ sTag.Length /* sTag */+ 5 /* > CRLF and/or xsi:type */+ (m_S != null ? m_S.Length * 8 : 0) /* m_S */+ 5 /* S="" */+ (m_T != null ? m_T.Length * 8 : 0) /* m_T */+ 8 /* </sTag> */+ (m_UUID != null ? m_UUID.Length * 8 : 0) /* m_UUID */+ 6 /* UUID=""  */+ 17 /* Leading white */+ 12  /* Padding */;
		   sbXml.StartBlock((uint)nRes);
		   sbXml.Write('<', sTag);
		// xsi:type is written only when the caller's expected type name differs from this
		// element's own type name.
		if ( sType != "IDSM-TRAFFIC-LIMITATION") sbXml.Write(" xsi:type=\"", "IDSM-TRAFFIC-LIMITATION", '"');
	        // Each attribute appears only when its value is non-null, and its text goes through
	        // WriteXmlValue rather than a plain Write.
	        if (m_S != null) {
	            sbXml.Write(" S=\"");
	            sbXml.WriteXmlValue(m_S);
	            sbXml.Write('"');
	        }
	        if (m_T != null) {
	            sbXml.Write(" T=\"");
	            sbXml.WriteXmlValue(m_T);
	            sbXml.Write('"');
	        }
	        if (m_UUID != null) {
	            sbXml.Write(" UUID=\"");
	            sbXml.WriteXmlValue(m_UUID);
	            sbXml.Write('"');
	        }
		   // The start tag is always closed and followed by CRLF, even with no children, so this
		   // writer never produces a self-closing element.
		   sbXml.Write('>', '\r', '\n');
		
	        // Null children are skipped. The order here must match the order of the tests in
	        // FromScanner, because the reader tries each child only once and in sequence.
	        if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER"); }
	        if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS"); }
	        if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME"); }
	        if (m_DESC != null) { m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
	        if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING"); }
	        if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA"); }
	        if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK"); }
	        if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS"); }
	        if (m_MAX_BYTES_IN_INTERVAL != null) { m_MAX_BYTES_IN_INTERVAL.ToXml(sbXml,"MAX-BYTES-IN-INTERVAL","POSITIVE-INTEGER"); }
	        if (m_TIME_INTERVAL != null) { m_TIME_INTERVAL.ToXml(sbXml,"TIME-INTERVAL","FLOAT"); }
		   // Closes the element with the same sTag that opened it, whatever xsi:type was written.
		   sbXml.WriteEndTag(sTag);
	      }
	

		  /// <summary>
		  /// Parses a whole string whose root is expected to be IDSM-TRAFFIC-LIMITATION.
		  /// </summary>
		  public static IDSM_TRAFFIC_LIMITATION FromXml(string sXml)
		  {
		   d.h.oop.Parameter(null, "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
		   // The using block disposes the scanner once FromScanner returns or throws.
		   using (XmlScanner s = new XmlScanner(sXml, "IDSM-TRAFFIC-LIMITATION", false))
		   {
		    // The end-tag flag from FromScanner is dropped, so callers get only the object.
		    bool bScanEndTag; return FromScanner(s, out bScanEndTag);
		   }
		  }

		  /// <summary>
		  /// Reads attributes until the start tag ends, then the child elements in fixed order.
		  /// This element's own closing tag is left to the caller, just as this method consumes
		  /// each child's closing tag after that child's FromScanner returns ok.
		  /// </summary>
		  internal unsafe static IDSM_TRAFFIC_LIMITATION FromScanner(XmlScanner s, out bool bScanEndTag)
		  {
		   IDSM_TRAFFIC_LIMITATION _this = new IDSM_TRAFFIC_LIMITATION();
				// One flag per attribute, so a repeated S, T or UUID raises TagDefinedTwice
				// instead of silently overwriting.
				bool b_SpecialS=false;
				bool bXmlTag_T=false;
				bool b_SpecialUUID=false;
	
		   while (true)
		   {
		    s.SkipBlanks();
		    // Five characters is the widest span any attribute test below reads (the UUID test),
		    // so every test here is covered.
		    s.NeedChars(5);
		    /* [S,T,UUID] can be a direct property of _IDSM_TRAFFIC_LIMITATION */ 
		    	     s.attrName = "S";
		    			// The whole S match spans two positions, which pos += 2 then skips before
		    			// ScanValue reads the value.
		    			if (*(uint *)(s.ptrStart + s.pos) == 3997779)
		    			{
	     		   s.pos += 2;
	     		   if (b_SpecialS) throw new XmlScanException(Error.TagDefinedTwice, "S", s.ptrText);
	     		   _this.m_S = s.ScanValue();
	     		   b_SpecialS = true;
		    		 }
		    	     else
	     		   {
	    		       s.attrName = "T";
		    				    if (*(uint *)(s.ptrStart + s.pos) == 3997780)
		    				    {
		   	     		   s.pos += 2;
		    	     		   if (bXmlTag_T) throw new XmlScanException(Error.TagDefinedTwice, "T", s.ptrText);
		    	     		   _this.m_T = s.ScanValue();
		    	     		   bXmlTag_T = true;
		    		    		 }
		    	     	     else
	     		    	     {
		    	     	     	     s.attrName = "UUID";
		    				      // The cheap first-character test runs first. The rest ORs the
		    				      // differences of a four-character and a one-character read,
		    				      // which is zero only when every part matches, giving the five
		    				      // positions skipped next.
		    				      if (*(ushort *)(s.ptrStart + s.pos) == 85 && ((*(ulong *)(s.ptrStart + s.pos)) - 19140611954507861uL | ((*(ushort *)(s.ptrStart + s.pos + 4)) - 61u)) == 0uL)
		    				      {
		   	     		   s.pos += 5;
		    	     		   if (b_SpecialUUID) throw new XmlScanException(Error.TagDefinedTwice, "UUID", s.ptrText);
		    	     		   _this.m_UUID = s.ScanValue();
		    	     		   b_SpecialUUID = true;
		    		    		 }
		    	     	     	     else
		    		    		 {
		    	     		     // If the start tag has ended, the loop stops; otherwise
		    	     		     // XmlGetNextTag is called and the loop tries again.
		    	     		     if (*(ushort *)(s.ptrStart + s.pos) == 62 || (*(ushort *)(s.ptrStart + s.pos) == 47 && *(ushort *)(s.ptrStart + s.pos + 1) == 62)) break;
		   	     		     s.XmlGetNextTag();
		    	     	     	     }
	     		    	  }
	     		   }
		   }
		   // Clears attrName once attribute scanning is over.
		   s.attrName = null; /* disable usage */
		   // bScanEndTag starts true and stays true when the single-character test finds the tag
		   // closed plainly. Otherwise ScanEndOfBegTag decides, and a false result means no
		   // children are read.
		   bScanEndTag = true;
		   if (*(ushort *)(s.ptrStart + s.pos) == 62)
		    s.pos++;
		   else
		    bScanEndTag = s.ScanEndOfBegTag();
	
		   // Children are read only when the element has content. Otherwise only blanks are
		   // skipped and the object holds just its attributes.
		   if (bScanEndTag)
		   {
		    s.SkipBlanks();
		    // Each child test pushes the expected tag name onto aXmlTag and pops it afterwards,
		    // keeping topTag balanced for errors raised inside the child parser.
		    s.topTag++;
		    s.aXmlTag[s.topTag]="SHORT-NAME";
		    // Twelve characters cover the 11 of the SHORT-NAME start tag plus one for IsNameEnd.
		    // Each later child uses the same rule, its start-tag length plus one.
		    s.NeedChars(12);
		    // IsNameEnd stops a longer name with the same prefix, such as SHORT-NAME-FRAGMENTS,
		    // from matching here. SHORT-NAME is the only required child: a miss throws TagInvalid.
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 83 && (*(ulong *)(s.ptrStart + s.pos + 1) - 23081287397408851uL | *(ulong *)(s.ptrStart + s.pos + 5) - 18296208496590932uL | ((*(uint *)(s.ptrStart + s.pos + 9)) - 4522061u)) == 0uL && s.IsNameEnd(11u))
		    {
		     s.pos += 11;
		     bool ok;
		     // When the child parser reports ok, the matching closing tag must follow at once. A
		     // wrong name raises ExceptionExpectingTag, and a missing closing character raises
		     // ExceptionMissingTag.
		     _this.m_SHORT_NAME = IDENTIFIER.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(13);
		      // The closing-tag test reads one position further than the start-tag test because of
		      // the extra slash, hence thirteen characters and pos += 12.
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 23081287397408851uL | *(ulong *)(s.ptrStart + s.pos + 6) - 18296208496590932uL | ((*(uint *)(s.ptrStart + s.pos + 10)) - 4522061u)) != 0uL) s.ExceptionExpectingTag("SHORT-NAME");
		      s.pos += 12;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    else throw new XmlScanException(Error.TagInvalid, "SHORT-NAME", s.ptrText);
		    // Pops SHORT-NAME before the next optional child is tried.
		    s.topTag--;
		    s.SkipBlanks();
		    s.topTag++;
		    s.aXmlTag[s.topTag]="SHORT-NAME-FRAGMENTS";
		    s.NeedChars(22);
		    // SHORT-NAME-FRAGMENTS is optional: if the test fails, the field stays null and pos is
		    // unchanged, so the same text is offered to the next test.
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 83 && (*(ulong *)(s.ptrStart + s.pos + 1) - 23081287397408851uL | *(ulong *)(s.ptrStart + s.pos + 5) - 18296208496590932uL | *(ulong *)(s.ptrStart + s.pos + 9) - 19703441647796301uL | *(ulong *)(s.ptrStart + s.pos + 13) - 21673878153658450uL | *(ulong *)(s.ptrStart + s.pos + 17) - 23362783849349189uL) == 0uL && s.IsNameEnd(21u))
		    {
		     s.pos += 21;
		     bool ok;
		     _this.m_SHORT_NAME_FRAGMENTS = IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(23);
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 23081287397408851uL | *(ulong *)(s.ptrStart + s.pos + 6) - 18296208496590932uL | *(ulong *)(s.ptrStart + s.pos + 10) - 19703441647796301uL | *(ulong *)(s.ptrStart + s.pos + 14) - 21673878153658450uL | *(ulong *)(s.ptrStart + s.pos + 18) - 23362783849349189uL) != 0uL) s.ExceptionExpectingTag("SHORT-NAME-FRAGMENTS");
		      s.pos += 22;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    s.topTag--;
		    s.SkipBlanks();
		    s.topTag++;
		    s.aXmlTag[s.topTag]="LONG-NAME";
		    s.NeedChars(11);
		    // Every optional child from here on follows the same pattern: try once, in the
		    // writer's order, and otherwise leave the field null. A child out of this order is not
		    // picked up by these tests.
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 76 && (*(ulong *)(s.ptrStart + s.pos + 1) - 19985058359083084uL | *(ulong *)(s.ptrStart + s.pos + 5) - 21673852384706605uL | ((*(ushort *)(s.ptrStart + s.pos + 9)) - 69u)) == 0uL && s.IsNameEnd(10u))
		    {
		     s.pos += 10;
		     bool ok;
		     _this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(12);
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 19985058359083084uL | *(ulong *)(s.ptrStart + s.pos + 6) - 21673852384706605uL | ((*(ushort *)(s.ptrStart + s.pos + 10)) - 69u)) != 0uL) s.ExceptionExpectingTag("LONG-NAME");
		      s.pos += 11;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    s.topTag--;
		    s.SkipBlanks();
		    s.topTag++;
		    s.aXmlTag[s.topTag]="DESC";
		    s.NeedChars(6);
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 68 && *(ulong *)(s.ptrStart + s.pos + 1) - 18859179926421572uL == 0uL && s.IsNameEnd(5u))
		    {
		     s.pos += 5;
		     bool ok;
		     _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(7);
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 18859179926421572uL) != 0uL) s.ExceptionExpectingTag("DESC");
		      s.pos += 6;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    s.topTag--;
		    s.SkipBlanks();
		    s.topTag++;
		    s.aXmlTag[s.topTag]="CATEGORY";
		    s.NeedChars(10);
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 67 && (*(ulong *)(s.ptrStart + s.pos + 1) - 19422134174548035uL | *(ulong *)(s.ptrStart + s.pos + 5) - 25051625119744071uL) == 0uL && s.IsNameEnd(9u))
		    {
		     s.pos += 9;
		     bool ok;
		     _this.m_CATEGORY = CATEGORY_STRING.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(11);
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 19422134174548035uL | *(ulong *)(s.ptrStart + s.pos + 6) - 25051625119744071uL) != 0uL) s.ExceptionExpectingTag("CATEGORY");
		      s.pos += 10;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    s.topTag--;
		    s.SkipBlanks();
		    s.topTag++;
		    s.aXmlTag[s.topTag]="ADMIN-DATA";
		    s.NeedChars(12);
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 65 && (*(ulong *)(s.ptrStart + s.pos + 1) - 20548004016816193uL | *(ulong *)(s.ptrStart + s.pos + 5) - 18296165546917966uL | ((*(uint *)(s.ptrStart + s.pos + 9)) - 4259924u)) == 0uL && s.IsNameEnd(11u))
		    {
		     s.pos += 11;
		     bool ok;
		     _this.m_ADMIN_DATA = ADMIN_DATA.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(13);
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 20548004016816193uL | *(ulong *)(s.ptrStart + s.pos + 6) - 18296165546917966uL | ((*(uint *)(s.ptrStart + s.pos + 10)) - 4259924u)) != 0uL) s.ExceptionExpectingTag("ADMIN-DATA");
		      s.pos += 12;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    s.topTag--;
		    s.SkipBlanks();
		    s.topTag++;
		    s.aXmlTag[s.topTag]="INTRODUCTION";
		    s.NeedChars(14);
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 73 && (*(ulong *)(s.ptrStart + s.pos + 1) - 23081308872638537uL | *(ulong *)(s.ptrStart + s.pos + 5) - 18859188516290639uL | *(ulong *)(s.ptrStart + s.pos + 9) - 21955387490631764uL) == 0uL && s.IsNameEnd(13u))
		    {
		     s.pos += 13;
		     bool ok;
		     _this.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(15);
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 23081308872638537uL | *(ulong *)(s.ptrStart + s.pos + 6) - 18859188516290639uL | *(ulong *)(s.ptrStart + s.pos + 10) - 21955387490631764uL) != 0uL) s.ExceptionExpectingTag("INTRODUCTION");
		      s.pos += 14;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    s.topTag--;
		    s.SkipBlanks();
		    s.topTag++;
		    s.aXmlTag[s.topTag]="ANNOTATIONS";
		    s.NeedChars(13);
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 65 && (*(ulong *)(s.ptrStart + s.pos + 1) - 22236858172702785uL | *(ulong *)(s.ptrStart + s.pos + 5) - 20548034081390676uL | ((*(uint *)(s.ptrStart + s.pos + 9)) - 5111887u) | ((*(ushort *)(s.ptrStart + s.pos + 11)) - 83u)) == 0uL && s.IsNameEnd(12u))
		    {
		     s.pos += 12;
		     bool ok;
		     _this.m_ANNOTATIONS = ANNOTATIONS.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(14);
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 22236858172702785uL | *(ulong *)(s.ptrStart + s.pos + 6) - 20548034081390676uL | ((*(uint *)(s.ptrStart + s.pos + 10)) - 5111887u) | ((*(ushort *)(s.ptrStart + s.pos + 12)) - 83u)) != 0uL) s.ExceptionExpectingTag("ANNOTATIONS");
		      s.pos += 13;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    s.topTag--;
		    s.SkipBlanks();
		    s.topTag++;
		    s.aXmlTag[s.topTag]="MAX-BYTES-IN-INTERVAL";
		    s.NeedChars(23);
		    // The MAX-BYTES-IN-INTERVAL start tag is 22 characters, so NeedChars asks for 23 and a
		    // match advances pos by 22.
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 77 && (*(ulong *)(s.ptrStart + s.pos + 1) - 12666751913361485uL | *(ulong *)(s.ptrStart + s.pos + 5) - 19422134176120898uL | *(ulong *)(s.ptrStart + s.pos + 9) - 21955361718992979uL | *(ulong *)(s.ptrStart + s.pos + 13) - 23644233055928365uL | *(ulong *)(s.ptrStart + s.pos + 17) - 18296242858754117uL | ((*(ushort *)(s.ptrStart + s.pos + 21)) - 76u)) == 0uL && s.IsNameEnd(22u))
		    {
		     s.pos += 22;
		     bool ok;
		     _this.m_MAX_BYTES_IN_INTERVAL = POSITIVE_INTEGER.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(24);
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 12666751913361485uL | *(ulong *)(s.ptrStart + s.pos + 6) - 19422134176120898uL | *(ulong *)(s.ptrStart + s.pos + 10) - 21955361718992979uL | *(ulong *)(s.ptrStart + s.pos + 14) - 23644233055928365uL | *(ulong *)(s.ptrStart + s.pos + 18) - 18296242858754117uL | ((*(ushort *)(s.ptrStart + s.pos + 22)) - 76u)) != 0uL) s.ExceptionExpectingTag("MAX-BYTES-IN-INTERVAL");
		      s.pos += 23;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    s.topTag--;
		    s.SkipBlanks();
		    s.topTag++;
		    s.aXmlTag[s.topTag]="TIME-INTERVAL";
		    s.NeedChars(15);
		    if (*(ushort *)(s.ptrStart + s.pos) == 60 && *(ushort *)(s.ptrStart + s.pos + 1) == 84 && (*(ulong *)(s.ptrStart + s.pos + 1) - 19422104110301268uL | *(ulong *)(s.ptrStart + s.pos + 5) - 23644233055928365uL | *(ulong *)(s.ptrStart + s.pos + 9) - 18296242858754117uL | ((*(ushort *)(s.ptrStart + s.pos + 13)) - 76u)) == 0uL && s.IsNameEnd(14u))
		    {
		     s.pos += 14;
		     bool ok;
		     // The time interval is the last child tried. After it, whatever remains, including
		     // this element's closing tag, is left for the caller.
		     _this.m_TIME_INTERVAL = FLOAT.FromScanner(s, out ok);
		     if (ok)
		     {
		      s.NeedChars(16);
		      if ((*(uint *)(s.ptrStart + s.pos) - 3080252u | *(ulong *)(s.ptrStart + s.pos + 2) - 19422104110301268uL | *(ulong *)(s.ptrStart + s.pos + 6) - 23644233055928365uL | *(ulong *)(s.ptrStart + s.pos + 10) - 18296242858754117uL | ((*(ushort *)(s.ptrStart + s.pos + 14)) - 76u)) != 0uL) s.ExceptionExpectingTag("TIME-INTERVAL");
		      s.pos += 15;
		      if ((*(ushort *)(s.ptrStart + s.pos) == 62)) s.pos++; else s.ExceptionMissingTag();
		     }
		    }
		    // Pops TIME-INTERVAL and skips trailing blanks, so pos sits on the next markup when
		    // the caller checks for the closing tag.
		    s.topTag--;
			s.SkipBlanks();
		    }
		    else s.SkipBlanks();
		    // The same instance is returned whether or not children were read. Fields not found in
		    // the input stay at their defaults.
		    return _this;
		   }
	}
}
