/*
 * Maps a CAN communication connector element between an object and XML text. ToXml writes an
 * opening tag with optional S, T and UUID attributes, then each non-null child element in a fixed
 * sequence. FromXml wraps the text in a scanner and hands it to bvm. bvm takes the attributes in
 * any order, then pulls each child through ReadElement in that same sequence. ReadElement and
 * MatchesAt work from the scanner's current position, so every match is made where the previous
 * step stopped.
 */
using ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONNECTOR;
using System;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class CAN_COMMUNICATION_CONNECTOR : ARIdentifiable
	{
		/// <summary>
		/// Signature shared by bvm and every child reader passed to ReadElement. As bvm sets it,
		/// the out flag is true when the element was opened with '&gt;', so ReadElement must then
		/// match a closing tag.
		/// </summary>
		private delegate T ElementReader<T>(XmlScanner s, out bool bScanEndTag);

		/// <summary>
		/// A child field stays null when its element is absent on read, and ToXml writes only the
		/// non-null ones, so null means the element is left out.
		/// </summary>
		protected CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected CAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF m_COMM_CONTROLLER_REF;
		protected BOOLEAN m_CREATE_ECU_WAKEUP_SOURCE;
		protected BOOLEAN m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;
		protected CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES m_ECU_COMM_PORT_INSTANCES;
		protected PNC_GATEWAY_TYPE_ENUM m_PNC_GATEWAY_TYPE;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected POSITIVE_INTEGER m_PNC_WAKEUP_CAN_ID;
		protected BOOLEAN m_PNC_WAKEUP_CAN_ID_EXTENDED;
		protected POSITIVE_INTEGER m_PNC_WAKEUP_CAN_ID_MASK;
		protected POSITIVE_UNLIMITED_INTEGER m_PNC_WAKEUP_DATA_MASK;
		protected POSITIVE_INTEGER m_PNC_WAKEUP_DLC;
		/// <summary>
		/// These properties only get and set their fields, with no checks; assigning null drops the
		/// element from the next ToXml output.
		/// </summary>
		public CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public CAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF COMM_CONTROLLER_REF
		{
			get
			{
				return this.m_COMM_CONTROLLER_REF;
			}
			set
			{
				this.m_COMM_CONTROLLER_REF = value;
			}
		}
		public BOOLEAN CREATE_ECU_WAKEUP_SOURCE
		{
			get
			{
				return this.m_CREATE_ECU_WAKEUP_SOURCE;
			}
			set
			{
				this.m_CREATE_ECU_WAKEUP_SOURCE = value;
			}
		}
		public BOOLEAN DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED
		{
			get
			{
				return this.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;
			}
			set
			{
				this.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = value;
			}
		}
		public CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES ECU_COMM_PORT_INSTANCES
		{
			get
			{
				return this.m_ECU_COMM_PORT_INSTANCES;
			}
			set
			{
				this.m_ECU_COMM_PORT_INSTANCES = value;
			}
		}
		public PNC_GATEWAY_TYPE_ENUM PNC_GATEWAY_TYPE
		{
			get
			{
				return this.m_PNC_GATEWAY_TYPE;
			}
			set
			{
				this.m_PNC_GATEWAY_TYPE = value;
			}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}
		public POSITIVE_INTEGER PNC_WAKEUP_CAN_ID
		{
			get
			{
				return this.m_PNC_WAKEUP_CAN_ID;
			}
			set
			{
				this.m_PNC_WAKEUP_CAN_ID = value;
			}
		}
		public BOOLEAN PNC_WAKEUP_CAN_ID_EXTENDED
		{
			get
			{
				return this.m_PNC_WAKEUP_CAN_ID_EXTENDED;
			}
			set
			{
				this.m_PNC_WAKEUP_CAN_ID_EXTENDED = value;
			}
		}
		public POSITIVE_INTEGER PNC_WAKEUP_CAN_ID_MASK
		{
			get
			{
				return this.m_PNC_WAKEUP_CAN_ID_MASK;
			}
			set
			{
				this.m_PNC_WAKEUP_CAN_ID_MASK = value;
			}
		}
		public POSITIVE_UNLIMITED_INTEGER PNC_WAKEUP_DATA_MASK
		{
			get
			{
				return this.m_PNC_WAKEUP_DATA_MASK;
			}
			set
			{
				this.m_PNC_WAKEUP_DATA_MASK = value;
			}
		}
		public POSITIVE_INTEGER PNC_WAKEUP_DLC
		{
			get
			{
				return this.m_PNC_WAKEUP_DLC;
			}
			set
			{
				this.m_PNC_WAKEUP_DLC = value;
			}
		}
		/// <summary>
		/// Writes the element through the helper below, then appends a carriage return and line
		/// feed after it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed counts with the tag length and eight per character of each present
			// attribute. For example, the 27-character tag CAN-COMMUNICATION-CONNECTOR with no S
			// or T and a 36-character UUID gives 5+27+5+5+8+288+27+12 = 377.
			int capacity = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 27 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// When the caller's expected type name differs from this one, an xsi:type attribute
			// naming this concrete type is added; with a matching name it is left out.
			if (sType != "CAN-COMMUNICATION-CONNECTOR")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CAN-COMMUNICATION-CONNECTOR\"");
			}
			// Each attribute is written only when its value is non-null.
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children are written in exactly the order bvm reads them. Each read step looks only
			// at the current position, so reordering here without changing bvm would leave
			// elements unread.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (this.m_COMM_CONTROLLER_REF != null)
			{
				this.m_COMM_CONTROLLER_REF.ToXml(sbXml, "COMM-CONTROLLER-REF", "CAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF");
			}
			if (this.m_CREATE_ECU_WAKEUP_SOURCE != null)
			{
				this.m_CREATE_ECU_WAKEUP_SOURCE.ToXml(sbXml, "CREATE-ECU-WAKEUP-SOURCE", "BOOLEAN");
			}
			if (this.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED != null)
			{
				this.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED.ToXml(sbXml, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", "BOOLEAN");
			}
			if (this.m_ECU_COMM_PORT_INSTANCES != null)
			{
				this.m_ECU_COMM_PORT_INSTANCES.ToXml(sbXml, "ECU-COMM-PORT-INSTANCES");
			}
			if (this.m_PNC_GATEWAY_TYPE != null)
			{
				this.m_PNC_GATEWAY_TYPE.ToXml(sbXml, "PNC-GATEWAY-TYPE", "PNC-GATEWAY-TYPE-ENUM");
			}
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (this.m_PNC_WAKEUP_CAN_ID != null)
			{
				this.m_PNC_WAKEUP_CAN_ID.ToXml(sbXml, "PNC-WAKEUP-CAN-ID", "POSITIVE-INTEGER");
			}
			if (this.m_PNC_WAKEUP_CAN_ID_EXTENDED != null)
			{
				this.m_PNC_WAKEUP_CAN_ID_EXTENDED.ToXml(sbXml, "PNC-WAKEUP-CAN-ID-EXTENDED", "BOOLEAN");
			}
			if (this.m_PNC_WAKEUP_CAN_ID_MASK != null)
			{
				this.m_PNC_WAKEUP_CAN_ID_MASK.ToXml(sbXml, "PNC-WAKEUP-CAN-ID-MASK", "POSITIVE-INTEGER");
			}
			if (this.m_PNC_WAKEUP_DATA_MASK != null)
			{
				this.m_PNC_WAKEUP_DATA_MASK.ToXml(sbXml, "PNC-WAKEUP-DATA-MASK", "POSITIVE-UNLIMITED-INTEGER");
			}
			if (this.m_PNC_WAKEUP_DLC != null)
			{
				this.m_PNC_WAKEUP_DLC.ToXml(sbXml, "PNC-WAKEUP-DLC", "POSITIVE-INTEGER");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses one connector from a complete XML string. The scanner is disposed when parsing
		/// returns or throws, and the closing-tag flag from bvm is discarded.
		/// </summary>
		public static CAN_COMMUNICATION_CONNECTOR FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlScanner scanner = new XmlScanner(sXml, "CAN-COMMUNICATION-CONNECTOR", false))
			{
				bool bScanEndTag;
				return CAN_COMMUNICATION_CONNECTOR.bvm(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Compares sText with the scanner's buffer, starting nOffset characters past the current
		/// position. The address is base plus (position + nOffset) * 2 because each char takes two
		/// bytes; with position 10 and nOffset 1, the first compared char is index 11, at byte 22.
		/// It stops at the first mismatch.
		/// </summary>
		private static unsafe bool MatchesAt(XmlScanner s, uint nOffset, string sText)
		{
			char* pText = (char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
			for (int i = 0; i < sText.Length; i++)
			{
				if (pText[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Reads one child element at the current position. It increments a counter field and
		/// stores sName at that index before matching, then decrements the counter before
		/// returning. If the element is absent, it returns default(T), which leaves the target
		/// field null.
		/// </summary>
		private static T ReadElement<T>(XmlScanner s, string sName, ElementReader<T> read, bool bRequired)
		{
			T result = default(T);
			uint nLength = (uint)sName.Length;
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sName;
			s.__n25847212264bcb4a2fbc2383(sName.Length + 2);
			// The opening match needs '<' followed by the name; the third check looks at the
			// character just past the name.
			if (MatchesAt(s, 0u, "<") && MatchesAt(s, 1u, sName) && s.__nc8d19c0233e2ff22d8e08c18(nLength + 1u))
			{
				// Skips '<' and the name, for example 5 chars for DESC, so the reader starts at
				// the element's attributes or '>'.
				s.__nfbf985a0b409cfd823ca7453 += nLength + 1u;
				bool bScanEndTag;
				result = read(s, out bScanEndTag);
				// A closing tag follows only when the reader reports an element opened with '>'.
				// For DESC the check covers '</DESC', advances 6 chars, then 1 more for '>'.
				if (bScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(sName.Length + 3);
					// A wrong closing name is passed to the scanner along with the expected name
					// instead of being thrown here.
					if (!MatchesAt(s, 0u, "</") || !MatchesAt(s, 2u, sName))
					{
						s.__ne0e72642323c3b9944a1ee93(sName);
					}
					s.__nfbf985a0b409cfd823ca7453 += nLength + 2u;
					if (MatchesAt(s, 0u, ">"))
					{
						s.__nfbf985a0b409cfd823ca7453 += 1u;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			else if (bRequired)
			{
				// bvm passes true only for SHORT-NAME, so only that element's absence throws.
				throw new XmlScanException(Error.MissingRequiredElement, sName, s.__nc56c8504fd170a4b9af90909);
			}
			// The counter is restored on both the found and the missing path, but not when an
			// exception is thrown.
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			return result;
		}

		/// <summary>
		/// Builds a connector from the scanner, which must sit just after the tag name. Attributes
		/// are consumed in a loop, then children are read if the tag was opened with '&gt;'.
		/// bScanEndTag tells the caller whether a closing tag must still be matched.
		/// </summary>
		internal static CAN_COMMUNICATION_CONNECTOR bvm(XmlScanner s, out bool bScanEndTag)
		{
			CAN_COMMUNICATION_CONNECTOR connector = new CAN_COMMUNICATION_CONNECTOR();
			// These flags allow each of S, T and UUID at most once, in any order; a repeat throws
			// OtherElementTwice.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUuid = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Each branch advances past the name and '=' before the value is read: 2 chars for
				// S= and T=, 5 for UUID=.
				if (MatchesAt(s, 0u, "S="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasS)
					{
						throw new XmlScanException(Error.OtherElementTwice, "S", s.__nc56c8504fd170a4b9af90909);
					}
					connector.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (MatchesAt(s, 0u, "T="))
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.OtherElementTwice, "T", s.__nc56c8504fd170a4b9af90909);
						}
						connector.m_T = s.__n895a7a184db74916e849a5ff();
						bHasT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						if (MatchesAt(s, 0u, "UUID="))
						{
							s.__nfbf985a0b409cfd823ca7453 += 5u;
							if (bHasUuid)
							{
								throw new XmlScanException(Error.OtherElementTwice, "UUID", s.__nc56c8504fd170a4b9af90909);
							}
							connector.m_UUID = s.__n895a7a184db74916e849a5ff();
							bHasUuid = true;
						}
						else
						{
							// The loop ends only at '>' or '/>'; any other text goes to the
							// scanner call below, and the loop tries again.
							if (MatchesAt(s, 0u, ">") || MatchesAt(s, 0u, "/>"))
							{
								break;
							}
							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// The default of true covers the '>' case. For '/>' the flag comes from the scanner
			// call, and a false result means no children are read, so the connector keeps only its
			// attributes.
			bScanEndTag = true;
			if (MatchesAt(s, 0u, ">"))
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Children are matched strictly in this sequence and only at the current position,
				// so an element out of sequence is treated as absent.
				connector.m_SHORT_NAME = ReadElement(s, "SHORT-NAME", IDENTIFIER.aed, true);
				connector.m_SHORT_NAME_FRAGMENTS = ReadElement(s, "SHORT-NAME-FRAGMENTS", CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS.bvi, false);
				connector.m_LONG_NAME = ReadElement(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.aeo, false);
				connector.m_DESC = ReadElement(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa, false);
				connector.m_CATEGORY = ReadElement(s, "CATEGORY", CATEGORY_STRING.afb, false);
				connector.m_ADMIN_DATA = ReadElement(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.agd, false);
				connector.m_INTRODUCTION = ReadElement(s, "INTRODUCTION", DOCUMENTATION_BLOCK.afx, false);
				connector.m_ANNOTATIONS = ReadElement(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.ohw, false);
				connector.m_COMM_CONTROLLER_REF = ReadElement(s, "COMM-CONTROLLER-REF", CAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.bvj, false);
				// The same BOOLEAN reader serves three element names; only the name passed to
				// ReadElement tells them apart.
				connector.m_CREATE_ECU_WAKEUP_SOURCE = ReadElement(s, "CREATE-ECU-WAKEUP-SOURCE", BOOLEAN.nvw, false);
				connector.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = ReadElement(s, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", BOOLEAN.nvw, false);
				connector.m_ECU_COMM_PORT_INSTANCES = ReadElement(s, "ECU-COMM-PORT-INSTANCES", CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.bvl, false);
				connector.m_PNC_GATEWAY_TYPE = ReadElement(s, "PNC-GATEWAY-TYPE", PNC_GATEWAY_TYPE_ENUM.odj, false);
				connector.m_VARIATION_POINT = ReadElement(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.afy, false);
				connector.m_PNC_WAKEUP_CAN_ID = ReadElement(s, "PNC-WAKEUP-CAN-ID", POSITIVE_INTEGER.odk, false);
				connector.m_PNC_WAKEUP_CAN_ID_EXTENDED = ReadElement(s, "PNC-WAKEUP-CAN-ID-EXTENDED", BOOLEAN.nvw, false);
				connector.m_PNC_WAKEUP_CAN_ID_MASK = ReadElement(s, "PNC-WAKEUP-CAN-ID-MASK", POSITIVE_INTEGER.odk, false);
				connector.m_PNC_WAKEUP_DATA_MASK = ReadElement(s, "PNC-WAKEUP-DATA-MASK", POSITIVE_UNLIMITED_INTEGER.odl, false);
				connector.m_PNC_WAKEUP_DLC = ReadElement(s, "PNC-WAKEUP-DLC", POSITIVE_INTEGER.odk, false);
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			// The connector is returned even when it has no children; absent ones stay null.
			return connector;
		}
	}
}
