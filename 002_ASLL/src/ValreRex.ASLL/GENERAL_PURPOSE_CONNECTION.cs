/*
 * Maps a GENERAL-PURPOSE-CONNECTION XML element to an object and back. ToXml and CL_ToXml write
 * the inherited S, T and UUID attributes, then each non-null child element in a fixed order.
 * FromXml wraps a string in an XmlStreamScanner, and ScanXml walks that text with raw pointer
 * reads of its UTF-16 characters to fill the same fields. Writer and scanner must agree on the
 * child order, because the scanner tests each child once, in sequence. Each nested type's ScanXml
 * reports through an out flag whether its caller must still consume the closing tag, and this
 * class follows the same contract.
 */
using ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_CONNECTION;
using System;
using System.Linq;


namespace ValreRex
{
namespace ASLL
{
	/// <summary>
	/// Maps the XML type <c>GENERAL-PURPOSE-CONNECTION</c>.<br/>
	/// It is derived from:<br/>
	/// <br/>
	/// Abstract class: <see cref="T:ARIdentifiable"/> = <c>AR-IDENTIFIABLE</c><br/>
	/// </summary>
	public class GENERAL_PURPOSE_CONNECTION : ARIdentifiable
	{
		//----- data declaration section -----

		protected GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;//GENERAL-PURPOSE-CONNECTIONSHORT-NAME-FRAGMENTS
		/// <summary>
		/// Optional child. When null it is not written, and it stays null after parsing if the
		/// element is absent.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;//VARIATION-POINT
		/// <summary>
		/// Optional child, written last by CL_ToXml and read last by ScanXml.
		/// </summary>
		protected GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS m_PDU_TRIGGERING_REFS;//GENERAL-PURPOSE-CONNECTIONPDU-TRIGGERING-REFS

		//----- data property section -----
		public GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Accessors store and return the reference unchanged with no checks; CL_ToXml skips
			// any child that is left null.
			get	{ return m_SHORT_NAME_FRAGMENTS; }
			set	{ m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get	{ return m_VARIATION_POINT; }
			set	{ m_VARIATION_POINT = value; }
		}
		/// <summary>
		/// Setting this to null drops the PDU-TRIGGERING-REFS element from the next serialization.
		/// </summary>
		public GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS PDU_TRIGGERING_REFS
		{
			get	{ return m_PDU_TRIGGERING_REFS; }
			set	{ m_PDU_TRIGGERING_REFS = value; }
		}
		//----- method section -----

		// Serialize complete XML-DOM tree to XML text stream (file/string)

		/// <summary>
		/// Serialize complete XML-DOM tree to XML text stream (file/string)
		/// </summary>
		public override	void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			//----- Fail fast -----
			AR.ZBS_Kernel.OK();//Validate this component

			//----- set xml -----
			CL_ToXml(sbXml, sTag, sType);
			// The CR LF pair after the closing tag puts the next sibling element on a new line.
			sbXml.Append((char)0x0D, (char)0x0A);
		}

		// =========================== elementary XML-DOM serialization method
		internal void CL_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Rough buffer size for the start tag and its attributes, with each attribute
			// character counted as 8. Example: a 10-character tag, S and T null and a 36-character
			// UUID give 5+10+5+0+5+0+8+288+26+12 = 359.
			int iCapacity	//
				= 5							//'<'+2*' '+'>'
				+ sTag.Length				//
				+ 5							// xsi	Len=3 + 2
				+ (null == m_S ? 0 : m_S.Length*8)		// S	Len=1 + 2 + Length
				+ 5							// xsi	Len=3 + 2
				+ (null == m_T ? 0 : m_T.Length*8)		// T	Len=1 + 2 + Length
				+ 8							// UUID	Len=4 + 2 + 2
				+ (null == m_UUID ? 0 : m_UUID.Length*8) //
				+ 26 //
				+ 12 //
				;

			//----- out stream -----
			sbXml.EnsureCapacity((uint)iCapacity);

			// The start tag is opened with the name the caller passes, so the same object can be
			// written under any element name.
			sbXml.Append('<');
			sbXml.Append(sTag);

