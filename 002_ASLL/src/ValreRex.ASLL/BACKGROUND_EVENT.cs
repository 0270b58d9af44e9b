/*
 * Converts a BACKGROUND-EVENT element between its object form and XML text. ToXml writes the
 * opening tag with the optional S, T and UUID attributes, then each non-null child in a fixed
 * order. FromXml wraps the string in an XmlScanner and hands it to Scan. Scan reads the
 * attributes, then tries each child element once in that same order, and each child type's own
 * Scan reads that child's contents. Both sides must keep the same child order, because Scan never
 * goes back for an element it has already passed, and every fixed cursor advance in Scan must
 * equal the length of the tag text it steps over.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BACKGROUND_EVENT;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BACKGROUND_EVENT:ARIdentifiable
	{
		/// <summary>
		/// Each of these fields holds one optional child element. ToXmlIntern does not write a
		/// field that is null, and Scan leaves a field null when its element is absent from the
		/// input.
		/// </summary>
		protected BACKGROUND_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public BACKGROUND_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		protected BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
		public BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
		{
			get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
			set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
		}
		protected BACKGROUND_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;
		public BACKGROUND_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
		{
			get { return m_DISABLED_MODE_IREFS; }
			set { m_DISABLED_MODE_IREFS = value; }
		}
		protected BACKGROUND_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;
		public BACKGROUND_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
		{
			get { return m_START_ON_EVENT_REF; }
			set { m_START_ON_EVENT_REF = value; }
		}
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		/// <summary>
		/// Public writing entry: after VToolbox.INSTANCE.require() it emits the element through
		/// ToXmlIntern and then a CR LF pair, so each element written this way ends its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlIntern(sbXml,sTag,sType);
			sbXml.Append((char)0x0D);
			sbXml.Append((char)0x0A);
		}
		/// <summary>
		/// Writes the whole element, from the opening tag through the children to the end tag,
		/// without the trailing line break that ToXml adds. Child objects are written through their
		/// own ToXml with the tag and type names given here.
		/// </summary>
		internal void ToXmlIntern(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// nLen is the length estimate handed to begin: a fixed overhead per part plus eight
			// per character of each attribute that is present. For sTag "BACKGROUND-EVENT" (16
			// characters), no S or T, and a 36-character UUID, it is 5+16+5+0+5+0+8+288+16+28 =
			// 371.
			int nLen = 5+sTag.Length+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_UUID==null?0:m_UUID.Length*8)+16+28;
			sbXml.begin((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs,
			// so the concrete type stays recorded when this element is written in a slot declared
			// for another type.
			if(sType!="BACKGROUND-EVENT")
			{
				sbXml.Append(" xsi:type=\"BACKGROUND-EVENT\"");
			}
			// Each attribute is written only when its field is non-null; an empty string still
			// produces the attribute with an empty value.
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append('"');
			}
			if(m_UUID!=null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.Append(m_UUID);
				sbXml.Append('"');
			}
			// The children below are written in the order Scan tries them. Reordering only one
			// side would make written XML fail to read back.
			sbXml.Append('>');
			sbXml.Append((char)0x0D);
			sbXml.Append((char)0x0A);
			if(m_SHORT_NAME!=null)
			{
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS!=null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME!=null)
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC!=null)
			{
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if(m_ADMIN_DATA!=null)
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if(m_INTRODUCTION!=null)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS!=null)
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			if(m_ACTIVATION_REASON_REPRESENTATION_REF!=null)
			{
				m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml,"ACTIVATION-REASON-REPRESENTATION-REF","BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF");
			}
			if(m_DISABLED_MODE_IREFS!=null)
			{
				m_DISABLED_MODE_IREFS.ToXml(sbXml,"DISABLED-MODE-IREFS");
			}
			if(m_START_ON_EVENT_REF!=null)
			{
				m_START_ON_EVENT_REF.ToXml(sbXml,"START-ON-EVENT-REF","BACKGROUND-EVENTSTART-ON-EVENT-REF");
			}
			if(m_VARIATION_POINT!=null)
			{
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			// end(sTag) closes the element that begin opened at the start of this method.
			sbXml.end(sTag);
		}
		/// <summary>
		/// Parses a standalone BACKGROUND-EVENT string. The using block disposes the scanner when
		/// parsing ends, even when Scan throws, and the end-tag flag from Scan is not used.
		/// </summary>
		static public BACKGROUND_EVENT FromXml(string sXml)
		{
			using(XmlScanner scanner = new XmlScanner(sXml,"BACKGROUND-EVENT",false))
			{
				bool bScanEndTag;
				return Scan(scanner,out bScanEndTag);
			}
		}
		#region Static Scan functions
		/// <summary>
		/// Like the child Scan calls below, it starts just after the element's tag name and returns
		/// the filled object. bScanEndTag tells the caller whether child content was opened, and so
		/// whether a closing tag must still be matched.
		/// </summary>
		static unsafe internal BACKGROUND_EVENT Scan(XmlScanner s,out bool bScanEndTag)
		{
			BACKGROUND_EVENT xo = new BACKGROUND_EVENT();
			// B_S, B_T and B_UUID record which attributes have already been read. A repeated
			// attribute then throws DoubleAttrOccurance instead of silently overwriting the first
			// value.
			bool B_S = false;
			bool B_T = false;
			bool B_UUID = false;
			// Attribute loop: each pass checks the cursor for S, T or UUID, otherwise skips one
			// unknown attribute with EatAttribute. It leaves only at '>' or "/>".
			do
			{
				s.EatDocTypeNode();
				s.BeginUnguard(5);
				// sScanPos names the attribute currently being tried and is reset to null once the
				// attribute list ends.
				s.sScanPos="S";
				if(*(UInt32*)(s.pc+s.nPos)==3997779) // "S=\""
				{
					// The advance of 2 steps over the name and '=' only; GetAttr reads the value
					// from there.
					s.nPos = s.nPos+ 2;
					if(B_S)
					{
						throw new XmlScanException(Error.DoubleAttrOccurance, "S", s.sLastXml);
					}
					xo.m_S = s.GetAttr();
					B_S = true;
				}
				else
				{
					s.sScanPos="T";
					if(*(UInt32*)(s.pc+s.nPos)==3997780) // "T=\""
					{
						s.nPos = s.nPos+ 2;
						if(B_T)
						{
							throw new XmlScanException(Error.DoubleAttrOccurance, "T", s.sLastXml);
						}
						xo.m_T = s.GetAttr();
						B_T = true;
					}
					else
					{
						s.sScanPos="UUID";
						// UUID has a four-character name, so its test combines several reads. The
						// advance of 5 below matches "UUID=".
						if(*(UInt16*)(s.pc+s.nPos)==85 && (*(Int64*)(s.pc+s.nPos)-19140611954507861|*(UInt16*)(s.pc+s.nPos+4)-61)==0) // "UUID=\""
						{
							s.nPos = s.nPos+ 5;
							if(B_UUID)
							{
								throw new XmlScanException(Error.DoubleAttrOccurance, "UUID", s.sLastXml);
							}
							xo.m_UUID = s.GetAttr();
							B_UUID = true;
						}
						else
						{
							// Text that is not one of the three known names and not the end of the
							// opening tag is treated as an unknown attribute and skipped, not
							// rejected.
							if(*(UInt16*)(s.pc+s.nPos)==62 || (*(UInt16*)(s.pc+s.nPos)==47 && *(UInt16*)(s.pc+s.nPos+2)==62)) // ">" or "/>"
							{	
								s.sScanPos=null;
								break;
							}
							s.EatAttribute();
						}
					}
				}
			}while(true);
			s.sScanPos=null;
			bScanEndTag=true;
			// A plain '>' means child content follows. Otherwise the result of EatTo becomes
			// bScanEndTag, and children are read only when it is true.
			if(*(UInt16*)(s.pc+s.nPos)==62) // '>'
			{
				++s.nPos;
			}
			else
			{
				bScanEndTag = s.EatTo('>',false);
			}
			if(bScanEndTag)
			{
				s.EatDocTypeNode();
				// Each child attempt pushes its tag name onto aScanPath at nScanPath and pops it
				// afterwards. The path depth is therefore the same after each attempt, whether or
				// not the element was present.
				s.nScanPath++;s.aScanPath[s.nScanPath]="SHORT-NAME";
				s.BeginUnguard(12);
				// Each tag test subtracts the expected constants from raw words read at the cursor
				// and ORs the differences, which gives zero only when every word matches. The
				// advance of 11 is '<' plus the ten characters of SHORT-NAME.
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==72  && (*(Int64*)(s.pc+s.nPos+ 1)-23081287397408851|*(Int64*)(s.pc+s.nPos+ 5)-18296208496590932|*(UInt32*)(s.pc+s.nPos+ 9)-4522061)==0 && s.Guard(11)) // '<SHORT-NAME'
				{
					s.nPos = s.nPos+11;
					bool bScanEnd;
					// The child's Scan consumes its own attributes and content. When bScanEnd is
					// true, this element's closing tag must follow at the cursor.
					xo.m_SHORT_NAME = IDENTIFIER.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(13);
						// The closing tag must follow immediately, or FragmentInvalid is thrown.
						// The advance of 12 is "</" plus the ten-character name.
						if((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+ 2)-23081287397408851|*(Int64*)(s.pc+s.nPos+ 6)-18296208496590932|*(UInt32*)(s.pc+s.nPos+10)-4522061)!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</SHORT-NAME>",s.sLastXml);
						}
						s.nPos = s.nPos +12;
						// When '>' is not the next character, SetEndtagBeginPos is called instead
						// of consuming a character.
						if(*(UInt16*)(s.pc+s.nPos)==62) // '>'
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. If the text at the cursor is not
					// <SHORT-NAME, the whole scan fails, even when later children are present.
					throw new XmlScanException(Error.MandatoryElementMissing,"SHORT-NAME",s.sLastXml);
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="SHORT-NAME-FRAGMENTS";
				// From here on every child is optional. If its tag is not at the cursor, the field
				// stays null and the next child is tried, so an element out of order is not
				// consumed by this method.
				s.BeginUnguard(22);
				//<SHORT-NAME-FRAGMENTS
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==72 && ((*(Int64*)(s.pc+s.nPos+1)-23081287397408851|*(Int64*)(s.pc+s.nPos+5)-18296208496590932|*(Int64*)(s.pc+s.nPos+9)-19703441647796301|*(Int64*)(s.pc+s.nPos+13)-21673878153658450|*(Int64*)(s.pc+s.nPos+17)-23362783849349189)==0) && s.Guard(21))
				{
					// 21 is '<' plus the twenty characters of SHORT-NAME-FRAGMENTS; the closing
					// test below advances 22 for "</" plus the name.
					s.nPos = s.nPos + 21;
					bool bScanEnd;
					xo.m_SHORT_NAME_FRAGMENTS = BACKGROUND_EVENTSHORT_NAME_FRAGMENTS.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(23);
						if((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-23081287397408851|*(Int64*)(s.pc+s.nPos+6)-18296208496590932|*(Int64*)(s.pc+s.nPos+10)-19703441647796301|*(Int64*)(s.pc+s.nPos+14)-21673878153658450|*(Int64*)(s.pc+s.nPos+18)-23362783849349189)!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</SHORT-NAME-FRAGMENTS>",s.sLastXml);
						}
						s.nPos = s.nPos +22;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="LONG-NAME";
				s.BeginUnguard(11);
				//<LONG-NAME ...
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==79 && ((*(Int64*)(s.pc+s.nPos+1)-19985058359083084|*(Int64*)(s.pc+s.nPos+5)-21673852384706605|*(UInt16*)(s.pc+s.nPos+9)-69)==0) && s.Guard(10)) // '<LONG-NAME'
				{
					// 10 is '<' plus the nine characters of LONG-NAME. The same counting holds for
					// DESC (5), CATEGORY (9), ADMIN-DATA (11), INTRODUCTION (13) and ANNOTATIONS
					// (12).
					s.nPos = s.nPos +10;
					bool bScanEnd;
					xo.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(12);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-19985058359083084|*(Int64*)(s.pc+s.nPos+6)-21673852384706605|*(UInt16*)(s.pc+s.nPos+10)-69))!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</LONG-NAME>",s.sLastXml);
						}
						s.nPos = s.nPos +11;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="DESC";
				s.BeginUnguard(6);
				//<DESC
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==69 && *(Int64*)(s.pc+s.nPos+1)==18859179926421572 && s.Guard(5)) // '<DESC'
				{
					s.nPos = s.nPos +5;
					bool bScanEnd;
					xo.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(7);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-18859179926421572))!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</DESC>",s.sLastXml);
						}
						s.nPos = s.nPos +6;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="CATEGORY";
				s.BeginUnguard(10);
				//<CATEGORY ...
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==65 && ((*(Int64*)(s.pc+s.nPos+1)-19422134174548035|*(Int64*)(s.pc+s.nPos+5)-25051625119744071))==0 && s.Guard(9)) // '<CATEGORY'
				{
					s.nPos = s.nPos +9;
					bool bScanEnd;
					xo.m_CATEGORY = CATEGORY_STRING.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(11);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-19422134174548035|*(Int64*)(s.pc+s.nPos+6)-25051625119744071))!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</CATEGORY>",s.sLastXml);
						}
						s.nPos = s.nPos +10;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="ADMIN-DATA";
				s.BeginUnguard(12);
				//<ADMIN-DATA
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==68 && ((*(Int64*)(s.pc+s.nPos+1)-20548004016816193|*(Int64*)(s.pc+s.nPos+5)-18296165546917966|*(UInt32*)(s.pc+s.nPos+9)-4259924)==0) && s.Guard(11))
				{
					s.nPos = s.nPos + 11;
					bool bScanEnd;
					xo.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(13);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-20548004016816193|*(Int64*)(s.pc+s.nPos+6)-18296165546917966|*(UInt32*)(s.pc+s.nPos+10)-4259924))!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</ADMIN-DATA>",s.sLastXml);
						}
						s.nPos = s.nPos +12;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="INTRODUCTION";
				s.BeginUnguard(14);
				//<INTRODUCTION
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==78  && ((*(Int64*)(s.pc+s.nPos+1)-23081308872638537|*(Int64*)(s.pc+s.nPos+5)-18859188516290639|*(Int64*)(s.pc+s.nPos+9)-21955387490631764)==0) && s.Guard(13))
				{
					s.nPos = s.nPos +13;
					bool bScanEnd;
					xo.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(15);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-23081308872638537|*(Int64*)(s.pc+s.nPos+6)-18859188516290639|*(Int64*)(s.pc+s.nPos+10)-21955387490631764))!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</INTRODUCTION>",s.sLastXml);
						}
						s.nPos = s.nPos +14;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="ANNOTATIONS";
				s.BeginUnguard(13);
				//<ANNOTATIONS
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==78  && ((*(Int64*)(s.pc+s.nPos+1)-22236858172702785|*(Int64*)(s.pc+s.nPos+5)-20548034081390676|*(UInt32*)(s.pc+s.nPos+9)-5111887|*(UInt16*)(s.pc+s.nPos+11)-83)==0) && s.Guard(12))
				{
					s.nPos = s.nPos + 12;
					bool bScanEnd;
					xo.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(14);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-22236858172702785|*(Int64*)(s.pc+s.nPos+6)-20548034081390676|*(UInt32*)(s.pc+s.nPos+10)-5111887|*(UInt16*)(s.pc+s.nPos+12)-83))!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</ANNOTATIONS>",s.sLastXml);
						}
						s.nPos = s.nPos +13;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="ACTIVATION-REASON-REPRESENTATION-REF";
				s.BeginUnguard(38);
				//<ACTIVATION-REASON-REPRESENTATION-REF
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==67  && ((*(Int64*)(s.pc+s.nPos+1)-20548034081521729|*(Int64*)(s.pc+s.nPos+5)-20548034081390678|*(Int64*)(s.pc+s.nPos+9)-23081141368913999|*(Int64*)(s.pc+s.nPos+13)-22236879646687301|*(Int64*)(s.pc+s.nPos+17)-19422125583302734|*(Int64*)(s.pc+s.nPos+21)-23362719425101904|*(Int64*)(s.pc+s.nPos+25)-18296234268557381|*(Int64*)(s.pc+s.nPos+29)-21955387490631764|*(Int64*)(s.pc+s.nPos+33)-19703544727863341)==0) && s.Guard(37))
				{
					// This is the longest tag: 37 is '<' plus the 36 characters of
					// ACTIVATION-REASON-REPRESENTATION-REF, and BeginUnguard(38) is one more than
					// that.
					s.nPos = s.nPos +37;
					bool bScanEnd;
					xo.m_ACTIVATION_REASON_REPRESENTATION_REF = BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(39);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-20548034081521729|*(Int64*)(s.pc+s.nPos+6)-20548034081390678|*(Int64*)(s.pc+s.nPos+10)-23081141368913999|*(Int64*)(s.pc+s.nPos+14)-22236879646687301|*(Int64*)(s.pc+s.nPos+18)-19422125583302734|*(Int64*)(s.pc+s.nPos+22)-23362719425101904|*(Int64*)(s.pc+s.nPos+26)-18296234268557381|*(Int64*)(s.pc+s.nPos+30)-21955387490631764|*(Int64*)(s.pc+s.nPos+34)-19703544727863341)!=0))
						{
							throw new XmlScanException(Error.FragmentInvalid,"</ACTIVATION-REASON-REPRESENTATION-REF>",s.sLastXml);
						}
						s.nPos = s.nPos +38;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="DISABLED-MODE-IREFS";
				s.BeginUnguard(21);
				//<DISABLED-MODE-IREFS
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==73  && ((*(Int64*)(s.pc+s.nPos+1)-18296229973262404|*(Int64*)(s.pc+s.nPos+5)-19140594774048834|*(Int64*)(s.pc+s.nPos+9)-19140637723787309|*(Int64*)(s.pc+s.nPos+13)-23081261625835589|*(UInt32*)(s.pc+s.nPos+17)-4587589|*(UInt16*)(s.pc+s.nPos+19)-83)==0) && s.Guard(20))
				{
					// 20 is '<' plus the nineteen characters of DISABLED-MODE-IREFS; the closing
					// check advances 21.
					s.nPos = s.nPos + 20;
					bool bScanEnd;
					xo.m_DISABLED_MODE_IREFS = BACKGROUND_EVENTDISABLED_MODE_IREFS.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(22);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-18296229973262404|*(Int64*)(s.pc+s.nPos+6)-19140594774048834|*(Int64*)(s.pc+s.nPos+10)-19140637723787309|*(Int64*)(s.pc+s.nPos+14)-23081261625835589|*(UInt32*)(s.pc+s.nPos+18)-4587589|*(UInt16*)(s.pc+s.nPos+20)-83))!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</DISABLED-MODE-IREFS>",s.sLastXml);
						}
						s.nPos = s.nPos +21;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="START-ON-EVENT-REF";
				s.BeginUnguard(20);
				//<START-ON-EVENT-REF
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==84  && ((*(Int64*)(s.pc+s.nPos+1)-23081227268653139|*(Int64*)(s.pc+s.nPos+5)-21955387488796756|*(Int64*)(s.pc+s.nPos+9)-19422142764744749|*(Int64*)(s.pc+s.nPos+13)-23081141369307214|*(UInt32*)(s.pc+s.nPos+17)-4587589)==0) && s.Guard(19))
				{
					// 19 is '<' plus the eighteen characters of START-ON-EVENT-REF.
					s.nPos = s.nPos + 19;
					bool bScanEnd;
					xo.m_START_ON_EVENT_REF = BACKGROUND_EVENTSTART_ON_EVENT_REF.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(21);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-23081227268653139|*(Int64*)(s.pc+s.nPos+6)-21955387488796756|*(Int64*)(s.pc+s.nPos+10)-19422142764744749|*(Int64*)(s.pc+s.nPos+14)-23081141369307214|*(UInt32*)(s.pc+s.nPos+18)-4587589))!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</START-ON-EVENT-REF>",s.sLastXml);
						}
						s.nPos = s.nPos +20;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				s.EatDocTypeNode();
				s.nScanPath++;s.aScanPath[s.nScanPath]="VARIATION-POINT";
				s.BeginUnguard(17);
				//<VARIATION-POINT
				if(*(UInt16*)(s.pc+s.nPos)==60 && *(UInt16*)(s.pc+s.nPos+2)==65  && ((*(Int64*)(s.pc+s.nPos+1)-20548025491456086|*(Int64*)(s.pc+s.nPos+5)-22236836698259521|*(Int64*)(s.pc+s.nPos+9)-22236866760474702|*(UInt32*)(s.pc+s.nPos+13)-5111881|*(UInt16*)(s.pc+s.nPos+15)-84)==0) && s.Guard(16))
				{
					// 16 is '<' plus the fifteen characters of VARIATION-POINT, the last child in
					// the fixed order.
					s.nPos = s.nPos + 16;
					bool bScanEnd;
					xo.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s,out bScanEnd);
					if(bScanEnd)
					{
						s.BeginUnguard(18);
						if(((*(UInt32*)(s.pc+s.nPos)-3080252|*(Int64*)(s.pc+s.nPos+2)-20548025491456086|*(Int64*)(s.pc+s.nPos+6)-22236836698259521|*(Int64*)(s.pc+s.nPos+10)-22236866760474702|*(UInt32*)(s.pc+s.nPos+14)-5111881|*(UInt16*)(s.pc+s.nPos+16)-84))!=0)
						{
							throw new XmlScanException(Error.FragmentInvalid,"</VARIATION-POINT>",s.sLastXml);
						}
						s.nPos = s.nPos +17;
						if(*(UInt16*)(s.pc+s.nPos)==62)
						{
							++s.nPos;
						}
						else
						{
							s.SetEndtagBeginPos();
						}
					}
				}
				s.nScanPath--;
				// The cursor is left after the last matched child, where the caller checks for
				// this element's closing tag.
				s.EatDocTypeNode();
			}
			else
			{
				// When no child content was opened, no child is read and every child field stays
				// null; the SHORT-NAME requirement applies only on the other path.
				s.EatDocTypeNode();
			}
			// The object is returned with only the fields that were found set; every other field
			// keeps its default null.
			return xo;
		}
		#endregion Static Scan functions
	}
}
