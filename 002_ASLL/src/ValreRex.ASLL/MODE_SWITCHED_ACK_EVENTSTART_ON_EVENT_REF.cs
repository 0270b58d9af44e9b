/*
 * Reads and writes two XML reference elements that differ in three ways: the enum type of their
 * DEST attribute, the type name written as xsi:type, and the tag that FromXml scans for. ToXml
 * wraps ToXmlWithoutInitialCheck, which reserves writer capacity and then emits the tag, an
 * optional xsi:type, DEST, each non-null optional attribute and the escaped text value. FromXml
 * opens a scanner on a string and hands it to Scan. Scan reads UTF-16 chars straight from the
 * scanner's buffer at CUR to match attributes, rejects repeats and requires DEST. It then reads
 * the element text into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF;
using System.Diagnostics.CodeAnalysis;


using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF : ARRefBase
	{
		/// <summary>
		/// Kind of target representation of the target the reference is pointing to (e.g. data identifier, diagnostic service, routine, swc instance, etc).
		/// 
		/// </summary>
		protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Value of the references
		/// </summary>
		protected string m_Value;

		/// <summary>
		/// Kind of target representation of the target the reference is pointing to (e.g. data identifier, diagnostic service, routine, swc instance, etc).
		/// 
		/// </summary>
		public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		/// <summary>
		/// Value of the references
		/// </summary>
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Calls VToolbox.INSTANCE.require() before any output and ends the element with CR LF;
		/// callers that use ToXmlWithoutInitialCheck directly get neither step.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.ToXmlWithoutInitialCheck(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlWithoutInitialCheck(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The reserve is a fixed sum, plus the tag length, plus eight per char of each
			// non-null optional string. Example: a 10-char tag with all optional strings null
			// gives 5+10+8+15+5+5+8+19+9+41+12 = 137, and a 4-char S adds 32 more.
			int capacity = 5 + sTag.Length + 8 + 15 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 41 + 12;
			sbXml.IncreaseCapacityFor(unchecked((uint)capacity));
			sbXml.Add('<');
			sbXml.Add(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// type name, so an element written under its own type carries no extra attribute.
			if (sType != "MODE-SWITCHED-ACK-EVENTSTART-ON-EVENT-REF")
			{
				sbXml.Add(" xsi:type=\"MODE-SWITCHED-ACK-EVENTSTART-ON-EVENT-REF\"");
			}
			sbXml.Add(" DEST=\"");
			// Only enum values below 1 are looked up in the token table; for any other value the
			// DEST quotes are written with nothing between them.
			if ((int)m_DEST < 1)
			{
				sbXml.AddToken(EnumTokenTables.s_RUNNABLE_ENTITY__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Add('"');
			// Each optional attribute is written escaped, and only when its string is non-null, in
			// the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX; an empty string still produces
			// the attribute with empty quotes.
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.AddEscaped(m_BASE);
				sbXml.Add('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.AddEscaped(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.AddEscaped(m_INDEX);
				sbXml.Add('"');
			}
			sbXml.Add('>');
			// A null Value gives an element with no text, but the closing tag is written in every
			// case.
			if (m_Value != null)
			{
				sbXml.AddEscaped(m_Value);
			}
			sbXml.AddClosingTag(sTag);
		}

		/// <summary>
		/// Scans one element from a complete XML string; the scanner is disposed when the using
		/// block ends, and the bScanEndTag result from Scan is discarded.
		/// </summary>
		public static MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "START-ON-EVENT-REF", false))
			{
				bool bScanEndTag;
				return Scan(xmlScanner, out bScanEndTag);
			}
		}

		[SuppressMessage("Usage", "CA2208:Instantiate argument exceptions correctly", Justification = "<Suppressed in ASLL>")]
		internal unsafe static MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF Scan(XmlScanner xs0, out bool bScanEndTag)
		{
			// One flag per known attribute; a second occurrence of any of them throws
			// repeated_xml_attribute with the current line number.
			MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF result = new MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF();
			bool bDestFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBaseFound = false;
			bool bBlueprintValueFound = false;
			bool bIndexFound = false;
			while (true)
			{
				// Each pass skips whitespace and calls CheckAddress(16) before the raw pointer
				// reads below, the longest of which reaches CUR+15.
				xs0.ScanThroughSpace();
				xs0.CheckAddress(16);
				xs0.sAttributeName = "DEST";
				// pChar is read as UTF-16, two bytes per char, so a long covers four chars and an
				// int two; the single-char test runs first, the wider reads run only when it
				// passes, and a match moves CUR over the five chars compared.
				if (*(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == 'E' && (*(long*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) - 23644254530502724L) == 0L && ((int)*(char*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 4) * 2uL)) - 61) == 0)
				{
					xs0.CUR += 5u;
					if (bDestFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "DEST", xs0.nLineNumber);
					}
					// DEST is parsed as an index into the same token table
					// ToXmlWithoutInitialCheck writes from, then cast to the enum.
					result.DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)xs0.ScanTokenFrom(EnumTokenTables.s_RUNNABLE_ENTITY__SUBTYPES_ENUM);
					bDestFound = true;
					continue;
				}
				xs0.sAttributeName = "S";
				// One int read compares two chars; on a match CUR moves by two and the value is
				// read with ScanString, as for T, BASE, BLUEPRINT-VALUE and INDEX.
				if (*(int*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == 3997779)
				{
					xs0.CUR += 2u;
					if (bSFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "S", xs0.nLineNumber);
					}
					result.S = xs0.ScanString();
					bSFound = true;
					continue;
				}
				xs0.sAttributeName = "T";
				if (*(int*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == 3997780)
				{
					xs0.CUR += 2u;
					if (bTFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "T", xs0.nLineNumber);
					}
					result.T = xs0.ScanString();
					bTFound = true;
					continue;
				}
				xs0.sAttributeName = "BASE";
				if (*(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == 'A' && (*(long*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) - 19422129879580738L) == 0L && ((int)*(char*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 4) * 2uL)) - 61) == 0)
				{
					xs0.CUR += 5u;
					if (bBaseFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "BASE", xs0.nLineNumber);
					}
					result.BASE = xs0.ScanString();
					bBaseFound = true;
					continue;
				}
				xs0.sAttributeName = "BLUEPRINT-VALUE";
				// Four long reads cover sixteen chars; their differences are ORed together so one
				// zero test accepts the match only when all four agree, and CUR then moves by
				// sixteen.
				if (*(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == 'L' && ((*(long*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) - 19422138470236226L) | (*(long*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 4) * 2uL)) - 21955361721417808L) | (*(long*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 8) * 2uL)) - 18296242856329300L) | (*(long*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 12) * 2uL)) - 17170269937664076L)) == 0L)
				{
					xs0.CUR += 16u;
					if (bBlueprintValueFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "BLUEPRINT-VALUE", xs0.nLineNumber);
					}
					result.BLUEPRINT_VALUE = xs0.ScanString();
					bBlueprintValueFound = true;
					continue;
				}
				xs0.sAttributeName = "INDEX";
				// A long plus an int covers six chars, which is how far CUR moves on a match.
				if (*(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == 'N' && (*(long*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) - 19422065455923273L | (long)(*(int*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 4) * 2uL)) - 3997784)) == 0L)
				{
					xs0.CUR += 6u;
					if (bIndexFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "INDEX", xs0.nLineNumber);
					}
					result.INDEX = xs0.ScanString();
					bIndexFound = true;
					continue;
				}
				// The loop ends at '>' or '/>'; any other input not matched above is handed to
				// SkipSingleValuedAttribute instead of raising a repeat or missing-attribute
				// error.
				if (*(char*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == '>' || (*(char*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == '/' && *(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == '>'))
				{
					break;
				}
				xs0.SkipSingleValuedAttribute();
			}
			// DEST is the only required attribute, and it is checked after the loop, so its
			// position among the attributes does not matter; the error names the element type
			// rather than the attribute.
			xs0.sAttributeName = null;
			if (!bDestFound)
			{
				throw new XmlScanException(Error.missing_xml_attribute, "MODE-SWITCHED-ACK-EVENTSTART-ON-EVENT-REF", xs0.nLineNumber);
			}
			// A plain '>' is stepped over and content follows. In the '/>' case, the result of
			// ScanForgivingChar decides whether content is read, and that result reaches the
			// caller through bScanEndTag.
			bScanEndTag = true;
			if (*(char*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == '>')
			{
				xs0.CUR++;
			}
			else
			{
				bScanEndTag = xs0.ScanForgivingChar();
			}
			if (bScanEndTag)
			{
				// The text is the part returned by SkipAndGetXmlValue joined with what
				// ScanUntilAfter returns; the two calls run in this order, each advancing the
				// scanner.
				string sLeadingValue = xs0.SkipAndGetXmlValue();
				result.Value = sLeadingValue + xs0.ScanUntilAfter();
				xs0.ScanThroughSpace();
			}
			else
			{
				xs0.ScanThroughSpace();
			}
			return result;
		}
	}
	public partial class MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF : ARRefBase
	{
		/// <summary>
		/// Kind of target representation of the target the reference is pointing to (e.g. data identifier, diagnostic service, routine, swc instance, etc).
		/// 
		/// </summary>
		protected MODE_SWITCH_POINT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Value of the references
		/// </summary>
		protected string m_Value;

		/// <summary>
		/// Kind of target representation of the target the reference is pointing to (e.g. data identifier, diagnostic service, routine, swc instance, etc).
		/// 
		/// </summary>
		public MODE_SWITCH_POINT__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		/// <summary>
		/// Value of the references
		/// </summary>
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Same wrapper as in the first class: require() first, then CR LF after the element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.ToXmlWithoutInitialCheck(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlWithoutInitialCheck(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same reserve layout as the first class but with 17 and 39 in place of 15 and 41;
			// with a 10-char tag and no optional strings the sum is also 137.
			int capacity = 5 + sTag.Length + 8 + 17 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 39 + 12;
			sbXml.IncreaseCapacityFor(unchecked((uint)capacity));
			sbXml.Add('<');
			sbXml.Add(sTag);
			if (sType != "MODE-SWITCHED-ACK-EVENTEVENT-SOURCE-REF")
			{
				sbXml.Add(" xsi:type=\"MODE-SWITCHED-ACK-EVENTEVENT-SOURCE-REF\"");
			}
			sbXml.Add(" DEST=\"");
			// As in the first class, only values below 1 are turned into a token, here from the
			// MODE_SWITCH_POINT table.
			if ((int)m_DEST < 1)
			{
				sbXml.AddToken(EnumTokenTables.s_MODE_SWITCH_POINT__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Add('"');
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.AddEscaped(m_BASE);
				sbXml.Add('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.AddEscaped(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.AddEscaped(m_INDEX);
				sbXml.Add('"');
			}
			sbXml.Add('>');
			if (m_Value != null)
			{
				sbXml.AddEscaped(m_Value);
			}
			sbXml.AddClosingTag(sTag);
		}

		/// <summary>
		/// The scanner is opened for the EVENT-SOURCE-REF tag; otherwise this matches the first
		/// class's FromXml.
		/// </summary>
		public static MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "EVENT-SOURCE-REF", false))
			{
				bool bScanEndTag;
				return Scan(xmlScanner, out bScanEndTag);
			}
		}

		[SuppressMessage("Usage", "CA2208:Instantiate argument exceptions correctly", Justification = "<Suppressed in ASLL>")]
		internal unsafe static MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF Scan(XmlScanner xs0, out bool bScanEndTag)
		{
			MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF result = new MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF();
			bool bDestFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBaseFound = false;
			bool bBlueprintValueFound = false;
			bool bIndexFound = false;
			while (true)
			{
				xs0.ScanThroughSpace();
				// CheckAddress(16) runs before each round of pointer reads, which reach up to
				// CUR+15.
				xs0.CheckAddress(16);
				xs0.sAttributeName = "DEST";
				if (*(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == 'E' && (*(long*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) - 23644254530502724L) == 0L && ((int)*(char*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 4) * 2uL)) - 61) == 0)
				{
					xs0.CUR += 5u;
					if (bDestFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "DEST", xs0.nLineNumber);
					}
					// DEST is read against the MODE_SWITCH_POINT token table, the same one
					// ToXmlWithoutInitialCheck writes from.
					result.DEST = (MODE_SWITCH_POINT__SUBTYPES_ENUM)xs0.ScanTokenFrom(EnumTokenTables.s_MODE_SWITCH_POINT__SUBTYPES_ENUM);
					bDestFound = true;
					continue;
				}
				xs0.sAttributeName = "S";
				if (*(int*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == 3997779)
				{
					xs0.CUR += 2u;
					if (bSFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "S", xs0.nLineNumber);
					}
					result.S = xs0.ScanString();
					bSFound = true;
					continue;
				}
				xs0.sAttributeName = "T";
				if (*(int*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == 3997780)
				{
					xs0.CUR += 2u;
					if (bTFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "T", xs0.nLineNumber);
					}
					result.T = xs0.ScanString();
					bTFound = true;
					continue;
				}
				xs0.sAttributeName = "BASE";
				if (*(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == 'A' && (*(long*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) - 19422129879580738L) == 0L && ((int)*(char*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 4) * 2uL)) - 61) == 0)
				{
					xs0.CUR += 5u;
					if (bBaseFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "BASE", xs0.nLineNumber);
					}
					result.BASE = xs0.ScanString();
					bBaseFound = true;
					continue;
				}
				xs0.sAttributeName = "BLUEPRINT-VALUE";
				if (*(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == 'L' && ((*(long*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) - 19422138470236226L) | (*(long*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 4) * 2uL)) - 21955361721417808L) | (*(long*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 8) * 2uL)) - 18296242856329300L) | (*(long*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 12) * 2uL)) - 17170269937664076L)) == 0L)
				{
					xs0.CUR += 16u;
					if (bBlueprintValueFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "BLUEPRINT-VALUE", xs0.nLineNumber);
					}
					result.BLUEPRINT_VALUE = xs0.ScanString();
					bBlueprintValueFound = true;
					continue;
				}
				xs0.sAttributeName = "INDEX";
				if (*(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == 'N' && (*(long*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) - 19422065455923273L | (long)(*(int*)((long)xs0.pChar + (long)((ulong)(xs0.CUR + 4) * 2uL)) - 3997784)) == 0L)
				{
					xs0.CUR += 6u;
					if (bIndexFound)
					{
						throw new XmlScanException(Error.repeated_xml_attribute, "INDEX", xs0.nLineNumber);
					}
					result.INDEX = xs0.ScanString();
					bIndexFound = true;
					continue;
				}
				// Stops at '>' or '/>'; other unmatched input goes to SkipSingleValuedAttribute.
				if (*(char*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == '>' || (*(char*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == '/' && *(char*)((long)xs0.pChar + (long)((xs0.CUR + 1) * 2)) == '>'))
				{
					break;
				}
				xs0.SkipSingleValuedAttribute();
			}
			xs0.sAttributeName = null;
			// A missing DEST throws missing_xml_attribute naming this class's XML type.
			if (!bDestFound)
			{
				throw new XmlScanException(Error.missing_xml_attribute, "MODE-SWITCHED-ACK-EVENTEVENT-SOURCE-REF", xs0.nLineNumber);
			}
			bScanEndTag = true;
			if (*(char*)((long)xs0.pChar + (long)((ulong)xs0.CUR * 2uL)) == '>')
			{
				xs0.CUR++;
			}
			else
			{
				bScanEndTag = xs0.ScanForgivingChar();
			}
			// Content is read only on the bScanEndTag path; otherwise Value stays null and only
			// trailing whitespace is skipped.
			if (bScanEndTag)
			{
				string sLeadingValue = xs0.SkipAndGetXmlValue();
				result.Value = sLeadingValue + xs0.ScanUntilAfter();
				xs0.ScanThroughSpace();
			}
			else
			{
				xs0.ScanThroughSpace();
			}
			return result;
		}
	}
}
