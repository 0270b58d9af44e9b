/*
 * Converts an ETH-IP-PROPS XML element to and from an object that adds short-name fragments, a
 * variation point and IPv4 and IPv6 property blocks to the identifiable fields it inherits. ToXml
 * writes the start tag with optional xsi:type, S, T and UUID attributes, then each non-null child
 * in a fixed order, then the end tag. FromXml drives an XmlScanner over the text: an attribute
 * loop, then one matching attempt per child in that same order, each handing the cursor to the
 * child type's own FromXml_* method. Parsing and child parsers share the scanner's cursor iScan,
 * its depth counter and tags stack, so each step must leave the cursor just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_IP_PROPS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Element type for ETH-IP-PROPS; m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
	/// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are not declared here and come
	/// from ARIdentifiable, while the four fields below are the ones this type adds.
	/// </summary>
	public class ETH_IP_PROPS : ARIdentifiable	
	{	
		#region Private Fields
		/// <summary>
		/// Each of these four fields stays null when its element is absent from parsed XML, and a
		/// null field is left out of ToXml output, so null is the normal "not present" value.
		/// </summary>
		protected ETH_IP_PROPSSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT	m_VARIATION_POINT;
		protected IPV_4_PROPS	m_IPV_4_PROPS;
		protected IPV_6_PROPS	m_IPV_6_PROPS;
		#endregion	// Private Fields
		#region Public Properties
		public ETH_IP_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{ 
			get
			{ 
				return m_SHORT_NAME_FRAGMENTS; 
			}
			set
			{ 
				m_SHORT_NAME_FRAGMENTS = value; 
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{ 
			get
			{ 
				return m_VARIATION_POINT; 
			}
			set
			{ 
				m_VARIATION_POINT = value; 
			}
		}

		public IPV_4_PROPS IPV_4_PROPS
		{ 
			get
			{ 
				return m_IPV_4_PROPS; 
			}
			set
			{ 
				m_IPV_4_PROPS = value; 
			}
		}

		public IPV_6_PROPS IPV_6_PROPS
		{ 
			get
			{ 
				return m_IPV_6_PROPS; 
			}
			set
			{ 
				m_IPV_6_PROPS = value; 
			}
		}

		#endregion	// Public Properties

		#region ToXml
		/// <summary>
		/// Public entry for writing: emits the whole element, then a CRLF after the end tag, which
		/// ToXml_Body alone does not add.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml_Body(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes start tag, children and end tag with no trailing line break; the child order here
		/// must match the order FromXml_ETH_IP_PROPS tries them in, or written output would not
		/// parse back.
		/// </summary>
		internal void ToXml_Body(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Reserve: fixed overheads plus eight units per attribute
			// character; e.g. sTag "ETH-IP-PROPS" (12 chars) with S, T and UUID all null gives
			// 5+12+5+5+8+12+12 = 59.
			int xml_size = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 12 + 12;
			sbXml.Reserve((uint)xml_size);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type name differs from
			// ETH-IP-PROPS, so an element written in its own declared slot carries no type
			// attribute.
			if (sType != "ETH-IP-PROPS")
			{
				sbXml.Write(" xsi:type=\"ETH-IP-PROPS\"");
			}
			// Attribute values are written as stored; nothing in this method escapes quotes or
			// ampersands in m_S, m_T or m_UUID.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.Write(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.Write(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.Write(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is closed with '>' and a CRLF before any child is written, so an
			// element with no children still gets a separate end tag rather than "/>".
			sbXml.Write('>', '\r', '\n');


			// Children are written in a fixed order: inherited identification fields first, then
			// VARIATION-POINT, IPV-4-PROPS and IPV-6-PROPS; each child writes its own tags.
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
			if (m_IPV_4_PROPS != null)
			{
				m_IPV_4_PROPS.ToXml(sbXml, "IPV-4-PROPS", "IPV-4-PROPS"); 
			}
			if (m_IPV_6_PROPS != null)
			{
				m_IPV_6_PROPS.ToXml(sbXml, "IPV-6-PROPS", "IPV-6-PROPS"); 
			}

			// End tag uses the same sTag as the start tag, so the caller's tag name controls both.
			sbXml.WriteEndTag(sTag); 
		}
		#endregion	// ToXml
		#region FromXml
		/// <summary>
		/// Parses a complete XML string into a new object; the scanner is disposed when parsing
		/// ends, and the end-tag flag from the inner parser is discarded here.
		/// </summary>
		public static ETH_IP_PROPS FromXml(string sXml) 
		{ 
			using (XmlScanner s = new XmlScanner(sXml, "ETH-IP-PROPS", false))
			{
				return FromXml_ETH_IP_PROPS(s, out _);
			}
		}

		#pragma warning disable CS8632
		/// <summary>
		/// Precondition: the scanner sits just after the element name inside the start tag. Returns
		/// the filled object and sets bScanEndTag to true when the element has content, meaning the
		/// caller must still consume "&lt;/tag&gt;"; this method never consumes its own end tag.
		/// </summary>
		internal static unsafe ETH_IP_PROPS FromXml_ETH_IP_PROPS(XmlScanner s, out bool bScanEndTag) 
		{
			var obj = new ETH_IP_PROPS();

			// One flag per known attribute so a second S, T or UUID on the same start tag is
			// reported instead of silently overwriting the first.
			bool obj_S = false;
			bool obj_T = false;
			bool obj_UUID = false;

			// Attributes
			while (true) 
			{
				s.SkipWhiteSpace();
				// Five characters are made readable because the longest prefix tested below is
				// "UUID=", checked at offsets 0 through 4.
				s.RequireChars(5);
				// s.tag records which attribute is being tried at each step and is reset to null
				// once the attribute loop ends.
				s.tag="S";
				// The name must be followed directly by '=', so "S =" with a space does not match
				// and falls through to ScanPastAttribute.
				if (s.pData[s.iScan] == (ushort)'S' && s.pData[s.iScan + 1] == (ushort)'=') 
				{
					s.iScan+=2;
					if (obj_S)
					{
						// Duplicate attribute: the flag set on the first occurrence triggers
						// Error.Attribute here.
						throw new XmlScanException(Error.Attribute, "S", s.Text);
					}
					obj.m_S = s.scan_attribute();
					obj_S=true;
					continue;
				}
				s.tag="T";
				if (s.pData[s.iScan] == (ushort)'T' && s.pData[s.iScan + 1] == (ushort)'=') 
				{
					s.iScan+=2;
					if (obj_T)
					{
						throw new XmlScanException(Error.Attribute, "T", s.Text);
					}
					obj.m_T = s.scan_attribute();
					obj_T=true;
					continue;
				}
				s.tag="UUID";
				if (s.pData[s.iScan] == (ushort)'U' && s.pData[s.iScan + 1] == (ushort)'U' && s.pData[s.iScan + 2] == (ushort)'I' && s.pData[s.iScan + 3] == (ushort)'D' && s.pData[s.iScan + 4] == (ushort)'=') 
				{
					s.iScan+=5;
					if (obj_UUID)
					{
						throw new XmlScanException(Error.Attribute, "UUID", s.Text);
					}
					obj.m_UUID = s.scan_attribute();
					obj_UUID=true;
					continue;
				}


				// End of attributes is '>' or "/>"; this test comes after the name tests, so any
				// attribute text is consumed before the tag end is accepted.
				if (s.pData[s.iScan] == (ushort)'>' || s.pData[s.iScan] == (ushort)'/' && s.pData[s.iScan + 1] == (ushort)'>')
				{
					break;
				}

				// Any attribute other than S, T or UUID is passed over without being stored, and
				// the loop tries again at the next attribute.
				s.ScanPastAttribute();
			}
			s.tag = null;
			// Defaults to true for the plain '>' case; only the "/>" path below can set it from
			// FinishStartTagAttributesScan.
			bScanEndTag = true;
			if (s.pData[s.iScan] == (ushort)'>')
			{
				++s.iScan;
			}
			else
			{
				bScanEndTag = s.FinishStartTagAttributesScan();
			}

			// When false, the element has no content, every child field stays null, and even the
			// required SHORT-NAME is not demanded.
			if (bScanEndTag) 
			{
				// Tags
				s.SkipWhiteSpace();
				// Each child attempt pushes its name onto s.tags at a new depth and pops it
				// afterwards, so the scanner knows which element is being read while the child
				// parser runs.
				s.depth++;
				// Twelve characters cover '<', the ten letters of SHORT-NAME and one more at
				// offset 11, which OptNext examines just past the name so that a longer name
				// sharing this prefix is not taken as a match.
				s.tags[s.depth] = "SHORT-NAME"; s.RequireChars(12);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'S' && s.pData[s.iScan + 2] == (ushort)'H' && s.pData[s.iScan + 3] == (ushort)'O' 
				&& s.pData[s.iScan + 4] == (ushort)'R' && s.pData[s.iScan + 5] == (ushort)'T' && s.pData[s.iScan + 6] == (ushort)'-' && s.pData[s.iScan + 7] == (ushort)'N' 
				&& s.pData[s.iScan + 8] == (ushort)'A' && s.pData[s.iScan + 9] == (ushort)'M' && s.pData[s.iScan + 10] == (ushort)'E' && s.OptNext(11u)) 
				{
					// Element SHORT-NAME
					s.iScan+=11;
					// The child parser starts just past "<SHORT-NAME" and reports through
					// bChildEndTag whether its "</SHORT-NAME>" still has to be read here.
					obj.m_SHORT_NAME = IDENTIFIER.FromXml_IDENTIFIER(s, out bool bChildEndTag);
					// SCAN_ENDTAG element SHORT-NAME
					if (bChildEndTag)
					{
						// Thirteen characters cover "</", the ten name letters and the character
						// at offset 12 tested for '>'.
						s.RequireChars(13);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'S' || s.pData[s.iScan + 3] != (ushort)'H'
						|| s.pData[s.iScan + 4] != (ushort)'O' || s.pData[s.iScan + 5] != (ushort)'R' || s.pData[s.iScan + 6] != (ushort)'T' || s.pData[s.iScan + 7] != (ushort)'-'
						|| s.pData[s.iScan + 8] != (ushort)'N' || s.pData[s.iScan + 9] != (ushort)'A' || s.pData[s.iScan + 10] != (ushort)'M' || s.pData[s.iScan + 11] != (ushort)'E')
						{
							// On a mismatch the text at the cursor goes to ScanEndTag with the
							// expected name.
							s.ScanEndTag("SHORT-NAME");
						}
						// Skips "</SHORT-NAME" (12 characters); a directly following '>' is
						// consumed, anything else such as whitespace before '>' goes to
						// FinishEndTagScan.
						s.iScan+=12;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				else
				{
					// SHORT-NAME is the one required child: if the first non-whitespace content is
					// anything else, parsing stops with Error.TagExpected.
					throw new XmlScanException(Error.TagExpected, "SHORT-NAME", s.Text); 
				}
				// Every later child is optional and has no else branch, so a missing one leaves
				// its field null and the cursor unchanged for the next attempt.
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// Same scheme as SHORT-NAME: 22 = '<' + 20 letters + 1 for OptNext at offset 21,
				// and the end-tag check below needs 23 = "</" + 20 + 1.
				s.tags[s.depth] = "SHORT-NAME-FRAGMENTS"; s.RequireChars(22);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'S' && s.pData[s.iScan + 2] == (ushort)'H' && s.pData[s.iScan + 3] == (ushort)'O' 
				&& s.pData[s.iScan + 4] == (ushort)'R' && s.pData[s.iScan + 5] == (ushort)'T' && s.pData[s.iScan + 6] == (ushort)'-' && s.pData[s.iScan + 7] == (ushort)'N' 
				&& s.pData[s.iScan + 8] == (ushort)'A' && s.pData[s.iScan + 9] == (ushort)'M' && s.pData[s.iScan + 10] == (ushort)'E' && s.pData[s.iScan + 11] == (ushort)'-' 
				&& s.pData[s.iScan + 12] == (ushort)'F' && s.pData[s.iScan + 13] == (ushort)'R' && s.pData[s.iScan + 14] == (ushort)'A' && s.pData[s.iScan + 15] == (ushort)'G' 
				&& s.pData[s.iScan + 16] == (ushort)'M' && s.pData[s.iScan + 17] == (ushort)'E' && s.pData[s.iScan + 18] == (ushort)'N' && s.pData[s.iScan + 19] == (ushort)'T' 
				&& s.pData[s.iScan + 20] == (ushort)'S' && s.OptNext(21u)) 
				{
					// Element SHORT-NAME-FRAGMENTS
					s.iScan+=21;
					// This child's ToXml takes no type name, and its parser is called the same way
					// as the others.
					obj.m_SHORT_NAME_FRAGMENTS = ETH_IP_PROPSSHORT_NAME_FRAGMENTS.FromXml_ETH_IP_PROPSSHORT_NAME_FRAGMENTS(s, out bool bChildEndTag);
					// SCAN_ENDTAG element SHORT-NAME-FRAGMENTS
					if (bChildEndTag)
					{
						s.RequireChars(23);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'S' || s.pData[s.iScan + 3] != (ushort)'H'
						|| s.pData[s.iScan + 4] != (ushort)'O' || s.pData[s.iScan + 5] != (ushort)'R' || s.pData[s.iScan + 6] != (ushort)'T' || s.pData[s.iScan + 7] != (ushort)'-'
						|| s.pData[s.iScan + 8] != (ushort)'N' || s.pData[s.iScan + 9] != (ushort)'A' || s.pData[s.iScan + 10] != (ushort)'M' || s.pData[s.iScan + 11] != (ushort)'E'
						|| s.pData[s.iScan + 12] != (ushort)'-' || s.pData[s.iScan + 13] != (ushort)'F' || s.pData[s.iScan + 14] != (ushort)'R' || s.pData[s.iScan + 15] != (ushort)'A'
						|| s.pData[s.iScan + 16] != (ushort)'G' || s.pData[s.iScan + 17] != (ushort)'M' || s.pData[s.iScan + 18] != (ushort)'E' || s.pData[s.iScan + 19] != (ushort)'N'
						|| s.pData[s.iScan + 20] != (ushort)'T' || s.pData[s.iScan + 21] != (ushort)'S')
						{
							s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.iScan+=22;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// Each child is tried once and only in this order, so a child that appears out of
				// order or twice is not consumed here and is left in front of the caller's end-tag
				// check.
				s.tags[s.depth] = "LONG-NAME"; s.RequireChars(11);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'L' && s.pData[s.iScan + 2] == (ushort)'O' && s.pData[s.iScan + 3] == (ushort)'N' 
				&& s.pData[s.iScan + 4] == (ushort)'G' && s.pData[s.iScan + 5] == (ushort)'-' && s.pData[s.iScan + 6] == (ushort)'N' && s.pData[s.iScan + 7] == (ushort)'A' 
				&& s.pData[s.iScan + 8] == (ushort)'M' && s.pData[s.iScan + 9] == (ushort)'E' && s.OptNext(10u)) 
				{
					// Element LONG-NAME
					s.iScan+=10;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_MULTILANGUAGE_LONG_NAME(s, out bool bChildEndTag);
					// SCAN_ENDTAG element LONG-NAME
					if (bChildEndTag)
					{
						s.RequireChars(12);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'L' || s.pData[s.iScan + 3] != (ushort)'O'
						|| s.pData[s.iScan + 4] != (ushort)'N' || s.pData[s.iScan + 5] != (ushort)'G' || s.pData[s.iScan + 6] != (ushort)'-' || s.pData[s.iScan + 7] != (ushort)'N'
						|| s.pData[s.iScan + 8] != (ushort)'A' || s.pData[s.iScan + 9] != (ushort)'M' || s.pData[s.iScan + 10] != (ushort)'E')
						{
							s.ScanEndTag("LONG-NAME");
						}
						s.iScan+=11;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// DESC example of the length arithmetic: '<' + 4 letters + 1 gives 6 for the
				// start, and "</" + 4 + 1 gives 7 for the end.
				s.tags[s.depth] = "DESC"; s.RequireChars(6);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'D' && s.pData[s.iScan + 2] == (ushort)'E' && s.pData[s.iScan + 3] == (ushort)'S' 
				&& s.pData[s.iScan + 4] == (ushort)'C' && s.OptNext(5u)) 
				{
					// Element DESC
					s.iScan+=5;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bool bChildEndTag);
					// SCAN_ENDTAG element DESC
					if (bChildEndTag)
					{
						s.RequireChars(7);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'D' || s.pData[s.iScan + 3] != (ushort)'E'
						|| s.pData[s.iScan + 4] != (ushort)'S' || s.pData[s.iScan + 5] != (ushort)'C')
						{
							s.ScanEndTag("DESC");
						}
						s.iScan+=6;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// CATEGORY content is read by CATEGORY_STRING's parser, matching the type name
				// ToXml passes for it.
				s.tags[s.depth] = "CATEGORY"; s.RequireChars(10);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'C' && s.pData[s.iScan + 2] == (ushort)'A' && s.pData[s.iScan + 3] == (ushort)'T' 
				&& s.pData[s.iScan + 4] == (ushort)'E' && s.pData[s.iScan + 5] == (ushort)'G' && s.pData[s.iScan + 6] == (ushort)'O' && s.pData[s.iScan + 7] == (ushort)'R' 
				&& s.pData[s.iScan + 8] == (ushort)'Y' && s.OptNext(9u)) 
				{
					// Element CATEGORY
					s.iScan+=9;
					obj.m_CATEGORY = CATEGORY_STRING.FromXml_CATEGORY_STRING(s, out bool bChildEndTag);
					// SCAN_ENDTAG element CATEGORY
					if (bChildEndTag)
					{
						s.RequireChars(11);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'C' || s.pData[s.iScan + 3] != (ushort)'A'
						|| s.pData[s.iScan + 4] != (ushort)'T' || s.pData[s.iScan + 5] != (ushort)'E' || s.pData[s.iScan + 6] != (ushort)'G' || s.pData[s.iScan + 7] != (ushort)'O'
						|| s.pData[s.iScan + 8] != (ushort)'R' || s.pData[s.iScan + 9] != (ushort)'Y')
						{
							s.ScanEndTag("CATEGORY");
						}
						s.iScan+=10;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// ADMIN-DATA has the same length as SHORT-NAME, so both use 12 and 13 as their
				// required counts.
				s.tags[s.depth] = "ADMIN-DATA"; s.RequireChars(12);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'A' && s.pData[s.iScan + 2] == (ushort)'D' && s.pData[s.iScan + 3] == (ushort)'M' 
				&& s.pData[s.iScan + 4] == (ushort)'I' && s.pData[s.iScan + 5] == (ushort)'N' && s.pData[s.iScan + 6] == (ushort)'-' && s.pData[s.iScan + 7] == (ushort)'D' 
				&& s.pData[s.iScan + 8] == (ushort)'A' && s.pData[s.iScan + 9] == (ushort)'T' && s.pData[s.iScan + 10] == (ushort)'A' && s.OptNext(11u)) 
				{
					// Element ADMIN-DATA
					s.iScan+=11;
					obj.m_ADMIN_DATA = ADMIN_DATA.FromXml_ADMIN_DATA(s, out bool bChildEndTag);
					// SCAN_ENDTAG element ADMIN-DATA
					if (bChildEndTag)
					{
						s.RequireChars(13);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'A' || s.pData[s.iScan + 3] != (ushort)'D'
						|| s.pData[s.iScan + 4] != (ushort)'M' || s.pData[s.iScan + 5] != (ushort)'I' || s.pData[s.iScan + 6] != (ushort)'N' || s.pData[s.iScan + 7] != (ushort)'-'
						|| s.pData[s.iScan + 8] != (ushort)'D' || s.pData[s.iScan + 9] != (ushort)'A' || s.pData[s.iScan + 10] != (ushort)'T' || s.pData[s.iScan + 11] != (ushort)'A')
						{
							s.ScanEndTag("ADMIN-DATA");
						}
						s.iScan+=12;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// INTRODUCTION content is parsed as DOCUMENTATION_BLOCK, matching what ToXml
				// writes for it.
				s.tags[s.depth] = "INTRODUCTION"; s.RequireChars(14);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'I' && s.pData[s.iScan + 2] == (ushort)'N' && s.pData[s.iScan + 3] == (ushort)'T' 
				&& s.pData[s.iScan + 4] == (ushort)'R' && s.pData[s.iScan + 5] == (ushort)'O' && s.pData[s.iScan + 6] == (ushort)'D' && s.pData[s.iScan + 7] == (ushort)'U' 
				&& s.pData[s.iScan + 8] == (ushort)'C' && s.pData[s.iScan + 9] == (ushort)'T' && s.pData[s.iScan + 10] == (ushort)'I' && s.pData[s.iScan + 11] == (ushort)'O' 
				&& s.pData[s.iScan + 12] == (ushort)'N' && s.OptNext(13u)) 
				{
					// Element INTRODUCTION
					s.iScan+=13;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK(s, out bool bChildEndTag);
					// SCAN_ENDTAG element INTRODUCTION
					if (bChildEndTag)
					{
						s.RequireChars(15);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'I' || s.pData[s.iScan + 3] != (ushort)'N'
						|| s.pData[s.iScan + 4] != (ushort)'T' || s.pData[s.iScan + 5] != (ushort)'R' || s.pData[s.iScan + 6] != (ushort)'O' || s.pData[s.iScan + 7] != (ushort)'D'
						|| s.pData[s.iScan + 8] != (ushort)'U' || s.pData[s.iScan + 9] != (ushort)'C' || s.pData[s.iScan + 10] != (ushort)'T' || s.pData[s.iScan + 11] != (ushort)'I'
						|| s.pData[s.iScan + 12] != (ushort)'O' || s.pData[s.iScan + 13] != (ushort)'N')
						{
							s.ScanEndTag("INTRODUCTION");
						}
						s.iScan+=14;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// ANNOTATIONS is handled like the other optional children, and its ToXml is called
				// without a type name.
				s.tags[s.depth] = "ANNOTATIONS"; s.RequireChars(13);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'A' && s.pData[s.iScan + 2] == (ushort)'N' && s.pData[s.iScan + 3] == (ushort)'N' 
				&& s.pData[s.iScan + 4] == (ushort)'O' && s.pData[s.iScan + 5] == (ushort)'T' && s.pData[s.iScan + 6] == (ushort)'A' && s.pData[s.iScan + 7] == (ushort)'T' 
				&& s.pData[s.iScan + 8] == (ushort)'I' && s.pData[s.iScan + 9] == (ushort)'O' && s.pData[s.iScan + 10] == (ushort)'N' && s.pData[s.iScan + 11] == (ushort)'S' 
				&& s.OptNext(12u)) 
				{
					// Element ANNOTATIONS
					s.iScan+=12;
					obj.m_ANNOTATIONS = ANNOTATIONS.FromXml_ANNOTATIONS(s, out bool bChildEndTag);
					// SCAN_ENDTAG element ANNOTATIONS
					if (bChildEndTag)
					{
						s.RequireChars(14);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'A' || s.pData[s.iScan + 3] != (ushort)'N'
						|| s.pData[s.iScan + 4] != (ushort)'N' || s.pData[s.iScan + 5] != (ushort)'O' || s.pData[s.iScan + 6] != (ushort)'T' || s.pData[s.iScan + 7] != (ushort)'A'
						|| s.pData[s.iScan + 8] != (ushort)'T' || s.pData[s.iScan + 9] != (ushort)'I' || s.pData[s.iScan + 10] != (ushort)'O' || s.pData[s.iScan + 11] != (ushort)'N'
						|| s.pData[s.iScan + 12] != (ushort)'S')
						{
							s.ScanEndTag("ANNOTATIONS");
						}
						s.iScan+=13;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// VARIATION-POINT is the first of the fields declared by this type; the children
				// before it fill inherited fields.
				s.tags[s.depth] = "VARIATION-POINT"; s.RequireChars(17);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'V' && s.pData[s.iScan + 2] == (ushort)'A' && s.pData[s.iScan + 3] == (ushort)'R' 
				&& s.pData[s.iScan + 4] == (ushort)'I' && s.pData[s.iScan + 5] == (ushort)'A' && s.pData[s.iScan + 6] == (ushort)'T' && s.pData[s.iScan + 7] == (ushort)'I' 
				&& s.pData[s.iScan + 8] == (ushort)'O' && s.pData[s.iScan + 9] == (ushort)'N' && s.pData[s.iScan + 10] == (ushort)'-' && s.pData[s.iScan + 11] == (ushort)'P' 
				&& s.pData[s.iScan + 12] == (ushort)'O' && s.pData[s.iScan + 13] == (ushort)'I' && s.pData[s.iScan + 14] == (ushort)'N' && s.pData[s.iScan + 15] == (ushort)'T' 
				&& s.OptNext(16u)) 
				{
					// Element VARIATION-POINT
					s.iScan+=16;
					obj.m_VARIATION_POINT = VARIATION_POINT.FromXml_VARIATION_POINT(s, out bool bChildEndTag);
					// SCAN_ENDTAG element VARIATION-POINT
					if (bChildEndTag)
					{
						s.RequireChars(18);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'V' || s.pData[s.iScan + 3] != (ushort)'A'
						|| s.pData[s.iScan + 4] != (ushort)'R' || s.pData[s.iScan + 5] != (ushort)'I' || s.pData[s.iScan + 6] != (ushort)'A' || s.pData[s.iScan + 7] != (ushort)'T'
						|| s.pData[s.iScan + 8] != (ushort)'I' || s.pData[s.iScan + 9] != (ushort)'O' || s.pData[s.iScan + 10] != (ushort)'N' || s.pData[s.iScan + 11] != (ushort)'-'
						|| s.pData[s.iScan + 12] != (ushort)'P' || s.pData[s.iScan + 13] != (ushort)'O' || s.pData[s.iScan + 14] != (ushort)'I' || s.pData[s.iScan + 15] != (ushort)'N'
						|| s.pData[s.iScan + 16] != (ushort)'T')
						{
							s.ScanEndTag("VARIATION-POINT");
						}
						s.iScan+=17;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// IPV-4-PROPS: 13 = '<' + 11 + 1 at the start; at the end 14 characters are
				// required and iScan moves past "</IPV-4-PROPS" (13) before the '>' test.
				s.tags[s.depth] = "IPV-4-PROPS"; s.RequireChars(13);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'I' && s.pData[s.iScan + 2] == (ushort)'P' && s.pData[s.iScan + 3] == (ushort)'V' 
				&& s.pData[s.iScan + 4] == (ushort)'-' && s.pData[s.iScan + 5] == (ushort)'4' && s.pData[s.iScan + 6] == (ushort)'-' && s.pData[s.iScan + 7] == (ushort)'P' 
				&& s.pData[s.iScan + 8] == (ushort)'R' && s.pData[s.iScan + 9] == (ushort)'O' && s.pData[s.iScan + 10] == (ushort)'P' && s.pData[s.iScan + 11] == (ushort)'S' 
				&& s.OptNext(12u)) 
				{
					// Element IPV-4-PROPS
					s.iScan+=12;
					obj.m_IPV_4_PROPS = IPV_4_PROPS.FromXml_IPV_4_PROPS(s, out bool bChildEndTag);
					// SCAN_ENDTAG element IPV-4-PROPS
					if (bChildEndTag)
					{
						s.RequireChars(14);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'I' || s.pData[s.iScan + 3] != (ushort)'P'
						|| s.pData[s.iScan + 4] != (ushort)'V' || s.pData[s.iScan + 5] != (ushort)'-' || s.pData[s.iScan + 6] != (ushort)'4' || s.pData[s.iScan + 7] != (ushort)'-'
						|| s.pData[s.iScan + 8] != (ushort)'P' || s.pData[s.iScan + 9] != (ushort)'R' || s.pData[s.iScan + 10] != (ushort)'O' || s.pData[s.iScan + 11] != (ushort)'P'
						|| s.pData[s.iScan + 12] != (ushort)'S')
						{
							s.ScanEndTag("IPV-4-PROPS");
						}
						s.iScan+=13;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				s.depth--;
				s.SkipWhiteSpace();
				s.depth++;
				// IPV-6-PROPS differs from IPV-4-PROPS only in the digit at offset 5, so that one
				// comparison tells the two apart.
				s.tags[s.depth] = "IPV-6-PROPS"; s.RequireChars(13);
				if (s.pData[s.iScan] == (ushort)'<' && s.pData[s.iScan + 1] == (ushort)'I' && s.pData[s.iScan + 2] == (ushort)'P' && s.pData[s.iScan + 3] == (ushort)'V' 
				&& s.pData[s.iScan + 4] == (ushort)'-' && s.pData[s.iScan + 5] == (ushort)'6' && s.pData[s.iScan + 6] == (ushort)'-' && s.pData[s.iScan + 7] == (ushort)'P' 
				&& s.pData[s.iScan + 8] == (ushort)'R' && s.pData[s.iScan + 9] == (ushort)'O' && s.pData[s.iScan + 10] == (ushort)'P' && s.pData[s.iScan + 11] == (ushort)'S' 
				&& s.OptNext(12u)) 
				{
					// Element IPV-6-PROPS
					s.iScan+=12;
					obj.m_IPV_6_PROPS = IPV_6_PROPS.FromXml_IPV_6_PROPS(s, out bool bChildEndTag);
					// SCAN_ENDTAG element IPV-6-PROPS
					if (bChildEndTag)
					{
						s.RequireChars(14);
						if (s.pData[s.iScan] != (ushort)'<' || s.pData[s.iScan + 1] != (ushort)'/' || s.pData[s.iScan + 2] != (ushort)'I' || s.pData[s.iScan + 3] != (ushort)'P'
						|| s.pData[s.iScan + 4] != (ushort)'V' || s.pData[s.iScan + 5] != (ushort)'-' || s.pData[s.iScan + 6] != (ushort)'6' || s.pData[s.iScan + 7] != (ushort)'-'
						|| s.pData[s.iScan + 8] != (ushort)'P' || s.pData[s.iScan + 9] != (ushort)'R' || s.pData[s.iScan + 10] != (ushort)'O' || s.pData[s.iScan + 11] != (ushort)'P'
						|| s.pData[s.iScan + 12] != (ushort)'S')
						{
							s.ScanEndTag("IPV-6-PROPS");
						}
						s.iScan+=13;
						if (s.pData[s.iScan] == (ushort)'>')
						{
							++s.iScan;
						}
						else
						{
							s.FinishEndTagScan();
						}
					}
				}
				// After the last child, whitespace is skipped so the cursor rests on the element's
				// own end tag, which the caller checks next.
				s.depth--;
				s.SkipWhiteSpace();
			}
			else
			{
				// Empty-element case: only trailing whitespace is skipped, and the object returns
				// with every field unset.
				s.SkipWhiteSpace();
			}
	
	
			// Returns the object even when optional children were absent; callers must treat each
			// such field as possibly null.
			return obj;
		}
		#pragma warning restore CS8632
		#endregion	// FromXml
	}
}
