/*
 * Reads and writes one PORT-INTERFACE-MAPPING-SET XML element, keeping its attributes and child
 * objects in fields. FromXml wraps a string in a scanner and passes it to Parse. Parse first loops
 * over the attributes, then tries each child tag once, in a fixed order. Each child's body is read
 * by that child type's own Parse, and then its closing tag is matched. Parse moves the scanner's
 * offs, TagDepth and TagStack in place. ToXml and ToXmlElement go the other way: they write the
 * start tag, the non-null attributes and the non-null children in that same order, then the end
 * tag, so a change to one order needs the same change in the other.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_MAPPING_SET;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	  /// <summary>
	  /// Only the four properties below are declared here; m_S, m_T, m_UUID, m_SHORT_NAME, m_DESC
	  /// and the other fields used by the methods come from ARATPBluePrint.
	  /// </summary>
	  public class PORT_INTERFACE_MAPPING_SET : ARATPBluePrint 
	{
		/// <summary>
		/// Optional child list; stays null when the input has no SHORT-NAME-FRAGMENTS tag, and when
		/// null nothing is written for it.
		/// </summary>
		protected PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		 public PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		 {
			 get { return m_SHORT_NAME_FRAGMENTS; }
			 set { m_SHORT_NAME_FRAGMENTS = value; } 
		 }

		/// <summary>
		/// Optional child; null when VARIATION-POINT is absent from the input, and skipped on write
		/// when null.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		 public VARIATION_POINT VARIATION_POINT
		 {
			 get { return m_VARIATION_POINT; }
			 set { m_VARIATION_POINT = value; } 
		 }

		/// <summary>
		/// Optional list; Parse fills it only when BLUEPRINT-POLICYS appears in its slot, after
		/// VARIATION-POINT.
		/// </summary>
		protected PORT_INTERFACE_MAPPING_SETBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		 public PORT_INTERFACE_MAPPING_SETBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		 {
			 get { return m_BLUEPRINT_POLICYS; }
			 set { m_BLUEPRINT_POLICYS = value; } 
		 }

		/// <summary>
		/// Optional list and the last child in both the read and the write order.
		/// </summary>
		protected PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS m_PORT_INTERFACE_MAPPINGS;
		 public PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS PORT_INTERFACE_MAPPINGS
		 {
			 get { return m_PORT_INTERFACE_MAPPINGS; }
			 set { m_PORT_INTERFACE_MAPPINGS = value; } 
		 }

		// Methods
		public override void ToXml(XmlStreamWriter sbXml,
			                  string sTag,
			                  string sType)
		{
           
			// All element output is done by ToXmlElement; this wrapper only adds a CRLF after the
			// end tag.
			this.ToXmlElement(sbXml, sTag, sType);

			sbXml.Write('\r', '\n');
		}

		// Methods
		internal override void ToXmlElement(XmlStreamWriter sbXml,
			                          string sTag,
			                          string sType)
		{
			// Space estimate from fixed amounts, the tag length and 8 per character of each
			// present attribute value; child elements are not counted. With sTag
			// "PORT-INTERFACE-MAPPING-SET" (26 characters) and all three attributes null:
			// 5+26+5+5+8+26+12 = 87.
			int iLen = 5 + sTag.Length 
			          + 5 + (m_S == null ? 0 : m_S.Length * 8)
			          + 5 + (m_T == null ? 0 : m_T.Length * 8)
			          + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
			          + 26 + 12 ;

            sbXml.Reserve((uint)iLen);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type; passing "PORT-INTERFACE-MAPPING-SET" as sType leaves it
			// out.
			if(sType != "PORT-INTERFACE-MAPPING-SET")
			{ 
				sbXml.Write(" xsi:type=\"PORT-INTERFACE-MAPPING-SET\""); 
			}

			// An attribute is written only when its field is non-null, with the value passed
			// through WriteEscaped; an empty string still gives an attribute with an empty value.
			if(m_S != null) { 
				sbXml.Write(" S=\"");
			    sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T != null) { 
				sbXml.Write(" T=\"");
			    sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if(m_UUID != null) { 
				sbXml.Write(" UUID=\"");
			    sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			

			// The start tag is always finished with '>' and a line break, so even an element with
			// no children gets a separate end tag from WriteEndTag.
			sbXml.Write('>', '\r', '\n');

			
//		    SHORT_NAME, mandatory
						
		
			// subobject: Mandatory
			if(this.m_SHORT_NAME != null)
			{
				// Written first because Parse looks for SHORT-NAME before any other child; like
				// every child here, a null field writes nothing.
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}



//		    SHORT_NAME_FRAGMENTS, optional
						
		
			// subobject: Optional
			if(this.m_SHORT_NAME_FRAGMENTS != null)
			{
				// List-type children such as this one take only a tag name, while single-object
				// children also get a type name.
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}



			
//		    LONG_NAME, optional
						
		
			if(this.m_LONG_NAME != null)
			{
				// The position of each child in this sequence must match its position in Parse, or
				// the output will not read back into the same fields.
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}



			
//		    DESC, optional
						
		
			// subobject: Optional
			if(this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}



			
//		    CATEGORY, optional
						
		
			// subobject: Optional
			if(this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}



			
//		    ADMIN_DATA, optional
						
		
			// subobject: Optional
			if(this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}



			
//		    INTRODUCTION, optional
						
		
			// subobject: Optional
			if(this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}



			
//		    ANNOTATIONS, optional
						
		
			// subobject: Optional
			if(this.m_ANNOTATIONS != null)
			{
				// Another list-type child, so only the tag name is passed.
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}



			
//		    VARIATION_POINT, optional
						
		
			// subobject: Optional
			if(this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}



			
//		    BLUEPRINT_POLICYS, optional
						
		
			// subobject: Optional
			if(this.m_BLUEPRINT_POLICYS != null)
			{
				this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}



			
//		    SHORT_NAME_PATTERN, optional
						
		
			// subobject: Optional
			if(this.m_SHORT_NAME_PATTERN != null)
			{
				this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}



			
//		    PORT_INTERFACE_MAPPINGS, optional
						
		
			// subobject: Optional
			if(this.m_PORT_INTERFACE_MAPPINGS != null)
			{
				this.m_PORT_INTERFACE_MAPPINGS.ToXml(sbXml, "PORT-INTERFACE-MAPPINGS");
			}

			// Closes with the same sTag that opened the element, whatever name the caller passed.
			sbXml.WriteEndTag(sTag);

		}



		// Parser methods
		public static PORT_INTERFACE_MAPPING_SET FromXml(string sXml) 
		{
           
			// The using block disposes the scanner even when Parse throws; the scanner is given
			// the expected root name and false as its third argument.
			using (XmlScanner sc = new XmlScanner(sXml, 
				                                                              "PORT-INTERFACE-MAPPING-SET", false))
			{
				bool bScanEndTag ;
				// bScanEndTag is discarded, so no closing-tag check is made for the root element
				// here.
				return Parse( sc,  out bScanEndTag);
			}
		}


		// Parser methods
		internal static unsafe PORT_INTERFACE_MAPPING_SET Parse(XmlScanner s, out bool bScanEndTag) 
		{
			// Starts empty; each field stays null unless its attribute or tag is found below.
			PORT_INTERFACE_MAPPING_SET _this = new PORT_INTERFACE_MAPPING_SET();
			// These flags record which attributes have been read, so a repeated one can be
			// rejected.
			bool bS =  false;
			bool bT =  false;
			bool bUUID =  false;

			// Each pass handles one attribute: S, T and UUID go into fields, any other attribute
			// is skipped, and the loop ends when the start tag's terminator is reached.
			while(true) 
			{
				s.skipWhitespace();
				// Reserve(5) covers the widest comparison in the loop, the five characters of the
				// UUID= pattern.
				s.Reserve(5);
				// m_sAttribute is set before each test and reset to null once the loop ends.
				s.m_sAttribute = "S";
				// The two-character pattern is compared with a single uint read rather than one
				// character at a time.
				if(*(uint*)(s.m_pBuffer + s.offs) == 3997779u) 
				{ // "S="
					s.offs+=2;
					// A second S attribute throws AttributeAlreadySet rather than overwriting the
					// first value.
					if(bS)
						throw new XmlScanException(Error.AttributeAlreadySet, "S", s.LinePos);
					_this.m_S = s.ReadAttributeValue();
					bS = true;
				} 
				else  
				{
					s.m_sAttribute = "T";
					if(*(uint*)(s.m_pBuffer + s.offs) == 3997780u) 
					{ // "T="
						s.offs+=2;
						if(bT)
							throw new XmlScanException(Error.AttributeAlreadySet, "T", s.LinePos);
						_this.m_T = s.ReadAttributeValue();
						bT = true;
					} 
					else  
					{
						s.m_sAttribute = "UUID";
						// A first-character test cheaply rules out most input. Then the 64-bit and
						// 16-bit differences are ORed together, so the result is zero only when
						// all five characters match.
						if(*(ushort*)(s.m_pBuffer + s.offs) == 85 && ((*(long*)(s.m_pBuffer + s.offs) - 19140611954507861L) | (*(ushort*)(s.m_pBuffer + s.offs + 4) - 61)) == 0L) 
						{ // "UUID="
							s.offs+=5;
							if(bUUID)
								throw new XmlScanException(Error.AttributeAlreadySet, "UUID", s.LinePos);
							_this.m_UUID = s.ReadAttributeValue();
							bUUID = true;
						} 
						else  
						{
							// No known name matched. If one of these terminator forms is at the
							// cursor, the attribute loop stops; anything else is treated as an
							// unknown attribute and skipped.
							if(*(ushort*)(s.m_pBuffer + s.offs) == 62 || (*(ushort*)(s.m_pBuffer + s.offs) == 47 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 62))
								break;
							s.SkipAttribute();
						}
					} 
				} 
			}
			s.m_sAttribute = null;

			// bScanEndTag decides whether child tags are read. A match on this single character
			// consumes it and keeps true; any other ending is left to ScanTagEnd. When false, the
			// object keeps only its attributes.
			bScanEndTag = true;
			if(*(ushort*)(s.m_pBuffer + s.offs) == 62) 
					s.offs+=1;
			else  
				bScanEndTag = s.ScanTagEnd();

			if(bScanEndTag) 
			{
				s.skipWhitespace();
				// Each child attempt pushes its tag name and then pops it. SHORT-NAME is the only
				// child whose absence throws; every other tag is optional.
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "SHORT-NAME";
				// Reserves the 12 characters of "<SHORT-NAME>". A match consumes 11 of them,
				// leaving the terminator for IDENTIFIER.Parse. IsNameEnd(11u) is what tells this
				// tag apart from "<SHORT-NAME-FRAGMENTS>", whose first 11 characters are the same.
				s.Reserve(12);
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 83 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 23081287397408851L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 18296208496590932L) | (*(uint*)(s.m_pBuffer + s.offs + 9) - 4522061u)) == 0L && s.IsNameEnd(11u)) 
				{ // "<SHORT-NAME>"
					s.offs+=11;
					bool bScanEndTag0;
					// When the child's Parse returns true, its closing tag must follow at once at
					// the cursor.
					_this.m_SHORT_NAME = IDENTIFIER.Parse(s, out bScanEndTag0);
					if(bScanEndTag0) 
					{
						s.Reserve(13);
						// Closing-tag test: any mismatch calls ErrorExpectingClose. Next 12
						// characters are skipped, then a terminator at the cursor consumes one
						// more character; anything else is left to SkipToTagEnd.
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 23081287397408851L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 18296208496590932L) | (*(uint*)(s.m_pBuffer + s.offs + 10) - 4522061u)) != 0L)
							s.ErrorExpectingClose("SHORT-NAME");
						s.offs+=12;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				else  
					throw new XmlScanException(Error.ExpectingTag, "SHORT-NAME", s.LinePos);
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				// Optional child: on no match nothing is consumed and the cursor stays for the
				// next check. Tag comparison uses the same prefix constants as SHORT-NAME, and
				// then the longer tail.
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 83 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 23081287397408851L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 18296208496590932L) | (*(long*)(s.m_pBuffer + s.offs + 9) - 19703441647796301L) | (*(long*)(s.m_pBuffer + s.offs + 13) - 21673878153658450L) | (*(long*)(s.m_pBuffer + s.offs + 17) - 23362783849349189L)) == 0L && s.IsNameEnd(21u)) 
				{ // "<SHORT-NAME-FRAGMENTS>"
					s.offs+=21;
					bool bScanEndTag1;
					// Same read-then-close steps as SHORT-NAME, with lengths 21 and 22 in place of
					// 11 and 12.
					_this.m_SHORT_NAME_FRAGMENTS = PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.Parse(s, out bScanEndTag1);
					if(bScanEndTag1) 
					{
						s.Reserve(23);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 23081287397408851L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 18296208496590932L) | (*(long*)(s.m_pBuffer + s.offs + 10) - 19703441647796301L) | (*(long*)(s.m_pBuffer + s.offs + 14) - 21673878153658450L) | (*(long*)(s.m_pBuffer + s.offs + 18) - 23362783849349189L)) != 0L)
							s.ErrorExpectingClose("SHORT-NAME-FRAGMENTS");
						s.offs+=22;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "LONG-NAME";
				s.Reserve(11);
				// Opening match length 10 for "<LONG-NAME>"; the closing tag check at 11
				// characters follows the same pattern.
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 76 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 19985058359083084L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 21673852384706605L) | (*(ushort*)(s.m_pBuffer + s.offs + 9) - 69)) == 0L && s.IsNameEnd(10u)) 
				{ // "<LONG-NAME>"
					s.offs+=10;
					bool bScanEndTag2;
					_this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(s, out bScanEndTag2);
					if(bScanEndTag2) 
					{
						s.Reserve(12);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 19985058359083084L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 21673852384706605L) | (*(ushort*)(s.m_pBuffer + s.offs + 10) - 69)) != 0L)
							s.ErrorExpectingClose("LONG-NAME");
						s.offs+=11;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "DESC";
				s.Reserve(6);
				// The shortest tag here, so one 64-bit read plus the first-character test is
				// enough.
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 68 && *(long*)(s.m_pBuffer + s.offs + 1) - 18859179926421572L == 0L && s.IsNameEnd(5u)) 
				{ // "<DESC>"
					s.offs+=5;
					bool bScanEndTag3;
					_this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bScanEndTag3);
					if(bScanEndTag3) 
					{
						s.Reserve(7);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 18859179926421572L)) != 0L)
							s.ErrorExpectingClose("DESC");
						s.offs+=6;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "CATEGORY";
				s.Reserve(10);
				// For each child, the numbers passed to Reserve and offs come from the tag text in
				// the trailing comment: opening length, consumed length less one, and closing
				// length.
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 67 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 19422134174548035L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 25051625119744071L)) == 0L && s.IsNameEnd(9u)) 
				{ // "<CATEGORY>"
					s.offs+=9;
					bool bScanEndTag4;
					_this.m_CATEGORY = CATEGORY_STRING.Parse(s, out bScanEndTag4);
					if(bScanEndTag4) 
					{
						s.Reserve(11);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 19422134174548035L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 25051625119744071L)) != 0L)
							s.ErrorExpectingClose("CATEGORY");
						s.offs+=10;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "ADMIN-DATA";
				s.Reserve(12);
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 65 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 20548004016816193L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 18296165546917966L) | (*(uint*)(s.m_pBuffer + s.offs + 9) - 4259924u)) == 0L && s.IsNameEnd(11u)) 
				{ // "<ADMIN-DATA>"
					s.offs+=11;
					bool bScanEndTag5;
					// The type name is fully qualified, unlike most child types in this method.
					_this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out bScanEndTag5);
					if(bScanEndTag5) 
					{
						s.Reserve(13);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 20548004016816193L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 18296165546917966L) | (*(uint*)(s.m_pBuffer + s.offs + 10) - 4259924u)) != 0L)
							s.ErrorExpectingClose("ADMIN-DATA");
						s.offs+=12;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "INTRODUCTION";
				s.Reserve(14);
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 73 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 23081308872638537L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 18859188516290639L) | (*(long*)(s.m_pBuffer + s.offs + 9) - 21955387490631764L)) == 0L && s.IsNameEnd(13u)) 
				{ // "<INTRODUCTION>"
					s.offs+=13;
					bool bScanEndTag6;
					// The INTRODUCTION body is delegated to DOCUMENTATION_BLOCK.Parse.
					_this.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out bScanEndTag6);
					if(bScanEndTag6) 
					{
						s.Reserve(15);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 23081308872638537L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 18859188516290639L) | (*(long*)(s.m_pBuffer + s.offs + 10) - 21955387490631764L)) != 0L)
							s.ErrorExpectingClose("INTRODUCTION");
						s.offs+=14;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "ANNOTATIONS";
				s.Reserve(13);
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 65 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 22236858172702785L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 20548034081390676L) | (*(uint*)(s.m_pBuffer + s.offs + 9) - 5111887u) | (*(ushort*)(s.m_pBuffer + s.offs + 11) - 83)) == 0L && s.IsNameEnd(12u)) 
				{ // "<ANNOTATIONS>"
					s.offs+=12;
					bool bScanEndTag7;
					// ANNOTATIONS is read as a single object here, while ToXmlElement writes it
					// with only a tag name.
					_this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(s, out bScanEndTag7);
					if(bScanEndTag7) 
					{
						s.Reserve(14);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 22236858172702785L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 20548034081390676L) | (*(uint*)(s.m_pBuffer + s.offs + 10) - 5111887u) | (*(ushort*)(s.m_pBuffer + s.offs + 12) - 83)) != 0L)
							s.ErrorExpectingClose("ANNOTATIONS");
						s.offs+=13;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "VARIATION-POINT";
				s.Reserve(17);
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 86 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 20548025491456086L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 22236836698259521L) | (*(long*)(s.m_pBuffer + s.offs + 9) - 22236866760474702L) | (*(uint*)(s.m_pBuffer + s.offs + 13) - 5111881u) | (*(ushort*)(s.m_pBuffer + s.offs + 15) - 84)) == 0L && s.IsNameEnd(16u)) 
				{ // "<VARIATION-POINT>"
					s.offs+=16;
					bool bScanEndTag8;
					// Assigns the field behind the VARIATION_POINT property declared above.
					_this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Parse(s, out bScanEndTag8);
					if(bScanEndTag8) 
					{
						s.Reserve(18);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 20548025491456086L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 22236836698259521L) | (*(long*)(s.m_pBuffer + s.offs + 10) - 22236866760474702L) | (*(uint*)(s.m_pBuffer + s.offs + 14) - 5111881u) | (*(ushort*)(s.m_pBuffer + s.offs + 16) - 84)) != 0L)
							s.ErrorExpectingClose("VARIATION-POINT");
						s.offs+=17;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "BLUEPRINT-POLICYS";
				s.Reserve(19);
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 66 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 19422138470236226L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 21955361721417808L) | (*(long*)(s.m_pBuffer + s.offs + 9) - 22236866760474708L) | (*(long*)(s.m_pBuffer + s.offs + 13) - 25051560694841420L) | (*(ushort*)(s.m_pBuffer + s.offs + 17) - 83)) == 0L && s.IsNameEnd(18u)) 
				{ // "<BLUEPRINT-POLICYS>"
					s.offs+=18;
					bool bScanEndTag9;
					// Read into the list type declared for this class, matching the
					// BLUEPRINT_POLICYS property.
					_this.m_BLUEPRINT_POLICYS = PORT_INTERFACE_MAPPING_SETBLUEPRINT_POLICYS.Parse(s, out bScanEndTag9);
					if(bScanEndTag9) 
					{
						s.Reserve(20);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 19422138470236226L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 21955361721417808L) | (*(long*)(s.m_pBuffer + s.offs + 10) - 22236866760474708L) | (*(long*)(s.m_pBuffer + s.offs + 14) - 25051560694841420L) | (*(ushort*)(s.m_pBuffer + s.offs + 18) - 83)) != 0L)
							s.ErrorExpectingClose("BLUEPRINT-POLICYS");
						s.offs+=19;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "SHORT-NAME-PATTERN";
				s.Reserve(20);
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 83 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 23081287397408851L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 18296208496590932L) | (*(long*)(s.m_pBuffer + s.offs + 9) - 22518191414902861L) | (*(long*)(s.m_pBuffer + s.offs + 13) - 19422134175793217L) | (*(uint*)(s.m_pBuffer + s.offs + 17) - 5111890u)) == 0L && s.IsNameEnd(19u)) 
				{ // "<SHORT-NAME-PATTERN>"
					s.offs+=19;
					bool bScanEndTag10;
					// The pattern text is read by STRING.Parse, matching the "STRING" type name
					// used when writing.
					_this.m_SHORT_NAME_PATTERN = STRING.Parse(s, out bScanEndTag10);
					if(bScanEndTag10) 
					{
						s.Reserve(21);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 23081287397408851L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 18296208496590932L) | (*(long*)(s.m_pBuffer + s.offs + 10) - 22518191414902861L) | (*(long*)(s.m_pBuffer + s.offs + 14) - 19422134175793217L) | (*(uint*)(s.m_pBuffer + s.offs + 18) - 5111890u)) != 0L)
							s.ErrorExpectingClose("SHORT-NAME-PATTERN");
						s.offs+=20;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				s.skipWhitespace();
				++s.TagDepth;
				s.TagStack[s.TagDepth] = "PORT-INTERFACE-MAPPINGS";
				s.Reserve(25);
				// The longest tag, needing Reserve(25) to cover the 25-character opening form
				// before the comparison reads it.
				if(*(ushort*)(s.m_pBuffer + s.offs) == 60 && *(ushort*)(s.m_pBuffer + s.offs + 1) == 80 && ((*(long*)(s.m_pBuffer + s.offs + 1) - 23644250236190800L) | (*(long*)(s.m_pBuffer + s.offs + 5) - 23644233055928365L) | (*(long*)(s.m_pBuffer + s.offs + 9) - 18296174139277381L) | (*(long*)(s.m_pBuffer + s.offs + 13) - 21673766484770883L) | (*(long*)(s.m_pBuffer + s.offs + 17) - 20548016902504513L) | (*(uint*)(s.m_pBuffer + s.offs + 21) - 4653134u) | (*(ushort*)(s.m_pBuffer + s.offs + 23) - 83)) == 0L && s.IsNameEnd(24u)) 
				{ // "<PORT-INTERFACE-MAPPINGS>"
					s.offs+=24;
					bool bScanEndTag11;
					_this.m_PORT_INTERFACE_MAPPINGS = PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS.Parse(s, out bScanEndTag11);
					if(bScanEndTag11) 
					{
						s.Reserve(26);
						if(((*(uint*)(s.m_pBuffer + s.offs) - 3080252u) | (*(long*)(s.m_pBuffer + s.offs + 2) - 23644250236190800L) | (*(long*)(s.m_pBuffer + s.offs + 6) - 23644233055928365L) | (*(long*)(s.m_pBuffer + s.offs + 10) - 18296174139277381L) | (*(long*)(s.m_pBuffer + s.offs + 14) - 21673766484770883L) | (*(long*)(s.m_pBuffer + s.offs + 18) - 20548016902504513L) | (*(uint*)(s.m_pBuffer + s.offs + 22) - 4653134u) | (*(ushort*)(s.m_pBuffer + s.offs + 24) - 83)) != 0L)
							s.ErrorExpectingClose("PORT-INTERFACE-MAPPINGS");
						s.offs+=25;
						if(*(ushort*)(s.m_pBuffer + s.offs) == 62)
							s.offs+=1;
						else  
							s.SkipToTagEnd();
					} 
				}
				--s.TagDepth;

				// Whitespace after the last child is consumed here; the parent's closing tag is
				// left for the caller, which in this file checks it after Parse returns true.
				s.skipWhitespace();

			} 
			else  
				s.skipWhitespace();

			// Each tag is tried exactly once, in the fixed order. A child that appears before its
			// place in that order is left unread by this method.
			return _this;
		}


	}
}
