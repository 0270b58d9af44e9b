/*
 * Holds a BSW-SCHEDULER-NAME-PREFIX reference element: a required DEST enum attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and the element text in Value.
 * Writing emits the start tag with every attribute that is set, then the text, then the closing
 * tag. Reading loops over attributes in any order, matches each name together with its '='
 * directly from raw UTF-16 memory, rejects duplicates, and fails when DEST never appears. It then
 * reads the text when the element has a body, and signals through bScanEndTag that the closing tag
 * is left for the caller.
 */
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF;
namespace ValreRex.ASLL
{

	// generated for:
	//    SCHEDULER-NAME-PREFIX-REF			(BSW-SCHEDULABLE-ENTITY)
	//
	//  Type: BSW-SCHEDULER-NAME-PREFIX
	//
	public partial class BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF : ARRefBase
	{
		//DEST
		protected BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM m_DEST;
		public BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		//S
		protected string m_Value;
		/// <summary>
		/// Element text. It stays null when the element has no body, and in that case nothing is
		/// written between the tags.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		//
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlElement(sbXml, sTag, sType);
			// Adds a line break after the element, which ToXmlElement alone does not write.
			sbXml.Write('\r', '\n');
		}

		internal override
		void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			unsafe
			{
				// Reserves space up front. Each fixed count covers an attribute's leading space,
				// name, equals sign and two quotes, for example 8 for BASE="". Each value that is
				// set is counted at eight slots per character.
				sbXml.IncreaseSize((uint)(
					5 + sTag.Length
					+ 8 + 25
					+ 5 + (m_S != null ? m_S.Length * 8 : 0)
					+ 5 + (m_T != null ? m_T.Length * 8 : 0)
					+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
					+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
					+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
					+ 47
					+ 12
					));
				sbXml.Write('<');
				sbXml.Write(sTag);
				// xsi:type is written only when the caller's expected type name differs from this
				// class's own type name.
				if (sType != "BSW-SCHEDULABLE-ENTITYSCHEDULER-NAME-PREFIX-REF")
					sbXml.Write(" xsi:type=\"BSW-SCHEDULABLE-ENTITYSCHEDULER-NAME-PREFIX-REF\"");
				sbXml.Write(" DEST=\"");
				if (m_DEST < (BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM)1)
					sbXml.WriteEnumName(Enums.BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM[(int)m_DEST]);
				sbXml.Write('"');
				// Optional attributes are written only when non-null; an empty string still yields
				// the attribute with empty quotes.
				if (m_S != null)
				{
					sbXml.Write(" S=\"");
					sbXml.WriteAttributeStringLiteral(m_S);
					sbXml.Write('"');
				}
				if (m_T != null)
				{
					sbXml.Write(" T=\"");
					sbXml.WriteAttributeStringLiteral(m_T);
					sbXml.Write('"');
				}
				if (m_BASE != null)
				{
					sbXml.Write(" BASE=\"");
					sbXml.WriteAttributeStringLiteral(m_BASE);
					sbXml.Write('"');
				}
				if (m_BLUEPRINT_VALUE != null)
				{
					sbXml.Write(" BLUEPRINT-VALUE=\"");
					sbXml.WriteAttributeStringLiteral(m_BLUEPRINT_VALUE);
					sbXml.Write('"');
				}
				if (m_INDEX != null)
				{
					sbXml.Write(" INDEX=\"");
					sbXml.WriteAttributeStringLiteral(m_INDEX);
					sbXml.Write('"');
				}
				sbXml.Write('>');
				if (m_Value != null)
					sbXml.WriteAttributeStringLiteral(m_Value);
				sbXml.EndTag(sTag);
			}
		}

		//
		//Factory function
		public static BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (var scan = new global::Native.XmlStreamScanner(sXml, "SCHEDULER-NAME-PREFIX-REF", false))
			{
				bool tmpScanEndTag;
				return BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF.ReadXml(scan, out tmpScanEndTag);
			}
		}

		//
		//read method
		internal unsafe static BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Each flag marks an attribute already read, so a second occurrence throws
			// DuplicatedAttribute.
			BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF obj = new BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF();
			//For 'DEST'	BSW-SCHEDULER-NAME-PREFIX
			bool bDEST = false;
			//For 'S'	ARRef('')
			bool bS = false;
			//For 'T'	ARRef('')
			bool bT = false;
			//For 'BASE'	ARRef('')
			bool bBASE = false;
			//For 'BLUEPRINT-VALUE'	ARRef('')
			bool bBLUEPRINT_VALUE = false;
			//For 'INDEX'	ARRef('')
			bool bINDEX = false;
			// Each pass reads one attribute and continues. The loop ends only at '>' or '/>', and
			// any name not matched below goes to ScanUnknownAttrib.
			while (true)
			{
				s.SkipWhiteSpace();
				// 16 characters covers the longest probe, BLUEPRINT-VALUE= with its equals sign.
				s.CheckSpace(16);
				s.sLastName = "DEST";
				// The cheap test on the second character 'E' runs first. The full test then reads
				// DEST as one 64-bit value and requires '=' (61) as the fifth character. Because
				// of this, "DEST =" with a space does not match and falls through to
				// ScanUnknownAttrib.
				if ((((*(ushort*)((nint)s.pSource + ((s.i << 1) + 2)) - (ushort)'E') == 0)
					&& ((*(long*)((nint)s.pSource + ((s.i << 1) + 0)) - (long)('D' | 'E' << 16 | (long)'S' << 32 | (long)'T' << 48)) | (*(ushort*)((nint)s.pSource + ((s.i << 1) + 8)) - (ushort)(61))) == 0))
				{
					// Skips the five characters of DEST=; ScanEnum then reads the value against
					// the enum name table.
					s.i += 5;
					if (bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "DEST", s.sXml);
					obj.m_DEST = (BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM)s.ScanEnum(global::ValreRex.ASLL.Enums.BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM);
					bDEST = true;
					continue;
				}
				s.sLastName = "S";
				// A single-letter name is matched with its '=' in one 32-bit read, so S= cannot
				// match a longer name that starts with S.
				if ((*(uint*)((nint)s.pSource + ((s.i << 1) + 0)) - (uint)('S' | '=' << 16)) == 0)
				{
					s.i += 2;
					if (bS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "S", s.sXml);
					obj.m_S = s.ScanStringLiteralAttribute();
					bS = true;
					continue;
				}
				s.sLastName = "T";
				if ((*(uint*)((nint)s.pSource + ((s.i << 1) + 0)) - (uint)('T' | '=' << 16)) == 0)
				{
					s.i += 2;
					if (bT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "T", s.sXml);
					obj.m_T = s.ScanStringLiteralAttribute();
					bT = true;
					continue;
				}
				s.sLastName = "BASE";
				if ((((*(ushort*)((nint)s.pSource + ((s.i << 1) + 2)) - (ushort)'A') == 0)
						&& ((*(long*)((nint)s.pSource + ((s.i << 1) + 0)) - (long)('B' | 'A' << 16 | (long)'S' << 32 | (long)'E' << 48)) | (*(ushort*)((nint)s.pSource + ((s.i << 1) + 8)) - (ushort)(61))) == 0))
				{
					s.i += 5;
					if (bBASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "BASE", s.sXml);
					obj.m_BASE = s.ScanStringLiteralAttribute();
					bBASE = true;
					continue;
				}
				s.sLastName = "BLUEPRINT-VALUE";
				if ((((*(ushort*)((nint)s.pSource + ((s.i << 1) + 2)) - (ushort)'L') == 0)
						&& ((*(long*)((nint)s.pSource + ((s.i << 1) + 0)) - (long)('B' | 'L' << 16 | (long)'U' << 32 | (long)'E' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 8)) - (long)('P' | 'R' << 16 | (long)'I' << 32 | (long)'N' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 16)) - (long)('T' | '-' << 16 | (long)'V' << 32 | (long)'A' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 24)) - (long)('L' | 'U' << 16 | (long)'E' << 32 | (long)'=' << 48))) == 0))
				{
					// 16 is the length of BLUEPRINT-VALUE=.
					s.i += 16;
					if (bBLUEPRINT_VALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.sXml);
					obj.m_BLUEPRINT_VALUE = s.ScanStringLiteralAttribute();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.sLastName = "INDEX";
				// INDEX= is split into a 64-bit read of INDE and a 32-bit read of X=, after a
				// quick test of 'N'.
				if ((((*(ushort*)((nint)s.pSource + ((s.i << 1) + 2)) - (ushort)'N') == 0)
						&& ((*(long*)((nint)s.pSource + ((s.i << 1) + 0)) - (long)('I' | 'N' << 16 | (long)'D' << 32 | (long)'E' << 48)) | (*(uint*)((nint)s.pSource + ((s.i << 1) + 8)) - (uint)('X' | '=' << 16))) == 0))
				{
					s.i += 6;
					if (bINDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "INDEX", s.sXml);
					obj.m_INDEX = s.ScanStringLiteralAttribute();
					bINDEX = true;
					continue;
				}
				// '>' ends a start tag that has a body and '/>' ends an empty element; neither is
				// consumed here.
				if (((*(ushort*)((nint)s.pSource + ((s.i << 1) + 0)) - (ushort)('>')) == 0)
					|| (((*(ushort*)((nint)s.pSource + ((s.i << 1) + 0)) - (ushort)('/')) == 0)
						&& (*(ushort*)((nint)s.pSource + ((s.i << 1) + 2)) == (ushort)('>'))))
					break;
				s.ScanUnknownAttrib();
			}
			// Attribute scanning is over. DEST must have been seen by now, otherwise TagNotFound
			// is thrown with this element's type name.
			s.sLastName = null;
			//DEST
			if (!bDEST)
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.TagNotFound, "BSW-SCHEDULABLE-ENTITYSCHEDULER-NAME-PREFIX-REF", s.sXml);

			//'>'
			bScanEndTag = true;
			// A '>' means text and a closing tag follow; otherwise ScanContainerEndOfTag decides,
			// and a false result leaves Value null.
			if ((*(ushort*)((nint)s.pSource + ((s.i << 1) + 0)) - (ushort)('>')) == 0)
				s.i += 1;
			else
				bScanEndTag = s.ScanContainerEndOfTag();
			if (bScanEndTag)
			{
				//S
				string tmpValS;
				// The text is built from two scanner calls joined together, and whitespace is then
				// skipped before the closing tag.
				tmpValS = s.ScanStringLiteral();
				obj.m_Value = string.Concat(tmpValS, s.ScanStringLiteralTail());
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			// When bScanEndTag is true, the caller still has to consume this element's closing
			// tag.
			return obj;
		}
	}
}
