/*
 * Represents one reference element with a required DEST attribute and a text body kept in Value.
 * The DEST attribute names a physical-channel subtype taken from
 * EnumStrings.PhysicalChannelSubtypes. The optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes live in ARRefBase fields. _ToXml sizes the writer's buffer once, then writes the
 * attributes and the escaped text. Scan4 reads attributes in any order, rejects duplicates,
 * requires DEST, then reads the text body. The containers call Scan4 after consuming the tag name
 * and close the element themselves when bScanEndTag is true.
 */
using ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF;
namespace ValreRex.ASLL
{
    public class TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF : ARRefBase
    {
        /// <summary>
        /// Written by indexing EnumStrings.PhysicalChannelSubtypes with its integer value and
        /// parsed back by ScanEnum over the same table, so the enum order and the table order must
        /// agree.
        /// </summary>
        protected PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Verify runs first, and a line break follows the closing tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
            LicenseGuard.Verify();
            _ToXml(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
		}
		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the writer once: with sTag "MANAGED-PHYSICAL-CHANNEL-REF" (28 characters) and
			// every optional attribute null, the total is 33 + 37 + 5 + 5 + 8 + 19 + 9 + 79 + 12 =
			// 207.
			int nLen1 = 5 + sTag.Length;
			nLen1 += 8 + 29;
			// Each optional attribute that is present adds eight characters per character of its
			// value on top of its fixed share.
			nLen1 += 5 + (m_S == null ? 0 : m_S.Length * 8);
			nLen1 += 5 + (m_T == null ? 0 : m_T.Length * 8);
			nLen1 += 8 + (m_BASE == null ? 0 : m_BASE.Length * 8);
			nLen1 += 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8);
			nLen1 += 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8);
			nLen1 += 79;
			nLen1 += 12;
			sbXml.EnsureCapacity((uint)nLen1);
			sbXml.Add('<');
			sbXml.Add(sTag);
			// xsi:type is written only when the caller's declared type name differs from this
			// class's own name; the container in this code passes the matching name, so its
			// children carry no xsi:type.
			if (sType != "TTCAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF")
			{
				sbXml.Add(" xsi:type=\"TTCAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF\"");
			}
			sbXml.Add(" DEST=\"");
			// Values of 8 or more leave DEST as an empty attribute.
			if ((int)m_DEST < 8)
			{
                sbXml.AddRaw(EnumStrings.PhysicalChannelSubtypes[(int)m_DEST]);
            }
            sbXml.Add('"');
			// Optional attributes appear only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX.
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
			// A null Value produces an element with no text between its tags.
			if (m_Value != null)
			{
				sbXml.AddEscaped(m_Value);
			}
			sbXml.FinishElementTag(sTag);
		}

		/// <summary>
		/// Parses a standalone MANAGED-PHYSICAL-CHANNEL-REF document; the end-tag flag is
		/// discarded.
		/// </summary>
		public static TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF FromXml(string sXml)
		{
            LicenseGuard.Verify();
			using (global::Native.XmlStreamScanner scr1 = new global::Native.XmlStreamScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REF", false))
			{
				bool dummy;
				TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF value = Scan4(scr1, out dummy);
				return value;
			}
		}

		internal static unsafe TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF Scan4(global::Native.XmlStreamScanner scr, out bool bScanEndTag)
        {
            TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF item = new TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF();
            // One flag per attribute detects repeats and, for DEST, absence.
            bool _DEST = false;
            bool _S = false;
            bool _T = false;
            bool _BASE = false;
            bool _BLUEPRINT_VALUE = false;
            bool _INDEX = false;
            for (;;)
			{
                scr.SkipWhitespaces();
                // 16 characters cover the longest name test, "BLUEPRINT-VALUE=".
                scr.EnsureBuffer(16);
                // Each test sets sTag to the attribute it is about to try before matching.
                scr.sTag = "DEST";
				// The second character is compared first to skip the rest of the test quickly; the
				// name must be followed directly by '='.
				if (scr.p[scr.i + 1] == 'E' && ((scr.p[scr.i+0]^'D') | (scr.p[scr.i+2]^'S') | (scr.p[scr.i+3]^'T') | (scr.p[scr.i+4]^'=')) == 0)
				{
					scr.i += 5;
					// A second DEST throws ElementIsDefined at the element's start position; every
					// other attribute follows the same rule.
					if (_DEST) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.ElementIsDefined, "DEST", scr.nElementStartPos);
					item.m_DEST = (PHYSICAL_CHANNEL__SUBTYPES_ENUM)scr.ScanEnum(EnumStrings.PhysicalChannelSubtypes); _DEST = true; continue;
				}
				scr.sTag = "S";
				if (((scr.p[scr.i+0]^'S') | (scr.p[scr.i+1]^'=')) == 0 ) {
					scr.i += 2;
					if (_S) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.ElementIsDefined, "S", scr.nElementStartPos);
					item.m_S = scr.ScanString(); _S = true; continue;
				}
				scr.sTag = "T";
				if (((scr.p[scr.i+0]^'T') | (scr.p[scr.i+1]^'=')) == 0 ) {
					scr.i += 2;
					if (_T) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.ElementIsDefined, "T", scr.nElementStartPos);
					item.m_T = scr.ScanString(); _T = true; continue;
				}
				scr.sTag = "BASE";
				if (scr.p[scr.i + 1] == 'A' && ((scr.p[scr.i+0]^'B') | (scr.p[scr.i+2]^'S') | (scr.p[scr.i+3]^'E') | (scr.p[scr.i+4]^'=')) == 0)
				{
					scr.i += 5;
					if (_BASE) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.ElementIsDefined, "BASE", scr.nElementStartPos);
					item.m_BASE = scr.ScanString(); _BASE = true; continue;
				}
				scr.sTag = "BLUEPRINT-VALUE";
				if (scr.p[scr.i + 1] == 'L' && ((scr.p[scr.i+0]^'B') | (scr.p[scr.i+2]^'U') | (scr.p[scr.i+3]^'E') | (scr.p[scr.i+4]^'P')
					| (scr.p[scr.i+5]^'R') | (scr.p[scr.i+6]^'I') | (scr.p[scr.i+7]^'N') | (scr.p[scr.i+8]^'T') | (scr.p[scr.i+9]^'-')
					| (scr.p[scr.i+10]^'V') | (scr.p[scr.i+11]^'A') | (scr.p[scr.i+12]^'L') | (scr.p[scr.i+13]^'U') | (scr.p[scr.i+14]^'E')
					| (scr.p[scr.i+15]^'=')) == 0) {
					scr.i += 16;
					if (_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.ElementIsDefined, "BLUEPRINT-VALUE", scr.nElementStartPos);
					item.m_BLUEPRINT_VALUE = scr.ScanString(); _BLUEPRINT_VALUE = true; continue;
				}
				scr.sTag = "INDEX";
				if (scr.p[scr.i + 1] == 'N' && ((scr.p[scr.i+0]^'I') | (scr.p[scr.i+2]^'D') | (scr.p[scr.i+3]^'E') | (scr.p[scr.i+4]^'X') | (scr.p[scr.i+5]^'=')) == 0)
				{
					scr.i += 6;
					if (_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.ElementIsDefined, "INDEX", scr.nElementStartPos);
					item.m_INDEX = scr.ScanString(); _INDEX = true; continue;
				}
                // The attribute list ends at '>' or "/>"; any other text goes to
                // ScanUnknownContent and the loop resumes.
                if (scr.p[scr.i] == '>' || (scr.p[scr.i + 0] == '/' && scr.p[scr.i + 1] == '>')) break;
                scr.ScanUnknownContent();
			}
			scr.sTag = null;
			// DEST is the only required attribute; without it the element is rejected with
			// ElementMissing.
			if (!_DEST) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.ElementMissing, "TTCAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF", scr.nElementStartPos);
			bScanEndTag = true;
			// A bare '>' starts the text body; otherwise FindEndOfValueElementTag decides whether
			// there is one.
			if (scr.p[scr.i + 0] == '>')
			{
				scr.i++;
			}
			else
			{
				bScanEndTag = scr.FindEndOfValueElementTag();
			}
			if (bScanEndTag)
			{
                string s3 = scr.SubstringFromTempSkipStart();
                // Joins the string from SubstringFromTempSkipStart with the one from ScanData;
                // Value stays null for an element without a body.
                item.m_Value = s3 + scr.ScanData();
                scr.SkipWhitespaces();
			}
			else
			{
				scr.SkipWhitespaces();
			}
			return item;
		}
    }
}
