/*
 * Converts a LIN-COMMUNICATION-CONNECTOR element to and from objects of this class: ToXml writes
 * the S, T and UUID attributes and up to eighteen child elements, and FromXml hands a string to an
 * ElementScanner and rebuilds the object through ibv. Writing is a fixed series of null checks in
 * which each present member writes itself through its own ToXml, given a tag and usually a type
 * name. Reading works on a raw char pointer into the scanner's buffer. It first accepts the
 * attributes in any order, then tries each child exactly once, in the same order the writer uses,
 * by comparing the text at the cursor against packed integer constants before calling that child
 * type's static reader. The scanner's cursor offset and its depth counter are the state carried
 * from step to step.
 */
using ValreRex.Xml.Dialects.File_LIN_COMMUNICATION_CONNECTOR;
using System.Xml;

using ValreRex.Xml.Helper;
using ElementScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class LIN_COMMUNICATION_CONNECTOR: ARIdentifiable
	{
					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		
		/// <summary>
		/// Has no validation. A null value makes ToXml leave out SHORT-NAME-FRAGMENTS, and ibv
		/// leaves it null when that element is not at the expected position.
		/// </summary>
		public LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF m_COMM_CONTROLLER_REF;
		
		/// <summary>
		/// Written as COMM-CONTROLLER-REF with the type name
		/// LIN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF, and only when not null.
		/// </summary>
		public LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF COMM_CONTROLLER_REF
		{
			get { return m_COMM_CONTROLLER_REF; }
			set { m_COMM_CONTROLLER_REF = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected BOOLEAN m_CREATE_ECU_WAKEUP_SOURCE;
		
		/// <summary>
		/// One of three BOOLEAN members; all three are read by the same BOOLEAN.nvw and are told
		/// apart only by the element name matched before the call.
		/// </summary>
		public BOOLEAN CREATE_ECU_WAKEUP_SOURCE
		{
			get { return m_CREATE_ECU_WAKEUP_SOURCE; }
			set { m_CREATE_ECU_WAKEUP_SOURCE = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected BOOLEAN m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;
		
		public BOOLEAN DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED
		{
			get { return m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED; }
			set { m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected LIN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES m_ECU_COMM_PORT_INSTANCES;
		
		/// <summary>
		/// ToXml writes this member with the two-argument overload, so no type name is passed for
		/// it.
		/// </summary>
		public LIN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES ECU_COMM_PORT_INSTANCES
		{
			get { return m_ECU_COMM_PORT_INSTANCES; }
			set { m_ECU_COMM_PORT_INSTANCES = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected PNC_GATEWAY_TYPE_ENUM m_PNC_GATEWAY_TYPE;
		
		public PNC_GATEWAY_TYPE_ENUM PNC_GATEWAY_TYPE
		{
			get { return m_PNC_GATEWAY_TYPE; }
			set { m_PNC_GATEWAY_TYPE = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected VARIATION_POINT m_VARIATION_POINT;
		
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected INTEGER m_INITIAL_NAD;
		
		/// <summary>
		/// Read by INTEGER.obl; a null value means no INITIAL-NAD element was written or found.
		/// </summary>
		public INTEGER INITIAL_NAD
		{
			get { return m_INITIAL_NAD; }
			set { m_INITIAL_NAD = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected LIN_COMMUNICATION_CONNECTORLIN_CONFIGURABLE_FRAMES m_LIN_CONFIGURABLE_FRAMES;
		
		public LIN_COMMUNICATION_CONNECTORLIN_CONFIGURABLE_FRAMES LIN_CONFIGURABLE_FRAMES
		{
			get { return m_LIN_CONFIGURABLE_FRAMES; }
			set { m_LIN_CONFIGURABLE_FRAMES = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected LIN_COMMUNICATION_CONNECTORLIN_ORDERED_CONFIGURABLE_FRAMES m_LIN_ORDERED_CONFIGURABLE_FRAMES;
		
		/// <summary>
		/// Unlike LIN_CONFIGURABLE_FRAMES, this has its own element name and reader, ibu. The
		/// reader tries it right after LIN-CONFIGURABLE-FRAMES.
		/// </summary>
		public LIN_COMMUNICATION_CONNECTORLIN_ORDERED_CONFIGURABLE_FRAMES LIN_ORDERED_CONFIGURABLE_FRAMES
		{
			get { return m_LIN_ORDERED_CONFIGURABLE_FRAMES; }
			set { m_LIN_ORDERED_CONFIGURABLE_FRAMES = value; }
		}

					/// <summary>
			/// 0 .. 1
			/// </summary>
			protected BOOLEAN m_SCHEDULE_CHANGE_NEXT_TIME_BASE;
		
		public BOOLEAN SCHEDULE_CHANGE_NEXT_TIME_BASE
		{
			get { return m_SCHEDULE_CHANGE_NEXT_TIME_BASE; }
			set { m_SCHEDULE_CHANGE_NEXT_TIME_BASE = value; }
		}

		/// <summary>
		/// Public entry for writing. The element body is produced by __n2db1beb22c24b1d2b270bcc3,
		/// and a carriage return and line feed are appended after it.
		/// d.h.oop.__n27e57941036901c1dd22e0d4 is called before anything is written, as it also is
		/// in FromXml.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// Placed after the whole element, so consecutive siblings written by a parent each end
			// with a line break.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag and attributes, then the children in a fixed order, then passes
		/// sTag to __n6d83278b37037cb5896dce68. Other classes can call it directly because it is
		/// internal, which skips the trailing line break that ToXml adds.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
// Size estimate passed to the writer before the start tag: 5 plus the tag length, then per
// attribute 5 or 8 plus 8 per character of its value, then 39. Example: with a 27-character tag, S
// and T null and a 3-character UUID, the result is 32 + 5 + 5 + 32 + 39 = 113.
int nSizeOfString2 = 5 + sTag.Length;

			// The 5 for S is added even when m_S is null; only the per-character part depends on
			// the value.
			nSizeOfString2 += 5 + (m_S != null ? 8 * m_S.Length : 0);

			nSizeOfString2 += 5 + (m_T != null ? 8 * m_T.Length : 0);

			nSizeOfString2 += 8 + (m_UUID != null ? 8 * m_UUID.Length : 0);

			// Fixed extra amount added once, whatever the tag or attributes hold.
			nSizeOfString2 += 27 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nSizeOfString2);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this class's element type. A parent that declares the member as this exact type
			// therefore gets plain markup, while a base-typed slot records the concrete type.
			if (sType != "LIN-COMMUNICATION-CONNECTOR")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"LIN-COMMUNICATION-CONNECTOR\"");
			}

			// Each attribute is written only when its field is not null. Its value goes through
			// __n3a49d911419a67196df561c9 rather than the plain append used for literals, and a
			// double quote closes it.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");

				sbXml.__n3a49d911419a67196df561c9(m_S);

				sbXml.__n34ba19e9bfdbd1b774bd8080('\x0022');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");

				sbXml.__n3a49d911419a67196df561c9(m_T);

				sbXml.__n34ba19e9bfdbd1b774bd8080('\x0022');
			}
			if (m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");

				sbXml.__n3a49d911419a67196df561c9(m_UUID);

				sbXml.__n34ba19e9bfdbd1b774bd8080('\x0022');
			}


			// Closes the start tag and begins a new line. A start tag is always written in full
			// here, even when no child follows.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

					// The child order below must match the order in which ibv tries children. The
					// reader tests each candidate once, moving forward only, so a child written
					// earlier or later than the reader expects is not matched in that slot.
					if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

		// Members such as this one, ANNOTATIONS and the frame lists use a two-argument ToXml, so
		// only the element name is supplied.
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

		// From here on the members are this class's own; the ones above are written from fields
		// this class inherits through ARIdentifiable.
		if (m_COMM_CONTROLLER_REF != null)
		{
						m_COMM_CONTROLLER_REF.ToXml(sbXml, "COMM-CONTROLLER-REF", "LIN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF");
		}

		if (m_CREATE_ECU_WAKEUP_SOURCE != null)
		{
						m_CREATE_ECU_WAKEUP_SOURCE.ToXml(sbXml, "CREATE-ECU-WAKEUP-SOURCE", "BOOLEAN");
		}

		if (m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED != null)
		{
						m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED.ToXml(sbXml, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", "BOOLEAN");
		}

		if (m_ECU_COMM_PORT_INSTANCES != null)
		{
						m_ECU_COMM_PORT_INSTANCES.ToXml(sbXml, "ECU-COMM-PORT-INSTANCES");
		}

		if (m_PNC_GATEWAY_TYPE != null)
		{
						m_PNC_GATEWAY_TYPE.ToXml(sbXml, "PNC-GATEWAY-TYPE", "PNC-GATEWAY-TYPE-ENUM");
		}

		if (m_VARIATION_POINT != null)
		{
						m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}

		if (m_INITIAL_NAD != null)
		{
						m_INITIAL_NAD.ToXml(sbXml, "INITIAL-NAD", "INTEGER");
		}

		if (m_LIN_CONFIGURABLE_FRAMES != null)
		{
						m_LIN_CONFIGURABLE_FRAMES.ToXml(sbXml, "LIN-CONFIGURABLE-FRAMES");
		}

		if (m_LIN_ORDERED_CONFIGURABLE_FRAMES != null)
		{
						m_LIN_ORDERED_CONFIGURABLE_FRAMES.ToXml(sbXml, "LIN-ORDERED-CONFIGURABLE-FRAMES");
		}

		if (m_SCHEDULE_CHANGE_NEXT_TIME_BASE != null)
		{
						m_SCHEDULE_CHANGE_NEXT_TIME_BASE.ToXml(sbXml, "SCHEDULE-CHANGE-NEXT-TIME-BASE", "BOOLEAN");
		}
			// Receives the same sTag as the start tag, so the element is closed under the name its
			// caller chose and not necessarily under this class's element name.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a complete string. The scanner is disposed on return or on any exception thrown
		/// by ibv, and the end-tag flag that ibv returns is discarded, so this method does not look
		/// at what follows the element's content.
		/// </summary>
		public static LIN_COMMUNICATION_CONNECTOR FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is created with this class's element name and false; ibv starts reading
			// attributes at the scanner's starting position.
			using (ElementScanner s = new ElementScanner(sXml, "LIN-COMMUNICATION-CONNECTOR", false))
			{
				bool bScanEndTag;
				LIN_COMMUNICATION_CONNECTOR r = ibv(s, out bScanEndTag);
				return r;
			}
		}

		/// <summary>
		/// Computes the address of the current character as the base pointer plus the offset field,
		/// counted in chars. Every "+= n" on __nfbf985a0b409cfd823ca7453 below moves this address
		/// forward by n characters.
		/// </summary>
		private static unsafe char* Current(ElementScanner s)
		{
			return (char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
		}

		/// <summary>
		/// Reads attributes, then children, into a new object and returns it. bScanEndTag tells the
		/// caller whether the element had a body, in which case the caller must check the closing
		/// tag. The pattern is visible in how this method handles each child's own bScanEndTag2.
		/// Only SHORT-NAME is required once a body exists; every other child is optional.
		/// </summary>
		internal static unsafe LIN_COMMUNICATION_CONNECTOR ibv(ElementScanner s, out bool bScanEndTag)
		{
			// The object is created before parsing starts. Fields that are never matched stay
			// null, which ToXml later treats as absent.
			LIN_COMMUNICATION_CONNECTOR newObj = new LIN_COMMUNICATION_CONNECTOR();

			// Duplicate guards: each attribute may be set once, and a second occurrence throws
			// DuplicateAttribute.
			bool bSetS = false;
			bool bSetT = false;
			bool bSetUUID = false;
			char* p;
			// attributes

			for (;;)
			{
				// Every pass starts with this call and then with __n25847212264bcb4a2fbc2383(5)
				// before any wide read. Five is also the widest attribute test below, UUID at p[0]
				// through p[4].
				s.__n5e747b5623309ecb8547ce49();

				// Same member the writer used with its size estimate; here it gets the widest
				// character count that the following comparisons can touch.
				s.__n25847212264bcb4a2fbc2383(5);
				// for meaningful error messages in case of errors
				// in the XML data stream.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Reads the two chars at the cursor as one 32-bit value and compares them with a
				// constant. On a match, the cursor moves past exactly those two chars.
				if (*(uint*)Current(s) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;

					// Checked after the name has been consumed, so the error is raised with the
					// cursor already past the repeated attribute name.
					if (bSetS)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);

					// The value returned by __n895a7a184db74916e849a5ff is stored as is; S, T and
					// UUID all go through this same call.
					newObj.m_S = s.__n895a7a184db74916e849a5ff();

					bSetS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					// Tested only when S did not match, in the same two-char form. The order S, T,
					// UUID decides which test runs first, but input attributes may come in any
					// order.
					if (*(uint*)Current(s) == 3997780u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;

						if (bSetT)
							throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);

						newObj.m_T = s.__n895a7a184db74916e849a5ff();

						bSetT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						p = Current(s);
						// The first char gives a quick reject, then a 64-bit read covers chars 0
						// to 3 and p[4] must be '='. The differences are ORed, so the whole test
						// is zero only when all parts match, and casting the char difference
						// through uint keeps a negative difference nonzero.
						if (p[0] == 'U'
							&& (*(long*)p - 19140611954507861L
							  | (long)(uint)(p[4] - '=')) == 0L)
						{
							// Five chars, matching the 64-bit read plus p[4].
							s.__nfbf985a0b409cfd823ca7453 += 5u;

							if (bSetUUID)
								throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);

							newObj.m_UUID = s.__n895a7a184db74916e849a5ff();

							bSetUUID = true;
						}
						else
						{
							// The only exit from the loop: '>' means a body follows, and "/>"
							// means an empty element. Any other unmatched text is taken as an
							// unknown attribute.
							if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
								break;

							// Called for any attribute that is not S, T or UUID; the loop then
							// starts again with the next attribute.
							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}

			// Cleared once attributes are done, so the name of the last attribute tried is not
			// carried into errors raised while reading children.
			s.__n24ab43d3dfc57203cd8291af = null;

			// Assumes a body until the next check says otherwise.
			bScanEndTag = true;

			// A plain '>' means children follow. Any other case, which from the loop's exit is
			// "/>", gets its flag from __nfe493f531edc16447b242354.
			if (*Current(s) == '>')
			{
				 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			// When there is no body, none of the child tests run, and only the single call in the
			// else branch is made before returning.
			if (bScanEndTag)
			{
				// Each child attempt begins with this call, which is also made once more after the
				// last child.
				s.__n5e747b5623309ecb8547ce49();

				// Increments the depth index and stores the candidate child's name in the
				// scanner's name array at that index. The matching decrement follows the attempt,
				// so the index returns to its entry value whether or not the child matched.
				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";

				// Twelve is one more than the eleven chars the start-tag test reads. Every child
				// uses this pattern: the count is the opening match length plus one, and the
				// closing check uses one more again.
				s.__n25847212264bcb4a2fbc2383(12);
				p = Current(s);
				// '<' plus a long at p+1, a long at p+5 and a uint at p+9 cover chars 0 through
				// 10, eleven in all. The p[3] test is a cheap early reject for a char that the
				// long at p+1 also covers. __nc8d19c0233e2ff22d8e08c18 must also return true for
				// the same count of 11.
				if (p[0] == '<' && p[3] == 'O'
					&& (*(long*)(p + 1) - 23081287397408851L
					  | *(long*)(p + 5) - 18296208496590932L
					  | (long)(*(uint*)(p + 9) - 4522061u)) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					// Moves past exactly the matched chars, so the child reader starts right after
					// the name, where that child's own attributes begin.
					s.__nfbf985a0b409cfd823ca7453 += 11u;

					bool bScanEndTag2;
					// The child reader follows the same contract as this method, reporting through
					// bScanEndTag2 whether it consumed a body whose closing tag is still pending.
					newObj.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEndTag2);

					// Skipped for an empty child, which has no closing tag to check.
					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						p = Current(s);
						// The closing check reads a 32-bit value at p[0..1] and then the same name
						// constants shifted one char later than in the opening test. That is why
						// it covers twelve chars and the cursor advances by 12.
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 23081287397408851L
						  | *(long*)(p + 6) - 18296208496590932L
						  | (long)(*(uint*)(p + 10) - 4522061u)) != 0L)
						{
							// Reports a closing tag that does not match, named by the child.
							// Whether it returns is decided in that member; if it does, the cursor
							// still advances by 12.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;

						// A '>' right after the closing name is consumed directly; anything else,
						// such as whitespace before '>', is handed to __nf4a8642634f5dd9ed1159f35.
						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child with an else branch that throws UnknownMember.
					// An element that has a body but no SHORT-NAME in first position is therefore
					// rejected.
					throw new XmlScanException(ValreRex.Xml.Helper.Error.UnknownMember, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// Undoes the increment above before the next child is tried, keeping the index
				// balanced for each of the eighteen candidates.
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";

				s.__n25847212264bcb4a2fbc2383(22);
				p = Current(s);
				// Optional child: if this test fails, there is no else, and the cursor stays where
				// it was for the next candidate. The wide reads cover chars 0 through 20 and the
				// cursor advances by 21.
				if (p[0] == '<' && p[3] == 'O'
					&& (*(long*)(p + 1) - 23081287397408851L
					  | *(long*)(p + 5) - 18296208496590932L
					  | *(long*)(p + 9) - 19703441647796301L
					  | *(long*)(p + 13) - 21673878153658450L
					  | *(long*)(p + 17) - 23362783849349189L) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21u;

					bool bScanEndTag2;
					// Uses this class's nested fragments type and its reader ibn.
					newObj.m_SHORT_NAME_FRAGMENTS = LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS.ibn(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 23081287397408851L
						  | *(long*)(p + 6) - 18296208496590932L
						  | *(long*)(p + 10) - 19703441647796301L
						  | *(long*)(p + 14) - 21673878153658450L
						  | *(long*)(p + 18) - 23362783849349189L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 22u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";

				s.__n25847212264bcb4a2fbc2383(11);
				p = Current(s);
				// Here the last part is a single char, p[9] must be 'E', so the test covers ten
				// chars. The closing check tests p[10] for the same char.
				if (p[0] == '<' && p[3] == 'N'
					&& (*(long*)(p + 1) - 19985058359083084L
					  | *(long*)(p + 5) - 21673852384706605L
					  | (long)(uint)(p[9] - 'E')) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10u;

					bool bScanEndTag2;
					newObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 19985058359083084L
						  | *(long*)(p + 6) - 21673852384706605L
						  | (long)(uint)(p[10] - 'E')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";

				s.__n25847212264bcb4a2fbc2383(6);
				p = Current(s);
				// The shortest child test: '<' and one long cover five chars. The closing check is
				// a uint plus that same long, six chars.
				if (p[0] == '<' && p[3] == 'S'
					&& *(long*)(p + 1) - 18859179926421572L == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;

					bool bScanEndTag2;
					newObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 18859179926421572L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";

				s.__n25847212264bcb4a2fbc2383(10);
				p = Current(s);
				// Two longs after '<' give nine chars; the same offsets, moved one later, are used
				// for the closing check.
				if (p[0] == '<' && p[3] == 'T'
					&& (*(long*)(p + 1) - 19422134174548035L
					  | *(long*)(p + 5) - 25051625119744071L) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u;

					bool bScanEndTag2;
					newObj.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 19422134174548035L
						  | *(long*)(p + 6) - 25051625119744071L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";

				s.__n25847212264bcb4a2fbc2383(12);
				p = Current(s);
				// Same layout as the SHORT-NAME test, two longs plus a uint after '<', eleven
				// chars. Only the constants differ.
				if (p[0] == '<' && p[3] == 'M'
					&& (*(long*)(p + 1) - 20548004016816193L
					  | *(long*)(p + 5) - 18296165546917966L
					  | (long)(*(uint*)(p + 9) - 4259924u)) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;

					bool bScanEndTag2;
					newObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 20548004016816193L
						  | *(long*)(p + 6) - 18296165546917966L
						  | (long)(*(uint*)(p + 10) - 4259924u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";

				s.__n25847212264bcb4a2fbc2383(14);
				p = Current(s);
				// Three longs after '<' give thirteen chars.
				if (p[0] == '<' && p[3] == 'T'
					&& (*(long*)(p + 1) - 23081308872638537L
					  | *(long*)(p + 5) - 18859188516290639L
					  | *(long*)(p + 9) - 21955387490631764L) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;

					bool bScanEndTag2;
					newObj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 23081308872638537L
						  | *(long*)(p + 6) - 18859188516290639L
						  | *(long*)(p + 10) - 21955387490631764L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";

				s.__n25847212264bcb4a2fbc2383(13);
				p = Current(s);
				// Two longs, a uint and a single char p[11] give twelve chars, so the ORed test
				// mixes all three read widths.
				if (p[0] == '<' && p[3] == 'N'
					&& (*(long*)(p + 1) - 22236858172702785L
					  | *(long*)(p + 5) - 20548034081390676L
					  | (long)(*(uint*)(p + 9) - 5111887u)
					  | (long)(uint)(p[11] - 'S')) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;

					bool bScanEndTag2;
					newObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 22236858172702785L
						  | *(long*)(p + 6) - 20548034081390676L
						  | (long)(*(uint*)(p + 10) - 5111887u)
						  | (long)(uint)(p[12] - 'S')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMM-CONTROLLER-REF";

				s.__n25847212264bcb4a2fbc2383(21);
				p = Current(s);
				// The longest form in the first half: four longs, a uint and a char, twenty chars
				// in all.
				if (p[0] == '<' && p[3] == 'M'
					&& (*(long*)(p + 1) - 21673903924379715L
					  | *(long*)(p + 5) - 21955387490238509L
					  | *(long*)(p + 9) - 21392437537800276L
					  | *(long*)(p + 13) - 12666726143819852L
					  | (long)(*(uint*)(p + 17) - 4522066u)
					  | (long)(uint)(p[19] - 'F')) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(20u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 20u;

					bool bScanEndTag2;
					newObj.m_COMM_CONTROLLER_REF = LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.ibo(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 21673903924379715L
						  | *(long*)(p + 6) - 21955387490238509L
						  | *(long*)(p + 10) - 21392437537800276L
						  | *(long*)(p + 14) - 12666726143819852L
						  | (long)(*(uint*)(p + 18) - 4522066u)
						  | (long)(uint)(p[20] - 'F')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("COMM-CONTROLLER-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CREATE-ECU-WAKEUP-SOURCE";

				s.__n25847212264bcb4a2fbc2383(26);
				p = Current(s);
				// Six longs after '<' give twenty-five chars.
				if (p[0] == '<' && p[3] == 'E'
					&& (*(long*)(p + 1) - 18296169844310083L
					  | *(long*)(p + 5) - 19421966671085652L
					  | *(long*)(p + 9) - 24488516252926019L
					  | *(long*)(p + 13) - 23925669378064449L
					  | *(long*)(p + 17) - 22236879645376592L
					  | *(long*)(p + 21) - 19422061161218133L) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(25u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 25u;

					bool bScanEndTag2;
					// The first of three children read by BOOLEAN.nvw; which field receives the
					// value depends only on which name matched here.
					newObj.m_CREATE_ECU_WAKEUP_SOURCE = BOOLEAN.nvw(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(27);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 18296169844310083L
						  | *(long*)(p + 6) - 19421966671085652L
						  | *(long*)(p + 10) - 24488516252926019L
						  | *(long*)(p + 14) - 23925669378064449L
						  | *(long*)(p + 18) - 22236879645376592L
						  | *(long*)(p + 22) - 19422061161218133L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("CREATE-ECU-WAKEUP-SOURCE");
						}
						s.__nfbf985a0b409cfd823ca7453 += 26u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED";

				s.__n25847212264bcb4a2fbc2383(40);
				p = Current(s);
				// Nine longs and a uint give thirty-nine chars, and the lookahead count passed
				// before it is 40. This is the largest fixed read in the method.
				if (p[0] == '<' && p[3] == 'N'
					&& (*(long*)(p + 1) - 18296208499474500L
					  | *(long*)(p + 5) - 12666661719572557L
					  | *(long*)(p + 9) - 12666661719900240L
					  | *(long*)(p + 13) - 18859016718319700L
					  | *(long*)(p + 17) - 21955383195140168L
					  | *(long*)(p + 21) - 21673766485229637L
					  | *(long*)(p + 25) - 20548016902504513L
					  | *(long*)(p + 29) - 19421966671216718L
					  | *(long*)(p + 33) - 21392381702111310L
					  | (long)(*(uint*)(p + 37) - 4456517u)) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(39u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 39u;

					bool bScanEndTag2;
					newObj.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = BOOLEAN.nvw(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(41);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 18296208499474500L
						  | *(long*)(p + 6) - 12666661719572557L
						  | *(long*)(p + 10) - 12666661719900240L
						  | *(long*)(p + 14) - 18859016718319700L
						  | *(long*)(p + 18) - 21955383195140168L
						  | *(long*)(p + 22) - 21673766485229637L
						  | *(long*)(p + 26) - 20548016902504513L
						  | *(long*)(p + 30) - 19421966671216718L
						  | *(long*)(p + 34) - 21392381702111310L
						  | (long)(*(uint*)(p + 38) - 4456517u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
						}
						s.__nfbf985a0b409cfd823ca7453 += 40u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECU-COMM-PORT-INSTANCES";

				s.__n25847212264bcb4a2fbc2383(25);
				p = Current(s);
				// Five longs, a uint and a char give twenty-four chars.
				if (p[0] == '<' && p[3] == 'U'
					&& (*(long*)(p + 1) - 12666739028590661L
					  | *(long*)(p + 5) - 21673903924379715L
					  | *(long*)(p + 9) - 23081287397933101L
					  | *(long*)(p + 13) - 21955361718992980L
					  | *(long*)(p + 17) - 21955327361810515L
					  | (long)(*(uint*)(p + 21) - 4522051u)
					  | (long)(uint)(p[23] - 'S')) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(24u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 24u;

					bool bScanEndTag2;
					newObj.m_ECU_COMM_PORT_INSTANCES = LIN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.ibq(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(26);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 12666739028590661L
						  | *(long*)(p + 6) - 21673903924379715L
						  | *(long*)(p + 10) - 23081287397933101L
						  | *(long*)(p + 14) - 21955361718992980L
						  | *(long*)(p + 18) - 21955327361810515L
						  | (long)(*(uint*)(p + 22) - 4522051u)
						  | (long)(uint)(p[24] - 'S')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ECU-COMM-PORT-INSTANCES");
						}
						s.__nfbf985a0b409cfd823ca7453 += 25u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PNC-GATEWAY-TYPE";

				s.__n25847212264bcb4a2fbc2383(18);
				p = Current(s);
				// Four longs give seventeen chars.
				if (p[0] == '<' && p[3] == 'C'
					&& (*(long*)(p + 1) - 12666661719900240L
					  | *(long*)(p + 5) - 19422134174548039L
					  | *(long*)(p + 9) - 12666756208328791L
					  | *(long*)(p + 13) - 19422116996251732L) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(17u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 17u;

					bool bScanEndTag2;
					newObj.m_PNC_GATEWAY_TYPE = PNC_GATEWAY_TYPE_ENUM.odj(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 12666661719900240L
						  | *(long*)(p + 6) - 19422134174548039L
						  | *(long*)(p + 10) - 12666756208328791L
						  | *(long*)(p + 14) - 19422116996251732L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("PNC-GATEWAY-TYPE");
						}
						s.__nfbf985a0b409cfd823ca7453 += 18u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";

				s.__n25847212264bcb4a2fbc2383(17);
				p = Current(s);
				// Three longs, a uint and a char give sixteen chars.
				if (p[0] == '<' && p[3] == 'R'
					&& (*(long*)(p + 1) - 20548025491456086L
					  | *(long*)(p + 5) - 22236836698259521L
					  | *(long*)(p + 9) - 22236866760474702L
					  | (long)(*(uint*)(p + 13) - 5111881u)
					  | (long)(uint)(p[15] - 'T')) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;

					bool bScanEndTag2;
					newObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 20548025491456086L
						  | *(long*)(p + 6) - 22236836698259521L
						  | *(long*)(p + 10) - 22236866760474702L
						  | (long)(*(uint*)(p + 14) - 5111881u)
						  | (long)(uint)(p[16] - 'T')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INITIAL-NAD";

				s.__n25847212264bcb4a2fbc2383(13);
				p = Current(s);
				// Two longs, a uint and a char give twelve chars; the value goes through
				// INTEGER.obl.
				if (p[0] == '<' && p[3] == 'I'
					&& (*(long*)(p + 1) - 23644211581419593L
					  | *(long*)(p + 5) - 12666700373753929L
					  | (long)(*(uint*)(p + 9) - 4259918u)
					  | (long)(uint)(p[11] - 'D')) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;

					bool bScanEndTag2;
					newObj.m_INITIAL_NAD = INTEGER.obl(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 23644211581419593L
						  | *(long*)(p + 6) - 12666700373753929L
						  | (long)(*(uint*)(p + 10) - 4259918u)
						  | (long)(uint)(p[12] - 'D')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("INITIAL-NAD");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LIN-CONFIGURABLE-FRAMES";

				s.__n25847212264bcb4a2fbc2383(25);
				p = Current(s);
				// Five longs, a uint and a char give twenty-four chars. The constant at p+1 is the
				// same as in the next child's test, so the two tests differ only from p+5 onward.
				if (p[0] == '<' && p[3] == 'N'
					&& (*(long*)(p + 1) - 12666708964212812L
					  | *(long*)(p + 5) - 19703583382372419L
					  | *(long*)(p + 9) - 23081313167147081L
					  | *(long*)(p + 13) - 19422099814875201L
					  | *(long*)(p + 17) - 18296225678098477L
					  | (long)(*(uint*)(p + 21) - 4522061u)
					  | (long)(uint)(p[23] - 'S')) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(24u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 24u;

					bool bScanEndTag2;
					newObj.m_LIN_CONFIGURABLE_FRAMES = LIN_COMMUNICATION_CONNECTORLIN_CONFIGURABLE_FRAMES.ibs(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(26);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 12666708964212812L
						  | *(long*)(p + 6) - 19703583382372419L
						  | *(long*)(p + 10) - 23081313167147081L
						  | *(long*)(p + 14) - 19422099814875201L
						  | *(long*)(p + 18) - 18296225678098477L
						  | (long)(*(uint*)(p + 22) - 4522061u)
						  | (long)(uint)(p[24] - 'S')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("LIN-CONFIGURABLE-FRAMES");
						}
						s.__nfbf985a0b409cfd823ca7453 += 25u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LIN-ORDERED-CONFIGURABLE-FRAMES";

				s.__n25847212264bcb4a2fbc2383(33);
				p = Current(s);
				// Tried only after LIN-CONFIGURABLE-FRAMES; seven longs, a uint and a char give
				// thirty-two chars.
				if (p[0] == '<' && p[3] == 'N'
					&& (*(long*)(p + 1) - 12666708964212812L
					  | *(long*)(p + 5) - 19422065456185423L
					  | *(long*)(p + 9) - 12666666014277714L
					  | *(long*)(p + 13) - 19703583382372419L
					  | *(long*)(p + 17) - 23081313167147081L
					  | *(long*)(p + 21) - 19422099814875201L
					  | *(long*)(p + 25) - 18296225678098477L
					  | (long)(*(uint*)(p + 29) - 4522061u)
					  | (long)(uint)(p[31] - 'S')) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(32u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 32u;

					bool bScanEndTag2;
					newObj.m_LIN_ORDERED_CONFIGURABLE_FRAMES = LIN_COMMUNICATION_CONNECTORLIN_ORDERED_CONFIGURABLE_FRAMES.ibu(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(34);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 12666708964212812L
						  | *(long*)(p + 6) - 19422065456185423L
						  | *(long*)(p + 10) - 12666666014277714L
						  | *(long*)(p + 14) - 19703583382372419L
						  | *(long*)(p + 18) - 23081313167147081L
						  | *(long*)(p + 22) - 19422099814875201L
						  | *(long*)(p + 26) - 18296225678098477L
						  | (long)(*(uint*)(p + 30) - 4522061u)
						  | (long)(uint)(p[32] - 'S')) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("LIN-ORDERED-CONFIGURABLE-FRAMES");
						}
						s.__nfbf985a0b409cfd823ca7453 += 33u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531 += (1 + 0);
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SCHEDULE-CHANGE-NEXT-TIME-BASE";

				s.__n25847212264bcb4a2fbc2383(32);
				p = Current(s);
				// The last candidate: seven longs and a uint give thirty-one chars.
				if (p[0] == '<' && p[3] == 'H'
					&& (*(long*)(p + 1) - 19422082635071571L
					  | *(long*)(p + 5) - 19422099816120388L
					  | *(long*)(p + 9) - 18296182728228909L
					  | *(long*)(p + 13) - 12666670309376078L
					  | *(long*)(p + 17) - 23644276005339214L
					  | *(long*)(p + 21) - 21673886744838189L
					  | *(long*)(p + 25) - 18296156956983365L
					  | (long)(*(uint*)(p + 29) - 4522067u)) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(31u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 31u;

					bool bScanEndTag2;
					// The third child read by BOOLEAN.nvw.
					newObj.m_SCHEDULE_CHANGE_NEXT_TIME_BASE = BOOLEAN.nvw(s, out bScanEndTag2);

					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(33);
						p = Current(s);
						if (((long)(*(uint*)p - 3080252u)
						  | *(long*)(p + 2) - 19422082635071571L
						  | *(long*)(p + 6) - 19422099816120388L
						  | *(long*)(p + 10) - 18296182728228909L
						  | *(long*)(p + 14) - 12666670309376078L
						  | *(long*)(p + 18) - 23644276005339214L
						  | *(long*)(p + 22) - 21673886744838189L
						  | *(long*)(p + 26) - 18296156956983365L
						  | (long)(*(uint*)(p + 30) - 4522067u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SCHEDULE-CHANGE-NEXT-TIME-BASE");
						}
						s.__nfbf985a0b409cfd823ca7453 += 32u;

						if (*Current(s) == '>')
						{
							 s.__nfbf985a0b409cfd823ca7453 += (1 + 0);
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Brings the depth index back to its value on entry to this method before
				// returning.
				s.__n422bc3492ff34cb974613531 -= (1 + 0);

				// After the last child test, so the cursor is left where the caller's closing-tag
				// check expects it.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// For an element without a body, this is the only call made after the attributes.
				s.__n5e747b5623309ecb8547ce49();
			}

			// Returned even if only some children matched; any child not found stays null.
			return newObj;
		}
	}
}
