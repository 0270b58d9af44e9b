/*
 * Writes one mapping element as XML text and reads it back from a character scanner. ToXml emits a
 * start tag with optional S, T and UUID attributes, then each non-null child element in a fixed
 * order, then the end tag. FromXml reads the attributes in any order and rejects duplicates, then
 * reads the children in that same fixed order. SHORT-NAME is the only required child. During a
 * read, the scanner's index, lastname and lastnode_stack/currnode_max_index are shared and
 * advanced by this parser and by every child parser it calls. Both public entry points call
 * XmlRuntime.EnsureInitialized before the internal worker runs.
 */
using ValreRex.Xml.Dialects.File_COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds up to four child values declared here, plus the S, T, UUID, SHORT-NAME, LONG-NAME,
    /// DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS values, which are not declared in
    /// this class and so come from the ARIdentifiable base chain. A null field means the element is
    /// absent: the writer skips it, and the reader leaves it null when the element is missing.
    /// </summary>
    public class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING : ARIdentifiable
    {
        protected COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS   m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF m_CRYPTO_CERTIFICATE_REF;
        protected COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF m_CRYPTO_SERVICE_CERTIFICATE_REF;
        public COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
        public COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF CRYPTO_CERTIFICATE_REF { get => m_CRYPTO_CERTIFICATE_REF; set => m_CRYPTO_CERTIFICATE_REF = value; }
        public COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF CRYPTO_SERVICE_CERTIFICATE_REF { get => m_CRYPTO_SERVICE_CERTIFICATE_REF; set => m_CRYPTO_SERVICE_CERTIFICATE_REF = value; }
		#region to Xml-Streams
		/// <summary>
		/// Public writer: it initializes the XML runtime, writes the element through ToXmlInternal,
		/// and then adds a CR LF after the end tag. ToXmlInternal itself ends right after the end
		/// tag with no line break.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
			XmlRuntime.EnsureInitialized();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal unsafe void ToXmlInternal(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
			const int cPadding = 12;
			// Reserves room for the start tag only, with 8 units per attribute character to leave
			// space for escaping. Child content is not counted here. Example: sTag "X" with S, T
			// and UUID all null gives 5+1+5+5+8+45+12 = 81.
			int  iXmlLength = (5+sTag.Length+5+(m_S== null ? 0 : m_S.Length*8)+5+(m_T== null ? 0 : m_T.Length*8)+8+(m_UUID== null ? 0 : m_UUID.Length*8))+45+cPadding ;
            sbXml.EnsureCapacity((uint)iXmlLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type. This lets a parent that declares a base type keep the
			// concrete type. String != in C# compares by value.
			if("COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPING" != sType)
			{
				sbXml.Append(" xsi:type=\"COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPING\"");
			}
			// Null attributes are left out entirely. Non-null values go through AppendEscaped, so
			// quotes and markup characters in the value cannot break the attribute.
			if(null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(null != m_UUID)
			{																
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>');
            sbXml.Append('\r', '\n');
            // This child order must match the order FromXml scans. The reader checks each slot
            // once, in sequence, so writing in a different order would leave elements unread on
            // the way back in.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_CRYPTO_CERTIFICATE_REF != null)
            {
                m_CRYPTO_CERTIFICATE_REF.ToXml(sbXml, "CRYPTO-CERTIFICATE-REF", "COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPINGCRYPTO-CERTIFICATE-REF");
            }
            if (m_CRYPTO_SERVICE_CERTIFICATE_REF != null)
            {
                m_CRYPTO_SERVICE_CERTIFICATE_REF.ToXml(sbXml, "CRYPTO-SERVICE-CERTIFICATE-REF", "COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPINGCRYPTO-SERVICE-CERTIFICATE-REF");
            }
            // Closes the element with the same tag name the caller passed for the start tag.
            sbXml.AppendEndTag(sTag);
        }
		#endregion
		#region from Xml-Streams

		/// <summary>
		/// Parses a whole XML string whose root element has this element's name. The scanner is
		/// disposed by the using block, and the content flag returned through bScanEndTag is
		/// discarded because nothing follows the root.
		/// </summary>
		public static COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPING", false))
				return COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING_FromXml(s, out bool bScanEndTag);
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name, inside the start tag. It returns
		/// a new instance. bScanEndTag is true when the start tag ended with '&gt;' and the child
		/// elements and end tag were therefore to be scanned. Otherwise the value comes from
		/// ScanEndToElement.
		/// </summary>
		internal static unsafe COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING_FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING xThis = new COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING();
			bool b_S=false;
			bool b_T=false;
			bool b_UUID=false;
			// All name tests below read UTF-16 characters straight from the scanner content at
			// s.index, several at a time, as uint (2 chars) or long (4 chars). Each EnsureCapacity
			// call is passed the count of characters that its following comparisons touch.
			char* ptr = (char*)s.pContent;
			// Each pass recognizes one attribute or the end of the start tag. lastname is set to
			// the attribute being tested before each comparison.
			while(true) {
				s.ScanWhiteSpaceAndComment();
				s.EnsureCapacity(5);
				s.lastname="S";
				// Two characters are compared as one uint against a constant. On a match, the
				// index skips those 2 characters, and ScanIdentifier reads the value.
				if(*(uint*)((ptr)+(s.index))==3997779)
				{
					s.index+=2;
					// A repeated S attribute throws Begin_xml_scan_at_wrong_place with the
					// attribute name and the current row. T and UUID are handled the same way
					// through their own flags.
					if(b_S)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Begin_xml_scan_at_wrong_place,"S",s.iRow);
					}
					xThis.m_S=s.ScanIdentifier();
					b_S=true;
				} else 
				{
					s.lastname="T";
					if(*(uint*)((ptr)+(s.index))==3997780)
					{
						s.index+=2;
						if(b_T)
						{
							throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Begin_xml_scan_at_wrong_place,"T",s.iRow);
						}
						xThis.m_T=s.ScanIdentifier();
						b_T=true;
					} else 
					{
						s.lastname="UUID";
						// First a single-char check rejects most inputs cheaply. Then four
						// characters are compared as one long, and finally the fifth character
						// must be '='. That is why a match skips 5 characters.
						if(*(ushort*)((ptr)+(s.index))=='U' && (*(long*)((ptr)+(s.index))-19140611954507861)==0 && ((uint)*(ushort*)((ptr)+(s.index+4))) == '=')
						{
							s.index+=5;
							if(b_UUID)
							{
								throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Begin_xml_scan_at_wrong_place,"UUID",s.iRow);
							}
							xThis.m_UUID=s.ScanIdentifier();
							b_UUID=true;
						} else if(*(ushort*)((ptr)+(s.index))=='>' || (*(ushort*)((ptr)+(s.index))=='/' && (*(ushort*)((ptr)+(s.index+1))=='>'))) { 
							 break; 
						} else {
							s.ScanUnexpectedAttribute();
						}
					}
				}
			}
			s.lastname=null;
			// A plain '>' means content follows, so the index steps past it and bScanEndTag is set
			// true. Any other character is handed to ScanEndToElement to decide.
			if(*(ushort*)((ptr)+(s.index))=='>')
			{
				++s.index;
				bScanEndTag = true;
			} else {
				bScanEndTag = s.ScanEndToElement();
			}
			// Child elements are scanned only for a start tag with content. A self-closed element
			// keeps every child null.
			if(bScanEndTag)
			{
				s.ScanWhiteSpaceAndComment();
				// Each child slot pushes its element name onto lastnode_stack before the test and
				// pops it afterwards. The push and pop must stay paired, or the stack depth drifts
				// for every later slot and for the caller.
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="SHORT-NAME";
				s.EnsureCapacity(12);
				// The tag name is matched by comparing packed characters against constants, and
				// then ScanNCharArray(11) is called. The skip of 11 covers '<' plus the
				// 10-character name "SHORT-NAME".
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'S' && (*(long*)((ptr) + (s.index + 1)) - 23081287397408851) == 0 && (*(long*)((ptr) + (s.index + 5)) - 18296208496590932) == 0 && (*(uint*)((ptr) + (s.index + 9)) - 4522061) == 0 && s.ScanNCharArray(11))
				{
					s.index+=11;
					bool bScanEndTag_SHORT_NAME;
					xThis.m_SHORT_NAME=IDENTIFIER.IDENTIFIER_FromXml(s, out bScanEndTag_SHORT_NAME);
					// When the child had content, its closing tag must follow. 12 characters ("</"
					// plus the name) are compared, ScanUnexpectedElementEnd is called on a
					// mismatch, those 12 are skipped, and a final '>' is required.
					if(bScanEndTag_SHORT_NAME)
					{
						s.EnsureCapacity(13);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 23081287397408851) != 0 || (*(long*)((ptr) + (s.index + 6)) - 18296208496590932) != 0 || (*(uint*)((ptr) + (s.index + 10)) - 4522061) != 0)
						{
							s.ScanUnexpectedElementEnd("SHORT-NAME");
						}
						s.index+=12;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				else
                {
					// SHORT-NAME is mandatory: when it is missing, reading stops here with
					// Begin_element_expected and the current row.
					throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Begin_element_expected, "SHORT-NAME", s.iRow);
                }
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// Optional child: there is no else branch, so when SHORT-NAME-FRAGMENTS is absent
				// the field stays null and the index does not move. Every later slot follows this
				// same optional pattern with its own name length.
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'S' && (*(long*)((ptr) + (s.index + 1)) - 23081287397408851) == 0 && (*(long*)((ptr) + (s.index + 5)) - 18296208496590932) == 0 && (*(long*)((ptr) + (s.index + 9)) - 19703441647796301) == 0 && (*(long*)((ptr) + (s.index + 13)) - 21673878153658450) == 0 && (*(long*)((ptr) + (s.index + 17)) - 23362783849349189) == 0 && s.ScanNCharArray(21))
				{
					s.index+=21;
					bool bScanEndTag_SHORT_NAME_FRAGMENTS;
					xThis.m_SHORT_NAME_FRAGMENTS= COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS.COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS_FromXml(s, out bScanEndTag_SHORT_NAME_FRAGMENTS);
					if(bScanEndTag_SHORT_NAME_FRAGMENTS)
					{
						s.EnsureCapacity(23);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 23081287397408851) != 0 || (*(long*)((ptr) + (s.index + 6)) - 18296208496590932) != 0 || (*(long*)((ptr) + (s.index + 10)) - 19703441647796301) != 0 || (*(long*)((ptr) + (s.index + 14)) - 21673878153658450) != 0 || (*(long*)((ptr) + (s.index + 18)) - 23362783849349189) != 0)
						{
							s.ScanUnexpectedElementEnd("SHORT-NAME-FRAGMENTS");
						}
						s.index+=22;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				} 
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="LONG-NAME";
				s.EnsureCapacity(11);
				// Skip 10 = '<' plus the 9-character "LONG-NAME". The end check later skips 11,
				// which is "</" plus 9.
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'L' && (*(long*)((ptr) + (s.index + 1)) - 19985058359083084) == 0 && (*(long*)((ptr) + (s.index + 5)) - 21673852384706605) == 0 && ((uint)*(ushort*)((ptr) + (s.index + 9))) == 'E' && s.ScanNCharArray(10))
				{
					s.index+=10;
					bool bScanEndTag_LONG_NAME;
					xThis.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAME_FromXml(s, out bScanEndTag_LONG_NAME);
					if(bScanEndTag_LONG_NAME)
					{
						s.EnsureCapacity(12);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 19985058359083084) != 0 || (*(long*)((ptr) + (s.index + 6)) - 21673852384706605) != 0 || ((uint)*(ushort*)((ptr) + (s.index + 10))) != 'E')
						{
							s.ScanUnexpectedElementEnd("LONG-NAME");
						}
						s.index+=11;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="DESC";
				s.EnsureCapacity(6);
				// DESC is short enough that one long comparison after the leading '<' covers its
				// name. Skip 5 = 1 + 4.
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'D' && (*(long*)((ptr) + (s.index + 1)) - 18859179926421572) == 0 && s.ScanNCharArray(5))
				{
					s.index+=5;
					bool bScanEndTag_DESC;
					xThis.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_FromXml(s, out bScanEndTag_DESC);
					if(bScanEndTag_DESC)
					{
						s.EnsureCapacity(7);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 18859179926421572) != 0)
						{
							s.ScanUnexpectedElementEnd("DESC");
						}
						s.index+=6;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="CATEGORY";
				s.EnsureCapacity(10);
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'C' && (*(long*)((ptr) + (s.index + 1)) - 19422134174548035) == 0 && (*(long*)((ptr) + (s.index + 5)) - 25051625119744071) == 0 && s.ScanNCharArray(9))
				{
					s.index+=9;
					bool bScanEndTag_CATEGORY;
					xThis.m_CATEGORY=CATEGORY_STRING.CATEGORY_STRING_FromXml(s, out bScanEndTag_CATEGORY);
					if(bScanEndTag_CATEGORY)
					{
						s.EnsureCapacity(11);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 19422134174548035) != 0 || (*(long*)((ptr) + (s.index + 6)) - 25051625119744071) != 0)
						{
							s.ScanUnexpectedElementEnd("CATEGORY");
						}
						s.index+=10;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="ADMIN-DATA";
				s.EnsureCapacity(12);
				// ADMIN-DATA and ANNOTATIONS both start with 'A', so the cheap first-char test
				// passes for both. The long comparisons then tell them apart.
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'A' && (*(long*)((ptr) + (s.index + 1)) - 20548004016816193) == 0 && (*(long*)((ptr) + (s.index + 5)) - 18296165546917966) == 0 && (*(uint*)((ptr) + (s.index + 9)) - 4259924) == 0 && s.ScanNCharArray(11))
				{
					s.index+=11;
					bool bScanEndTag_ADMIN_DATA;
					xThis.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.ADMIN_DATA_FromXml(s, out bScanEndTag_ADMIN_DATA);
					if(bScanEndTag_ADMIN_DATA)
					{
						s.EnsureCapacity(13);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 20548004016816193) != 0 || (*(long*)((ptr) + (s.index + 6)) - 18296165546917966) != 0 || (*(uint*)((ptr) + (s.index + 10)) - 4259924) != 0)
						{
							s.ScanUnexpectedElementEnd("ADMIN-DATA");
						}
						s.index+=12;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="INTRODUCTION";
				s.EnsureCapacity(14);
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'I' && (*(long*)((ptr) + (s.index + 1)) - 23081308872638537) == 0 && (*(long*)((ptr) + (s.index + 5)) - 18859188516290639) == 0 && (*(long*)((ptr) + (s.index + 9)) - 21955387490631764) == 0 && s.ScanNCharArray(13))
				{
					s.index+=13;
					bool bScanEndTag_INTRODUCTION;
					xThis.m_INTRODUCTION=DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCK_FromXml(s, out bScanEndTag_INTRODUCTION);
					if(bScanEndTag_INTRODUCTION)
					{
						s.EnsureCapacity(15);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 23081308872638537) != 0 || (*(long*)((ptr) + (s.index + 6)) - 18859188516290639) != 0 || (*(long*)((ptr) + (s.index + 10)) - 21955387490631764) != 0)
						{
							s.ScanUnexpectedElementEnd("INTRODUCTION");
						}
						s.index+=14;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="ANNOTATIONS";
				s.EnsureCapacity(13);
				// Skip 12 = '<' plus the 11-character "ANNOTATIONS". The closing check at the end
				// of this block is two characters longer.
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'A' && (*(long*)((ptr) + (s.index + 1)) - 22236858172702785) == 0 && (*(long*)((ptr) + (s.index + 5)) - 20548034081390676) == 0 && (*(uint*)((ptr) + (s.index + 9)) - 5111887) == 0 && ((uint)*(ushort*)((ptr) + (s.index + 11))) == 'S' && s.ScanNCharArray(12))
				{
					s.index+=12;
					bool bScanEndTag_ANNOTATIONS;
					xThis.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ANNOTATIONS_FromXml(s, out bScanEndTag_ANNOTATIONS);
					if(bScanEndTag_ANNOTATIONS)
					{
						s.EnsureCapacity(14);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 22236858172702785) != 0 || (*(long*)((ptr) + (s.index + 6)) - 20548034081390676) != 0 || (*(uint*)((ptr) + (s.index + 10)) - 5111887) != 0 || ((uint)*(ushort*)((ptr) + (s.index + 12))) != 'S')
						{
							s.ScanUnexpectedElementEnd("ANNOTATIONS");
						}
						s.index+=13;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="VARIATION-POINT";
				s.EnsureCapacity(17);
				// Skip 16 = '<' plus the 15-character "VARIATION-POINT".
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'V' && (*(long*)((ptr) + (s.index + 1)) - 20548025491456086) == 0 && (*(long*)((ptr) + (s.index + 5)) - 22236836698259521) == 0 && (*(long*)((ptr) + (s.index + 9)) - 22236866760474702) == 0 && (*(uint*)((ptr) + (s.index + 13)) - 5111881) == 0 && ((uint)*(ushort*)((ptr) + (s.index + 15))) == 'T' && s.ScanNCharArray(16))
				{
					s.index+=16;
					bool bScanEndTag_VARIATION_POINT;
					xThis.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.VARIATION_POINT_FromXml(s, out bScanEndTag_VARIATION_POINT);
					if(bScanEndTag_VARIATION_POINT)
					{
						s.EnsureCapacity(18);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 20548025491456086) != 0 || (*(long*)((ptr) + (s.index + 6)) - 22236836698259521) != 0 || (*(long*)((ptr) + (s.index + 10)) - 22236866760474702) != 0 || (*(uint*)((ptr) + (s.index + 14)) - 5111881) != 0 || ((uint)*(ushort*)((ptr) + (s.index + 16))) != 'T')
						{
							s.ScanUnexpectedElementEnd("VARIATION-POINT");
						}
						s.index+=17;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="CRYPTO-CERTIFICATE-REF";
				s.EnsureCapacity(24);
				// CRYPTO-CERTIFICATE-REF and CRYPTO-SERVICE-CERTIFICATE-REF share the same first
				// long comparison. The second long differs, so a service reference fails this test
				// without moving the index and is picked up by the next slot.
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'C' && (*(long*)((ptr) + (s.index + 1)) - 22518380394315843) == 0 && (*(long*)((ptr) + (s.index + 5)) - 18859016718319700) == 0 && (*(long*)((ptr) + (s.index + 9)) - 20548034082504773) == 0 && (*(long*)((ptr) + (s.index + 13)) - 18296161253785670) == 0 && (*(long*)((ptr) + (s.index + 17)) - 23081141368324180) == 0 && (*(uint*)((ptr) + (s.index + 21)) - 4587589) == 0 && s.ScanNCharArray(23))
				{
					s.index+=23;
					bool bScanEndTag_CRYPTO_CERTIFICATE_REF;
					xThis.m_CRYPTO_CERTIFICATE_REF=COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF.COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF_FromXml(s, out bScanEndTag_CRYPTO_CERTIFICATE_REF);
					if(bScanEndTag_CRYPTO_CERTIFICATE_REF)
					{
						s.EnsureCapacity(25);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 22518380394315843) != 0 || (*(long*)((ptr) + (s.index + 6)) - 18859016718319700) != 0 || (*(long*)((ptr) + (s.index + 10)) - 20548034082504773) != 0 || (*(long*)((ptr) + (s.index + 14)) - 18296161253785670) != 0 || (*(long*)((ptr) + (s.index + 18)) - 23081141368324180) != 0 || (*(uint*)((ptr) + (s.index + 22)) - 4587589) != 0)
						{
							s.ScanUnexpectedElementEnd("CRYPTO-CERTIFICATE-REF");
						}
						s.index+=24;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				s.currnode_max_index--;
				s.ScanWhiteSpaceAndComment();
				s.currnode_max_index++;
				s.lastnode_stack[s.currnode_max_index]="CRYPTO-SERVICE-CERTIFICATE-REF";
				s.EnsureCapacity(32);
				// This is the last child slot. An element that appears earlier than its slot, or
				// one with an unknown name, is not consumed by any block, so this method returns
				// with s.index still on it.
				if (*(ushort*)((ptr) + (s.index)) == '<' && *(ushort*)((ptr) + (s.index + 1)) == 'C' && (*(long*)((ptr) + (s.index + 1)) - 22518380394315843) == 0 && (*(long*)((ptr) + (s.index + 5)) - 23362616345690196) == 0 && (*(long*)((ptr) + (s.index + 9)) - 20548042672439365) == 0 && (*(long*)((ptr) + (s.index + 13)) - 18859016717664323) == 0 && (*(long*)((ptr) + (s.index + 17)) - 20548034082504773) == 0 && (*(long*)((ptr) + (s.index + 21)) - 18296161253785670) == 0 && (*(long*)((ptr) + (s.index + 25)) - 23081141368324180) == 0 && (*(uint*)((ptr) + (s.index + 29)) - 4587589) == 0 && s.ScanNCharArray(31))
				{
					s.index+=31;
					bool bScanEndTag_CRYPTO_SERVICE_CERTIFICATE_REF;
					xThis.m_CRYPTO_SERVICE_CERTIFICATE_REF=COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF.COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF_FromXml(s, out bScanEndTag_CRYPTO_SERVICE_CERTIFICATE_REF);
					if(bScanEndTag_CRYPTO_SERVICE_CERTIFICATE_REF)
					{
						s.EnsureCapacity(33);
						if ((*(uint*)((ptr) + (s.index)) - 3080252) != 0 || (*(long*)((ptr) + (s.index + 2)) - 22518380394315843) != 0 || (*(long*)((ptr) + (s.index + 6)) - 23362616345690196) != 0 || (*(long*)((ptr) + (s.index + 10)) - 20548042672439365) != 0 || (*(long*)((ptr) + (s.index + 14)) - 18859016717664323) != 0 || (*(long*)((ptr) + (s.index + 18)) - 20548034082504773) != 0 || (*(long*)((ptr) + (s.index + 22)) - 18296161253785670) != 0 || (*(long*)((ptr) + (s.index + 26)) - 23081141368324180) != 0 || (*(uint*)((ptr) + (s.index + 30)) - 4587589) != 0)
						{
							s.ScanUnexpectedElementEnd("CRYPTO-SERVICE-CERTIFICATE-REF");
						}
						s.index+=32;
						if(*(ushort*)((ptr)+(s.index))==62) // '>'
						{
							++s.index;
						} else {
							s.ScanUnexpectedChar();
						}
					}
				}
				s.currnode_max_index--;
				// Skipping trailing whitespace and comments leaves the index on this element's own
				// end tag. The caller then checks that tag.
				s.ScanWhiteSpaceAndComment();
			} else {
				s.ScanWhiteSpaceAndComment();
			}
		// The instance is returned even when optional children are absent. Those fields are simply
		// left null.
		return xThis;
		}
		#endregion
	}
}
