/*
 * Converts one OBD-MONITOR-SERVICE-NEEDS XML element to an object and back. ToXml writes the start
 * tag with any S, T and UUID attributes, then up to seventeen child elements. FromXml runs iyb
 * over a scanner built from a string to rebuild an instance. The class extends ARIdentifiable, and
 * its inherited fields (m_S, m_T, m_UUID, m_SHORT_NAME and the other shared children) are written
 * and read along with the ten fields declared here. Writer and reader use the same fixed child
 * order, so iyb can read what ToXml emits in one forward pass. Null fields are left out on output
 * and stay null when their element is missing on input, except SHORT-NAME, which iyb requires.
 */
using ValreRex.Xml.Dialects.File_OBD_MONITOR_SERVICE_NEEDS;
using System;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Inherits its identity attributes and shared child fields from ARIdentifiable and overrides
	/// ToXml. iyb builds instances with the parameterless constructor, so any field whose attribute
	/// or element is not matched in the input keeps its default of null.
	/// </summary>
	public class OBD_MONITOR_SERVICE_NEEDS : ARIdentifiable
	{

		#region Attributes

		/// <summary>
		/// Child elements owned by this class. Each stays null until it is set through its property
		/// or filled by iyb, and the writer leaves out any that are null.
		/// </summary>
		protected OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Written with the two-argument ToXml overload, like SHORT_NAME_FRAGMENTS and ANNOTATIONS,
		/// and read back by OBD_MONITOR_SERVICE_NEEDSAUDIENCES.ixy.
		/// </summary>
		protected OBD_MONITOR_SERVICE_NEEDSAUDIENCES m_AUDIENCES;
		/// <summary>
		/// Read by DIAG_REQUIREMENT_ID_STRING.nxo and written with the type name
		/// DIAG-REQUIREMENT-ID-STRING.
		/// </summary>
		protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
		/// <summary>
		/// One of four POSITIVE_INTEGER fields. All four are parsed by the same
		/// POSITIVE_INTEGER.odk call and written with the same type name; they differ only in the
		/// element tag they sit under.
		/// </summary>
		protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
		/// <summary>
		/// Read by OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF.ixz. The type name passed
		/// when writing joins this class name and the tag, the same way as the nested class name.
		/// </summary>
		protected OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF m_APPLICATION_DATA_TYPE_REF;
		/// <summary>
		/// Read by OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF.iya and written with a type name built
		/// the same way as APPLICATION_DATA_TYPE_REF's.
		/// </summary>
		protected OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF m_EVENT_NEEDS_REF;
		protected POSITIVE_INTEGER m_ON_BOARD_MONITOR_ID;
		protected POSITIVE_INTEGER m_TEST_ID;
		protected POSITIVE_INTEGER m_UNIT_AND_SCALING_ID;
		/// <summary>
		/// Read by DIAGNOSTIC_MONITOR_UPDATE_KIND_ENUM.nyl. It is the last child in both the writer
		/// and the reader.
		/// </summary>
		protected DIAGNOSTIC_MONITOR_UPDATE_KIND_ENUM m_UPDATE_KIND;

		#endregion

		#region Properties

		/// <summary>
		/// These accessors store and return the field as it is, with no check. Setting one to null
		/// drops that element from the next ToXml output, because every child write is guarded by a
		/// null test.
		/// </summary>
		public OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public OBD_MONITOR_SERVICE_NEEDSAUDIENCES AUDIENCES
		{
			get { return m_AUDIENCES; }
			set { m_AUDIENCES = value; }
		}

		public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
		{
			get { return m_DIAG_REQUIREMENT; }
			set { m_DIAG_REQUIREMENT = value; }
		}

		public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
		{
			get { return m_SECURITY_ACCESS_LEVEL; }
			set { m_SECURITY_ACCESS_LEVEL = value; }
		}

		public OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF APPLICATION_DATA_TYPE_REF
		{
			get { return m_APPLICATION_DATA_TYPE_REF; }
			set { m_APPLICATION_DATA_TYPE_REF = value; }
		}

		public OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF EVENT_NEEDS_REF
		{
			get { return m_EVENT_NEEDS_REF; }
			set { m_EVENT_NEEDS_REF = value; }
		}

		public POSITIVE_INTEGER ON_BOARD_MONITOR_ID
		{
			get { return m_ON_BOARD_MONITOR_ID; }
			set { m_ON_BOARD_MONITOR_ID = value; }
		}

		public POSITIVE_INTEGER TEST_ID
		{
			get { return m_TEST_ID; }
			set { m_TEST_ID = value; }
		}

		public POSITIVE_INTEGER UNIT_AND_SCALING_ID
		{
			get { return m_UNIT_AND_SCALING_ID; }
			set { m_UNIT_AND_SCALING_ID = value; }
		}

		public DIAGNOSTIC_MONITOR_UPDATE_KIND_ENUM UPDATE_KIND
		{
			get { return m_UPDATE_KIND; }
			set { m_UPDATE_KIND = value; }
		}
		#endregion

		#region Serialization

		/// <summary>
		/// Public entry point for writing. It runs the d.h.oop.__n27e57941036901c1dd22e0d4 call
		/// first and hands the element body to __n2db1beb22c24b1d2b270bcc3 with the same tag and
		/// type. It then adds a CR LF pair after the whole element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{

			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// This CR LF comes after the element's closing part. The break after the start tag is
			// written inside the helper.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, the attributes that are set, and each non-null child in the order
		/// iyb expects. It finishes by passing sTag to __n6d83278b37037cb5896dce68. sTag is the
		/// element name chosen by the caller, so this class can be written under any name its
		/// parent passes.
		/// </summary>
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Estimates buffer size and preallocates required memory
			int iBufferSize = 5 + sTag.Length + 5
					+ (m_S != null ? m_S.Length * 8 : 0) + 5
					+ (m_T != null ? m_T.Length * 8 : 0) + 8
					+ (m_UUID != null ? m_UUID.Length * 8 : 0) + 25 + 12;
			// Worked example: a 25-char sTag, null m_S and m_T, and a 36-char m_UUID give
			// 5+25+5+0+5+0+8+288+25+12 = 373. Attribute values count 8 per char, while the tag
			// counts 1 per char.
			sbXml.__n25847212264bcb4a2fbc2383((uint)iBufferSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Any sType other than the literal OBD-MONITOR-SERVICE-NEEDS, null included, adds an
			// xsi:type attribute naming this type. iyb does not read it back: it is none of S, T
			// or UUID, so it goes to the unknown-attribute branch.
			if (sType != "OBD-MONITOR-SERVICE-NEEDS")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"OBD-MONITOR-SERVICE-NEEDS\"");
			}
			// Each attribute is written only when its inherited field is non-null. The literal
			// name and quotes go through __n34ba19e9bfdbd1b774bd8080, and the value goes through
			// __n3a49d911419a67196df561c9.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// Closes the start tag and breaks the line, so each child starts on a fresh line after
			// it.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// Handle all properties
				//Serialize m_SHORT_NAME as IDENTIFIER with tag name SHORT-NAME inline 
			if (m_SHORT_NAME != null)
			{
				// Keep m_SHORT_NAME set before writing. iyb throws when SHORT-NAME is absent, and
				// this block is the only place it is written.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
				//Serialize m_SHORT_NAME_FRAGMENTS as OBD-MONITOR-SERVICE-NEEDSSHORT-NAME-FRAGMENTS with tag name SHORT-NAME-FRAGMENTS inline 
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// The two-argument ToXml is used here, and for ANNOTATIONS and AUDIENCES, so no
				// type name is passed for these three children.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
				//Serialize m_LONG_NAME as MULTILANGUAGE-LONG-NAME with tag name LONG-NAME inline 
			if (m_LONG_NAME != null)
			{
				// The order of these blocks is the order in which iyb tests for children. If a
				// block is moved here without moving its block in iyb, iyb passes over that
				// element when it reads it back.
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
				//Serialize m_DESC as MULTI-LANGUAGE-OVERVIEW-PARAGRAPH with tag name DESC inline 
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
				//Serialize m_CATEGORY as CATEGORY-STRING with tag name CATEGORY inline 
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
				//Serialize m_ADMIN_DATA as ADMIN-DATA with tag name ADMIN-DATA inline 
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
				//Serialize m_INTRODUCTION as DOCUMENTATION-BLOCK with tag name INTRODUCTION inline 
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
				//Serialize m_ANNOTATIONS as ANNOTATIONS with tag name ANNOTATIONS inline 
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
				//Serialize m_AUDIENCES as OBD-MONITOR-SERVICE-NEEDSAUDIENCES with tag name AUDIENCES inline 
			if (m_AUDIENCES != null)
			{
				m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
			}
				//Serialize m_DIAG_REQUIREMENT as DIAG-REQUIREMENT-ID-STRING with tag name DIAG-REQUIREMENT inline 
			if (m_DIAG_REQUIREMENT != null)
			{
				m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
			}
				//Serialize m_SECURITY_ACCESS_LEVEL as POSITIVE-INTEGER with tag name SECURITY-ACCESS-LEVEL inline 
			if (m_SECURITY_ACCESS_LEVEL != null)
			{
				// SECURITY-ACCESS-LEVEL, ON-BOARD-MONITOR-ID, TEST-ID and UNIT-AND-SCALING-ID all
				// pass POSITIVE-INTEGER as the type name. Only the tag tells them apart in the
				// output.
				m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
			}
				//Serialize m_APPLICATION_DATA_TYPE_REF as OBD-MONITOR-SERVICE-NEEDSAPPLICATION-DATA-TYPE-REF with tag name APPLICATION-DATA-TYPE-REF inline 
			if (m_APPLICATION_DATA_TYPE_REF != null)
			{
				// Both reference children pass a type name that joins this element's name with the
				// tag, matching the name of the nested class that iyb parses them with.
				m_APPLICATION_DATA_TYPE_REF.ToXml(sbXml, "APPLICATION-DATA-TYPE-REF", "OBD-MONITOR-SERVICE-NEEDSAPPLICATION-DATA-TYPE-REF");
			}
				//Serialize m_EVENT_NEEDS_REF as OBD-MONITOR-SERVICE-NEEDSEVENT-NEEDS-REF with tag name EVENT-NEEDS-REF inline 
			if (m_EVENT_NEEDS_REF != null)
			{
				m_EVENT_NEEDS_REF.ToXml(sbXml, "EVENT-NEEDS-REF", "OBD-MONITOR-SERVICE-NEEDSEVENT-NEEDS-REF");
			}
				//Serialize m_ON_BOARD_MONITOR_ID as POSITIVE-INTEGER with tag name ON-BOARD-MONITOR-ID inline 
			if (m_ON_BOARD_MONITOR_ID != null)
			{
				m_ON_BOARD_MONITOR_ID.ToXml(sbXml, "ON-BOARD-MONITOR-ID", "POSITIVE-INTEGER");
			}
				//Serialize m_TEST_ID as POSITIVE-INTEGER with tag name TEST-ID inline 
			if (m_TEST_ID != null)
			{
				m_TEST_ID.ToXml(sbXml, "TEST-ID", "POSITIVE-INTEGER");
			}
				//Serialize m_UNIT_AND_SCALING_ID as POSITIVE-INTEGER with tag name UNIT-AND-SCALING-ID inline 
			if (m_UNIT_AND_SCALING_ID != null)
			{
				m_UNIT_AND_SCALING_ID.ToXml(sbXml, "UNIT-AND-SCALING-ID", "POSITIVE-INTEGER");
			}
				//Serialize m_UPDATE_KIND as DIAGNOSTIC-MONITOR-UPDATE-KIND-ENUM with tag name UPDATE-KIND inline 
			if (m_UPDATE_KIND != null)
			{
				// UPDATE-KIND is written last, and iyb's last block also reads UPDATE-KIND.
				m_UPDATE_KIND.ToXml(sbXml, "UPDATE-KIND", "DIAGNOSTIC-MONITOR-UPDATE-KIND-ENUM");
			}
			// Receives the same sTag that was written after '<' at the start, so the element ends
			// under the name it was opened with.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a whole string whose root element name, OBD-MONITOR-SERVICE-NEEDS, is passed with
		/// false to the XmlStreamScanner constructor. iyb builds the instance, and the using block
		/// disposes the scanner before the result is returned.
		/// </summary>
		public static OBD_MONITOR_SERVICE_NEEDS FromXml(String sXml)
		{
			// The same call that ToXml makes first also runs here, before the scanner is created.
			d.h.oop.__n27e57941036901c1dd22e0d4();
			bool bScanEndTag;

			using (var pState = new global::Native.XmlStreamScanner(sXml, "OBD-MONITOR-SERVICE-NEEDS", false))
			{
				// Exceptions from iyb, such as a missing SHORT-NAME or a repeated S, T or UUID
				// attribute, reach the caller only after the using block has disposed the scanner.
				OBD_MONITOR_SERVICE_NEEDS retVal = OBD_MONITOR_SERVICE_NEEDS.iyb(pState, out bScanEndTag);
				return retVal;
			}
		}

		#endregion

		#region Deserialization

		/// <summary>
		/// Reads one OBD-MONITOR-SERVICE-NEEDS element with the scanner index already just after
		/// its name. It reads attributes first, then, if the element has content, each child in a
		/// fixed order. Through bScanEndTag it tells the caller whether the caller still has to
		/// match the closing tag. The child blocks below follow the same pattern with their own
		/// parsers and check the child's closing tag themselves when the flag is true.
		/// </summary>
		internal static unsafe OBD_MONITOR_SERVICE_NEEDS iyb(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// A fresh instance. Only what is matched below is assigned; everything else stays
			// null.
			OBD_MONITOR_SERVICE_NEEDS inst=new OBD_MONITOR_SERVICE_NEEDS();
			// One flag per known attribute. A second S, T or UUID in the same start tag throws
			// DuplicateStartTag instead of overwriting the first value.
			bool bHasS=false;
			bool bHasT = false;
			bool bHasUUID = false;
			bool bPropertyEndTag;
			// Each pass handles one attribute or the end of the start tag. The only break is on
			// '>' or '/>'; any other exit is an exception.
			for(;;)
			{
				// __n5e747b5623309ecb8547ce49 runs at the top of each pass, before any char is
				// compared.
				s.__n5e747b5623309ecb8547ce49();

				// The argument 5 is the length of the longest prefix tried in this pass, UUID=.
				s.__n25847212264bcb4a2fbc2383(5);
				// The name of the attribute being tried is stored on the scanner before each
				// comparison. It is set back to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Reads two chars at once as a uint. The constant puts 'S' in the low 16 bits and
				// '=' in the high 16 bits, so only S= with no space before the equals sign
				// matches. Text such as S = goes to the unknown-attribute branch.
				if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'S') + (((uint)'=')<<16))
				{
					// Steps over the two chars S= so that __n895a7a184db74916e849a5ff starts at
					// the char after '='.
					s.__nfbf985a0b409cfd823ca7453 +=2;
					if (bHasS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateStartTag, "S", s.__nc56c8504fd170a4b9af90909);
					}
					// The value read here is the one ToXml writes back through the inherited m_S.
					// T and UUID use the same call.
					inst.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					// Same two-char test as for S, here with 'T' in the low half and '=' in the
					// high half.
					if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'T') + (((uint)'=')<<16))
					{
						s.__nfbf985a0b409cfd823ca7453 +=2;
						if (bHasT)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateStartTag, "T", s.__nc56c8504fd170a4b9af90909);
						}
						inst.m_T = s.__n895a7a184db74916e849a5ff();
						bHasT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((ushort)'U') && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2))) - (((ulong)'U')+(((ulong)'U')<<16)+ (((ulong)'I')<<32)+(((ulong)'D')<<48)) == 0 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - ((uint)'=') == 0)
						{
							// Skips all five chars of UUID=.
							s.__nfbf985a0b409cfd823ca7453 +=5;
							if (bHasUUID)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateStartTag, "UUID", s.__nc56c8504fd170a4b9af90909);
							}
							inst.m_UUID = s.__n895a7a184db74916e849a5ff();
							bHasUUID = true;
						}
						else
						{
							// '>' ends a start tag that has content, and '/' followed by '>' ends
							// an empty element. In both cases the index is left on the first of
							// these chars, not past it.
							if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>')
							 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'/') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == ((uint)'>'))
							{
								// End of the start tag found
								break;
							}
							// Any attribute other than S, T and UUID takes this path, including
							// the xsi:type that ToXml can write. The loop then tries again at
							// whatever follows.
							s.__n81a45d805e05f83160c284ff(); // Unknown attribute, just skip it!
						}
					}
				}
			}
			// Clears the attribute name now that attribute reading is over.
			s.__n24ab43d3dfc57203cd8291af = null;

			// The flag starts as true. A '>' means content follows, so the index steps over it and
			// the flag stays true. Otherwise the index sits on the '/' of '/>', and the result of
			// __nfe493f531edc16447b242354 sets the flag.
			bScanEndTag = true;
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();

			// Children are read only when the flag is true. When it is false, the else branch runs
			// __n5e747b5623309ecb8547ce49 once and only the attributes are set.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();

				// Scanning properties
				s.__n422bc3492ff34cb974613531++;
				// Each child block raises the counter __n422bc3492ff34cb974613531 and stores the
				// child's tag name at that index of __n47583fe7b7ca5a7c666238e6. It lowers the
				// counter when the block is done, so the array holds the tag being read for the
				// length of the block.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// 12 is the 11 chars of <SHORT-NAME plus one. Each later block passes its own
				// opening-tag length plus one in the same way.
				s.__n25847212264bcb4a2fbc2383(12);
				// Matches <SHORT-NAME as '<' at offset 0, SHOR and T-NA as 8-byte reads at 1 and
				// 5, and ME as a 4-byte read at 9. The 'O' at offset 3 is tested on its own first.
				// __nc8d19c0233e2ff22d8e08c18 must also return true for 11, the tag's full length.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'O')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'S')+(((ulong)'H')<<16)+(((ulong)'O')<<32)+(((ulong)'R')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'T')+(((ulong)'-')<<16)+(((ulong)'N')<<32)+(((ulong)'A')<<48))
				 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((uint)'M')+(((uint)'E')<<16)) && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					// Moves past the 11 chars of <SHORT-NAME, so IDENTIFIER.aed starts at the
					// child's attributes.
					s.__nfbf985a0b409cfd823ca7453+=11;

					// When IDENTIFIER.aed sets bPropertyEndTag to true, this block matches
					// </SHORT-NAME itself. When it is false, that check is skipped entirely.
					inst.m_SHORT_NAME = IDENTIFIER.aed(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						// 13 is the 12 chars of </SHORT-NAME plus one.
						s.__n25847212264bcb4a2fbc2383(13);
						// A mismatch in any of '<', '/', SHOR, T-NA or ME, at offsets 0, 1, 2, 6
						// and 10, passes SHORT-NAME to __ne0e72642323c3b9944a1ee93. The
						// subtract-and-compare-to-zero tests equal plain inequality for these
						// unsigned values.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'S')+(((ulong)'H')<<16)+(((ulong)'O')<<32)+(((ulong)'R')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'T')+(((ulong)'-')<<16)+(((ulong)'N')<<32)+(((ulong)'A')<<48)) != 0
						 || (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((uint)'M')+(((uint)'E')<<16)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						// Steps over the 12 chars of </SHORT-NAME.
						s.__nfbf985a0b409cfd823ca7453+=12;

						// A '>' right after the name is consumed here. Anything else, for example
						// a space before '>', goes to __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				else
				{
						// SHORT-NAME is the only child whose absence throws. The exception carries
						// the tag name and __nc56c8504fd170a4b9af90909, the same scanner value
						// passed with DuplicateStartTag.
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MandatoryPropertyMissingWithClosedBrackets, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// Lowers the counter raised for SHORT-NAME. __n5e747b5623309ecb8547ce49 then runs
				// before the next child is tried, the same way between every pair of blocks.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				// Each optional child is tried exactly once, at its own point in the sequence. For
				// example, with LONG-NAME before SHORT-NAME-FRAGMENTS, the fragments test sees
				// <LONG-NAME and fails, LONG-NAME is then read, and no later block tests for
				// SHORT-NAME-FRAGMENTS, so that field stays null.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				// 22 is the 21 chars of <SHORT-NAME-FRAGMENTS plus one.
				s.__n25847212264bcb4a2fbc2383(22);
				// Optional child: if the 21-char test fails, nothing is consumed and the field
				// stays null. The 8-byte reads at 1, 5, 9, 13 and 17 cover SHOR, T-NA, ME-F, RAGM
				// and ENTS.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'O')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'S')+(((ulong)'H')<<16)+(((ulong)'O')<<32)+(((ulong)'R')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'T')+(((ulong)'-')<<16)+(((ulong)'N')<<32)+(((ulong)'A')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((ulong)'M')+(((ulong)'E')<<16)+(((ulong)'-')<<32)+(((ulong)'F')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +13) * 2)) == (((ulong)'R')+(((ulong)'A')<<16)+(((ulong)'G')<<32)+(((ulong)'M')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +17) * 2)) == (((ulong)'E')+(((ulong)'N')<<16)+(((ulong)'T')<<32)+(((ulong)'S')<<48)) && s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					// Skips the 21 chars of <SHORT-NAME-FRAGMENTS before
					// OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.ixw reads the child.
					s.__nfbf985a0b409cfd823ca7453+=21;

					inst.m_SHORT_NAME_FRAGMENTS = OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.ixw(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						// </SHORT-NAME-FRAGMENTS is 22 chars: '<' and '/' at 0 and 1, then five
						// 8-byte groups at 2, 6, 10, 14 and 18.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'S')+(((ulong)'H')<<16)+(((ulong)'O')<<32)+(((ulong)'R')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'T')+(((ulong)'-')<<16)+(((ulong)'N')<<32)+(((ulong)'A')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((ulong)'M')+(((ulong)'E')<<16)+(((ulong)'-')<<32)+(((ulong)'F')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +14) * 2)) - (((ulong)'R')+(((ulong)'A')<<16)+(((ulong)'G')<<32)+(((ulong)'M')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +18) * 2)) - (((ulong)'E')+(((ulong)'N')<<16)+(((ulong)'T')<<32)+(((ulong)'S')<<48)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						// Steps over the 22 chars just checked.
						s.__nfbf985a0b409cfd823ca7453+=22;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				// 11 is the 10 chars of <LONG-NAME plus one.
				s.__n25847212264bcb4a2fbc2383(11);
				// The 'N' tested at offset 3 is the N of LONG. LONG and -NAM are read in 8 bytes
				// each at 1 and 5, and the final E is read alone at 9.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'N')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'L')+(((ulong)'O')<<16)+(((ulong)'N')<<32)+(((ulong)'G')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'-')+(((ulong)'N')<<16)+(((ulong)'A')<<32)+(((ulong)'M')<<48))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == ((uint)'E') && s.__nc8d19c0233e2ff22d8e08c18(10))
				{
					s.__nfbf985a0b409cfd823ca7453+=10;

					// MULTILANGUAGE_LONG_NAME.aeo fills the inherited m_LONG_NAME.
					inst.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						// </LONG-NAME is checked as LONG at 2, -NAM at 6 and E at 10. On a match,
						// 11 chars are skipped.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'L')+(((ulong)'O')<<16)+(((ulong)'N')<<32)+(((ulong)'G')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'-')+(((ulong)'N')<<16)+(((ulong)'A')<<32)+(((ulong)'M')<<48)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - ((uint)'E') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453+=11;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				// 6 is the 5 chars of <DESC plus one. This is the shortest child tag here.
				s.__n25847212264bcb4a2fbc2383(6);
				// A single 8-byte read at offset 1 covers all of DESC. The separate test at offset
				// 3 is its S.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'S')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'D')+(((ulong)'E')<<16)+(((ulong)'S')<<32)+(((ulong)'C')<<48)) && s.__nc8d19c0233e2ff22d8e08c18(5))
				{
					s.__nfbf985a0b409cfd823ca7453+=5;

					// MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa fills the inherited m_DESC.
					inst.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						// </DESC needs only '<', '/' and one 8-byte read at 2. Then 6 chars are
						// skipped.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'D')+(((ulong)'E')<<16)+(((ulong)'S')<<32)+(((ulong)'C')<<48)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453+=6;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				// 10 is the 9 chars of <CATEGORY plus one.
				s.__n25847212264bcb4a2fbc2383(10);
				// CATE at 1 and GORY at 5 cover the name exactly, so no 2- or 4-byte tail read is
				// needed.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'T')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'C')+(((ulong)'A')<<16)+(((ulong)'T')<<32)+(((ulong)'E')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'G')+(((ulong)'O')<<16)+(((ulong)'R')<<32)+(((ulong)'Y')<<48)) && s.__nc8d19c0233e2ff22d8e08c18(9))
				{
					s.__nfbf985a0b409cfd823ca7453+=9;

					// CATEGORY_STRING.afb fills the inherited m_CATEGORY.
					inst.m_CATEGORY = CATEGORY_STRING.afb(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						// </CATEGORY is checked as CATE at 2 and GORY at 6, and then 10 chars are
						// skipped.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'C')+(((ulong)'A')<<16)+(((ulong)'T')<<32)+(((ulong)'E')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'G')+(((ulong)'O')<<16)+(((ulong)'R')<<32)+(((ulong)'Y')<<48)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453+=10;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				// 12 is the 11 chars of <ADMIN-DATA plus one.
				s.__n25847212264bcb4a2fbc2383(12);
				// ADMI and N-DA are read in 8 bytes each at 1 and 5, then TA in 4 bytes at 9. The
				// separate test at offset 3 is the M.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'M')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'A')+(((ulong)'D')<<16)+(((ulong)'M')<<32)+(((ulong)'I')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'N')+(((ulong)'-')<<16)+(((ulong)'D')<<32)+(((ulong)'A')<<48))
				 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((uint)'T')+(((uint)'A')<<16)) && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453+=11;

					// ValreRex.ASLL.ADMIN_DATA.agd fills the inherited m_ADMIN_DATA.
					inst.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						// </ADMIN-DATA is checked with the same three groups shifted by one, at 2,
						// 6 and 10, and is 12 chars long.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'A')+(((ulong)'D')<<16)+(((ulong)'M')<<32)+(((ulong)'I')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'N')+(((ulong)'-')<<16)+(((ulong)'D')<<32)+(((ulong)'A')<<48)) != 0
						 || (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((uint)'T')+(((uint)'A')<<16)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453+=12;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				// 14 is the 13 chars of <INTRODUCTION plus one.
				s.__n25847212264bcb4a2fbc2383(14);
				// INTR, ODUC and TION are three 8-byte reads at 1, 5 and 9, with no tail.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'T')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'I')+(((ulong)'N')<<16)+(((ulong)'T')<<32)+(((ulong)'R')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'O')+(((ulong)'D')<<16)+(((ulong)'U')<<32)+(((ulong)'C')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((ulong)'T')+(((ulong)'I')<<16)+(((ulong)'O')<<32)+(((ulong)'N')<<48)) && s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453+=13;

					// DOCUMENTATION_BLOCK.afx fills the inherited m_INTRODUCTION.
					inst.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						// </INTRODUCTION is 14 chars, checked at 2, 6 and 10 after '<' and '/'.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'I')+(((ulong)'N')<<16)+(((ulong)'T')<<32)+(((ulong)'R')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'O')+(((ulong)'D')<<16)+(((ulong)'U')<<32)+(((ulong)'C')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((ulong)'T')+(((ulong)'I')<<16)+(((ulong)'O')<<32)+(((ulong)'N')<<48)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453+=14;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				// 13 is the 12 chars of <ANNOTATIONS plus one.
				s.__n25847212264bcb4a2fbc2383(13);
				// The 11 name chars are read as 8+8+4+2 bytes: ANNO at 1, TATI at 5, ON at 9 and S
				// at 11.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'N')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'A')+(((ulong)'N')<<16)+(((ulong)'N')<<32)+(((ulong)'O')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'T')+(((ulong)'A')<<16)+(((ulong)'T')<<32)+(((ulong)'I')<<48))
				 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((uint)'O')+(((uint)'N')<<16))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 11) * 2)) == ((uint)'S') && s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453+=12;

					// ValreRex.ASLL.ANNOTATIONS.ohw fills the inherited m_ANNOTATIONS.
					inst.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						// The closing tag uses the same 8+8+4+2 split, shifted to offsets 2, 6, 10
						// and 12, and is 13 chars long.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'A')+(((ulong)'N')<<16)+(((ulong)'N')<<32)+(((ulong)'O')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'T')+(((ulong)'A')<<16)+(((ulong)'T')<<32)+(((ulong)'I')<<48)) != 0
						 || (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((uint)'O')+(((uint)'N')<<16)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - ((uint)'S') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453+=13;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "AUDIENCES";
				// 11 is the 10 chars of <AUDIENCES plus one.
				s.__n25847212264bcb4a2fbc2383(11);
				// AUDI at 1, ENCE at 5 and a final S at 9.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'D')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'A')+(((ulong)'U')<<16)+(((ulong)'D')<<32)+(((ulong)'I')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'E')+(((ulong)'N')<<16)+(((ulong)'C')<<32)+(((ulong)'E')<<48))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == ((uint)'S') && s.__nc8d19c0233e2ff22d8e08c18(10))
				{
					s.__nfbf985a0b409cfd823ca7453+=10;

					// OBD_MONITOR_SERVICE_NEEDSAUDIENCES.ixy fills m_AUDIENCES.
					inst.m_AUDIENCES = OBD_MONITOR_SERVICE_NEEDSAUDIENCES.ixy(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						// </AUDIENCES is 11 chars: AUDI at 2, ENCE at 6 and S at 10.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'A')+(((ulong)'U')<<16)+(((ulong)'D')<<32)+(((ulong)'I')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'E')+(((ulong)'N')<<16)+(((ulong)'C')<<32)+(((ulong)'E')<<48)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - ((uint)'S') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("AUDIENCES");
						}
						s.__nfbf985a0b409cfd823ca7453+=11;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DIAG-REQUIREMENT";
				// 18 is the 17 chars of <DIAG-REQUIREMENT plus one.
				s.__n25847212264bcb4a2fbc2383(18);
				// DIAG, -REQ, UIRE and MENT are four 8-byte reads at 1, 5, 9 and 13.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'A')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'D')+(((ulong)'I')<<16)+(((ulong)'A')<<32)+(((ulong)'G')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'-')+(((ulong)'R')<<16)+(((ulong)'E')<<32)+(((ulong)'Q')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((ulong)'U')+(((ulong)'I')<<16)+(((ulong)'R')<<32)+(((ulong)'E')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +13) * 2)) == (((ulong)'M')+(((ulong)'E')<<16)+(((ulong)'N')<<32)+(((ulong)'T')<<48)) && s.__nc8d19c0233e2ff22d8e08c18(17))
				{
					s.__nfbf985a0b409cfd823ca7453+=17;

					// DIAG_REQUIREMENT_ID_STRING.nxo fills m_DIAG_REQUIREMENT.
					inst.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.nxo(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						// </DIAG-REQUIREMENT is 18 chars, checked as four groups at 2, 6, 10 and
						// 14.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'D')+(((ulong)'I')<<16)+(((ulong)'A')<<32)+(((ulong)'G')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'-')+(((ulong)'R')<<16)+(((ulong)'E')<<32)+(((ulong)'Q')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((ulong)'U')+(((ulong)'I')<<16)+(((ulong)'R')<<32)+(((ulong)'E')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +14) * 2)) - (((ulong)'M')+(((ulong)'E')<<16)+(((ulong)'N')<<32)+(((ulong)'T')<<48)) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("DIAG-REQUIREMENT");
						}
						s.__nfbf985a0b409cfd823ca7453+=18;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SECURITY-ACCESS-LEVEL";
				// 23 is the 22 chars of <SECURITY-ACCESS-LEVEL plus one.
				s.__n25847212264bcb4a2fbc2383(23);
				// SECU, RITY, -ACC, ESS- and LEVE are 8-byte reads at 1 to 17, and the closing L
				// is read alone at 21.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'C')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'S')+(((ulong)'E')<<16)+(((ulong)'C')<<32)+(((ulong)'U')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'R')+(((ulong)'I')<<16)+(((ulong)'T')<<32)+(((ulong)'Y')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((ulong)'-')+(((ulong)'A')<<16)+(((ulong)'C')<<32)+(((ulong)'C')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +13) * 2)) == (((ulong)'E')+(((ulong)'S')<<16)+(((ulong)'S')<<32)+(((ulong)'-')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +17) * 2)) == (((ulong)'L')+(((ulong)'E')<<16)+(((ulong)'V')<<32)+(((ulong)'E')<<48))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 21) * 2)) == ((uint)'L') && s.__nc8d19c0233e2ff22d8e08c18(22))
				{
					s.__nfbf985a0b409cfd823ca7453+=22;

					// POSITIVE_INTEGER.odk is the same parser used for ON-BOARD-MONITOR-ID,
					// TEST-ID and UNIT-AND-SCALING-ID.
					inst.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.odk(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(24);
						// </SECURITY-ACCESS-LEVEL is 23 chars: five groups at 2 to 18 and L at 22.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'S')+(((ulong)'E')<<16)+(((ulong)'C')<<32)+(((ulong)'U')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'R')+(((ulong)'I')<<16)+(((ulong)'T')<<32)+(((ulong)'Y')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((ulong)'-')+(((ulong)'A')<<16)+(((ulong)'C')<<32)+(((ulong)'C')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +14) * 2)) - (((ulong)'E')+(((ulong)'S')<<16)+(((ulong)'S')<<32)+(((ulong)'-')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +18) * 2)) - (((ulong)'L')+(((ulong)'E')<<16)+(((ulong)'V')<<32)+(((ulong)'E')<<48)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 22) * 2)) - ((uint)'L') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SECURITY-ACCESS-LEVEL");
						}
						s.__nfbf985a0b409cfd823ca7453+=23;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "APPLICATION-DATA-TYPE-REF";
				// 27 is the 26 chars of <APPLICATION-DATA-TYPE-REF plus one. This is the longest
				// child tag here.
				s.__n25847212264bcb4a2fbc2383(27);
				// Six 8-byte reads (APPL, ICAT, ION-, DATA, -TYP, E-RE) at 1 to 21, then F alone
				// at 25.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'P')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'A')+(((ulong)'P')<<16)+(((ulong)'P')<<32)+(((ulong)'L')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'I')+(((ulong)'C')<<16)+(((ulong)'A')<<32)+(((ulong)'T')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((ulong)'I')+(((ulong)'O')<<16)+(((ulong)'N')<<32)+(((ulong)'-')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +13) * 2)) == (((ulong)'D')+(((ulong)'A')<<16)+(((ulong)'T')<<32)+(((ulong)'A')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +17) * 2)) == (((ulong)'-')+(((ulong)'T')<<16)+(((ulong)'Y')<<32)+(((ulong)'P')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +21) * 2)) == (((ulong)'E')+(((ulong)'-')<<16)+(((ulong)'R')<<32)+(((ulong)'E')<<48))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 25) * 2)) == ((uint)'F') && s.__nc8d19c0233e2ff22d8e08c18(26))
				{
					s.__nfbf985a0b409cfd823ca7453+=26;

					// OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF.ixz fills
					// m_APPLICATION_DATA_TYPE_REF.
					inst.m_APPLICATION_DATA_TYPE_REF = OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF.ixz(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(28);
						// The closing tag is 27 chars: six groups at 2 to 22 and F at 26.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'A')+(((ulong)'P')<<16)+(((ulong)'P')<<32)+(((ulong)'L')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'I')+(((ulong)'C')<<16)+(((ulong)'A')<<32)+(((ulong)'T')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((ulong)'I')+(((ulong)'O')<<16)+(((ulong)'N')<<32)+(((ulong)'-')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +14) * 2)) - (((ulong)'D')+(((ulong)'A')<<16)+(((ulong)'T')<<32)+(((ulong)'A')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +18) * 2)) - (((ulong)'-')+(((ulong)'T')<<16)+(((ulong)'Y')<<32)+(((ulong)'P')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +22) * 2)) - (((ulong)'E')+(((ulong)'-')<<16)+(((ulong)'R')<<32)+(((ulong)'E')<<48)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 26) * 2)) - ((uint)'F') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("APPLICATION-DATA-TYPE-REF");
						}
						s.__nfbf985a0b409cfd823ca7453+=27;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-NEEDS-REF";
				// 17 is the 16 chars of <EVENT-NEEDS-REF plus one.
				s.__n25847212264bcb4a2fbc2383(17);
				// EVEN, T-NE and EDS- are read in 8 bytes each, RE in 4 bytes at 13, and F alone
				// at 15.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'E')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'E')+(((ulong)'V')<<16)+(((ulong)'E')<<32)+(((ulong)'N')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'T')+(((ulong)'-')<<16)+(((ulong)'N')<<32)+(((ulong)'E')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((ulong)'E')+(((ulong)'D')<<16)+(((ulong)'S')<<32)+(((ulong)'-')<<48))
				 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +13) * 2)) == (((uint)'R')+(((uint)'E')<<16))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 15) * 2)) == ((uint)'F') && s.__nc8d19c0233e2ff22d8e08c18(16))
				{
					s.__nfbf985a0b409cfd823ca7453+=16;

					// OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF.iya fills m_EVENT_NEEDS_REF.
					inst.m_EVENT_NEEDS_REF = OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF.iya(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						// </EVENT-NEEDS-REF is 17 chars, with the same groups shifted by one.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'E')+(((ulong)'V')<<16)+(((ulong)'E')<<32)+(((ulong)'N')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'T')+(((ulong)'-')<<16)+(((ulong)'N')<<32)+(((ulong)'E')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((ulong)'E')+(((ulong)'D')<<16)+(((ulong)'S')<<32)+(((ulong)'-')<<48)) != 0
						 || (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +14) * 2)) - (((uint)'R')+(((uint)'E')<<16)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 16) * 2)) - ((uint)'F') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("EVENT-NEEDS-REF");
						}
						s.__nfbf985a0b409cfd823ca7453+=17;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ON-BOARD-MONITOR-ID";
				// 21 is the 20 chars of <ON-BOARD-MONITOR-ID plus one.
				s.__n25847212264bcb4a2fbc2383(21);
				// The char tested at offset 3 is '-'. UNIT-AND-SCALING-ID has the same length and
				// has 'I' there, so this single test already tells the two apart.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'-')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'O')+(((ulong)'N')<<16)+(((ulong)'-')<<32)+(((ulong)'B')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'O')+(((ulong)'A')<<16)+(((ulong)'R')<<32)+(((ulong)'D')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((ulong)'-')+(((ulong)'M')<<16)+(((ulong)'O')<<32)+(((ulong)'N')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +13) * 2)) == (((ulong)'I')+(((ulong)'T')<<16)+(((ulong)'O')<<32)+(((ulong)'R')<<48))
				 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +17) * 2)) == (((uint)'-')+(((uint)'I')<<16))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 19) * 2)) == ((uint)'D') && s.__nc8d19c0233e2ff22d8e08c18(20))
				{
					s.__nfbf985a0b409cfd823ca7453+=20;

					// Same POSITIVE_INTEGER.odk parser as for SECURITY-ACCESS-LEVEL.
					inst.m_ON_BOARD_MONITOR_ID = POSITIVE_INTEGER.odk(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// </ON-BOARD-MONITOR-ID is 21 chars: four 8-byte groups, -I in 4 bytes at
						// 18, and D at 20.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'O')+(((ulong)'N')<<16)+(((ulong)'-')<<32)+(((ulong)'B')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'O')+(((ulong)'A')<<16)+(((ulong)'R')<<32)+(((ulong)'D')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((ulong)'-')+(((ulong)'M')<<16)+(((ulong)'O')<<32)+(((ulong)'N')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +14) * 2)) - (((ulong)'I')+(((ulong)'T')<<16)+(((ulong)'O')<<32)+(((ulong)'R')<<48)) != 0
						 || (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +18) * 2)) - (((uint)'-')+(((uint)'I')<<16)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 20) * 2)) - ((uint)'D') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("ON-BOARD-MONITOR-ID");
						}
						s.__nfbf985a0b409cfd823ca7453+=21;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TEST-ID";
				// 9 is the 8 chars of <TEST-ID plus one.
				s.__n25847212264bcb4a2fbc2383(9);
				// TEST in 8 bytes at 1, -I in 4 bytes at 5, and D at 7.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'S')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'T')+(((ulong)'E')<<16)+(((ulong)'S')<<32)+(((ulong)'T')<<48))
				 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((uint)'-')+(((uint)'I')<<16))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 7) * 2)) == ((uint)'D') && s.__nc8d19c0233e2ff22d8e08c18(8))
				{
					s.__nfbf985a0b409cfd823ca7453+=8;

					// Same POSITIVE_INTEGER.odk parser as the other integer children.
					inst.m_TEST_ID = POSITIVE_INTEGER.odk(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(10);
						// </TEST-ID is 9 chars, checked at 2, 6 and 8.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'T')+(((ulong)'E')<<16)+(((ulong)'S')<<32)+(((ulong)'T')<<48)) != 0
						 || (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((uint)'-')+(((uint)'I')<<16)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - ((uint)'D') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("TEST-ID");
						}
						s.__nfbf985a0b409cfd823ca7453+=9;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UNIT-AND-SCALING-ID";
				// 21 is the 20 chars of <UNIT-AND-SCALING-ID plus one, the same as
				// ON-BOARD-MONITOR-ID.
				s.__n25847212264bcb4a2fbc2383(21);
				// UNIT, -AND, -SCA and LING are read at 1 to 13, then -I at 17 and D at 19.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'I')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'U')+(((ulong)'N')<<16)+(((ulong)'I')<<32)+(((ulong)'T')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'-')+(((ulong)'A')<<16)+(((ulong)'N')<<32)+(((ulong)'D')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((ulong)'-')+(((ulong)'S')<<16)+(((ulong)'C')<<32)+(((ulong)'A')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +13) * 2)) == (((ulong)'L')+(((ulong)'I')<<16)+(((ulong)'N')<<32)+(((ulong)'G')<<48))
				 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +17) * 2)) == (((uint)'-')+(((uint)'I')<<16))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 19) * 2)) == ((uint)'D') && s.__nc8d19c0233e2ff22d8e08c18(20))
				{
					s.__nfbf985a0b409cfd823ca7453+=20;

					// Same POSITIVE_INTEGER.odk parser as the other integer children.
					inst.m_UNIT_AND_SCALING_ID = POSITIVE_INTEGER.odk(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// </UNIT-AND-SCALING-ID is 21 chars, and its groups sit one position later
						// than in the opening test.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'U')+(((ulong)'N')<<16)+(((ulong)'I')<<32)+(((ulong)'T')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'-')+(((ulong)'A')<<16)+(((ulong)'N')<<32)+(((ulong)'D')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((ulong)'-')+(((ulong)'S')<<16)+(((ulong)'C')<<32)+(((ulong)'A')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +14) * 2)) - (((ulong)'L')+(((ulong)'I')<<16)+(((ulong)'N')<<32)+(((ulong)'G')<<48)) != 0
						 || (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +18) * 2)) - (((uint)'-')+(((uint)'I')<<16)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 20) * 2)) - ((uint)'D') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("UNIT-AND-SCALING-ID");
						}
						s.__nfbf985a0b409cfd823ca7453+=21;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UPDATE-KIND";
				// 13 is the 12 chars of <UPDATE-KIND plus one.
				s.__n25847212264bcb4a2fbc2383(13);
				// UPDA and TE-K are read in 8 bytes each, IN in 4 bytes at 9, and D at 11.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'<') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +3) * 2) == ((uint)'D')
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +1) * 2)) == (((ulong)'U')+(((ulong)'P')<<16)+(((ulong)'D')<<32)+(((ulong)'A')<<48))
				 && (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +5) * 2)) == (((ulong)'T')+(((ulong)'E')<<16)+(((ulong)'-')<<32)+(((ulong)'K')<<48))
				 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +9) * 2)) == (((uint)'I')+(((uint)'N')<<16))
				 && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 11) * 2)) == ((uint)'D') && s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453+=12;

					// DIAGNOSTIC_MONITOR_UPDATE_KIND_ENUM.nyl fills m_UPDATE_KIND, the last child
					// read.
					inst.m_UPDATE_KIND = DIAGNOSTIC_MONITOR_UPDATE_KIND_ENUM.nyl(s, out bPropertyEndTag);

					if (bPropertyEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						// </UPDATE-KIND is 13 chars, checked at 2, 6, 10 and 12.
						if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453 * 2) != ((uint)'<') )
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != ((uint)'/') )
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +2) * 2)) - (((ulong)'U')+(((ulong)'P')<<16)+(((ulong)'D')<<32)+(((ulong)'A')<<48)) != 0
						 || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +6) * 2)) - (((ulong)'T')+(((ulong)'E')<<16)+(((ulong)'-')<<32)+(((ulong)'K')<<48)) != 0
						 || (*(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 +10) * 2)) - (((uint)'I')+(((uint)'N')<<16)) != 0
						 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - ((uint)'D') != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("UPDATE-KIND");
						}
						s.__nfbf985a0b409cfd823ca7453+=13;

						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 * 2)) == ((uint)'>') ) 
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Lowers the counter raised for UPDATE-KIND. After this, no further child name is
				// tried.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Empty-element path: only __n5e747b5623309ecb8547ce49 runs, and the instance
				// holds just the attributes read above.
				s.__n5e747b5623309ecb8547ce49();
			}


			// Returns without matching this element's own closing tag. The caller does that when
			// bScanEndTag is true, the same way the child blocks above do for their children.
			return inst;
		}

		#endregion
	}
}
