/*
 * Stores the attribute values and child elements of a CAN-NM-NODE XML element and converts them to
 * and from XML text. ToXml and ToXmlPriv write the opening tag with optional S, T and UUID
 * attributes, then each non-null child through that child's own ToXml, then the end tag. FromXml
 * wraps a string in an XmlScanner and passes it to FromXmlPriv. FromXmlPriv reads the attributes
 * in any order, then reads the child elements in one fixed sequence by calling each child type's
 * FromXmlPriv on the same scanner. The writer emits children in the same sequence the reader
 * expects, so both methods must keep that order identical when a child is added or moved.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_NODE;
using System.Diagnostics;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CAN_NM_NODE : ARIdentifiable
	{
		/// <summary>
		/// Child values, each null or default until set or parsed. ToXmlPriv skips a child whose
		/// reference is null, and FromXmlPriv leaves a field untouched when its element is absent.
		/// </summary>
		protected CAN_NM_NODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected CAN_NM_NODECONTROLLER_REF m_CONTROLLER_REF = null;
		protected CAN_NM_NODEMACHINE_REF m_MACHINE_REF = null;
		protected POSITIVE_INTEGER m_NM_COORD_CLUSTER;
		protected NM_COORDINATOR_ROLE_ENUM m_NM_COORDINATOR_ROLE;
		protected CAN_NM_NODENM_IF_ECU_REF m_NM_IF_ECU_REF = null;
		protected INTEGER m_NM_NODE_ID;
		protected BOOLEAN m_NM_PASSIVE_MODE_ENABLED;
		protected CAN_NM_NODERX_NM_PDU_REFS m_RX_NM_PDU_REFS = null;
		protected CAN_NM_NODETX_NM_PDU_REFS m_TX_NM_PDU_REFS = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;
		protected BOOLEAN m_ALL_NM_MESSAGES_KEEP_AWAKE;
		protected BOOLEAN m_NM_CAR_WAKE_UP_FILTER_ENABLED;
		protected BOOLEAN m_NM_CAR_WAKE_UP_RX_ENABLED;
		protected TIME_VALUE m_NM_MSG_CYCLE_OFFSET;
		protected TIME_VALUE m_NM_MSG_REDUCED_TIME;
		protected CAN_NM_RANGE_CONFIG m_NM_RANGE_CONFIG = null;
		/// <summary>
		/// Each property is a plain pass-through to its field, with no validation; the setter
		/// stores the given reference. Assigning null removes that child from the next ToXml
		/// output.
		/// </summary>
		public CAN_NM_NODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public CAN_NM_NODECONTROLLER_REF CONTROLLER_REF
		{
			get
			{
				return m_CONTROLLER_REF;
			}
			set
			{
				m_CONTROLLER_REF = value;
			}
		}
		public CAN_NM_NODEMACHINE_REF MACHINE_REF
		{
			get
			{
				return m_MACHINE_REF;
			}
			set
			{
				m_MACHINE_REF = value;
			}
		}
		public POSITIVE_INTEGER NM_COORD_CLUSTER
		{
			get
			{
				return m_NM_COORD_CLUSTER;
			}
			set
			{
				m_NM_COORD_CLUSTER = value;
			}
		}
		public NM_COORDINATOR_ROLE_ENUM NM_COORDINATOR_ROLE
		{
			get
			{
				return m_NM_COORDINATOR_ROLE;
			}
			set
			{
				m_NM_COORDINATOR_ROLE = value;
			}
		}
		public CAN_NM_NODENM_IF_ECU_REF NM_IF_ECU_REF
		{
			get
			{
				return m_NM_IF_ECU_REF;
			}
			set
			{
				m_NM_IF_ECU_REF = value;
			}
		}
		public INTEGER NM_NODE_ID
		{
			get
			{
				return m_NM_NODE_ID;
			}
			set
			{
				m_NM_NODE_ID = value;
			}
		}
		public BOOLEAN NM_PASSIVE_MODE_ENABLED
		{
			get
			{
				return m_NM_PASSIVE_MODE_ENABLED;
			}
			set
			{
				m_NM_PASSIVE_MODE_ENABLED = value;
			}
		}
		public CAN_NM_NODERX_NM_PDU_REFS RX_NM_PDU_REFS
		{
			get
			{
				return m_RX_NM_PDU_REFS;
			}
			set
			{
				m_RX_NM_PDU_REFS = value;
			}
		}
		public CAN_NM_NODETX_NM_PDU_REFS TX_NM_PDU_REFS
		{
			get
			{
				return m_TX_NM_PDU_REFS;
			}
			set
			{
				m_TX_NM_PDU_REFS = value;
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
		public BOOLEAN ALL_NM_MESSAGES_KEEP_AWAKE
		{
			get
			{
				return m_ALL_NM_MESSAGES_KEEP_AWAKE;
			}
			set
			{
				m_ALL_NM_MESSAGES_KEEP_AWAKE = value;
			}
		}
		public BOOLEAN NM_CAR_WAKE_UP_FILTER_ENABLED
		{
			get
			{
				return m_NM_CAR_WAKE_UP_FILTER_ENABLED;
			}
			set
			{
				m_NM_CAR_WAKE_UP_FILTER_ENABLED = value;
			}
		}
		public BOOLEAN NM_CAR_WAKE_UP_RX_ENABLED
		{
			get
			{
				return m_NM_CAR_WAKE_UP_RX_ENABLED;
			}
			set
			{
				m_NM_CAR_WAKE_UP_RX_ENABLED = value;
			}
		}
		public TIME_VALUE NM_MSG_CYCLE_OFFSET
		{
			get
			{
				return m_NM_MSG_CYCLE_OFFSET;
			}
			set
			{
				m_NM_MSG_CYCLE_OFFSET = value;
			}
		}
		public TIME_VALUE NM_MSG_REDUCED_TIME
		{
			get
			{
				return m_NM_MSG_REDUCED_TIME;
			}
			set
			{
				m_NM_MSG_REDUCED_TIME = value;
			}
		}
		public CAN_NM_RANGE_CONFIG NM_RANGE_CONFIG
		{
			get
			{
				return m_NM_RANGE_CONFIG;
			}
			set
			{
				m_NM_RANGE_CONFIG = value;
			}
		}
		/// <summary>
		/// Writes the element through ToXmlPriv, then a carriage return and line feed after its end
		/// tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DevTools.Debug.Assert();
			ToXmlPriv(sbXml, sTag, sType);
			sbXml.Write('\r','\n');
		}
		/// <summary>
		/// sTag must be non-null because its length feeds the reservation below. sType is used only
		/// to decide whether to add the xsi:type attribute.
		/// </summary>
		internal void ToXmlPriv(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the opening tag up front: fixed amounts for the markup, plus eight
			// times each attribute's length (the shift by 3). For example, with sTag "CAN-NM-NODE"
			// (11 chars), S and T null and a 36-char UUID, nLen = 5+11+5+0+5+0+8+288+11+12 = 345.
			int nLen = 5 + sTag.Length + 5 + ((m_S==null)?(0):(m_S.Length << 3)) + 5 + ((m_T==null)?(0):(m_T.Length << 3)) + 8 + ((m_UUID==null)?(0):(m_UUID.Length << 3)) + 11 + 12;
			sbXml.Reserve((uint) nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's declared type differs from
			// this element's own type name.
			if(sType!="CAN-NM-NODE")
			{
				sbXml.Write(" xsi:type=\"CAN-NM-NODE\"");
			}
			// Writes S whenever it is non-null, an empty string included. The same condition shape
			// governs T and UUID below.
			if((((m_S==null)&&((object)m_S!=(object)""))==false))
			{
				sbXml.Write(" S=\"");
				// Attribute values go through WriteWithEsc, while the fixed names and quote
				// characters use plain Write.
				sbXml.WriteWithEsc(m_S);
				sbXml.Write('"');
			}
			if((((m_T==null)&&((object)m_T!=(object)""))==false))
			{
				sbXml.Write(" T=\"");
				sbXml.WriteWithEsc(m_T);
				sbXml.Write('"');
			}
			if((((m_UUID==null)&&((object)m_UUID!=(object)""))==false))
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteWithEsc(m_UUID);
				sbXml.Write('"');
			}
			// Closes the start tag in the open form with a line break. No self-closing tag is
			// written, even when every child is null.
			sbXml.Write('>','\r','\n');
			// Children are written in the same order FromXmlPriv reads them. The reader checks
			// each name only once, at its fixed position, so moving a child here without moving it
			// there makes the output unreadable by FromXmlPriv.
			if((object)m_SHORT_NAME!=null)
			{
				// SHORT-NAME is skipped when null, but FromXmlPriv requires it in an element with
				// content. Because the writer always uses the open form, a node written without
				// SHORT-NAME cannot be read back.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if((object)m_SHORT_NAME_FRAGMENTS!=null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if((object)m_LONG_NAME!=null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if((object)m_DESC!=null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if((object)m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if((object)m_ADMIN_DATA!=null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if((object)m_INTRODUCTION!=null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if((object)m_ANNOTATIONS!=null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if((object)m_CONTROLLER_REF!=null)
			{
				m_CONTROLLER_REF.ToXml(sbXml, "CONTROLLER-REF", "CAN-NM-NODECONTROLLER-REF");
			}
			if((object)m_MACHINE_REF!=null)
			{
				m_MACHINE_REF.ToXml(sbXml, "MACHINE-REF", "CAN-NM-NODEMACHINE-REF");
			}
			// The object cast makes each test a reference comparison, so any equality operator
			// defined by a child type plays no part in deciding whether to write it.
			if((object)m_NM_COORD_CLUSTER!=null)
			{
				m_NM_COORD_CLUSTER.ToXml(sbXml, "NM-COORD-CLUSTER", "POSITIVE-INTEGER");
			}
			if((object)m_NM_COORDINATOR_ROLE!=null)
			{
				m_NM_COORDINATOR_ROLE.ToXml(sbXml, "NM-COORDINATOR-ROLE", "NM-COORDINATOR-ROLE-ENUM");
			}
			if((object)m_NM_IF_ECU_REF!=null)
			{
				m_NM_IF_ECU_REF.ToXml(sbXml, "NM-IF-ECU-REF", "CAN-NM-NODENM-IF-ECU-REF");
			}
			if((object)m_NM_NODE_ID!=null)
			{
				m_NM_NODE_ID.ToXml(sbXml, "NM-NODE-ID", "INTEGER");
			}
			if((object)m_NM_PASSIVE_MODE_ENABLED!=null)
			{
				m_NM_PASSIVE_MODE_ENABLED.ToXml(sbXml, "NM-PASSIVE-MODE-ENABLED", "BOOLEAN");
			}
			if((object)m_RX_NM_PDU_REFS!=null)
			{
				m_RX_NM_PDU_REFS.ToXml(sbXml, "RX-NM-PDU-REFS");
			}
			if((object)m_TX_NM_PDU_REFS!=null)
			{
				m_TX_NM_PDU_REFS.ToXml(sbXml, "TX-NM-PDU-REFS");
			}
			if((object)m_VARIATION_POINT!=null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if((object)m_ALL_NM_MESSAGES_KEEP_AWAKE!=null)
			{
				m_ALL_NM_MESSAGES_KEEP_AWAKE.ToXml(sbXml, "ALL-NM-MESSAGES-KEEP-AWAKE", "BOOLEAN");
			}
			if((object)m_NM_CAR_WAKE_UP_FILTER_ENABLED!=null)
			{
				m_NM_CAR_WAKE_UP_FILTER_ENABLED.ToXml(sbXml, "NM-CAR-WAKE-UP-FILTER-ENABLED", "BOOLEAN");
			}
			if((object)m_NM_CAR_WAKE_UP_RX_ENABLED!=null)
			{
				m_NM_CAR_WAKE_UP_RX_ENABLED.ToXml(sbXml, "NM-CAR-WAKE-UP-RX-ENABLED", "BOOLEAN");
			}
			if((object)m_NM_MSG_CYCLE_OFFSET!=null)
			{
				m_NM_MSG_CYCLE_OFFSET.ToXml(sbXml, "NM-MSG-CYCLE-OFFSET", "TIME-VALUE");
			}
			if((object)m_NM_MSG_REDUCED_TIME!=null)
			{
				m_NM_MSG_REDUCED_TIME.ToXml(sbXml, "NM-MSG-REDUCED-TIME", "TIME-VALUE");
			}
			if((object)m_NM_RANGE_CONFIG!=null)
			{
				m_NM_RANGE_CONFIG.ToXml(sbXml, "NM-RANGE-CONFIG", "CAN-NM-RANGE-CONFIG");
			}
			// WriteEndTag closes the element with the same sTag name that opened it.
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses one element from a string. The using block disposes the scanner on every exit,
		/// including when parsing throws, and the end-tag flag from FromXmlPriv is discarded.
		/// </summary>
		public static CAN_NM_NODE FromXml(string sXml)
		{
			DevTools.Debug.Assert();
			using(XmlScanner xs = new XmlScanner(sXml, "CAN-NM-NODE", false))
			{
				bool b;
				return FromXmlPriv(xs, out b);
			}
		}
		/// <summary>
		/// Expects the scanner positioned just after the element name inside its start tag. On
		/// return, bScanEndTag is true when the element had content and its end tag must still be
		/// checked by the caller, and false when the start tag closed itself. The child blocks
		/// below use the flag the same way.
		/// </summary>
		unsafe internal static CAN_NM_NODE FromXmlPriv(XmlScanner s, out bool bScanEndTag)
		{
			// A fresh object, so any child not found below keeps its initial null or default
			// value.
			CAN_NM_NODE o = new CAN_NM_NODE();
			// One flag per known attribute, so a second S, T or UUID throws DupAttribute instead
			// of overwriting the first value.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Attribute loop. Attributes may appear in any order; each pass skips whitespace, then
			// tests the cursor for S, T, UUID or the end of the start tag.
			for(;;)
			{
				s.SkipWhitespace();
				// Reserves lookahead before the raw pointer reads. The widest test, for UUID,
				// reads five characters: a long of four plus a short.
				s.Reserve(5);
				// m_pszAttr is set to each candidate attribute's name before its test and cleared
				// once the loop ends.
				s.m_pszAttr = "S";
				// ps is read as a char buffer (the longs further down sit four indexes apart).
				// This int read compares two characters at once, and on a match the cursor moves
				// past both before ScanString reads the value.
				if(*(int*)&s.ps[s.i]==3997779)
				{
					s.i+=2;
					if(bHasS)
					{
						throw new XmlScanException(Error.DupAttribute, "S", s.PosOnError);
					}
					o.m_S = s.ScanString();
					bHasS = true;
				}
				else
				{
					s.m_pszAttr = "T";
					if(*(int*)&s.ps[s.i]==3997780)
					{
						s.i+=2;
						if(bHasT)
						{
							throw new XmlScanException(Error.DupAttribute, "T", s.PosOnError);
						}
						o.m_T = s.ScanString();
						bHasT = true;
					}
					else
					{
						s.m_pszAttr = "UUID";
						// A one-character pre-test on the short guards the full check. There, the
						// long covers four characters and the short at i+4 a fifth; the XORs are
						// ORed so the result is zero only when all five match.
						if(*(short*)&s.ps[s.i] == 85 && (((((*(long*)&s.ps[s.i] ^ 19140611954507861L) | (uint) (*(short*)&s.ps[s.i+4] ^ 61)))==0)))
						{
							s.i+=5;
							if(bHasUUID)
							{
								throw new XmlScanException(Error.DupAttribute, "UUID", s.PosOnError);
							}
							o.m_UUID = s.ScanString();
							bHasUUID = true;
						}
						else if(*(short*)&s.ps[s.i]==62 || (*(short*)&s.ps[s.i]==47 && *(short*)&s.ps[s.i+1]==62))
						{
							// The start tag has ended, in its one-character or two-character form.
							// The cursor stays on the marker for the checks after the loop.
							break;
						}
						else
						{
							// Unknown attributes are consumed and ignored rather than rejected.
							s.SkipAttr();
						}
					}
				}
			}
			s.m_pszAttr = null;
			bScanEndTag = true;
			// The one-character form means content follows, so the marker is consumed and
			// bScanEndTag stays true. For the other form, CheckSelfClose decides the flag.
			if(*(short*)&s.ps[s.i]==62)
			{
				++s.i;
			}
			else
			{
				bScanEndTag = s.CheckSelfClose();
			}
			// Children are scanned only for an element with content. A self-closed element returns
			// with every child unset, and the mandatory SHORT-NAME check does not run.
			if(bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child block pushes a depth level, records the child's tag name in staTag at
				// that level, and pops the level after the child. iDepth is therefore the same on
				// leaving as on entry.
				++s.iDepth;
				s.staTag[s.iDepth] = "SHORT-NAME";
				// Each block reserves one character more than the opening it compares. Here that
				// is 12, while the compare spans 11 characters: one from the short at i, four from
				// each long at i+1 and i+5, and two from the int at i+9.
				s.Reserve(12);
				bool b;
				// The XOR results are ORed and compared with zero, testing all packed chunks in
				// one branch. CheckAvail(11) then confirms the 11 characters exist before the
				// cursor moves past them.
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 23081287397408851L) | (*(long*)&s.ps[s.i+5] ^ 18296208496590932L) | (uint) (*(int*)&s.ps[s.i+9] ^ 4522061))==0)))&& s.CheckAvail(11))
				{
					s.i += 11;
					// The child parser reads from the same scanner and reports through b whether
					// the child had content, which means its end tag still has to be checked here.
					o.m_SHORT_NAME = IDENTIFIER.FromXmlPriv(s, out b);
					if(b)
					{
						s.Reserve(13);
						// Closing-tag check over 12 characters: the int read at i minus a
						// constant, longs at i+2 and i+6, and an int at i+10. Any nonzero part
						// makes the OR nonzero, and UnexpEleEnd reports the mismatch.
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 23081287397408851L | *(long*)&s.ps[s.i+6] ^ 18296208496590932L | (uint) (*(int*)&s.ps[s.i+10] ^ 4522061))!=0)
						{
							s.UnexpEleEnd("SHORT-NAME");
						}
						s.i += 12;
						// After the name, the end tag must finish at once; anything else goes to
						// HandleUnexpectedAttrOrEleEnd.
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. Every other block moves
					// on to the next name when its check fails.
					throw new XmlScanException(Error.ScanMissingMandatoryEleName, "SHORT-NAME", s.PosOnError);
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				// Optional children are matched only at their fixed place in the sequence. One
				// that appears after a later sibling is not matched, and since no block loops
				// back, it stays unconsumed at the cursor when the method returns.
				s.staTag[s.iDepth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				bool b2;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 23081287397408851L) | (*(long*)&s.ps[s.i+5] ^ 18296208496590932L) | (*(long*)&s.ps[s.i+9] ^ 19703441647796301L) | (*(long*)&s.ps[s.i+13] ^ 21673878153658450L) | (*(long*)&s.ps[s.i+17] ^ 23362783849349189L))==0)))&& s.CheckAvail(21))
				{
					s.i += 21;
					o.m_SHORT_NAME_FRAGMENTS = CAN_NM_NODESHORT_NAME_FRAGMENTS.FromXmlPriv(s, out b2);
					if(b2)
					{
						s.Reserve(23);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 23081287397408851L | *(long*)&s.ps[s.i+6] ^ 18296208496590932L | *(long*)&s.ps[s.i+10] ^ 19703441647796301L | *(long*)&s.ps[s.i+14] ^ 21673878153658450L | *(long*)&s.ps[s.i+18] ^ 23362783849349189L)!=0)
						{
							s.UnexpEleEnd("SHORT-NAME-FRAGMENTS");
						}
						s.i += 22;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "LONG-NAME";
				// LONG-NAME follows the same sizing: a 9-character name gives a 10-character
				// opening compare (short, two longs, short), an 11-character close, and Reserve
				// values one above each.
				s.Reserve(11);
				bool b3;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 19985058359083084L) | (*(long*)&s.ps[s.i+5] ^ 21673852384706605L) | (uint) (*(short*)&s.ps[s.i+9] ^ 69))==0)))&& s.CheckAvail(10))
				{
					s.i += 10;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlPriv(s, out b3);
					if(b3)
					{
						s.Reserve(12);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 19985058359083084L | *(long*)&s.ps[s.i+6] ^ 21673852384706605L | (uint) (*(short*)&s.ps[s.i+10] ^ 69))!=0)
						{
							s.UnexpEleEnd("LONG-NAME");
						}
						s.i += 11;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "DESC";
				s.Reserve(6);
				bool b4;
				// DESC needs only one long after the first short, five characters in all, and
				// Reserve(6) keeps the one-extra rule.
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 18859179926421572L))==0)))&& s.CheckAvail(5))
				{
					s.i += 5;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlPriv(s, out b4);
					if(b4)
					{
						s.Reserve(7);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 18859179926421572L)!=0)
						{
							s.UnexpEleEnd("DESC");
						}
						s.i += 6;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "CATEGORY";
				s.Reserve(10);
				bool b5;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 19422134174548035L) | (*(long*)&s.ps[s.i+5] ^ 25051625119744071L))==0)))&& s.CheckAvail(9))
				{
					s.i += 9;
					o.m_CATEGORY = CATEGORY_STRING.FromXmlPriv(s, out b5);
					if(b5)
					{
						s.Reserve(11);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 19422134174548035L | *(long*)&s.ps[s.i+6] ^ 25051625119744071L)!=0)
						{
							s.UnexpEleEnd("CATEGORY");
						}
						s.i += 10;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "ADMIN-DATA";
				s.Reserve(12);
				bool b6;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 20548004016816193L) | (*(long*)&s.ps[s.i+5] ^ 18296165546917966L) | (uint) (*(int*)&s.ps[s.i+9] ^ 4259924))==0)))&& s.CheckAvail(11))
				{
					s.i += 11;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlPriv(s, out b6);
					if(b6)
					{
						s.Reserve(13);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 20548004016816193L | *(long*)&s.ps[s.i+6] ^ 18296165546917966L | (uint) (*(int*)&s.ps[s.i+10] ^ 4259924))!=0)
						{
							s.UnexpEleEnd("ADMIN-DATA");
						}
						s.i += 12;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "INTRODUCTION";
				s.Reserve(14);
				bool b7;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 23081308872638537L) | (*(long*)&s.ps[s.i+5] ^ 18859188516290639L) | (*(long*)&s.ps[s.i+9] ^ 21955387490631764L))==0)))&& s.CheckAvail(13))
				{
					s.i += 13;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlPriv(s, out b7);
					if(b7)
					{
						s.Reserve(15);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 23081308872638537L | *(long*)&s.ps[s.i+6] ^ 18859188516290639L | *(long*)&s.ps[s.i+10] ^ 21955387490631764L)!=0)
						{
							s.UnexpEleEnd("INTRODUCTION");
						}
						s.i += 14;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "ANNOTATIONS";
				s.Reserve(13);
				bool b8;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 22236858172702785L) | (*(long*)&s.ps[s.i+5] ^ 20548034081390676L) | (uint) (*(int*)&s.ps[s.i+9] ^ 5111887) | (uint) (*(short*)&s.ps[s.i+11] ^ 83))==0)))&& s.CheckAvail(12))
				{
					s.i += 12;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlPriv(s, out b8);
					if(b8)
					{
						s.Reserve(14);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 22236858172702785L | *(long*)&s.ps[s.i+6] ^ 20548034081390676L | (uint) (*(int*)&s.ps[s.i+10] ^ 5111887) | (uint) (*(short*)&s.ps[s.i+12] ^ 83))!=0)
						{
							s.UnexpEleEnd("ANNOTATIONS");
						}
						s.i += 13;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				// The blocks from here on repeat the same steps for the remaining children. When a
				// name changes, the staTag string, the UnexpEleEnd string, the packed constants
				// and the advance counts must all change together.
				s.staTag[s.iDepth] = "CONTROLLER-REF";
				s.Reserve(16);
				bool b9;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 23644233056321603L) | (*(long*)&s.ps[s.i+5] ^ 21392424652701778L) | (*(long*)&s.ps[s.i+9] ^ 23081141369176133L) | (uint) (*(int*)&s.ps[s.i+13] ^ 4587589))==0)))&& s.CheckAvail(15))
				{
					s.i += 15;
					o.m_CONTROLLER_REF = CAN_NM_NODECONTROLLER_REF.FromXmlPriv(s, out b9);
					if(b9)
					{
						s.Reserve(17);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 23644233056321603L | *(long*)&s.ps[s.i+6] ^ 21392424652701778L | *(long*)&s.ps[s.i+10] ^ 23081141369176133L | (uint) (*(int*)&s.ps[s.i+14] ^ 4587589))!=0)
						{
							s.UnexpEleEnd("CONTROLLER-REF");
						}
						s.i += 16;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "MACHINE-REF";
				s.Reserve(13);
				bool b10;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 20266486090235981L) | (*(long*)&s.ps[s.i+5] ^ 12666670309834825L) | (uint) (*(int*)&s.ps[s.i+9] ^ 4522066) | (uint) (*(short*)&s.ps[s.i+11] ^ 70))==0)))&& s.CheckAvail(12))
				{
					s.i += 12;
					o.m_MACHINE_REF = CAN_NM_NODEMACHINE_REF.FromXmlPriv(s, out b10);
					if(b10)
					{
						s.Reserve(14);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 20266486090235981L | *(long*)&s.ps[s.i+6] ^ 12666670309834825L | (uint) (*(int*)&s.ps[s.i+10] ^ 4522066) | (uint) (*(short*)&s.ps[s.i+12] ^ 70))!=0)
						{
							s.UnexpEleEnd("MACHINE-REF");
						}
						s.i += 13;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-COORD-CLUSTER";
				s.Reserve(18);
				bool b11;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 18859016718188622L) | (*(long*)&s.ps[s.i+5] ^ 19140650608820303L) | (*(long*)&s.ps[s.i+9] ^ 23925699442311213L) | (*(long*)&s.ps[s.i+13] ^ 23081244448522323L))==0)))&& s.CheckAvail(17))
				{
					s.i += 17;
					// Scalar children such as this one are stored as the objects returned by their
					// type's FromXmlPriv. An absent element leaves the field at its default value
					// rather than any parsed zero.
					o.m_NM_COORD_CLUSTER = POSITIVE_INTEGER.FromXmlPriv(s, out b11);
					if(b11)
					{
						s.Reserve(19);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 18859016718188622L | *(long*)&s.ps[s.i+6] ^ 19140650608820303L | *(long*)&s.ps[s.i+10] ^ 23925699442311213L | *(long*)&s.ps[s.i+14] ^ 23081244448522323L)!=0)
						{
							s.UnexpEleEnd("NM-COORD-CLUSTER");
						}
						s.i += 18;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-COORDINATOR-ROLE";
				s.Reserve(21);
				bool b12;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 18859016718188622L) | (*(long*)&s.ps[s.i+5] ^ 19140650608820303L) | (*(long*)&s.ps[s.i+9] ^ 23644177221681225L) | (*(long*)&s.ps[s.i+13] ^ 23081141369176143L) | (uint) (*(int*)&s.ps[s.i+17] ^ 4980815) | (uint) (*(short*)&s.ps[s.i+19] ^ 69))==0)))&& s.CheckAvail(20))
				{
					s.i += 20;
					o.m_NM_COORDINATOR_ROLE = NM_COORDINATOR_ROLE_ENUM.FromXmlPriv(s, out b12);
					if(b12)
					{
						s.Reserve(22);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 18859016718188622L | *(long*)&s.ps[s.i+6] ^ 19140650608820303L | *(long*)&s.ps[s.i+10] ^ 23644177221681225L | *(long*)&s.ps[s.i+14] ^ 23081141369176143L | (uint) (*(int*)&s.ps[s.i+18] ^ 4980815) | (uint) (*(short*)&s.ps[s.i+20] ^ 69))!=0)
						{
							s.UnexpEleEnd("NM-COORDINATOR-ROLE");
						}
						s.i += 21;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-IF-ECU-REF";
				s.Reserve(15);
				bool b13;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 20547866578452558L) | (*(long*)&s.ps[s.i+5] ^ 18859119795306566L) | (*(long*)&s.ps[s.i+9] ^ 19422125583302741L) | (uint) (*(short*)&s.ps[s.i+13] ^ 70))==0)))&& s.CheckAvail(14))
				{
					s.i += 14;
					o.m_NM_IF_ECU_REF = CAN_NM_NODENM_IF_ECU_REF.FromXmlPriv(s, out b13);
					if(b13)
					{
						s.Reserve(16);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 20547866578452558L | *(long*)&s.ps[s.i+6] ^ 18859119795306566L | *(long*)&s.ps[s.i+10] ^ 19422125583302741L | (uint) (*(short*)&s.ps[s.i+14] ^ 70))!=0)
						{
							s.UnexpEleEnd("NM-IF-ECU-REF");
						}
						s.i += 15;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-NODE-ID";
				s.Reserve(12);
				bool b14;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 21955241462005838L) | (*(long*)&s.ps[s.i+5] ^ 12666670309179471L) | (uint) (*(int*)&s.ps[s.i+9] ^ 4456521))==0)))&& s.CheckAvail(11))
				{
					s.i += 11;
					o.m_NM_NODE_ID = INTEGER.FromXmlPriv(s, out b14);
					if(b14)
					{
						s.Reserve(13);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 21955241462005838L | *(long*)&s.ps[s.i+6] ^ 12666670309179471L | (uint) (*(int*)&s.ps[s.i+10] ^ 4456521))!=0)
						{
							s.UnexpEleEnd("NM-NODE-ID");
						}
						s.i += 12;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-PASSIVE-MODE-ENABLED";
				s.Reserve(25);
				bool b15;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 22518191415427150L) | (*(long*)&s.ps[s.i+5] ^ 20548029787603009L) | (*(long*)&s.ps[s.i+9] ^ 21673766484770902L) | (*(long*)&s.ps[s.i+13] ^ 12666670309179471L) | (*(long*)&s.ps[s.i+17] ^ 18577627640889413L) | (uint) (*(int*)&s.ps[s.i+21] ^ 4522060) | (uint) (*(short*)&s.ps[s.i+23] ^ 68))==0)))&& s.CheckAvail(24))
				{
					s.i += 24;
					// Four BOOLEAN children share one parser type but have separate blocks, each
					// matched only by its own element name at its own position.
					o.m_NM_PASSIVE_MODE_ENABLED = BOOLEAN.FromXmlPriv(s, out b15);
					if(b15)
					{
						s.Reserve(26);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 22518191415427150L | *(long*)&s.ps[s.i+6] ^ 20548029787603009L | *(long*)&s.ps[s.i+10] ^ 21673766484770902L | *(long*)&s.ps[s.i+14] ^ 12666670309179471L | *(long*)&s.ps[s.i+18] ^ 18577627640889413L | (uint) (*(int*)&s.ps[s.i+22] ^ 4522060) | (uint) (*(short*)&s.ps[s.i+24] ^ 68))!=0)
						{
							s.UnexpEleEnd("NM-PASSIVE-MODE-ENABLED");
						}
						s.i += 25;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "RX-NM-PDU-REFS";
				s.Reserve(16);
				bool b16;
				// RX-NM-PDU-REFS and TX-NM-PDU-REFS compare equal lengths and share every packed
				// constant except the first long, so only that leading chunk tells them apart.
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 21955241462726738L) | (*(long*)&s.ps[s.i+5] ^ 19140642016657485L) | (*(long*)&s.ps[s.i+9] ^ 19422125583302741L) | (uint) (*(int*)&s.ps[s.i+13] ^ 5439558))==0)))&& s.CheckAvail(15))
				{
					s.i += 15;
					o.m_RX_NM_PDU_REFS = CAN_NM_NODERX_NM_PDU_REFS.FromXmlPriv(s, out b16);
					if(b16)
					{
						s.Reserve(17);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 21955241462726738L | *(long*)&s.ps[s.i+6] ^ 19140642016657485L | *(long*)&s.ps[s.i+10] ^ 19422125583302741L | (uint) (*(int*)&s.ps[s.i+14] ^ 5439558))!=0)
						{
							s.UnexpEleEnd("RX-NM-PDU-REFS");
						}
						s.i += 16;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "TX-NM-PDU-REFS";
				s.Reserve(16);
				bool b17;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 21955241462726740L) | (*(long*)&s.ps[s.i+5] ^ 19140642016657485L) | (*(long*)&s.ps[s.i+9] ^ 19422125583302741L) | (uint) (*(int*)&s.ps[s.i+13] ^ 5439558))==0)))&& s.CheckAvail(15))
				{
					s.i += 15;
					o.m_TX_NM_PDU_REFS = CAN_NM_NODETX_NM_PDU_REFS.FromXmlPriv(s, out b17);
					if(b17)
					{
						s.Reserve(17);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 21955241462726740L | *(long*)&s.ps[s.i+6] ^ 19140642016657485L | *(long*)&s.ps[s.i+10] ^ 19422125583302741L | (uint) (*(int*)&s.ps[s.i+14] ^ 5439558))!=0)
						{
							s.UnexpEleEnd("TX-NM-PDU-REFS");
						}
						s.i += 16;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "VARIATION-POINT";
				s.Reserve(17);
				bool b18;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 20548025491456086L) | (*(long*)&s.ps[s.i+5] ^ 22236836698259521L) | (*(long*)&s.ps[s.i+9] ^ 22236866760474702L) | (uint) (*(int*)&s.ps[s.i+13] ^ 5111881) | (uint) (*(short*)&s.ps[s.i+15] ^ 84))==0)))&& s.CheckAvail(16))
				{
					s.i += 16;
					// The fully qualified name selects the type, because VARIATION_POINT alone
					// here would name this class's property of the same name.
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlPriv(s, out b18);
					if(b18)
					{
						s.Reserve(18);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 20548025491456086L | *(long*)&s.ps[s.i+6] ^ 22236836698259521L | *(long*)&s.ps[s.i+10] ^ 22236866760474702L | (uint) (*(int*)&s.ps[s.i+14] ^ 5111881) | (uint) (*(short*)&s.ps[s.i+16] ^ 84))!=0)
						{
							s.UnexpEleEnd("VARIATION-POINT");
						}
						s.i += 17;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "ALL-NM-MESSAGES-KEEP-AWAKE";
				// The longest openings reach 27 and 30 characters. Reserve stays one above each
				// opening and each close, so every pointer read stays inside the reserved span.
				s.Reserve(28);
				bool b19;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 12666700374474817L) | (*(long*)&s.ps[s.i+5] ^ 21673766485295182L) | (*(long*)&s.ps[s.i+9] ^ 18296229973917765L) | (*(long*)&s.ps[s.i+13] ^ 12666730438787143L) | (*(long*)&s.ps[s.i+17] ^ 22518294494117963L) | (*(long*)&s.ps[s.i+21] ^ 18296247152607277L) | (uint) (*(int*)&s.ps[s.i+25] ^ 4522059))==0)))&& s.CheckAvail(27))
				{
					s.i += 27;
					o.m_ALL_NM_MESSAGES_KEEP_AWAKE = BOOLEAN.FromXmlPriv(s, out b19);
					if(b19)
					{
						s.Reserve(29);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 12666700374474817L | *(long*)&s.ps[s.i+6] ^ 21673766485295182L | *(long*)&s.ps[s.i+10] ^ 18296229973917765L | *(long*)&s.ps[s.i+14] ^ 12666730438787143L | *(long*)&s.ps[s.i+18] ^ 22518294494117963L | *(long*)&s.ps[s.i+22] ^ 18296247152607277L | (uint) (*(int*)&s.ps[s.i+26] ^ 4522059))!=0)
						{
							s.UnexpEleEnd("ALL-NM-MESSAGES-KEEP-AWAKE");
						}
						s.i += 28;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-CAR-WAKE-UP-FILTER-ENABLED";
				s.Reserve(31);
				bool b20;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 18859016718188622L) | (*(long*)&s.ps[s.i+5] ^ 24488516252729409L) | (*(long*)&s.ps[s.i+9] ^ 12666670309638209L) | (*(long*)&s.ps[s.i+13] ^ 19703441648517205L) | (*(long*)&s.ps[s.i+17] ^ 19422134175268937L) | (*(long*)&s.ps[s.i+21] ^ 21955344539123794L) | (*(long*)&s.ps[s.i+25] ^ 19422099814875201L) | (uint) (*(short*)&s.ps[s.i+29] ^ 68))==0)))&& s.CheckAvail(30))
				{
					s.i += 30;
					o.m_NM_CAR_WAKE_UP_FILTER_ENABLED = BOOLEAN.FromXmlPriv(s, out b20);
					if(b20)
					{
						s.Reserve(32);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 18859016718188622L | *(long*)&s.ps[s.i+6] ^ 24488516252729409L | *(long*)&s.ps[s.i+10] ^ 12666670309638209L | *(long*)&s.ps[s.i+14] ^ 19703441648517205L | *(long*)&s.ps[s.i+18] ^ 19422134175268937L | *(long*)&s.ps[s.i+22] ^ 21955344539123794L | *(long*)&s.ps[s.i+26] ^ 19422099814875201L | (uint) (*(short*)&s.ps[s.i+30] ^ 68))!=0)
						{
							s.UnexpEleEnd("NM-CAR-WAKE-UP-FILTER-ENABLED");
						}
						s.i += 31;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-CAR-WAKE-UP-RX-ENABLED";
				s.Reserve(27);
				bool b21;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 18859016718188622L) | (*(long*)&s.ps[s.i+5] ^ 24488516252729409L) | (*(long*)&s.ps[s.i+9] ^ 12666670309638209L) | (*(long*)&s.ps[s.i+13] ^ 23081141369045077L) | (*(long*)&s.ps[s.i+17] ^ 21955344539123800L) | (*(long*)&s.ps[s.i+21] ^ 19422099814875201L) | (uint) (*(short*)&s.ps[s.i+25] ^ 68))==0)))&& s.CheckAvail(26))
				{
					s.i += 26;
					o.m_NM_CAR_WAKE_UP_RX_ENABLED = BOOLEAN.FromXmlPriv(s, out b21);
					if(b21)
					{
						s.Reserve(28);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 18859016718188622L | *(long*)&s.ps[s.i+6] ^ 24488516252729409L | *(long*)&s.ps[s.i+10] ^ 12666670309638209L | *(long*)&s.ps[s.i+14] ^ 23081141369045077L | *(long*)&s.ps[s.i+18] ^ 21955344539123800L | *(long*)&s.ps[s.i+22] ^ 19422099814875201L | (uint) (*(short*)&s.ps[s.i+26] ^ 68))!=0)
						{
							s.UnexpEleEnd("NM-CAR-WAKE-UP-RX-ENABLED");
						}
						s.i += 27;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-MSG-CYCLE-OFFSET";
				s.Reserve(21);
				bool b22;
				// The two TIME_VALUE children share their first packed constant, so the later
				// chunks decide which of the two names is present.
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 21673766485295182L) | (*(long*)&s.ps[s.i+5] ^ 18859016717795411L) | (*(long*)&s.ps[s.i+9] ^ 19422099814940761L) | (*(long*)&s.ps[s.i+13] ^ 19703549022634029L) | (uint) (*(int*)&s.ps[s.i+17] ^ 4522067) | (uint) (*(short*)&s.ps[s.i+19] ^ 84))==0)))&& s.CheckAvail(20))
				{
					s.i += 20;
					o.m_NM_MSG_CYCLE_OFFSET = TIME_VALUE.FromXmlPriv(s, out b22);
					if(b22)
					{
						s.Reserve(22);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 21673766485295182L | *(long*)&s.ps[s.i+6] ^ 18859016717795411L | *(long*)&s.ps[s.i+10] ^ 19422099814940761L | *(long*)&s.ps[s.i+14] ^ 19703549022634029L | (uint) (*(int*)&s.ps[s.i+18] ^ 4522067) | (uint) (*(short*)&s.ps[s.i+20] ^ 84))!=0)
						{
							s.UnexpEleEnd("NM-MSG-CYCLE-OFFSET");
						}
						s.i += 21;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-MSG-REDUCED-TIME";
				s.Reserve(21);
				bool b23;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 21673766485295182L) | (*(long*)&s.ps[s.i+5] ^ 23081141368455251L) | (*(long*)&s.ps[s.i+9] ^ 18859188516290629L) | (*(long*)&s.ps[s.i+13] ^ 23644091321679941L) | (uint) (*(int*)&s.ps[s.i+17] ^ 5046345) | (uint) (*(short*)&s.ps[s.i+19] ^ 69))==0)))&& s.CheckAvail(20))
				{
					s.i += 20;
					o.m_NM_MSG_REDUCED_TIME = TIME_VALUE.FromXmlPriv(s, out b23);
					if(b23)
					{
						s.Reserve(22);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 21673766485295182L | *(long*)&s.ps[s.i+6] ^ 23081141368455251L | *(long*)&s.ps[s.i+10] ^ 18859188516290629L | *(long*)&s.ps[s.i+14] ^ 23644091321679941L | (uint) (*(int*)&s.ps[s.i+18] ^ 5046345) | (uint) (*(short*)&s.ps[s.i+20] ^ 69))!=0)
						{
							s.UnexpEleEnd("NM-MSG-REDUCED-TIME");
						}
						s.i += 21;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				s.SkipWhitespace();
				++s.iDepth;
				s.staTag[s.iDepth] = "NM-RANGE-CONFIG";
				s.Reserve(17);
				bool b24;
				if(*(short*)&s.ps[s.i] == 60 && (((((*(long*)&s.ps[s.i+1] ^ 23081141368848462L) | (*(long*)&s.ps[s.i+5] ^ 19422078340825153L) | (*(long*)&s.ps[s.i+9] ^ 21955387490238509L) | (uint) (*(int*)&s.ps[s.i+13] ^ 4784198) | (uint) (*(short*)&s.ps[s.i+15] ^ 71))==0)))&& s.CheckAvail(16))
				{
					// NM-RANGE-CONFIG is the last child in the sequence; nothing after it is
					// examined by this method.
					s.i += 16;
					o.m_NM_RANGE_CONFIG = CAN_NM_RANGE_CONFIG.FromXmlPriv(s, out b24);
					if(b24)
					{
						s.Reserve(18);
						if(((uint)(*(int*)&s.ps[s.i]-3080252) | *(long*)&s.ps[s.i+2] ^ 23081141368848462L | *(long*)&s.ps[s.i+6] ^ 19422078340825153L | *(long*)&s.ps[s.i+10] ^ 21955387490238509L | (uint) (*(int*)&s.ps[s.i+14] ^ 4784198) | (uint) (*(short*)&s.ps[s.i+16] ^ 71))!=0)
						{
							s.UnexpEleEnd("NM-RANGE-CONFIG");
						}
						s.i += 17;
						if(*(short*)&s.ps[s.i]==62)
						{
							++s.i;
						}
						else
						{
							s.HandleUnexpectedAttrOrEleEnd();
						}
					}
				}
				--s.iDepth;
				// Whitespace after the last child is skipped in both branches, leaving the cursor
				// on whatever follows for the caller.
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			// Returns the object with whatever children were found; missing optional children are
			// not an error here.
			return o;
		}
	}
}
