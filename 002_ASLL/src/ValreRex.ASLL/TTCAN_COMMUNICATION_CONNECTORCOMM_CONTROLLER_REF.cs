/*
 * Reads and writes an XML element that refers to a communication controller: a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body.
 * ToXml reserves writer capacity, then writes the attributes and the escaped Value. FromXml builds
 * a scanner and hands it to FromXmlInternal, which reads the attributes in one loop and then the
 * text content. Missing string attributes stay null and are left out again when the object is
 * written.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF : ARRefBase
	{
		#region Properties
		/// <summary>
		/// Required when reading, because FromXmlInternal throws if DEST is absent; when writing,
		/// only numeric values below 10 are looked up in the name table.
		/// </summary>
		protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;
		public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		/// <summary>
		/// Text content of the element; stays null when the element has no body, for example when
		/// it is self-closed.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion

		#region ToXml
		/// <summary>
		/// Creates the Xml from this object
		/// </summary>
		/// <param name="sbXml">The writer to which the xml will be appended</param>
		/// <param name="sTag">The Xml-Tag to use</param>
		/// <param name="sType">The Xml-Type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryGuard.Check();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper-bound size for EnsureEncoder: fixed counts for the tag punctuation and
			// attribute names, plus 8 per character of each non-null string attribute. For
			// example, S = "ab" adds 16.
			int __nASLLTotalLength = 5 + sTag.Length + 8 + 37 + 5 + (this.m_S == null ? 0 : 8 * this.m_S.Length) + 5 + (this.m_T == null ? 0 : 8 * this.m_T.Length) + 8 + (this.m_BASE == null ? 0 : 8 * this.m_BASE.Length) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : 8 * this.m_BLUEPRINT_VALUE.Length) + 9 + (this.m_INDEX == null ? 0 : 8 * this.m_INDEX.Length) + 48 + 12;
			sbXml.EnsureEncoder((uint)(__nASLLTotalLength));
			sbXml.Append('<'); sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's type differs from this
			// element's own type name.
			if (sType != /*TTCAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF*/"TTCAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF") { sbXml.Append(" xsi:type=\"TTCAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF\""/*TTCAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF*/); }
			sbXml.Append(" DEST=\"");
			// An enum value of 10 or more writes no name, so the output becomes DEST="".
			if ((int)m_DEST < 10) sbXml.AppendValue(EnumTables.COMMUNICATION_CONTROLLER__SUBTYPES_ENUM_Values[(int)m_DEST]);
			sbXml.Append('"');
			// Each null attribute is left out entirely, and each non-null one is escaped.
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscape(m_S); sbXml.Append('"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscape(m_T); sbXml.Append('"'); }
			if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscape(m_BASE); sbXml.Append('"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscape(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
			if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscape(m_INDEX); sbXml.Append('"'); }
			sbXml.Append('>');
			if (m_Value != null) { sbXml.AppendEscape(m_Value); }
			sbXml.AppendEndTag(sTag);
		}
		#endregion
		#region FromXml
		/// <summary>
		/// Creates the object from Xml
		/// </summary>
		/// <param name="sXml">The Xml to scan</param>
		/// <returns>The object</returns>
		public static TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXml(string sXml)
		{
			LibraryGuard.Check();
			unsafe
			{
				// The using block disposes the scanner after parsing, whether it returns or
				// throws.
				using (XmlScanner s = new XmlScanner(sXml, "COMM-CONTROLLER-REF", false))
				{
					bool bScanEndTag;
					return TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.FromXmlInternal(s, out bScanEndTag);
				}
			}
		}
		internal unsafe static TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF anObject = new TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			for (;;)
			{
				s.SkipNonTagChars();
				// Guarantees 16 readable characters at p, which is the widest compare below, so
				// the word reads stay in the buffer.
				s.EnsureBlock(16);
				char* p = s.pBuffer + s.nPos;
				// Records which attribute is being tried on the scanner, and is reset to null
				// after the loop.
				s.sAttribute = "DEST";
				// The single-character test on p[1] is a quick filter. The word compare then ORs
				// the differences, which is zero only when every compared character, plus '=' at
				// p[4], matches.
				if (p[1] == 'E' && ((*(long*)p - 23644254530502724L) | (long)(uint)(p[4] - '=')) == 0L)
				{
					s.nPos += 5;
					// A repeated attribute is rejected through the flag set on its first
					// occurrence.
					if (bDEST) { throw new XmlScanException(Error.DoubleAttribute, "DEST", s.pPos); }
					anObject.m_DEST = (COMMUNICATION_CONTROLLER__SUBTYPES_ENUM)s.ScanEnum(EnumTables.COMMUNICATION_CONTROLLER__SUBTYPES_ENUM_Values);
					bDEST = true;
				}
				else
				{
					s.sAttribute = "S";
					if (*(uint*)p == 3997779u)					// "S="
					{
						s.nPos += 2;
						if (bS) { throw new XmlScanException(Error.DoubleAttribute, "S", s.pPos); }
						anObject.m_S = s.ScanStringInTag();
						bS = true;
					}
					else
					{
						s.sAttribute = "T";
						if (*(uint*)p == 3997780u)					// "T="
						{
							s.nPos += 2;
							if (bT) { throw new XmlScanException(Error.DoubleAttribute, "T", s.pPos); }
							anObject.m_T = s.ScanStringInTag();
							bT = true;
						}
						else
						{
							s.sAttribute = "BASE";
							if (p[1] == 'A' && ((*(long*)p - 19422129879580738L) | (long)(uint)(p[4] - '=')) == 0L)
							{
								s.nPos += 5;
								if (bBASE) { throw new XmlScanException(Error.DoubleAttribute, "BASE", s.pPos); }
								anObject.m_BASE = s.ScanStringInTag();
								bBASE = true;
							}
							else
							{
								s.sAttribute = "BLUEPRINT-VALUE";
								if (p[1] == 'L' && ((*(long*)p - 19422138470236226L) | (*(long*)(p + 4) - 21955361721417808L) | (*(long*)(p + 8) - 18296242856329300L) | (*(long*)(p + 12) - 17170269937664076L)) == 0L)
								{
									s.nPos += 16;
									if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.pPos); }
									anObject.m_BLUEPRINT_VALUE = s.ScanStringInTag();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.sAttribute = "INDEX";
									if (p[1] == 'N' && ((*(long*)p - 19422065455923273L) | (long)(*(uint*)(p + 4) - 3997784u)) == 0L)
									{
										s.nPos += 6;
										if (bINDEX) { throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.pPos); }
										anObject.m_INDEX = s.ScanStringInTag();
										bINDEX = true;
									}
									else
									{
										// '>' or "/>" ends the attribute list; any other text goes
										// to ScanEndOfAttributes and the loop tries again.
										if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
										s.ScanEndOfAttributes();
									}
								}
							}
						}
					}
				}
			}
			s.sAttribute = null;
			// A reference without DEST is rejected as an incorrect reference.
			if (!bDEST) throw new XmlScanException(Error.ArRefNotCorrect, "TTCAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF", s.pPos);
			bScanEndTag = true;
			// A plain '>' means a body follows. Otherwise ScanEndTagAllowingChildren decides, and
			// false leaves m_Value null.
			if (s.pBuffer[s.nPos] == '>') { s.nPos++; } else											//<NODENAME>
			{
				bScanEndTag = s.ScanEndTagAllowingChildren();
			}
			if (bScanEndTag)
			{
				string sBaseValue = s.ScanBasePart();
				// The content is the concatenation of ScanBasePart and ScanRemainingBase.
				anObject.m_Value = sBaseValue + s.ScanRemainingBase();
				s.SkipNonTagChars();
			}
			else s.SkipNonTagChars();
			return anObject;
		}
		#endregion
	}
}