			// xsi:type is written only when the caller's expected type differs. An element written
			// with sType "GENERAL-PURPOSE-CONNECTION" gets no type attribute, while any other
			// sType gets xsi:type="GENERAL-PURPOSE-CONNECTION".
			if(sType != "GENERAL-PURPOSE-CONNECTION")
				sbXml.Append(" xsi:type=\"GENERAL-PURPOSE-CONNECTION\"");

			// Each of the three inherited attributes is written only when non-null, and its value
			// goes through AppendAttribValue rather than plain Append. ScanXml accepts them in any
			// order.
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttribValue(m_S);
				sbXml.Append('"');
			}

			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttribValue(m_T);
				sbXml.Append('"');
			}

			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendAttribValue(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and CR LF, even when no child follows.
			// ZBS_EndTag then closes the element with the same tag name.
			sbXml.Append('>', (char)0x0D, (char)0x0A);

			// Children are written in exactly the order ScanXml tests for them. Reordering these
			// blocks would produce text that this class's own scanner cannot read back.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				// The list wrapper types take only a tag name, not a type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			// The child is written under the tag VARIATION-POINT with the type VARIATION-POINT.
			if (null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			if (null != m_PDU_TRIGGERING_REFS)
			{
				m_PDU_TRIGGERING_REFS.ToXml(sbXml, "PDU-TRIGGERING-REFS");
			}

			// Closes the element opened above with the same sTag.
			sbXml.ZBS_EndTag(sTag);
		}
		// =========================== elementary XML-DOM serialization method


		//----- parse xml file using specially built code (MCT)

		/// <summary>
		/// static: read xml file and allocate complete XML-DOM tree on heap
		/// </summary>
		public static GENERAL_PURPOSE_CONNECTION FromXml(string sXml)
		{
			// Called before scanning, just as ToXml calls it before writing.
			AR.ZBS_Kernel.OK();//Validate system import is set

			// The scanner is built over the whole string with the expected root name, and using
			// disposes it whether ScanXml returns or throws.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GENERAL-PURPOSE-CONNECTION", false))
			{
			// At the top level, the out flag telling whether a closing tag is still pending is
			// discarded.
			return ScanXml(s, out _);
			}
		}

		// =========================== elementary xml scanner method

		internal static unsafe GENERAL_PURPOSE_CONNECTION ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			//declare instance	// GENERAL_PURPOSE_CONNECTION=GENERAL-PURPOSE-CONNECTION" -> "ARIdentifiable=AR-IDENTIFIABLE"
			GENERAL_PURPOSE_CONNECTION x = new GENERAL_PURPOSE_CONNECTION();

			//check attributes
			bool ZBS_L_S=false;
			bool ZBS_L_T=false;
			bool ZBS_L_UUID=false;

			// Attribute loop. Each pass tests the text at ZBS_m_iPtr for S=, T= or UUID=, stops at
			// '>' or "/>", and otherwise passes the unknown attribute to ZBS_RemoveExtraAttribute.
			// The three local flags catch a repeated attribute.
			do
			{
				// Whitespace between attributes is skipped before each test, so every test starts
				// at a name character.
				s.ZBS_SkipWhitespace();

				// 5 is the length of the longest attribute prefix tested below, UUID=, which is
				// read five characters at once.
				s.ZBS_Lookahead(5);
				// The scanner's keyword field is set to the attribute name under test before each
				// comparison and cleared after the loop.
				s.ZBS_m_sKeyword = "S"; 

				// The text is UTF-16, so character i sits at byte offset i*2. Two characters are
				// read as one uint, which matches the name and the '=' together, so an attribute
				// such as SX= does not match.
				if(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==
				/*S=*/ 0x003D0053u)
				{
					// Skips the two characters S=. A second S on the same element throws
					// Duplicate_, and otherwise ZBS_ReadAttrib reads the value.
					s.ZBS_m_iPtr += 2;
					if(ZBS_L_S == true)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate_,"S",s.ZBS_m_tlsOriginal);
					x.m_S = s.ZBS_ReadAttrib();
					ZBS_L_S = true;
				}
				else
				{
				s.ZBS_m_sKeyword = "T";

				// Same two-character test as for S, here for T=.
				if(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== 
				/*T=*/ 0x003D0054u)
				{
					s.ZBS_m_iPtr += 2;
					if(ZBS_L_T == true)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate_,"T",s.ZBS_m_tlsOriginal);
					x.m_T = s.ZBS_ReadAttrib();
					ZBS_L_T = true;
				}
				else
				{
				s.ZBS_m_sKeyword = "UUID";

				// The first character is compared on its own as a cheap early exit. Then four
				// characters read as a long and the fifth as a ushort each have their expected
				// value subtracted, and the differences are OR-ed. The whole is zero only if all
				// five characters match.
				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'U'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x0044004900550055L)
				   |(long)(ulong)(uint)(*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+4)*2))-0x003D))== 0L)
				/*UUID=*/
				{
					// Skips the five characters UUID= before reading the value.
					s.ZBS_m_iPtr += 5;
					if(ZBS_L_UUID == true)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate_,"UUID",s.ZBS_m_tlsOriginal);
					x.m_UUID = s.ZBS_ReadAttrib();
					ZBS_L_UUID = true;
				}
				else
				{
					// The loop ends at '>' or "/>" without consuming it; the code after the loop
					// decides which form was found.
					if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'>'|| 
						(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'/'
						&&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'>'))/*"/>"*/
						break;
					else
					{
						//----- remove extra XML attributes -----
						s.ZBS_RemoveExtraAttribute();
					}//if..else break
				}//if..else SL_UUID
				}//if..else SL_T
				}//if..else SL_S
			}
			while(true);
			// The attribute keyword no longer applies once the attributes are done.
			s.ZBS_m_sKeyword = null;

			//----- endtag by contract -----
			bScanEndTag=true;

			// A plain '>' means the element has content: it is consumed and bScanEndTag stays
			// true. Otherwise the flag comes from ZBS_Peek_bRae.
			if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')//end of tag
				s.ZBS_m_iPtr++;
			else
				bScanEndTag=(bool)s.ZBS_Peek_bRae();//for derived classes (only)

			// Only when bScanEndTag is true are child elements read. When it is false, only
			// whitespace is skipped and x is returned with every child null.
			if(bScanEndTag)	//'<=/>'
			{
				s.ZBS_SkipWhitespace();

				// Each child's name is pushed on the scanner's open-tag stack before its test and
				// popped after it. Every path that does not throw must restore
				// ZBS_m_iOpenTagCounter.
				s.ZBS_m_iOpenTagCounter++; 
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "SHORT-NAME";

				// 12 is the 11 characters of "<SHORT-NAME" plus the one after it that
				// ZBS_IsNameEnd inspects.
				s.ZBS_Lookahead(12);//inline for most frequent nonconform ordering

				// The wide reads compare the whole tag in a few integer subtractions.
				// ZBS_IsNameEnd(11u) is checked at the offset just past the name, so
				// "<SHORT-NAME-FRAGMENTS", whose first 11 characters are identical, does not match
				// here.
				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'S'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x0052004F00480053L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+5)*2))-0x0041004E002D0054L)
				   |(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+9)*2))-0x0045004Du))== 0L
				  &&s.ZBS_IsNameEnd(11u))
				/*<SHORT-NAME*/
				{
					// Moves past "<SHORT-NAME" so IDENTIFIER.ScanXml starts at the child's
					// attributes.
					s.ZBS_m_iPtr += 11;
					{
					bool ZBS_bScanEnd;
					x.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out ZBS_bScanEnd);
					// A true flag means the child left its closing tag unconsumed, so it is
					// matched here. A false flag means the child has already finished.
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(13);
						// "</" is read as one uint, followed by the name. Any difference leads to
						// ZBS_EndOfStreamOrMissingTag.
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x0052004F00480053L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+6)*2))-0x0041004E002D0054L)
							|(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+10)*2))-0x0045004Du))!=0L)
						/*</SHORT-NAME*/
							s.ZBS_EndOfStreamOrMissingTag("SHORT-NAME");

						// Skips the 12 characters of "</SHORT-NAME", then requires '>'. Anything
						// else, such as a longer name, goes to ZBS_UnexpectedTag.
						s.ZBS_m_iPtr += 12;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				else
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryElement_, "SHORT-NAME", s.ZBS_m_tlsOriginal);
				// Pops SHORT-NAME. This line is reached only when the element was found, because
				// its absence throws MissingMandatoryElement_.
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();

				s.ZBS_m_iOpenTagCounter++; 
				// SHORT-NAME-FRAGMENTS and every child after it is optional. If its test fails,
				// nothing is consumed and the field stays null.
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "SHORT-NAME-FRAGMENTS";

				s.ZBS_Lookahead(22);//inline for most frequent nonconform ordering

				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'S'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x0052004F00480053L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+5)*2))-0x0041004E002D0054L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+9)*2))-0x0046002D0045004DL)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+13)*2))-0x004D004700410052L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+17)*2))-0x00530054004E0045L))== 0L
				  &&s.ZBS_IsNameEnd(21u))
				/*<SHORT-NAME-FRAGMENTS*/
				{
					// Skips the 21 characters of "<SHORT-NAME-FRAGMENTS". The closing check below
					// reads 22 characters of "</SHORT-NAME-FRAGMENTS" plus the '>'.
					s.ZBS_m_iPtr += 21;
					{
					bool ZBS_bScanEnd;
					x.m_SHORT_NAME_FRAGMENTS = GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS.ScanXml(s, out ZBS_bScanEnd);
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(23);
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x0052004F00480053L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+6)*2))-0x0041004E002D0054L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+10)*2))-0x0046002D0045004DL)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+14)*2))-0x004D004700410052L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+18)*2))-0x00530054004E0045L))!=0L)
						/*</SHORT-NAME-FRAGMENTS*/
							s.ZBS_EndOfStreamOrMissingTag("SHORT-NAME-FRAGMENTS");

						s.ZBS_m_iPtr += 22;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();

				s.ZBS_m_iOpenTagCounter++; 
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "LONG-NAME";

				// 11 is the 10 characters of "<LONG-NAME" plus one for the name-end check.
				s.ZBS_Lookahead(11);//inline for most frequent nonconform ordering

				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'L'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x0047004E004F004CL)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+5)*2))-0x004D0041004E002DL)
				   |(long)(ulong)(uint)(*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+9)*2))-0x0045))== 0L
				  &&s.ZBS_IsNameEnd(10u))
				/*<LONG-NAME*/
				{
					// Skips "<LONG-NAME". The closing form below is 11 characters before the '>'.
					s.ZBS_m_iPtr += 10;
					{
					bool ZBS_bScanEnd;
					x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out ZBS_bScanEnd);
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(12);
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x0047004E004F004CL)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+6)*2))-0x004D0041004E002DL)
							|(long)(ulong)(uint)(*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+10)*2))-0x0045))!=0L)
						/*</LONG-NAME*/
							s.ZBS_EndOfStreamOrMissingTag("LONG-NAME");

						s.ZBS_m_iPtr += 11;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();

				s.ZBS_m_iOpenTagCounter++; 
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "DESC";

				s.ZBS_Lookahead(6);//inline for most frequent nonconform ordering

				// "<DESC" is short enough that a single long read, covering the four name
				// characters after '<', compares the whole name.
				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'D'
				  &&*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x0043005300450044L== 0L
				  &&s.ZBS_IsNameEnd(5u))
				/*<DESC*/
				{
					// Skips the 5 characters of "<DESC"; "</DESC" is 6.
					s.ZBS_m_iPtr += 5;
					{
					bool ZBS_bScanEnd;
					x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out ZBS_bScanEnd);
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(7);
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x0043005300450044L))!=0L)
						/*</DESC*/
							s.ZBS_EndOfStreamOrMissingTag("DESC");

						s.ZBS_m_iPtr += 6;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();

				s.ZBS_m_iOpenTagCounter++; 
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "CATEGORY";

				s.ZBS_Lookahead(10);//inline for most frequent nonconform ordering

				// CATEGORY is eight characters, so two long reads cover the name with nothing left
				// over.
				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'C'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x0045005400410043L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+5)*2))-0x00590052004F0047L))== 0L
				  &&s.ZBS_IsNameEnd(9u))
				/*<CATEGORY*/
				{
					// Skips the 9 characters of "<CATEGORY"; "</CATEGORY" is 10.
					s.ZBS_m_iPtr += 9;
					{
					bool ZBS_bScanEnd;
					x.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out ZBS_bScanEnd);
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(11);
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x0045005400410043L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+6)*2))-0x00590052004F0047L))!=0L)
						/*</CATEGORY*/
							s.ZBS_EndOfStreamOrMissingTag("CATEGORY");

						s.ZBS_m_iPtr += 10;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();

				s.ZBS_m_iOpenTagCounter++; 
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "ADMIN-DATA";

				s.ZBS_Lookahead(12);//inline for most frequent nonconform ordering

				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'A'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x0049004D00440041L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+5)*2))-0x00410044002D004EL)
				   |(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+9)*2))-0x00410054u))== 0L
				  &&s.ZBS_IsNameEnd(11u))
				/*<ADMIN-DATA*/
				{
					// Skips the 11 characters of "<ADMIN-DATA". The namespace-qualified name
					// refers to the ADMIN_DATA type.
					s.ZBS_m_iPtr += 11;
					{
					bool ZBS_bScanEnd;
					x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out ZBS_bScanEnd);
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(13);
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x0049004D00440041L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+6)*2))-0x00410044002D004EL)
							|(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+10)*2))-0x00410054u))!=0L)
						/*</ADMIN-DATA*/
							s.ZBS_EndOfStreamOrMissingTag("ADMIN-DATA");

						s.ZBS_m_iPtr += 12;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();

				s.ZBS_m_iOpenTagCounter++; 
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "INTRODUCTION";

				s.ZBS_Lookahead(14);//inline for most frequent nonconform ordering

				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'I'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x00520054004E0049L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+5)*2))-0x004300550044004FL)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+9)*2))-0x004E004F00490054L))== 0L
				  &&s.ZBS_IsNameEnd(13u))
				/*<INTRODUCTION*/
				{
					// Skips the 13 characters of "<INTRODUCTION"; "</INTRODUCTION" is 14.
					s.ZBS_m_iPtr += 13;
					{
					bool ZBS_bScanEnd;
					x.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out ZBS_bScanEnd);
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(15);
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x00520054004E0049L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+6)*2))-0x004300550044004FL)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+10)*2))-0x004E004F00490054L))!=0L)
						/*</INTRODUCTION*/
							s.ZBS_EndOfStreamOrMissingTag("INTRODUCTION");

						s.ZBS_m_iPtr += 14;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();

				s.ZBS_m_iOpenTagCounter++; 
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "ANNOTATIONS";

				s.ZBS_Lookahead(13);//inline for most frequent nonconform ordering

				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'A'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x004F004E004E0041L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+5)*2))-0x0049005400410054L)
				   |(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+9)*2))-0x004E004Fu)
				   |(long)(ulong)(uint)(*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+11)*2))-0x0053))== 0L
				  &&s.ZBS_IsNameEnd(12u))
				/*<ANNOTATIONS*/
				{
					// Skips the 12 characters of "<ANNOTATIONS"; "</ANNOTATIONS" is 13.
					s.ZBS_m_iPtr += 12;
					{
					bool ZBS_bScanEnd;
					x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out ZBS_bScanEnd);
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(14);
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x004F004E004E0041L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+6)*2))-0x0049005400410054L)
							|(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+10)*2))-0x004E004Fu)
							|(long)(ulong)(uint)(*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+12)*2))-0x0053))!=0L)
						/*</ANNOTATIONS*/
							s.ZBS_EndOfStreamOrMissingTag("ANNOTATIONS");

						s.ZBS_m_iPtr += 13;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();

				s.ZBS_m_iOpenTagCounter++; 
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "VARIATION-POINT";

				s.ZBS_Lookahead(17);//inline for most frequent nonconform ordering

				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'V'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x0049005200410056L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+5)*2))-0x004F004900540041L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+9)*2))-0x004F0050002D004EL)
				   |(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+13)*2))-0x004E0049u)
				   |(long)(ulong)(uint)(*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+15)*2))-0x0054))== 0L
				  &&s.ZBS_IsNameEnd(16u))
				/*<VARIATION-POINT*/
				{
					s.ZBS_m_iPtr += 16;
					{
					bool ZBS_bScanEnd;
					// The namespace-qualified name refers to the VARIATION_POINT type, not the
					// property of the same name declared in this class.
					x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out ZBS_bScanEnd);
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(18);
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x0049005200410056L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+6)*2))-0x004F004900540041L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+10)*2))-0x004F0050002D004EL)
							|(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+14)*2))-0x004E0049u)
							|(long)(ulong)(uint)(*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+16)*2))-0x0054))!=0L)
						/*</VARIATION-POINT*/
							s.ZBS_EndOfStreamOrMissingTag("VARIATION-POINT");

						s.ZBS_m_iPtr += 17;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();

				s.ZBS_m_iOpenTagCounter++; 
				s.ZBS_m_asOpenTag[s.ZBS_m_iOpenTagCounter] = "PDU-TRIGGERING-REFS";

				s.ZBS_Lookahead(21);//inline for most frequent nonconform ordering

				// Last child tested. An element that appears out of the fixed order is not
				// consumed by any of these tests and is left in the text after x is returned.
				if(*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))==(ushort)'<'
				  &&*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))==(ushort)'P'
				  &&((*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+1)*2))-0x002D005500440050L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+5)*2))-0x0047004900520054L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+9)*2))-0x0049005200450047L)
				   |(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+13)*2))-0x0052002D0047004EL)
				   |(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+17)*2))-0x00460045u)
				   |(long)(ulong)(uint)(*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+19)*2))-0x0053))== 0L
				  &&s.ZBS_IsNameEnd(20u))
				/*<PDU-TRIGGERING-REFS*/
				{
					// Skips the 20 characters of "<PDU-TRIGGERING-REFS". The closing form below is
					// 21 characters before the '>'.
					s.ZBS_m_iPtr += 20;
					{
					bool ZBS_bScanEnd;
					x.m_PDU_TRIGGERING_REFS = GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS.ScanXml(s, out ZBS_bScanEnd);
					if (ZBS_bScanEnd==true)//dynamic mode (only)
					{
						s.ZBS_Lookahead(22);
						if (((long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))-0x002F003Cu)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+2)*2))-0x002D005500440050L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+6)*2))-0x0047004900520054L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+10)*2))-0x0049005200450047L)
							|(*(long*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+14)*2))-0x0052002D0047004EL)
							|(long)(ulong)(*(uint*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+18)*2))-0x00460045u)
							|(long)(ulong)(uint)(*(ushort*)((nint)s.ZBS_m_pszText+(nint)((s.ZBS_m_iPtr+20)*2))-0x0053))!=0L)
						/*</PDU-TRIGGERING-REFS*/
							s.ZBS_EndOfStreamOrMissingTag("PDU-TRIGGERING-REFS");

						s.ZBS_m_iPtr += 21;
						if (*(ushort*)((nint)s.ZBS_m_pszText+(nint)(s.ZBS_m_iPtr*2))== (ushort)'>')
							s.ZBS_m_iPtr++;
						else
							s.ZBS_UnexpectedTag();
					}//if(dynamic mode)
					}//end namespace
				}
				// Pops the last child's name, leaving the open-tag counter where it was before the
				// first push.
				s.ZBS_m_iOpenTagCounter--; 
				s.ZBS_SkipWhitespace();
			}//if(bScanEndTag)	'<=/>'
			else
				s.ZBS_SkipWhitespace();

			// Returns x with every child that was not found still null. bScanEndTag tells the
			// caller whether this element's own closing tag is still unconsumed.
			return x;
		}
		// =========================== elementary xml scanner method

	}
}
}
