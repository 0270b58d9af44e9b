/*
 * Converts SERVICE_INSTANCE_TO_SIGNAL_MAPPING objects to and from XML text. ToXml writes a start
 * tag with optional xsi:type, S, T and UUID attributes, then each non-null child through that
 * child's own ToXml, then the end tag. FromXml wraps a string in an XmlScanner and hands it to
 * lej. lej reads the three attributes in any order, then tries each of twelve child elements once,
 * in the same fixed order ToXml writes them. It matches names by comparing raw UTF-16 characters
 * at the scanner's cursor and passes each element body to the child type's parser. The two
 * directions share the fields below, so a null field is not written, and an optional element that
 * is not found stays null after reading.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPING;
using ValreRex.Xml.Helper;
using static d.h.oop;


namespace ValreRex.ASLL
{
	public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPING: ARIdentifiable
	{
		#region fields

		/// <summary>
		/// Each of these five fields holds one child element. ToXml skips the element while the
		/// field is null, and lej assigns the field only when the element's opening tag is found at
		/// its slot in the sequence.
		/// </summary>
		protected SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS m_EVENT_ELEMENT_MAPPINGS;
		protected SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGS m_FIELD_MAPPINGS;
		/// <summary>
		/// Unlike its neighbours, this field is typed directly as
		/// SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING. ToXml passes that type's name as the
		/// type argument, and lej fills the field through that type's ljm parser.
		/// </summary>
		protected SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING m_METHOD_MAPPING;
		protected SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF m_SERVICE_INSTANCE_REF;

		#endregion

		#region properties

		/// <summary>
		/// These accessors have no checks. Assigning null removes the element from the next ToXml
		/// output, and assigning an object adds it at its fixed position.
		/// </summary>
		public SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS EVENT_ELEMENT_MAPPINGS
		{
			get { return m_EVENT_ELEMENT_MAPPINGS; }
			set { m_EVENT_ELEMENT_MAPPINGS = value; }
		}
		public SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGS FIELD_MAPPINGS
		{
			get { return m_FIELD_MAPPINGS; }
			set { m_FIELD_MAPPINGS = value; }
		}
		public SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING METHOD_MAPPING
		{
			get { return m_METHOD_MAPPING; }
			set { m_METHOD_MAPPING = value; }
		}
		public SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF SERVICE_INSTANCE_REF
		{
			get { return m_SERVICE_INSTANCE_REF; }
			set { m_SERVICE_INSTANCE_REF = value; }
		}

		#endregion

		#region xml handler

		/// <summary>
		/// Public entry point. It writes the complete element through __n2db1beb22c24b1d2b270bcc3
		/// and then appends the '\r', '\n' pair after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			PerformanceMeasure.SetMilliSeconds();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, attributes, children and end tag without a trailing line break.
		/// sTag names both the start and end tag, and sType is only compared against this class's
		/// own XML type name.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to the writer before output. Each attribute value counts its
			// length times 8 plus a fixed amount. For example, with sTag
			// "SERVICE-INSTANCE-TO-SIGNAL-MAPPING" (34 characters), null m_S and m_T and a
			// 36-character m_UUID, it is 5+34+5+0+5+0+8+288+34+12 = 391.
			int iSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8)
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
				 + 34 + 12;
			// Handed over as uint before the first character is written. Child elements are not
			// part of the estimate.
			sbXml.__n25847212264bcb4a2fbc2383((uint)iSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// string != is an ordinal, case-sensitive comparison. Any sType other than this exact
			// text adds the xsi:type attribute, for example a base type name passed by a parent;
			// passing the exact name leaves it out.
			if ( sType != "SERVICE-INSTANCE-TO-SIGNAL-MAPPING")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SERVICE-INSTANCE-TO-SIGNAL-MAPPING\"");
			}

			// An attribute is written only when its field is non-null, so an empty string still
			// produces S="". The value goes through __n3a49d911419a67196df561c9, while the name
			// and the quotes go through __n34ba19e9bfdbd1b774bd8080.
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

			// The start tag is closed and followed by a line break before the first child is
			// written.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// Children are written in the order SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC,
			// CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, EVENT-ELEMENT-MAPPINGS,
			// FIELD-MAPPINGS, METHOD-MAPPING, SERVICE-INSTANCE-REF. lej tries each element once,
			// in exactly this order, so reordering here needs the same change in lej for the
			// output to read back.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// This call passes only a tag name, as do the calls for ANNOTATIONS,
				// EVENT-ELEMENT-MAPPINGS and FIELD-MAPPINGS. The other children also receive a
				// type name.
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

			if (m_EVENT_ELEMENT_MAPPINGS != null)
			{
				m_EVENT_ELEMENT_MAPPINGS.ToXml(sbXml, "EVENT-ELEMENT-MAPPINGS");
			}

			if (m_FIELD_MAPPINGS != null)
			{
				m_FIELD_MAPPINGS.ToXml(sbXml, "FIELD-MAPPINGS");
			}

			if (m_METHOD_MAPPING != null)
			{
				m_METHOD_MAPPING.ToXml(sbXml, "METHOD-MAPPING", "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING");
			}

			if (m_SERVICE_INSTANCE_REF != null)
			{
				m_SERVICE_INSTANCE_REF.ToXml(sbXml, "SERVICE-INSTANCE-REF", "SERVICE-INSTANCE-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REF");
			}
			// The end tag uses the same sTag as the start tag, so the pair stays matched whatever
			// name the caller chose.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The static `new` hides the inherited FromXml, so a call through this class name returns
		/// this type. The scanner is given the expected root name and false. The using block
		/// disposes it even when lej throws, and the bScanEndTag result is discarded here.
		/// </summary>
		public static new SERVICE_INSTANCE_TO_SIGNAL_MAPPING FromXml(string sXml)
		{
			PerformanceMeasure.SetMilliSeconds();
			using (XmlScanner s = new XmlScanner(sXml, "SERVICE-INSTANCE-TO-SIGNAL-MAPPING", false))
			{
				bool bScanEndTag;
				return lej(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Builds a fresh object from the scanner's current position. s.__nfbf985a0b409cfd823ca7453
		/// is a character offset added to the char pointer s.__nc02178d24f5ed778c06f45b1. Reading
		/// through a uint* compares two UTF-16 characters at once, and a long* or ulong* compares
		/// four; this pointer work is why the method is unsafe. The out value tells the caller
		/// whether a body and closing tag still follow, the same way the child parsers' bScan is
		/// used further down.
		/// </summary>
		internal static unsafe SERVICE_INSTANCE_TO_SIGNAL_MAPPING lej(XmlScanner s, out bool bScanEndTag)
		{
			SERVICE_INSTANCE_TO_SIGNAL_MAPPING m = new SERVICE_INSTANCE_TO_SIGNAL_MAPPING();
			// These flags record which attributes have been read, so a second occurrence throws
			// eDuplicate instead of silently replacing the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			for (; ; )
			{
				// Every round of the attribute loop, and every child block below, starts with this
				// call before any character at the cursor is compared.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5); //S="
				// The stored name is overwritten before each attribute test and set to null after
				// the loop, so it only names an attribute while attributes are being scanned.
				s.__n24ab43d3dfc57203cd8291af = "S"; //For error handling
				// A single uint read covers the one-character name and the character after it. On
				// a match the cursor skips both, and __n895a7a184db74916e849a5ff reads the value
				// into m_S.
				if (3997779u == *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) //S=
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bS)
					{
						// Thrown before the second value is read, so m_S keeps the first value
						// when the exception is caught further up.
						throw new XmlScanException(Error.eDuplicate, "S", s.__nc56c8504fd170a4b9af90909);
					}
					m.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T"; //For error handling
				if (3997780u == *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))) //T=
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.eDuplicate, "T", s.__nc56c8504fd170a4b9af90909);
					}
					m.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID"; //For error handling
				// The UUID test has three steps: the first character alone, four characters
				// through one ulong read whose difference from the packed constant must be zero,
				// and the character at offset 4. On success the cursor moves five characters, past
				// the name and the character after it.
				if (85ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with U
					&& (long)(*((ulong*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
						- 0x0044004900550055ul) == 0u
					&& 61u == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
					)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bUUID)
					{
						throw new XmlScanException(Error.eDuplicate, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					m.m_UUID = s.__n895a7a184db74916e849a5ff();
					bUUID = true;
					continue;
				}
				// The loop ends when either the single character at the cursor or the
				// two-character pair there matches the end test. Nothing is consumed here, so the
				// check below can see which form ended the loop.
				if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
					|| 47ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
						&& 62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u))
					)
				{
					break;
				}
				// Anything that is neither a known attribute nor the end goes to
				// __n81a45d805e05f83160c284ff, and the loop repeats. All three attribute tests run
				// every round, so S, T and UUID may appear in any order.
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// Assumed true and changed only on the branch where the single-character test fails.
			bScanEndTag = true;

			// When the one-character form ended the attribute loop, it is consumed and the
			// children are scanned. Otherwise __nfe493f531edc16447b242354 decides, and a false
			// result skips all twelve child blocks and returns m with attributes only.
			if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// Each of these for (;;) bodies runs once and leaves through break. That gives
				// every element its own scope for bScan and its own push/pop pair around the child
				// parser.
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					// The counter is raised before the element name is stored at the new index, so
					// errors raised inside the child parser see this element on top; the matching
					// decrement follows the block.
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME"; //For error handling
					// The count equals the length of the tag text in the trailing comment: 12 for
					// <SHORT-NAME>. Each block passes its own count before comparing.
					s.__n25847212264bcb4a2fbc2383(12); //<SHORT-NAME>
					// The character at offset 4 is tested first. It is also the last character of
					// the first four-character read, so most mismatches are rejected before the
					// wide reads. The remaining name characters are compared in groups of four or
					// two. __nc8d19c0233e2ff22d8e08c18 then gets 11, one leading character plus
					// the ten-character name, the same distance the cursor advances on a match.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 82ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x0052004F00480053L) == 0L //SHOR
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x0041004E002D0054L) == 0L //T-NA
						&& (long)(*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)))
							- 0x0045004Du) == 0L //ME
						&& s.__nc8d19c0233e2ff22d8e08c18(11)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 11u;
						bool bScan;
						// When bScan comes back false, no closing tag is matched for this element,
						// mirroring how lej's own bScanEndTag is meant to be used.
						m.m_SHORT_NAME = IDENTIFIER.aed(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(13); //</SHORT-NAME>
							// The closing tag has one more leading character than the opening tag,
							// so the name is compared from offset 2 instead of 1. Any mismatch
							// passes the element name to __ne0e72642323c3b9944a1ee93.
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x0052004F00480053L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x0041004E002D0054L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 0x0045004Du != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u))))
							{
								s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
							}
							// 12 is two leading characters plus the ten-character name. That
							// leaves the final tag character under the cursor for the test that
							// follows.
							s.__nfbf985a0b409cfd823ca7453 += 12u;
							// The same single-character test as after the attributes: it is
							// consumed when it matches, and anything else is passed to
							// __nf4a8642634f5dd9ed1159f35.
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					else
					{
						// SHORT-NAME is the only one of the twelve child blocks whose failed
						// opening test throws. The other blocks leave their field null and move
						// on.
						throw new XmlScanException(Error.eMissing, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS"; //For error handling
					s.__n25847212264bcb4a2fbc2383(22); //<SHORT-NAME-FRAGMENTS>
					// SHORT-NAME-FRAGMENTS begins with the same ten characters as SHORT-NAME, and
					// it is tried only after the SHORT-NAME block. Its test covers all 20 name
					// characters in five four-character reads and passes 21 to
					// __nc8d19c0233e2ff22d8e08c18.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 82ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x0052004F00480053L) == 0L //SHOR
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x0041004E002D0054L) == 0L //T-NA
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)))
							- 0x0046002D0045004DL) == 0L //ME-F
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u)))
							- 0x004D004700410052L) == 0L //RAGM
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u)))
							- 0x00530054004E0045L) == 0L //ENTS
						&& s.__nc8d19c0233e2ff22d8e08c18(21)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						bool bScan;
						// Parsed by led. The block has no else branch, so a missing element leaves
						// m_SHORT_NAME_FRAGMENTS null.
						m.m_SHORT_NAME_FRAGMENTS = SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS.led(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(23); //</SHORT-NAME-FRAGMENTS>
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x0052004F00480053L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x0041004E002D0054L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 0x0046002D0045004DL != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)))
								|| 0x004D004700410052L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u)))
								|| 0x00530054004E0045L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u))))
							{
								s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
							}
							s.__nfbf985a0b409cfd823ca7453 += 22u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME"; //For error handling
					s.__n25847212264bcb4a2fbc2383(11); //<LONG-NAME>
					// The nine-character name is split as 4+4+1, with reads at offsets 1 and 5 and
					// a single character at offset 9. The cursor then advances 10.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 71ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x0047004E004F004CL) == 0L //LONG
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x004D0041004E002DL) == 0L //-NAM
						&& 69ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)) //E
						&& s.__nc8d19c0233e2ff22d8e08c18(10)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 10u;
						bool bScan;
						m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(12); //</LONG-NAME>
							// The closing comparison shifts the same groups to offsets 2, 6 and
							// 10, and the cursor then advances 11.
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x0047004E004F004CL != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x004D0041004E002DL != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 69ul != (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)))
							{
								s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
							}
							s.__nfbf985a0b409cfd823ca7453 += 11u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC"; //For error handling
					s.__n25847212264bcb4a2fbc2383(6); //<DESC>
					// The four-character name fits in one long read at offset 1, so the opening
					// check is the leading character, the early check at offset 4, that read, and
					// a count of 5.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 67ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x0043005300450044L) == 0L //DESC
						&& s.__nc8d19c0233e2ff22d8e08c18(5)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 5u;
						bool bScan;
						m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(7); //</DESC>
							// Only two comparisons are needed here: the two-character prefix and
							// one four-character read. The cursor then advances 6.
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x0043005300450044L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u))))
							{
								s.__ne0e72642323c3b9944a1ee93("DESC");
							}
							s.__nfbf985a0b409cfd823ca7453 += 6u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY"; //For error handling
					s.__n25847212264bcb4a2fbc2383(10); //<CATEGORY>
					// The eight-character name takes two four-character reads at offsets 1 and 5,
					// and the cursor advances 9.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 69ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x0045005400410043L) == 0L //CATE
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x00590052004F0047L) == 0L //GORY
						&& s.__nc8d19c0233e2ff22d8e08c18(9)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 9u;
						bool bScan;
						m.m_CATEGORY = CATEGORY_STRING.afb(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(11); //</CATEGORY>
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x0045005400410043L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x00590052004F0047L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u))))
							{
								s.__ne0e72642323c3b9944a1ee93("CATEGORY");
							}
							s.__nfbf985a0b409cfd823ca7453 += 10u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA"; //For error handling
					s.__n25847212264bcb4a2fbc2383(12); //<ADMIN-DATA>
					// The ten-character name is split 4+4+2, and the last two characters are
					// checked with a uint read at offset 9.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 73ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x0049004D00440041L) == 0L //ADMI
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x00410044002D004EL) == 0L //N-DA
						&& (long)(*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)))
							- 0x00410054u) == 0L //TA
						&& s.__nc8d19c0233e2ff22d8e08c18(11)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 11u;
						bool bScan;
						m.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(13); //</ADMIN-DATA>
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x0049004D00440041L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x00410044002D004EL != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 0x00410054u != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u))))
							{
								s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
							}
							s.__nfbf985a0b409cfd823ca7453 += 12u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION"; //For error handling
					s.__n25847212264bcb4a2fbc2383(14); //<INTRODUCTION>
					// The twelve-character name takes three long reads at offsets 1, 5 and 9, and
					// 13 is passed and advanced.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 82ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x00520054004E0049L) == 0L //INTR
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x004300550044004FL) == 0L //ODUC
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)))
							- 0x004E004F00490054L) == 0L //TION
						&& s.__nc8d19c0233e2ff22d8e08c18(13)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 13u;
						bool bScan;
						m.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(15); //</INTRODUCTION>
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x00520054004E0049L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x004300550044004FL != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 0x004E004F00490054L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u))))
							{
								s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
							}
							s.__nfbf985a0b409cfd823ca7453 += 14u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS"; //For error handling
					s.__n25847212264bcb4a2fbc2383(13); //<ANNOTATIONS>
					// The eleven-character name is split 4+4+2+1, with the last single character
					// at offset 11. The cursor advances 12 on the opening tag and 13 on the
					// closing tag.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 79ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x004F004E004E0041L) == 0L //ANNO
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x0049005400410054L) == 0L //TATI
						&& (long)(*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)))
							- 0x004E004Fu) == 0L //ON
						&& 83ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11u)) //S
						&& s.__nc8d19c0233e2ff22d8e08c18(12)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						bool bScan;
						m.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(14); //</ANNOTATIONS>
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x004F004E004E0041L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x0049005400410054L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 0x004E004Fu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)))
								|| 83ul != (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u)))
							{
								s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
							}
							s.__nfbf985a0b409cfd823ca7453 += 13u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-ELEMENT-MAPPINGS"; //For error handling
					s.__n25847212264bcb4a2fbc2383(24); //<EVENT-ELEMENT-MAPPINGS>
					// The 22-character name takes five long reads at offsets 1 through 17 and one
					// uint read at offset 21. The opening count is 23 and the closing advance is
					// 24.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 78ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x004E004500560045L) == 0L //EVEN
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x004C0045002D0054L) == 0L //T-EL
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)))
							- 0x004E0045004D0045L) == 0L //EMEN
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u)))
							- 0x0041004D002D0054L) == 0L //T-MA
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u)))
							- 0x004E004900500050L) == 0L //PPIN
						&& (long)(*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21u)))
							- 0x00530047u) == 0L //GS
						&& s.__nc8d19c0233e2ff22d8e08c18(23)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 23u;
						bool bScan;
						// Parsed by lef. An absent element leaves the field null, and ToXml then
						// leaves it out as well.
						m.m_EVENT_ELEMENT_MAPPINGS = SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS.lef(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(25); //</EVENT-ELEMENT-MAPPINGS>
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x004E004500560045L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x004C0045002D0054L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 0x004E0045004D0045L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)))
								|| 0x0041004D002D0054L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u)))
								|| 0x004E004900500050L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u)))
								|| 0x00530047u != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22u))))
							{
								s.__ne0e72642323c3b9944a1ee93("EVENT-ELEMENT-MAPPINGS");
							}
							s.__nfbf985a0b409cfd823ca7453 += 24u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FIELD-MAPPINGS"; //For error handling
					s.__n25847212264bcb4a2fbc2383(16); //<FIELD-MAPPINGS>
					// The fourteen-character name is split into three long reads and one uint read
					// at offset 13, and the cursor advances 15.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 76ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x004C004500490046L) == 0L //FIEL
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x0041004D002D0044L) == 0L //D-MA
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)))
							- 0x004E004900500050L) == 0L //PPIN
						&& (long)(*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u)))
							- 0x00530047u) == 0L //GS
						&& s.__nc8d19c0233e2ff22d8e08c18(15)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 15u;
						bool bScan;
						m.m_FIELD_MAPPINGS = SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGS.leh(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(17); //</FIELD-MAPPINGS>
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x004C004500490046L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x0041004D002D0044L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 0x004E004900500050L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)))
								|| 0x00530047u != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u))))
							{
								s.__ne0e72642323c3b9944a1ee93("FIELD-MAPPINGS");
							}
							s.__nfbf985a0b409cfd823ca7453 += 16u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "METHOD-MAPPING"; //For error handling
					s.__n25847212264bcb4a2fbc2383(16); //<METHOD-MAPPING>
					// METHOD-MAPPING is also fourteen characters long, so it uses the same 15 and
					// 16 distances as FIELD-MAPPINGS.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 72ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x004800540045004DL) == 0L //METH
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x004D002D0044004FL) == 0L //OD-M
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)))
							- 0x0049005000500041L) == 0L //APPI
						&& (long)(*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u)))
							- 0x0047004Eu) == 0L //NG
						&& s.__nc8d19c0233e2ff22d8e08c18(15)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 15u;
						bool bScan;
						m.m_METHOD_MAPPING = SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING.ljm(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(17); //</METHOD-MAPPING>
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x004800540045004DL != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x004D002D0044004FL != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 0x0049005000500041L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)))
								|| 0x0047004Eu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u))))
							{
								s.__ne0e72642323c3b9944a1ee93("METHOD-MAPPING");
							}
							s.__nfbf985a0b409cfd823ca7453 += 16u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++; //push
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-INSTANCE-REF"; //For error handling
					s.__n25847212264bcb4a2fbc2383(22); //<SERVICE-INSTANCE-REF>
					// The twenty-character name fits exactly into five long reads at offsets 1, 5,
					// 9, 13 and 17, so there is no trailing short read.
					if (60ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) //Starts with <
						&& 86ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u))
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u)))
							- 0x0056005200450053L) == 0L //SERV
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u)))
							- 0x002D004500430049L) == 0L //ICE-
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u)))
							- 0x00540053004E0049L) == 0L //INST
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u)))
							- 0x00450043004E0041L) == 0L //ANCE
						&& (long)(*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u)))
							- 0x004600450052002DL) == 0L //-REF
						&& s.__nc8d19c0233e2ff22d8e08c18(21)
						)
					{
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						bool bScan;
						m.m_SERVICE_INSTANCE_REF = SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF.lei(s, out bScan);
						if (bScan)
						{
							s.__n25847212264bcb4a2fbc2383(23); //</SERVICE-INSTANCE-REF>
							if (0x002F003Cu != *((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
								|| 0x0056005200450053L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u)))
								|| 0x002D004500430049L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u)))
								|| 0x00540053004E0049L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u)))
								|| 0x00450043004E0041L != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u)))
								|| 0x004600450052002DL != *((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u))))
							{
								s.__ne0e72642323c3b9944a1ee93("SERVICE-INSTANCE-REF");
							}
							s.__nfbf985a0b409cfd823ca7453 += 22u;
							if (62ul == (ushort)*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--; //pop
					break;
				}
				// After the last child block there is one more call here, and the else branch
				// makes the same call. Both paths leave the scanner in the same state relative to
				// this call before returning.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}

			// m is returned with every optional element that was not found still null. Attributes
			// that did not appear also stay null.
			return m;
		}

		#endregion

	}//end of class SERVICE_INSTANCE_TO_SIGNAL_MAPPING

	//end of namespace ValreRex.ASLL
}
