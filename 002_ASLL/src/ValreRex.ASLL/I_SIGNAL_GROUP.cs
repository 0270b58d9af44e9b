/*
 * Maps one I-SIGNAL-GROUP XML element to and from an object that holds six child parts of its own,
 * plus the identity and metadata fields it inherits from ARIdentifiable. Writing runs from ToXml
 * into ToXmlContent. That method emits the start tag with any S, T and UUID attributes, then hands
 * each non-null child to that child's own ToXml in a fixed order. Reading runs from the string
 * overload of FromXml into the scanner overload. The scanner overload reads the attributes, then
 * tries each child element once, in the same order, and passes each match to the child type's
 * FromXml. Both directions depend on that shared order, so a change to the child sequence must be
 * made in both methods together.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_GROUP;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The inherited fields written and read here (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME,
	/// m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS) are not declared in this
	/// class, so they come from ARIdentifiable.
	/// </summary>
	public class I_SIGNAL_GROUP : ARIdentifiable
	{
		/// <summary>
		/// Each child field stays null while its element is absent. ToXmlContent writes nothing for
		/// a null field, and FromXml leaves the field null when the element is not found at its
		/// expected position.
		/// </summary>
		protected I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS m_COM_BASED_SIGNAL_GROUP_TRANSFORMATIONS;
		protected I_SIGNAL_GROUPI_SIGNAL_REFS m_I_SIGNAL_REFS;
		protected I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF m_SYSTEM_SIGNAL_GROUP_REF;
		protected I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS m_TRANSFORMATION_I_SIGNAL_PROPSS;
		public I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS COM_BASED_SIGNAL_GROUP_TRANSFORMATIONS
		{
			get { return m_COM_BASED_SIGNAL_GROUP_TRANSFORMATIONS; }
			set { m_COM_BASED_SIGNAL_GROUP_TRANSFORMATIONS = value; }
		}
		public I_SIGNAL_GROUPI_SIGNAL_REFS I_SIGNAL_REFS
		{
			get { return m_I_SIGNAL_REFS; }
			set { m_I_SIGNAL_REFS = value; }
		}
		public I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF SYSTEM_SIGNAL_GROUP_REF
		{
			get { return m_SYSTEM_SIGNAL_GROUP_REF; }
			set { m_SYSTEM_SIGNAL_GROUP_REF = value; }
		}
		public I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS TRANSFORMATION_I_SIGNAL_PROPSS
		{
			get { return m_TRANSFORMATION_I_SIGNAL_PROPSS; }
			set { m_TRANSFORMATION_I_SIGNAL_PROPSS = value; }
		}
		/// <summary>
		/// Writes the whole element and then a CRLF line break, so each element written this way
		/// ends on its own line.
		/// </summary>
		override public void ToXml( XmlStreamWriter sbXml, String sTag, String sType )
		{
			RuntimeGuard.Check();
			ToXmlContent( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		/// <summary>
		/// Writes the start tag, the attributes, every present child and the end tag, with no
		/// trailing line break.
		/// </summary>
		internal void ToXmlContent( XmlStreamWriter sbXml, String sTag, String sType )
		{
			// This size estimate covers only the start tag and its attributes, budgeting eight
			// units per attribute character. For example, with tag "I-SIGNAL-GROUP" (14 chars), S
			// and T null and UUID "abc", it gives 5+14+5+0+5+0+8+24+14+12 = 87. Child elements are
			// not counted, because they are appended afterwards by their own ToXml calls.
			int nCapacity = (5+sTag.Length+5+((m_S == null) ? 0 : m_S.Length*8)+5+((m_T == null) ? 0 : m_T.Length*8)+8+((m_UUID == null) ? 0 : m_UUID.Length*8)+14+12);
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// An xsi:type attribute is added only when the caller passes a type name other than
			// I-SIGNAL-GROUP. This records the concrete type in the output whenever the element is
			// written under some other declared type.
			if( (String)sType != ((string)"I-SIGNAL-GROUP") )
				sbXml.Append(" xsi:type=\"I-SIGNAL-GROUP\"");
			// A null attribute is left out entirely. An empty string is still written as an
			// attribute with an empty value, because only null is tested.
			if( (String)m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if( (String)m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if( (String)m_UUID != null )
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The order of the child writes below must match the order in which FromXml probes for
			// children. FromXml checks each child position only once and never looks back, so an
			// element written out of place would not be picked up on reading.
			sbXml.Append('>', '\r', '\n');
			// SHORT-NAME is skipped here when null, but FromXml throws ELEMENT_NOT_FOUND when it
			// is missing. An object with no short name therefore writes XML that this class cannot
			// read back.
			if( (IDENTIFIER)m_SHORT_NAME != null )
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if( (I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS)m_SHORT_NAME_FRAGMENTS != null )
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if( (MULTILANGUAGE_LONG_NAME)m_LONG_NAME != null )
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if( (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)m_DESC != null )
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if( (CATEGORY_STRING)m_CATEGORY != null )
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if( (ADMIN_DATA)m_ADMIN_DATA != null )
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if( (DOCUMENTATION_BLOCK)m_INTRODUCTION != null )
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if( (ANNOTATIONS)m_ANNOTATIONS != null )
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if( (VARIATION_POINT)m_VARIATION_POINT != null )
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if( (I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS)m_COM_BASED_SIGNAL_GROUP_TRANSFORMATIONS != null )
				m_COM_BASED_SIGNAL_GROUP_TRANSFORMATIONS.ToXml(sbXml, "COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS");
			if( (I_SIGNAL_GROUPI_SIGNAL_REFS)m_I_SIGNAL_REFS != null )
				m_I_SIGNAL_REFS.ToXml(sbXml, "I-SIGNAL-REFS");
			if( (I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF)m_SYSTEM_SIGNAL_GROUP_REF != null )
				m_SYSTEM_SIGNAL_GROUP_REF.ToXml(sbXml, "SYSTEM-SIGNAL-GROUP-REF", "I-SIGNAL-GROUPSYSTEM-SIGNAL-GROUP-REF");
			if( (I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS)m_TRANSFORMATION_I_SIGNAL_PROPSS != null )
				m_TRANSFORMATION_I_SIGNAL_PROPSS.ToXml(sbXml, "TRANSFORMATION-I-SIGNAL-PROPSS");
			// Closes the element with the same tag name the caller supplied for the start tag.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete XML string whose root element is I-SIGNAL-GROUP. The scanner is
		/// disposed when parsing finishes or throws.
		/// </summary>
		public static new I_SIGNAL_GROUP FromXml(String sXml)
		{
			RuntimeGuard.Check();
			using( XmlScanner s = new XmlScanner(sXml, "I-SIGNAL-GROUP", false) )
			{
				bool bScanEndTag;
				// The end-tag flag is not needed at the root and is discarded.
				return FromXml( s, out bScanEndTag );
			}
		}
		/// <summary>
		/// Starts with the scanner cursor just past the element name inside the start tag, and
		/// returns with the cursor at the element's own closing tag, which is left for the caller.
		/// bScanEndTag tells the caller whether that closing tag exists and must be consumed, the
		/// same contract this method applies to every child below.
		/// </summary>
		internal static unsafe I_SIGNAL_GROUP FromXml( XmlScanner s, out bool bScanEndTag )
		{
			I_SIGNAL_GROUP obj = new I_SIGNAL_GROUP();
			// These flags make a repeated S, T or UUID attribute throw ELEMENT_ALREADY_DEFINED
			// instead of silently overwriting the first value.
			bool bHasS = (bool)false;
			bool bHasT = (bool)false;
			bool bHasUUID = (bool)false;
			// Reads one attribute per pass. The loop exits only when the cursor reaches '>' or
			// "/>". Each pass matches a known attribute, throws on a duplicate, or skips an
			// unknown attribute with SkipAttribute.
			while(true)
			{
				s.SkipWhitespace();
				// Makes sure enough input is buffered before the raw pointer reads below. The
				// longest match, UUID followed by '=', needs five units.
				s.EnsureCapacity(5);
				s.sAttribute = (string)"S";
				// Compares the next two characters as a single 32-bit read. A match moves the
				// cursor past the name and the '=' so that ReadAttributeValue starts at the value.
				if( *(uint*)(s.pcBuf + s.uPos) == (uint)0x003D0053 )
				{
					s.uPos += 2;
					if( bHasS )
						throw new XmlScanException( Error.ELEMENT_ALREADY_DEFINED, (string)"S", s.nLine );
					obj.m_S = s.ReadAttributeValue();
					bHasS = (bool)true;
				}
				else
				{
					s.sAttribute = (string)"T";
					if( *(uint*)(s.pcBuf + s.uPos) == (uint)0x003D0054 )
					{
						s.uPos += 2;
						if( bHasT )
							throw new XmlScanException( Error.ELEMENT_ALREADY_DEFINED, (string)"T", s.nLine );
						obj.m_T = s.ReadAttributeValue();
						bHasT = (bool)true;
					}
					else
					{
						s.sAttribute = (string)"UUID";
						// The first-character test short-circuits most non-matches. The remaining
						// test ORs together the differences of a 64-bit read and one more
						// character, so it is zero only when all five units match.
						if(*(ushort*)(s.pcBuf + s.uPos) == (ushort)'U' &&
							((*(long*)(s.pcBuf + s.uPos) - (long)0x0044004900550055)|(long)((uint)*(ushort*)(s.pcBuf + s.uPos + 4) - (uint)'=')) == 0)
						{
							// Skips the four-letter name plus '=' before the value is read.
							s.uPos += 5;
							if( bHasUUID )
								throw new XmlScanException( Error.ELEMENT_ALREADY_DEFINED, (string)"UUID", s.nLine );
							obj.m_UUID = s.ReadAttributeValue();
							bHasUUID = (bool)true;
						}
						else if( *(ushort*)(s.pcBuf + s.uPos) == (ushort)'>' ||
							*(ushort*)(s.pcBuf + s.uPos) == (ushort)'/' && *(ushort*)(s.pcBuf + s.uPos + 1) == (ushort)'>' )
							break;
						else
							s.SkipAttribute();
					}
				}
			}
			// Clears the attribute context set during the attribute loop now that the loop is
			// done.
			s.sAttribute = (String)null;
			bScanEndTag = true;
			// A plain '>' means the element has content. Any other ending is handed to ScanTagEnd,
			// whose result decides whether child elements are read at all.
			if( *(ushort*)(s.pcBuf + s.uPos) == (ushort)'>' )
				s.uPos++;
			else
				bScanEndTag = s.ScanTagEnd();
			// When there is no content, every child field stays null, including SHORT-NAME,
			// because the required-element check sits inside this branch.
			if( bScanEndTag )
			{
				s.SkipWhitespace();//SHORT-NAME
				// nDepth and asPath track the child currently being parsed while its parser runs.
				// Every increment is paired with a decrement after the child is handled, so the
				// path is restored even when the child is absent.
				s.nDepth++;
				s.asPath[s.nDepth] = "SHORT-NAME";
				// The buffer must hold '<', the ten-character name and one more unit for
				// IsNameEnd: 1+10+1 = 12.
				s.EnsureCapacity(12);
				// The character test short-circuits first. Then three overlapping wide reads at
				// offsets 1, 5 and 9 cover the name, and their differences are ORed so that the
				// whole test is zero only on an exact match.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'H' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x0052004F00480053)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x0041004E002D0054)|
					(long)((uint)*(uint*)(s.pcBuf+s.uPos+9) - (uint)0x0045004D)) == (long)0x0 &&
					s.IsNameEnd(11) )
				{
					// Moves the cursor past '<' and the name (1+10 = 11), leaving it where the
					// child's attributes begin.
					s.uPos += 11;
					bool bChildEndTag;
					// The child parser reports through bChildEndTag whether its closing tag
					// follows. When it does, this method must consume that tag.
					obj.m_SHORT_NAME = IDENTIFIER.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(13);
						// Checks for "</" followed by the same name. A different closing tag at
						// this point throws through ThrowEndTagMismatch.
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x0052004F00480053)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x0041004E002D0054)|
							(long)((uint)*(uint*)(s.pcBuf+s.uPos+10) - (uint)0x0045004D)) != 0 )
							s.ThrowEndTagMismatch("SHORT-NAME");
						// Skips "</" and the name (2+10 = 12). A '>' right after that is consumed
						// directly; anything else, such as whitespace before the '>', is passed
						// over by SkipToTagEnd.
						s.uPos += 12;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				else
					throw new XmlScanException( Error.ELEMENT_NOT_FOUND, (string)"SHORT-NAME", s.nLine );
				// Unlike SHORT-NAME, every later child is optional. A missing child raises no
				// error, and the cursor stays where it is for the next probe.
				s.nDepth--;
				s.SkipWhitespace();//SHORT-NAME-FRAGMENTS
				s.nDepth++;
				s.asPath[s.nDepth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// IsNameEnd(21) keeps a longer element name that merely begins with
				// SHORT-NAME-FRAGMENTS from matching. In the same way, the earlier IsNameEnd(11)
				// stops "<SHORT-NAME-FRAGMENTS" from being taken as SHORT-NAME.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'H' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x0052004F00480053)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x0041004E002D0054)|
					(*(long*)(s.pcBuf+s.uPos+9) - (long)0x0046002D0045004D)|
					(*(long*)(s.pcBuf+s.uPos+13) - (long)0x004D004700410052)|
					(*(long*)(s.pcBuf+s.uPos+17) - (long)0x00530054004E0045)) == (long)0x0 &&
					s.IsNameEnd(21) )
				{
					// Skips '<' plus the twenty-character name.
					s.uPos += 21;
					bool bChildEndTag;
					obj.m_SHORT_NAME_FRAGMENTS = I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(23);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x0052004F00480053)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x0041004E002D0054)|
							(*(long*)(s.pcBuf+s.uPos+10) - (long)0x0046002D0045004D)|
							(*(long*)(s.pcBuf+s.uPos+14) - (long)0x004D004700410052)|
							(*(long*)(s.pcBuf+s.uPos+18) - (long)0x00530054004E0045)) != 0 )
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						s.uPos += 22;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//LONG-NAME
				s.nDepth++;
				s.asPath[s.nDepth] = "LONG-NAME";
				s.EnsureCapacity(11);
				// LONG-NAME is nine characters, so the match uses two wide reads and one single
				// character, and IsNameEnd checks offset 10.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'O' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x0047004E004F004C)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x004D0041004E002D)|
					(long)((uint)*(ushort*)(s.pcBuf+s.uPos+9) - (uint)'E')) == (long)0x0 &&
					s.IsNameEnd(10) )
				{
					s.uPos += 10;
					bool bChildEndTag;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(12);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x0047004E004F004C)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x004D0041004E002D)|
							(long)((uint)*(ushort*)(s.pcBuf+s.uPos+10) - (uint)'E')) != 0 )
							s.ThrowEndTagMismatch("LONG-NAME");
						s.uPos += 11;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//DESC
				s.nDepth++;
				s.asPath[s.nDepth] = "DESC";
				s.EnsureCapacity(6);
				// DESC fits in one 64-bit read at offset 1, and EnsureCapacity(6) covers '<', the
				// four characters and the boundary unit.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'E' &&
					(*(long*)(s.pcBuf+s.uPos+1) - (long)0x0043005300450044) == (long)0x0 &&
					s.IsNameEnd(5) )
				{
					s.uPos += 5;
					bool bChildEndTag;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(7);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x0043005300450044)) != 0 )
							s.ThrowEndTagMismatch("DESC");
						s.uPos += 6;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//CATEGORY
				s.nDepth++;
				s.asPath[s.nDepth] = "CATEGORY";
				s.EnsureCapacity(10);
				// CATEGORY is eight characters, matched with two 64-bit reads at offsets 1 and 5.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'A' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x0045005400410043)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x00590052004F0047)) == (long)0x0 &&
					s.IsNameEnd(9) )
				{
					s.uPos += 9;
					bool bChildEndTag;
					obj.m_CATEGORY = CATEGORY_STRING.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(11);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x0045005400410043)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x00590052004F0047)) != 0 )
							s.ThrowEndTagMismatch("CATEGORY");
						s.uPos += 10;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//ADMIN-DATA
				s.nDepth++;
				s.asPath[s.nDepth] = "ADMIN-DATA";
				s.EnsureCapacity(12);
				// ADMIN-DATA is matched in the same way as SHORT-NAME: two 64-bit reads and one
				// 32-bit read over its ten characters.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'D' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x0049004D00440041)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x00410044002D004E)|
					(long)((uint)*(uint*)(s.pcBuf+s.uPos+9) - (uint)0x00410054)) == (long)0x0 &&
					s.IsNameEnd(11) )
				{
					s.uPos += 11;
					bool bChildEndTag;
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(13);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x0049004D00440041)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x00410044002D004E)|
							(long)((uint)*(uint*)(s.pcBuf+s.uPos+10) - (uint)0x00410054)) != 0 )
							s.ThrowEndTagMismatch("ADMIN-DATA");
						s.uPos += 12;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//INTRODUCTION
				s.nDepth++;
				s.asPath[s.nDepth] = "INTRODUCTION";
				s.EnsureCapacity(14);
				// INTRODUCTION is twelve characters, exactly three 64-bit reads at offsets 1, 5
				// and 9.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'N' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x00520054004E0049)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x004300550044004F)|
					(*(long*)(s.pcBuf+s.uPos+9) - (long)0x004E004F00490054)) == (long)0x0 &&
					s.IsNameEnd(13) )
				{
					s.uPos += 13;
					bool bChildEndTag;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(15);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x00520054004E0049)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x004300550044004F)|
							(*(long*)(s.pcBuf+s.uPos+10) - (long)0x004E004F00490054)) != 0 )
							s.ThrowEndTagMismatch("INTRODUCTION");
						s.uPos += 14;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//ANNOTATIONS
				s.nDepth++;
				s.asPath[s.nDepth] = "ANNOTATIONS";
				s.EnsureCapacity(13);
				// The ANNOTATIONS match ends with a 32-bit read at offset 9 and a single-character
				// read at offset 11, covering characters 9 to 11 of its eleven-character name.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'N' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x004F004E004E0041)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x0049005400410054)|
					(long)((uint)*(uint*)(s.pcBuf+s.uPos+9) - (uint)0x004E004F)|
					(long)((uint)*(ushort*)(s.pcBuf+s.uPos+11) - (uint)'S')) == (long)0x0 &&
					s.IsNameEnd(12) )
				{
					s.uPos += 12;
					bool bChildEndTag;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(14);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x004F004E004E0041)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x0049005400410054)|
							(long)((uint)*(uint*)(s.pcBuf+s.uPos+10) - (uint)0x004E004F)|
							(long)((uint)*(ushort*)(s.pcBuf+s.uPos+12) - (uint)'S')) != 0 )
							s.ThrowEndTagMismatch("ANNOTATIONS");
						s.uPos += 13;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//VARIATION-POINT
				s.nDepth++;
				s.asPath[s.nDepth] = "VARIATION-POINT";
				s.EnsureCapacity(17);
				// VARIATION-POINT is fifteen characters: three 64-bit reads, one 32-bit read and
				// one single character.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'A' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x0049005200410056)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x004F004900540041)|
					(*(long*)(s.pcBuf+s.uPos+9) - (long)0x004F0050002D004E)|
					(long)((uint)*(uint*)(s.pcBuf+s.uPos+13) - (uint)0x004E0049)|
					(long)((uint)*(ushort*)(s.pcBuf+s.uPos+15) - (uint)'T')) == (long)0x0 &&
					s.IsNameEnd(16) )
				{
					s.uPos += 16;
					bool bChildEndTag;
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(18);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x0049005200410056)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x004F004900540041)|
							(*(long*)(s.pcBuf+s.uPos+10) - (long)0x004F0050002D004E)|
							(long)((uint)*(uint*)(s.pcBuf+s.uPos+14) - (uint)0x004E0049)|
							(long)((uint)*(ushort*)(s.pcBuf+s.uPos+16) - (uint)'T')) != 0 )
							s.ThrowEndTagMismatch("VARIATION-POINT");
						s.uPos += 17;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS
				s.nDepth++;
				s.asPath[s.nDepth] = "COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS";
				s.EnsureCapacity(40);
				// This is the longest child name, at 38 characters. Its match needs nine 64-bit
				// reads plus one 32-bit read, with EnsureCapacity(40) for '<', the name and the
				// boundary unit.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'O' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x002D004D004F0043)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x0045005300410042)|
					(*(long*)(s.pcBuf+s.uPos+9) - (long)0x00490053002D0044)|
					(*(long*)(s.pcBuf+s.uPos+13) - (long)0x004C0041004E0047)|
					(*(long*)(s.pcBuf+s.uPos+17) - (long)0x004F00520047002D)|
					(*(long*)(s.pcBuf+s.uPos+21) - (long)0x0054002D00500055)|
					(*(long*)(s.pcBuf+s.uPos+25) - (long)0x0053004E00410052)|
					(*(long*)(s.pcBuf+s.uPos+29) - (long)0x004D0052004F0046)|
					(*(long*)(s.pcBuf+s.uPos+33) - (long)0x004F004900540041)|
					(long)((uint)*(uint*)(s.pcBuf+s.uPos+37) - (uint)0x0053004E)) == (long)0x0 &&
					s.IsNameEnd(39) )
				{
					// Skips '<' and the 38-character name.
					s.uPos += 39;
					bool bChildEndTag;
					obj.m_COM_BASED_SIGNAL_GROUP_TRANSFORMATIONS = I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(41);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x002D004D004F0043)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x0045005300410042)|
							(*(long*)(s.pcBuf+s.uPos+10) - (long)0x00490053002D0044)|
							(*(long*)(s.pcBuf+s.uPos+14) - (long)0x004C0041004E0047)|
							(*(long*)(s.pcBuf+s.uPos+18) - (long)0x004F00520047002D)|
							(*(long*)(s.pcBuf+s.uPos+22) - (long)0x0054002D00500055)|
							(*(long*)(s.pcBuf+s.uPos+26) - (long)0x0053004E00410052)|
							(*(long*)(s.pcBuf+s.uPos+30) - (long)0x004D0052004F0046)|
							(*(long*)(s.pcBuf+s.uPos+34) - (long)0x004F004900540041)|
							(long)((uint)*(uint*)(s.pcBuf+s.uPos+38) - (uint)0x0053004E)) != 0 )
							s.ThrowEndTagMismatch("COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS");
						s.uPos += 40;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//I-SIGNAL-REFS
				s.nDepth++;
				s.asPath[s.nDepth] = "I-SIGNAL-REFS";
				s.EnsureCapacity(15);
				// I-SIGNAL-REFS is thirteen characters. Its quick check tests the hyphen at offset
				// 2 before the wide reads.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'-' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x00490053002D0049)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x004C0041004E0047)|
					(*(long*)(s.pcBuf+s.uPos+9) - (long)0x004600450052002D)|
					(long)((uint)*(ushort*)(s.pcBuf+s.uPos+13) - (uint)'S')) == (long)0x0 &&
					s.IsNameEnd(14) )
				{
					s.uPos += 14;
					bool bChildEndTag;
					obj.m_I_SIGNAL_REFS = I_SIGNAL_GROUPI_SIGNAL_REFS.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(16);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x00490053002D0049)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x004C0041004E0047)|
							(*(long*)(s.pcBuf+s.uPos+10) - (long)0x004600450052002D)|
							(long)((uint)*(ushort*)(s.pcBuf+s.uPos+14) - (uint)'S')) != 0 )
							s.ThrowEndTagMismatch("I-SIGNAL-REFS");
						s.uPos += 15;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//SYSTEM-SIGNAL-GROUP-REF
				s.nDepth++;
				s.asPath[s.nDepth] = "SYSTEM-SIGNAL-GROUP-REF";
				s.EnsureCapacity(25);
				// SYSTEM-SIGNAL-GROUP-REF is 23 characters. Its last 32-bit read and
				// single-character read overlap on one unit, which is harmless because that unit
				// is compared against the same value in both.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'Y' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x0054005300590053)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x0053002D004D0045)|
					(*(long*)(s.pcBuf+s.uPos+9) - (long)0x0041004E00470049)|
					(*(long*)(s.pcBuf+s.uPos+13) - (long)0x00520047002D004C)|
					(*(long*)(s.pcBuf+s.uPos+17) - (long)0x002D00500055004F)|
					(long)((uint)*(uint*)(s.pcBuf+s.uPos+21) - (uint)0x00450052)|
					(long)((uint)*(ushort*)(s.pcBuf+s.uPos+23) - (uint)'F')) == (long)0x0 &&
					s.IsNameEnd(24) )
				{
					s.uPos += 24;
					bool bChildEndTag;
					obj.m_SYSTEM_SIGNAL_GROUP_REF = I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(26);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x0054005300590053)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x0053002D004D0045)|
							(*(long*)(s.pcBuf+s.uPos+10) - (long)0x0041004E00470049)|
							(*(long*)(s.pcBuf+s.uPos+14) - (long)0x00520047002D004C)|
							(*(long*)(s.pcBuf+s.uPos+18) - (long)0x002D00500055004F)|
							(long)((uint)*(uint*)(s.pcBuf+s.uPos+22) - (uint)0x00450052)|
							(long)((uint)*(ushort*)(s.pcBuf+s.uPos+24) - (uint)'F')) != 0 )
							s.ThrowEndTagMismatch("SYSTEM-SIGNAL-GROUP-REF");
						s.uPos += 25;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();//TRANSFORMATION-I-SIGNAL-PROPSS
				s.nDepth++;
				s.asPath[s.nDepth] = "TRANSFORMATION-I-SIGNAL-PROPSS";
				s.EnsureCapacity(32);
				// TRANSFORMATION-I-SIGNAL-PROPSS is thirty characters, and its final 32-bit read
				// at offset 29 ends exactly at the end of the name.
				if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'<' &&
					*(ushort*)(s.pcBuf+s.uPos+2) == (ushort)'R' &&
					((*(long*)(s.pcBuf+s.uPos+1) - (long)0x004E004100520054)|
					(*(long*)(s.pcBuf+s.uPos+5) - (long)0x0052004F00460053)|
					(*(long*)(s.pcBuf+s.uPos+9) - (long)0x004900540041004D)|
					(*(long*)(s.pcBuf+s.uPos+13) - (long)0x0049002D004E004F)|
					(*(long*)(s.pcBuf+s.uPos+17) - (long)0x004700490053002D)|
					(*(long*)(s.pcBuf+s.uPos+21) - (long)0x002D004C0041004E)|
					(*(long*)(s.pcBuf+s.uPos+25) - (long)0x0050004F00520050)|
					(long)((uint)*(uint*)(s.pcBuf+s.uPos+29) - (uint)0x00530053)) == (long)0x0 &&
					s.IsNameEnd(31) )
				{
					s.uPos += 31;
					bool bChildEndTag;
					obj.m_TRANSFORMATION_I_SIGNAL_PROPSS = I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS.FromXml(s,out bChildEndTag);
					if( bChildEndTag )
					{
						s.EnsureCapacity(33);
						if( ((long)((uint)*(uint*)(s.pcBuf+s.uPos) - (uint)0x002F003C) |
							(*(long*)(s.pcBuf+s.uPos+2) - (long)0x004E004100520054)|
							(*(long*)(s.pcBuf+s.uPos+6) - (long)0x0052004F00460053)|
							(*(long*)(s.pcBuf+s.uPos+10) - (long)0x004900540041004D)|
							(*(long*)(s.pcBuf+s.uPos+14) - (long)0x0049002D004E004F)|
							(*(long*)(s.pcBuf+s.uPos+18) - (long)0x004700490053002D)|
							(*(long*)(s.pcBuf+s.uPos+22) - (long)0x002D004C0041004E)|
							(*(long*)(s.pcBuf+s.uPos+26) - (long)0x0050004F00520050)|
							(long)((uint)*(uint*)(s.pcBuf+s.uPos+30) - (uint)0x00530053)) != 0 )
							s.ThrowEndTagMismatch("TRANSFORMATION-I-SIGNAL-PROPSS");
						// Skips "</" and the thirty-character name (2+30 = 32) before handling the
						// '>'.
						s.uPos += 32;
						if( *(ushort*)(s.pcBuf+s.uPos) == (ushort)'>' )
							s.uPos++;
						else
							s.SkipToTagEnd();
					}
				}
				// After the last optional child, any unmatched element still sits at the cursor
				// unread, and it is left for the caller's closing-tag check to reject or handle.
				s.nDepth--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			// Returns the object with every field that was found filled in. The cursor sits at
			// this element's closing tag, or just past its start tag when there was no content.
			return obj;
		}
	}
}
