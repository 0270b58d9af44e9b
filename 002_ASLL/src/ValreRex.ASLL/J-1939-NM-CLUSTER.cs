/*
 * Converts one J-1939-NM-CLUSTER XML element to and from an object. ToXml and WriteElement write
 * the start tag with optional S, T and UUID attributes, then every non-null child in a fixed
 * order, then the end tag. FromXml(string) wraps the text in a scanner and hands it to the scanner
 * overload, which reads the attributes and then tries each child once, in that same order. Each
 * child's own type reads or writes its content, while the shared scanner's Ptr, Path and Stack
 * advance across those calls, so both directions rely on the child order staying identical. CharAt
 * and IsAt are the raw character tests the reader uses.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_CLUSTER;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class J_1939_NM_CLUSTER : ARIdentifiable
	{
		#region Member variables

		/// <summary>
		/// Each of these fields may be null: WriteElement then writes nothing for it, and FromXml
		/// leaves it null when its element is absent.
		/// </summary>
		protected J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;
		protected POSITIVE_INTEGER m_NM_CHANNEL_ID;
		protected BOOLEAN m_NM_CHANNEL_SLEEP_MASTER;
		protected J_1939_NM_CLUSTERNM_NODES m_NM_NODES;
		protected BOOLEAN m_NM_NODE_DETECTION_ENABLED;
		protected BOOLEAN m_NM_NODE_ID_ENABLED;
		protected BOOLEAN m_NM_PNC_PARTICIPATION;
		protected BOOLEAN m_NM_REPEAT_MSG_IND_ENABLED;
		protected BOOLEAN m_NM_SYNCHRONIZING_NETWORK;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected BOOLEAN m_ADDRESS_CLAIM_ENABLED;

		#endregion

		#region Properties

		/// <summary>
		/// All properties below store and return the field as given, with no copying or checks;
		/// assigning null removes that child from the next ToXml output.
		/// </summary>
		public J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}		// Property

		public J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF
		{
			get
			{
				return m_COMMUNICATION_CLUSTER_REF;
			}
			set
			{
				m_COMMUNICATION_CLUSTER_REF = value;
			}
		}		// Property

		public POSITIVE_INTEGER NM_CHANNEL_ID
		{
			get
			{
				return m_NM_CHANNEL_ID;
			}
			set
			{
				m_NM_CHANNEL_ID = value;
			}
		}		// Property

		public BOOLEAN NM_CHANNEL_SLEEP_MASTER
		{
			get
			{
				return m_NM_CHANNEL_SLEEP_MASTER;
			}
			set
			{
				m_NM_CHANNEL_SLEEP_MASTER = value;
			}
		}		// Property

		public J_1939_NM_CLUSTERNM_NODES NM_NODES
		{
			get
			{
				return m_NM_NODES;
			}
			set
			{
				m_NM_NODES = value;
			}
		}		// Property

		public BOOLEAN NM_NODE_DETECTION_ENABLED
		{
			get
			{
				return m_NM_NODE_DETECTION_ENABLED;
			}
			set
			{
				m_NM_NODE_DETECTION_ENABLED = value;
			}
		}		// Property

		public BOOLEAN NM_NODE_ID_ENABLED
		{
			get
			{
				return m_NM_NODE_ID_ENABLED;
			}
			set
			{
				m_NM_NODE_ID_ENABLED = value;
			}
		}		// Property

		public BOOLEAN NM_PNC_PARTICIPATION
		{
			get
			{
				return m_NM_PNC_PARTICIPATION;
			}
			set
			{
				m_NM_PNC_PARTICIPATION = value;
			}
		}		// Property

		public BOOLEAN NM_REPEAT_MSG_IND_ENABLED
		{
			get
			{
				return m_NM_REPEAT_MSG_IND_ENABLED;
			}
			set
			{
				m_NM_REPEAT_MSG_IND_ENABLED = value;
			}
		}		// Property

		public BOOLEAN NM_SYNCHRONIZING_NETWORK
		{
			get
			{
				return m_NM_SYNCHRONIZING_NETWORK;
			}
			set
			{
				m_NM_SYNCHRONIZING_NETWORK = value;
			}
		}		// Property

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
		}		// Property

		public BOOLEAN ADDRESS_CLAIM_ENABLED
		{
			get
			{
				return m_ADDRESS_CLAIM_ENABLED;
			}
			set
			{
				m_ADDRESS_CLAIM_ENABLED = value;
			}
		}		// Property

		#endregion

		#region Overridden methods

		/// <summary>
		/// Writes the whole element and then a CR LF pair, so consecutive siblings each start on
		/// their own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag, sType);
			sbXml.Write((char)'\r', (char)'\n');
		}		// ToXml(XmlStreamWriter, string, string)

		#endregion

		#region ToXml

		/// <summary>
		/// Writes only this element; callers that need the trailing line break go through ToXml.
		/// sType is the type name the caller expects at this position and decides whether an
		/// xsi:type attribute is needed.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed amounts plus the tag length plus eight per character of
			// each present attribute. For sTag "J-1939-NM-CLUSTER" (17 characters), m_S null, m_T
			// of length 3 and m_UUID null: 5+17+5+0+5+24+8+0+17+12 = 93.
			int iXmlStrLength = 5 + sTag.Length + 5 + ((null == m_S) ? 0 : (8*m_S.Length)) + 5 + ((null == m_T) ? 0 : (8*m_T.Length)) + 8 + ((null == m_UUID) ? 0 : (8*m_UUID.Length)) + 17 + 12;

			sbXml.EnsureCapacity((uint)iXmlStrLength);
			sbXml.Write((char)'<');
			sbXml.Write(sTag);
			// String != compares values here, so the attribute is written for any sType other than
			// exactly "J-1939-NM-CLUSTER", including null.
			if ("J-1939-NM-CLUSTER" != sType)
				sbXml.Write(" xsi:type=\"J-1939-NM-CLUSTER\"");
			// Each attribute is written only when set, and its value passes through WriteEscaped
			// so quotes and markup characters cannot end the attribute early.
			if (null != m_S)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write((char)'"');
			}	// if (null != m_S)
			if (null != m_T)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write((char)'"');
			}	// if (null != m_T)
			if (null != m_UUID)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write((char)'"');
			}	// if (null != m_UUID)
			// Closes the start tag and begins a new line before the first child, even when no
			// child follows.
			sbXml.Write((char)'>', (char)'\r', (char)'\n');
			// Children are written in the same order FromXml scans for them; moving one of these
			// blocks produces output that FromXml no longer reads back into the same fields.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}	// SHORT_NAME

			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}	// SHORT_NAME_FRAGMENTS

			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}	// LONG_NAME

			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}	// DESC

			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}	// CATEGORY

			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}	// ADMIN_DATA

			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}	// INTRODUCTION

			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}	// ANNOTATIONS

			if (null != m_COMMUNICATION_CLUSTER_REF)
			{
				m_COMMUNICATION_CLUSTER_REF.ToXml(sbXml, "COMMUNICATION-CLUSTER-REF", "J-1939-NM-CLUSTERCOMMUNICATION-CLUSTER-REF");
			}	// COMMUNICATION_CLUSTER_REF

			if (null != m_NM_CHANNEL_ID)
			{
				m_NM_CHANNEL_ID.ToXml(sbXml, "NM-CHANNEL-ID", "POSITIVE-INTEGER");
			}	// NM_CHANNEL_ID

			if (null != m_NM_CHANNEL_SLEEP_MASTER)
			{
				m_NM_CHANNEL_SLEEP_MASTER.ToXml(sbXml, "NM-CHANNEL-SLEEP-MASTER", "BOOLEAN");
			}	// NM_CHANNEL_SLEEP_MASTER

			if (null != m_NM_NODES)
			{
				m_NM_NODES.ToXml(sbXml, "NM-NODES");
			}	// NM_NODES

			if (null != m_NM_NODE_DETECTION_ENABLED)
			{
				m_NM_NODE_DETECTION_ENABLED.ToXml(sbXml, "NM-NODE-DETECTION-ENABLED", "BOOLEAN");
			}	// NM_NODE_DETECTION_ENABLED

			if (null != m_NM_NODE_ID_ENABLED)
			{
				m_NM_NODE_ID_ENABLED.ToXml(sbXml, "NM-NODE-ID-ENABLED", "BOOLEAN");
			}	// NM_NODE_ID_ENABLED

			if (null != m_NM_PNC_PARTICIPATION)
			{
				m_NM_PNC_PARTICIPATION.ToXml(sbXml, "NM-PNC-PARTICIPATION", "BOOLEAN");
			}	// NM_PNC_PARTICIPATION

			if (null != m_NM_REPEAT_MSG_IND_ENABLED)
			{
				m_NM_REPEAT_MSG_IND_ENABLED.ToXml(sbXml, "NM-REPEAT-MSG-IND-ENABLED", "BOOLEAN");
			}	// NM_REPEAT_MSG_IND_ENABLED

			if (null != m_NM_SYNCHRONIZING_NETWORK)
			{
				m_NM_SYNCHRONIZING_NETWORK.ToXml(sbXml, "NM-SYNCHRONIZING-NETWORK", "BOOLEAN");
			}	// NM_SYNCHRONIZING_NETWORK

			if (null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}	// VARIATION_POINT

			if (null != m_ADDRESS_CLAIM_ENABLED)
			{
				m_ADDRESS_CLAIM_ENABLED.ToXml(sbXml, "ADDRESS-CLAIM-ENABLED", "BOOLEAN");
			}	// ADDRESS_CLAIM_ENABLED

			// Closes the element with the same sTag that opened it.
			sbXml.WriteEndTag(sTag);
		}		// WriteElement

		#endregion

		#region From XML

		/// <summary>
		/// Entry point for a complete XML string; the scanner is created with the root name
		/// "J-1939-NM-CLUSTER" and false, and is disposed when the using block ends, even if
		/// scanning throws.
		/// </summary>
		public static J_1939_NM_CLUSTER FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner xs = new XmlScanner(sXml, "J-1939-NM-CLUSTER", false))
			{
				bool bScan;
				// The flag saying whether an end tag still follows is dropped here, since nothing
				// after this root element is read.
				return FromXml(xs, out bScan);
			}
		}		// FromXml(string)

		/// <summary>
		/// Reads from the current scanner position, just after the element name. On return,
		/// bScanEndTag is true when the element had content and its end tag is still left for the
		/// caller to consume, and false for a self-closing tag.
		/// </summary>
		internal static J_1939_NM_CLUSTER FromXml(XmlScanner s, out bool bScanEndTag)
		{// Element J_1939_NM_CLUSTER

			J_1939_NM_CLUSTER e = new J_1939_NM_CLUSTER();

			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			// Each pass skips whitespace and tests for one known attribute; a match consumes it
			// and restarts the loop, so attributes may appear in any order.
			for (;;)/* Scan all attributes */
			{
				s.SkipWhiteSpaces();

				// Five characters cover the longest test in this pass, "UUID=", and also the two
				// characters read by the '/>' check below.
				s.EnsureCapacity(5);
				s.Element = "S";
				if (IsAt(s, "S="))
				{	// "S="
					// Skips past "S=" so that ScanCDATA starts at the quoted value.
					s.Ptr += 2;

					// A second S attribute on the same element throws, using the bS flag set
					// below.
					if (bS)
						throw new XmlScanException(Error.AttrsDefinedMoreThanOnce, "S", s.Line);

					// The scanned value is stored without further checks.
					e.m_S = s.ScanCDATA();
					bS = true;

					continue;
				}	// if (@S

				s.Element = "T";
				if (IsAt(s, "T="))
				{	// "T="
					s.Ptr += 2;

					if (bT)
						throw new XmlScanException(Error.AttrsDefinedMoreThanOnce, "T", s.Line);

					e.m_T = s.ScanCDATA();
					bT = true;

					continue;
				}	// if (@T

				s.Element = "UUID";
				if (IsAt(s, "UUID="))
				{	// "UUID="
					s.Ptr += 5;

					if (bUUID)
						throw new XmlScanException(Error.AttrsDefinedMoreThanOnce, "UUID", s.Line);

					e.m_UUID = s.ScanCDATA();
					bUUID = true;

					continue;
				}	// if (@UUID

				// Stops at '>' or '/>' with Ptr still on that character, so the code after the
				// loop can tell the two forms apart.
				if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
					break;

				// Any attribute other than S, T or UUID is handed to Scan_after_Attr, and the loop
				// then tries again from the new position.
				s.Scan_after_Attr();
			}	// for (;;)/* Scan all attributes */

			// Clears the attribute name set during the loop now that the attributes are done.
			s.Element = null;
			bScanEndTag = true;
			// For '>' only that character is consumed and children follow; otherwise the '/>' form
			// is handed to ScanEmptyElementTag, whose result becomes bScanEndTag.
			if (CharAt(s, 0) == '>')
				s.Ptr += 1;
			else
				bScanEndTag = s.ScanEmptyElementTag();

			// Children are scanned only when the element has content; a self-closing element
			// returns with every child field null and no SHORT-NAME required.
			if (bScanEndTag)
			{
				s.SkipWhiteSpaces();
				// Pushes the expected child name onto s.Stack at depth s.Path; the matching
				// s.Path-- after each block returns the depth to its entry value, and dropping one
				// would leave every later child one level deeper.
				s.Path++;
				s.Stack[s.Path] = "SHORT-NAME";

				// Twelve characters cover "<SHORT-NAME" (offsets 0 to 10) plus the character at
				// offset 11 checked by IsNameEnd.
				s.EnsureCapacity(12);// Check for possibly more bytes to scan

				// IsAt alone also returns true on "<SHORT-NAME-FRAGMENTS", since that text begins
				// with "<SHORT-NAME"; the IsNameEnd(11) check on the next character is the added
				// condition that separates them.
				if (IsAt(s, "<SHORT-NAME") && s.IsNameEnd(11))
				{// "<SHORT-NAME>"
					s.Ptr += 11;

					bool bSHORT_NAME;
					// The child reader continues from just after the name, reads its own
					// attributes and content, and reports through its out flag whether an end tag
					// follows.
					e.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bSHORT_NAME);

					// Only when the child reported content is its end tag consumed here;
					// self-closing children have already been fully read.
					if (bSHORT_NAME)
					{
						// Thirteen characters: the 12 of "</SHORT-NAME" plus one for a possible
						// '>' right after it.
						s.EnsureCapacity(13);
						if (!IsAt(s, "</SHORT-NAME"))
							s.ExpectedEndTag("SHORT-NAME");

						// Skips the 12 matched characters; a '>' directly after is consumed here,
						// and any other character leaves the rest of the end tag to ScanEndTag.
						s.Ptr += 12; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bSHORT_NAME)
				}	// if "<SHORT-NAME"
				else
					throw new XmlScanException(Error.ExpectedChildElement, "SHORT-NAME", s.Line);

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "SHORT-NAME-FRAGMENTS";

				s.EnsureCapacity(22);// Check for possibly more bytes to scan

				// Each optional child is tried once at this position; a child written out of this
				// order is not matched here, and scanning moves on to the next name.
				if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21))
				{// "<SHORT-NAME-FRAGMENTS>"
					s.Ptr += 21;

					bool bSHORT_NAME_FRAGMENTS;
					e.m_SHORT_NAME_FRAGMENTS = J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS.FromXml(s, out bSHORT_NAME_FRAGMENTS);

					if (bSHORT_NAME_FRAGMENTS)
					{
						s.EnsureCapacity(23);
						if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
							s.ExpectedEndTag("SHORT-NAME-FRAGMENTS");

						s.Ptr += 22; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bSHORT_NAME_FRAGMENTS)
				}	// if "<SHORT-NAME-FRAGMENTS"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "LONG-NAME";

				s.EnsureCapacity(11);// Check for possibly more bytes to scan

				if (IsAt(s, "<LONG-NAME") && s.IsNameEnd(10))
				{// "<LONG-NAME>"
					s.Ptr += 10;

					bool bLONG_NAME;
					e.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLONG_NAME);

					if (bLONG_NAME)
					{
						s.EnsureCapacity(12);
						if (!IsAt(s, "</LONG-NAME"))
							s.ExpectedEndTag("LONG-NAME");

						s.Ptr += 11; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bLONG_NAME)
				}	// if "<LONG-NAME"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "DESC";

				s.EnsureCapacity(6);// Check for possibly more bytes to scan

				if (IsAt(s, "<DESC") && s.IsNameEnd(5))
				{// "<DESC>"
					s.Ptr += 5;

					bool bDESC;
					e.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDESC);

					if (bDESC)
					{
						s.EnsureCapacity(7);
						if (!IsAt(s, "</DESC"))
							s.ExpectedEndTag("DESC");

						s.Ptr += 6; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bDESC)
				}	// if "<DESC"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "CATEGORY";

				s.EnsureCapacity(10);// Check for possibly more bytes to scan

				if (IsAt(s, "<CATEGORY") && s.IsNameEnd(9))
				{// "<CATEGORY>"
					s.Ptr += 9;

					bool bCATEGORY;
					e.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCATEGORY);

					if (bCATEGORY)
					{
						s.EnsureCapacity(11);
						if (!IsAt(s, "</CATEGORY"))
							s.ExpectedEndTag("CATEGORY");

						s.Ptr += 10; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bCATEGORY)
				}	// if "<CATEGORY"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "ADMIN-DATA";

				s.EnsureCapacity(12);// Check for possibly more bytes to scan

				if (IsAt(s, "<ADMIN-DATA") && s.IsNameEnd(11))
				{// "<ADMIN-DATA>"
					s.Ptr += 11;

					bool bADMIN_DATA;
					e.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bADMIN_DATA);

					if (bADMIN_DATA)
					{
						s.EnsureCapacity(13);
						if (!IsAt(s, "</ADMIN-DATA"))
							s.ExpectedEndTag("ADMIN-DATA");

						s.Ptr += 12; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bADMIN_DATA)
				}	// if "<ADMIN-DATA"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "INTRODUCTION";

				s.EnsureCapacity(14);// Check for possibly more bytes to scan

				if (IsAt(s, "<INTRODUCTION") && s.IsNameEnd(13))
				{// "<INTRODUCTION>"
					s.Ptr += 13;

					bool bINTRODUCTION;
					e.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bINTRODUCTION);

					if (bINTRODUCTION)
					{
						s.EnsureCapacity(15);
						if (!IsAt(s, "</INTRODUCTION"))
							s.ExpectedEndTag("INTRODUCTION");

						s.Ptr += 14; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bINTRODUCTION)
				}	// if "<INTRODUCTION"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "ANNOTATIONS";

				s.EnsureCapacity(13);// Check for possibly more bytes to scan

				if (IsAt(s, "<ANNOTATIONS") && s.IsNameEnd(12))
				{// "<ANNOTATIONS>"
					s.Ptr += 12;

					bool bANNOTATIONS;
					e.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bANNOTATIONS);

					if (bANNOTATIONS)
					{
						s.EnsureCapacity(14);
						if (!IsAt(s, "</ANNOTATIONS"))
							s.ExpectedEndTag("ANNOTATIONS");

						s.Ptr += 13; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bANNOTATIONS)
				}	// if "<ANNOTATIONS"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "COMMUNICATION-CLUSTER-REF";

				s.EnsureCapacity(27);// Check for possibly more bytes to scan

				// Same arithmetic as for SHORT-NAME: "<COMMUNICATION-CLUSTER-REF" is 26
				// characters, so 27 are requested before the match, and 28 for the 27-character
				// end tag plus '>'.
				if (IsAt(s, "<COMMUNICATION-CLUSTER-REF") && s.IsNameEnd(26))
				{// "<COMMUNICATION-CLUSTER-REF>"
					s.Ptr += 26;

					bool bCOMMUNICATION_CLUSTER_REF;
					e.m_COMMUNICATION_CLUSTER_REF = J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.FromXml(s, out bCOMMUNICATION_CLUSTER_REF);

					if (bCOMMUNICATION_CLUSTER_REF)
					{
						s.EnsureCapacity(28);
						if (!IsAt(s, "</COMMUNICATION-CLUSTER-REF"))
							s.ExpectedEndTag("COMMUNICATION-CLUSTER-REF");

						s.Ptr += 27; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bCOMMUNICATION_CLUSTER_REF)
				}	// if "<COMMUNICATION-CLUSTER-REF"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "NM-CHANNEL-ID";

				s.EnsureCapacity(15);// Check for possibly more bytes to scan

				if (IsAt(s, "<NM-CHANNEL-ID") && s.IsNameEnd(14))
				{// "<NM-CHANNEL-ID>"
					s.Ptr += 14;

					bool bNM_CHANNEL_ID;
					// The value is read by POSITIVE_INTEGER's own reader; any range check belongs
					// to that type.
					e.m_NM_CHANNEL_ID = POSITIVE_INTEGER.FromXml(s, out bNM_CHANNEL_ID);

					if (bNM_CHANNEL_ID)
					{
						s.EnsureCapacity(16);
						if (!IsAt(s, "</NM-CHANNEL-ID"))
							s.ExpectedEndTag("NM-CHANNEL-ID");

						s.Ptr += 15; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bNM_CHANNEL_ID)
				}	// if "<NM-CHANNEL-ID"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "NM-CHANNEL-SLEEP-MASTER";

				s.EnsureCapacity(25);// Check for possibly more bytes to scan

				if (IsAt(s, "<NM-CHANNEL-SLEEP-MASTER") && s.IsNameEnd(24))
				{// "<NM-CHANNEL-SLEEP-MASTER>"
					s.Ptr += 24;

					bool bNM_CHANNEL_SLEEP_MASTER;
					// The same BOOLEAN reader serves all six flag children; only the element names
					// differ.
					e.m_NM_CHANNEL_SLEEP_MASTER = BOOLEAN.FromXml(s, out bNM_CHANNEL_SLEEP_MASTER);

					if (bNM_CHANNEL_SLEEP_MASTER)
					{
						s.EnsureCapacity(26);
						if (!IsAt(s, "</NM-CHANNEL-SLEEP-MASTER"))
							s.ExpectedEndTag("NM-CHANNEL-SLEEP-MASTER");

						s.Ptr += 25; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bNM_CHANNEL_SLEEP_MASTER)
				}	// if "<NM-CHANNEL-SLEEP-MASTER"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "NM-NODES";

				s.EnsureCapacity(10);// Check for possibly more bytes to scan

				if (IsAt(s, "<NM-NODES") && s.IsNameEnd(9))
				{// "<NM-NODES>"
					s.Ptr += 9;

					bool bNM_NODES;
					// NM-NODES is read by its own list type, which consumes all nested node
					// entries before control returns here.
					e.m_NM_NODES = J_1939_NM_CLUSTERNM_NODES.FromXml(s, out bNM_NODES);

					if (bNM_NODES)
					{
						s.EnsureCapacity(11);
						if (!IsAt(s, "</NM-NODES"))
							s.ExpectedEndTag("NM-NODES");

						s.Ptr += 10; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bNM_NODES)
				}	// if "<NM-NODES"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "NM-NODE-DETECTION-ENABLED";

				s.EnsureCapacity(27);// Check for possibly more bytes to scan

				if (IsAt(s, "<NM-NODE-DETECTION-ENABLED") && s.IsNameEnd(26))
				{// "<NM-NODE-DETECTION-ENABLED>"
					s.Ptr += 26;

					bool bNM_NODE_DETECTION_ENABLED;
					e.m_NM_NODE_DETECTION_ENABLED = BOOLEAN.FromXml(s, out bNM_NODE_DETECTION_ENABLED);

					if (bNM_NODE_DETECTION_ENABLED)
					{
						s.EnsureCapacity(28);
						if (!IsAt(s, "</NM-NODE-DETECTION-ENABLED"))
							s.ExpectedEndTag("NM-NODE-DETECTION-ENABLED");

						s.Ptr += 27; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bNM_NODE_DETECTION_ENABLED)
				}	// if "<NM-NODE-DETECTION-ENABLED"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "NM-NODE-ID-ENABLED";

				s.EnsureCapacity(20);// Check for possibly more bytes to scan

				if (IsAt(s, "<NM-NODE-ID-ENABLED") && s.IsNameEnd(19))
				{// "<NM-NODE-ID-ENABLED>"
					s.Ptr += 19;

					bool bNM_NODE_ID_ENABLED;
					e.m_NM_NODE_ID_ENABLED = BOOLEAN.FromXml(s, out bNM_NODE_ID_ENABLED);

					if (bNM_NODE_ID_ENABLED)
					{
						s.EnsureCapacity(21);
						if (!IsAt(s, "</NM-NODE-ID-ENABLED"))
							s.ExpectedEndTag("NM-NODE-ID-ENABLED");

						s.Ptr += 20; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bNM_NODE_ID_ENABLED)
				}	// if "<NM-NODE-ID-ENABLED"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "NM-PNC-PARTICIPATION";

				s.EnsureCapacity(22);// Check for possibly more bytes to scan

				if (IsAt(s, "<NM-PNC-PARTICIPATION") && s.IsNameEnd(21))
				{// "<NM-PNC-PARTICIPATION>"
					s.Ptr += 21;

					bool bNM_PNC_PARTICIPATION;
					e.m_NM_PNC_PARTICIPATION = BOOLEAN.FromXml(s, out bNM_PNC_PARTICIPATION);

					if (bNM_PNC_PARTICIPATION)
					{
						s.EnsureCapacity(23);
						if (!IsAt(s, "</NM-PNC-PARTICIPATION"))
							s.ExpectedEndTag("NM-PNC-PARTICIPATION");

						s.Ptr += 22; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bNM_PNC_PARTICIPATION)
				}	// if "<NM-PNC-PARTICIPATION"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "NM-REPEAT-MSG-IND-ENABLED";

				s.EnsureCapacity(27);// Check for possibly more bytes to scan

				if (IsAt(s, "<NM-REPEAT-MSG-IND-ENABLED") && s.IsNameEnd(26))
				{// "<NM-REPEAT-MSG-IND-ENABLED>"
					s.Ptr += 26;

					bool bNM_REPEAT_MSG_IND_ENABLED;
					e.m_NM_REPEAT_MSG_IND_ENABLED = BOOLEAN.FromXml(s, out bNM_REPEAT_MSG_IND_ENABLED);

					if (bNM_REPEAT_MSG_IND_ENABLED)
					{
						s.EnsureCapacity(28);
						if (!IsAt(s, "</NM-REPEAT-MSG-IND-ENABLED"))
							s.ExpectedEndTag("NM-REPEAT-MSG-IND-ENABLED");

						s.Ptr += 27; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bNM_REPEAT_MSG_IND_ENABLED)
				}	// if "<NM-REPEAT-MSG-IND-ENABLED"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "NM-SYNCHRONIZING-NETWORK";

				s.EnsureCapacity(26);// Check for possibly more bytes to scan

				if (IsAt(s, "<NM-SYNCHRONIZING-NETWORK") && s.IsNameEnd(25))
				{// "<NM-SYNCHRONIZING-NETWORK>"
					s.Ptr += 25;

					bool bNM_SYNCHRONIZING_NETWORK;
					e.m_NM_SYNCHRONIZING_NETWORK = BOOLEAN.FromXml(s, out bNM_SYNCHRONIZING_NETWORK);

					if (bNM_SYNCHRONIZING_NETWORK)
					{
						s.EnsureCapacity(27);
						if (!IsAt(s, "</NM-SYNCHRONIZING-NETWORK"))
							s.ExpectedEndTag("NM-SYNCHRONIZING-NETWORK");

						s.Ptr += 26; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bNM_SYNCHRONIZING_NETWORK)
				}	// if "<NM-SYNCHRONIZING-NETWORK"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "VARIATION-POINT";

				s.EnsureCapacity(17);// Check for possibly more bytes to scan

				if (IsAt(s, "<VARIATION-POINT") && s.IsNameEnd(16))
				{// "<VARIATION-POINT>"
					s.Ptr += 16;

					bool bVARIATION_POINT;
					e.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bVARIATION_POINT);

					if (bVARIATION_POINT)
					{
						s.EnsureCapacity(18);
						if (!IsAt(s, "</VARIATION-POINT"))
							s.ExpectedEndTag("VARIATION-POINT");

						s.Ptr += 17; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bVARIATION_POINT)
				}	// if "<VARIATION-POINT"

				s.Path--;
				s.SkipWhiteSpaces();
				s.Path++;
				s.Stack[s.Path] = "ADDRESS-CLAIM-ENABLED";

				s.EnsureCapacity(23);// Check for possibly more bytes to scan

				// ADDRESS-CLAIM-ENABLED is the last child tried; anything after it is left unread
				// for the caller, which then expects this element's end tag.
				if (IsAt(s, "<ADDRESS-CLAIM-ENABLED") && s.IsNameEnd(22))
				{// "<ADDRESS-CLAIM-ENABLED>"
					s.Ptr += 22;

					bool bADDRESS_CLAIM_ENABLED;
					e.m_ADDRESS_CLAIM_ENABLED = BOOLEAN.FromXml(s, out bADDRESS_CLAIM_ENABLED);

					if (bADDRESS_CLAIM_ENABLED)
					{
						s.EnsureCapacity(24);
						if (!IsAt(s, "</ADDRESS-CLAIM-ENABLED"))
							s.ExpectedEndTag("ADDRESS-CLAIM-ENABLED");

						s.Ptr += 23; if (CharAt(s, 0) == '>')
							s.Ptr += 1;
						else
							s.ScanEndTag();
					}	// if (bADDRESS_CLAIM_ENABLED)
				}	// if "<ADDRESS-CLAIM-ENABLED"

				// Pops the last child name and skips whitespace, so the caller starts at the end
				// tag.
				s.Path--;
				s.SkipWhiteSpaces();
			}	// if (bScanEndTag)
			else
				s.SkipWhiteSpaces();

			// The result may hold only attributes, or only SHORT-NAME, depending on what the input
			// contained.
			return e;
		}		// FromXml

		#endregion

		#region Helpers

		/// <summary>
		/// Reads the buffer character at Ptr plus nOffset with no bounds check of its own; every
		/// call site in this class first asks EnsureCapacity for enough characters to cover the
		/// offsets it reads.
		/// </summary>
		private static unsafe char CharAt(XmlScanner s, uint nOffset)
		{
			return s.Buffer[s.Ptr + nOffset];
		}		// CharAt

		/// <summary>
		/// Exact, case-sensitive comparison of sText against the characters at Ptr, without moving
		/// Ptr; callers advance Ptr themselves once a match is found.
		/// </summary>
		private static bool IsAt(XmlScanner s, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				// Returns false at the first differing character, so "<DESC" fails on offset 1
				// when the input is at "<CATEGORY".
				if (CharAt(s, (uint)i) != sText[i])
					return false;
			}
			return true;
		}		// IsAt

		#endregion

	}	// J_1939_NM_CLUSTER

}		// namespace ValreRex.ASLL

/* End of file J-1939-NM-CLUSTER.cs */
