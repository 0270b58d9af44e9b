/*
 * Reads and writes one REQUESTER-REF element. It has a required DEST enum attribute, the optional
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in fields from ARRefBase, and a text
 * value. WriteXml sizes the buffer, then writes the attributes in a fixed order followed by the
 * text and the close tag. FromXml loops over the attributes in any order, throws on a repeated
 * one, skips unknown ones, and requires DEST. It then reads the text content unless the tag was
 * self-closing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using ValreRex;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class representing a CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGREQUESTER-REFSREQUESTER-REF element.
	/// </summary>
	public class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF : ARRefBase
	{
		/// <summary>
		/// Gets or sets property DEST.
		/// </summary>
		protected CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Required when reading; a missing DEST attribute throws.
		/// </summary>
		public CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

		/// <summary>
		/// Gets or sets property Value.
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// Text content of the element; it stays null when the tag is self-closing.
		/// </summary>
		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Convert this element into XML.
		/// </summary>
		override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		} // ToXml

		/// <summary>
		/// Writes this element as XML without a trailing line break.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region Write open tag
			int iSize = 5 + sTag.Length;
			// Each attribute adds its literal framing, e.g. ` DEST="` plus the closing quote is 8
			// and ` INDEX="` plus quote is 9, and set values add eight characters per value
			// character.
			iSize += 8;
			iSize += 19;
			iSize += 5;
			iSize += m_S == null ? 0 : m_S.Length * 8;
			iSize += 5;
			iSize += m_T == null ? 0 : m_T.Length * 8;
			iSize += 8;
			iSize += m_BASE == null ? 0 : m_BASE.Length * 8;
			iSize += 19;
			iSize += m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8;
			iSize += 9;
			iSize += m_INDEX == null ? 0 : m_INDEX.Length * 8;
			iSize += 66 + 12; // space for values
			sbXml.AllocateAtLeast((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's sType differs from this type's name.
			if (sType != "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGREQUESTER-REFSREQUESTER-REF") sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGREQUESTER-REFSREQUESTER-REF\"");
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 get a name written; any other value leaves the quotes
			// empty.
			if ((int)m_DEST < 1) sbXml.AppendName(ENUMS_SubTypes.CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM_Names[(int)m_DEST]);
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value writes no text between the tags.
			if (m_Value != null) sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
			#endregion
		} // WriteXml


		/// <summary>
		/// Deserializes an instance of this class from an XML string.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA2202:DoNotDisposeObjectsMultipleTimes")] // Because of (bScanEndTag) Dispose() is called twice.
		public static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using (XmlScanner s = new XmlScanner(sXml, "REQUESTER-REF", false))
				return FromXml(s, out bool bScanEndTag);
		}


		/// <summary>
		/// Deserializes an instance of this class from an XML string.
		/// </summary>
		static internal unsafe CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			#region Locals
			CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF objItem = new CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF();
			#endregion
			#region Read open tag
			// One flag per attribute detects duplicates; bDEST_done also enforces the required
			// DEST after the loop.
			bool bDEST_done = false;
			bool bS_done = false;
			bool bT_done = false;
			bool bBASE_done = false;
			bool bBLUEPRINT_VALUE_done = false;
			bool bINDEX_done = false;
			do
			{
				s.SkipWhiteSpace();
				// The longest name tested, "BLUEPRINT-VALUE=", is 16 characters.
				s.ChkRemaining(16);
				char* p = (char*)s.pHdr + s.Cur;
				s.ScanPos = "DEST";
				// The cheap single-character test on p[1] rejects most names before the wider
				// reads that compare several characters at once.
				if (p[1] == 'E' && *(long*)p == 0x0054005300450044L && p[4] == '=') // "DEST="
				{
					s.Cur += 5;
					if (bDEST_done) throw new XmlScanException(Error.XmlMultipleAttributes, "DEST", s.Position);
					objItem.m_DEST = (CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM)s.GetEnumFrom(ENUMS_SubTypes.CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM_Names);
					bDEST_done = true;
					continue;
				}
				s.ScanPos = "S";
				// Reads two characters as one uint, so "S" must be followed directly by '='; a
				// longer name starting with S does not match.
				if (*(uint*)p == 0x003D0053u) // "S="
				{
					s.Cur += 2;
					if (bS_done) throw new XmlScanException(Error.XmlMultipleAttributes, "S", s.Position);
					objItem.m_S = s.EatQuotedString();
					bS_done = true;
					continue;
				}
				s.ScanPos = "T";
				if (*(uint*)p == 0x003D0054u) // "T="
				{
					s.Cur += 2;
					if (bT_done) throw new XmlScanException(Error.XmlMultipleAttributes, "T", s.Position);
					objItem.m_T = s.EatQuotedString();
					bT_done = true;
					continue;
				}
				s.ScanPos = "BASE";
				if (p[1] == 'A' && *(long*)p == 0x0045005300410042L && p[4] == '=') // "BASE="
				{
					s.Cur += 5;
					if (bBASE_done) throw new XmlScanException(Error.XmlMultipleAttributes, "BASE", s.Position);
					objItem.m_BASE = s.EatQuotedString();
					bBASE_done = true;
					continue;
				}
				s.ScanPos = "BLUEPRINT-VALUE";
				if (p[1] == 'L' && *(long*)p == 0x00450055004C0042L && *(long*)(p + 4) == 0x004E004900520050L && *(long*)(p + 8) == 0x00410056002D0054L && *(long*)(p + 12) == 0x003D00450055004CL) // "BLUEPRINT-VALUE="
				{
					s.Cur += 16;
					if (bBLUEPRINT_VALUE_done) throw new XmlScanException(Error.XmlMultipleAttributes, "BLUEPRINT-VALUE", s.Position);
					objItem.m_BLUEPRINT_VALUE = s.EatQuotedString();
					bBLUEPRINT_VALUE_done = true;
					continue;
				}
				s.ScanPos = "INDEX";
				if (p[1] == 'N' && *(long*)p == 0x00450044004E0049L && *(uint*)(p + 4) == 0x003D0058u) // "INDEX="
				{
					s.Cur += 6;
					if (bINDEX_done) throw new XmlScanException(Error.XmlMultipleAttributes, "INDEX", s.Position);
					objItem.m_INDEX = s.EatQuotedString();
					bINDEX_done = true;
					continue;
				}
				// Both '>' and '/>' end the attribute loop without being consumed; any other text
				// is treated as an unknown attribute and skipped.
				if (p[0] == '>') break;
				if (p[0] == '/' && p[1] == '>') break;
				s.SkipUknownAttributeAndMoveNext();
			} while (true);
			s.ScanPos = null;
			// The error names the element type, not the attribute.
			if (!bDEST_done) throw new XmlScanException(Error.XmlMissingAttribute, "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGREQUESTER-REFSREQUESTER-REF", s.Position);
			bScanEndTag = true;
			// A bare '>' means text follows; otherwise EatTagEndValue decides whether there is a
			// value to read, false leaving m_Value null.
			if (*((char*)s.pHdr + s.Cur) == '>') s.Cur++; else bScanEndTag = s.EatTagEndValue();
			#endregion
			#region Read element data
			if (bScanEndTag)
			{
				string s_m_Value = s.EatValue();
				// The value is assembled from two parts, the first EatValue chunk and whatever
				// EatRemainingValue returns.
				objItem.m_Value = string.Concat(s_m_Value, s.EatRemainingValue());
				s.SkipWhiteSpace();
			}
			else s.SkipWhiteSpace();
			#endregion
			return objItem;
		} // FromXml


	} // Class
} // Namespace
