/*
 * Reads and writes one reference element whose DEST attribute holds a
 * DIAGNOSTIC_ENVIRONMENTAL_CONDITION__SUBTYPES_ENUM value and whose text content is kept in Value.
 * ToXml calls Startup.Init and then Sequence1, which reserves writer space and writes the start
 * tag with DEST, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, the escaped Value
 * and the end tag. FromXml opens a scanner on a string and passes it to Scan, which fills a new
 * instance attribute by attribute and then reads any content up to the end tag. Scan requires
 * DEST, allows each attribute at most once and accepts the attributes in any order.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File__DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF;
using System;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.Enums;



namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF : ARRefBase
	{

		/// <summary>
		/// Sequence1 writes this as a token from
		/// EnumParser.m_arDIAGNOSTIC_ENVIRONMENTAL_CONDITION__SUBTYPES, and Scan sets it through
		/// ParseEnum on the same table.
		/// </summary>
		protected DIAGNOSTIC_ENVIRONMENTAL_CONDITION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element text. When it is null, Sequence1 writes no content, and Scan leaves it
		/// null when the start tag is not followed by content.
		/// </summary>
		protected string m_Value;
		public DIAGNOSTIC_ENVIRONMENTAL_CONDITION__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// Writes the element and then a CR LF pair. sType is the type the caller expects and
		/// decides whether an xsi:type attribute is added.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Startup.Init();
			Sequence1(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void Sequence1(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the space as fixed counts plus eight per character of each present
			// attribute. With sTag "X" and all optional attributes null: 5+1+8=14, +34=48,
			// +5+5+8+19+9=94, +55=149, +12=161 reserved.
			int iLen = 5 + sTag.Length + 8;
			iLen += 34;
			iLen += 5 + (m_S == null ? 0 : m_S.Length * 8); //  S=""
			iLen += 5 + (m_T == null ? 0 : m_T.Length * 8); //  T=""
			iLen += 8 + (m_BASE == null ? 0 : m_BASE.Length * 8); //  BASE=""
			iLen += 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8); //  BLUEPRINT-VALUE=""
			iLen += 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8); //  INDEX=""
			iLen += 55;
			iLen += 12;
			sbXml.Reserve((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's own type name.
			if(sType != "DIAGNOSTIC-ACCESS-PERMISSIONENVIRONMENTAL-CONDITION-REF")
					sbXml.Append(" xsi:type=\"DIAGNOSTIC-ACCESS-PERMISSIONENVIRONMENTAL-CONDITION-REF\"");
			sbXml.Append(" DEST=\"");
			if((int)m_DEST < 1)
				sbXml.AppendToken(EnumParser.m_arDIAGNOSTIC_ENVIRONMENTAL_CONDITION__SUBTYPES[(int)m_DEST]);
			sbXml.Append('"');
			// Each optional attribute is written, with its value escaped, only when it is
			// non-null. An empty string still produces the attribute with empty quotes.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if(m_Value != null)
				sbXml.AppendEscaped(m_Value);
			// The end tag is written even when Value is null, so the output always has a separate
			// end tag.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a single element from sXml. The using block disposes the scanner on return, and
		/// Scan's end-tag flag is discarded.
		/// </summary>
		public static DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF FromXml(string sXml)
		{
			Startup.Init();
			using(XmlStreamReader x = new XmlStreamReader(sXml, "ENVIRONMENTAL-CONDITION-REF", false))
			{
				bool s;
				return Scan(x, out s);
			}
		}

		/// <summary>
		/// On each pass the loop skips space and tests the buffer against each known name in turn.
		/// On a match it moves Pos past the name plus one character and reads the value.
		/// bScanEndTag reports whether content and an end tag were consumed.
		/// </summary>
		internal static unsafe DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF Scan(XmlStreamReader x, out bool bScanEndTag)
		{
			DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF i = new DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF();
			// There is one seen-flag per attribute: b for DEST, bw for S, bv for T, bu for BASE,
			// bt for BLUEPRINT-VALUE and bs for INDEX. A repeated name throws
			// RepetitionNotInSequence.
			bool b = false;
			bool bw = false;
			bool bv = false;
			bool bu = false;
			bool bt = false;
			bool bs = false;
			for(;;)
			{
				x.SkipSpace();
				// This call must come before the raw pointer reads below, the longest of which
				// reads a long starting at Pos + 12.
				x.Reserve(16);
				x.OpName = "DEST";
				if(*(ushort*)(x.Buffer + x.Pos + 1) == 69 && 
					((*(long*)(x.Buffer + x.Pos) - 23644254530502724L | 
					(long)(ulong)(uint)(*(ushort*)(x.Buffer + x.Pos + 4) - 61)) == 
					0))
				{
					x.Pos += 5;
					if(b)
						throw new XmlScanException(Error.RepetitionNotInSequence, "DEST", x.XML);
					i.m_DEST = (DIAGNOSTIC_ENVIRONMENTAL_CONDITION__SUBTYPES_ENUM)x.ParseEnum(EnumParser.m_arDIAGNOSTIC_ENVIRONMENTAL_CONDITION__SUBTYPES);
					b = true;
					continue;
				}
				x.OpName = "S";
				if(*(uint*)(x.Buffer + x.Pos) == 3997779u)
				{
					x.Pos += 2;
					if(bw)
						throw new XmlScanException(Error.RepetitionNotInSequence, "S", x.XML);
					i.m_S = x.ScanAttributeValue();
					bw = true;
					continue;
				}
				x.OpName = "T";
				if(*(uint*)(x.Buffer + x.Pos) == 3997780u)
				{
					x.Pos += 2;
					if(bv)
						throw new XmlScanException(Error.RepetitionNotInSequence, "T", x.XML);
					i.m_T = x.ScanAttributeValue();
					bv = true;
					continue;
				}
				x.OpName = "BASE";
				if(*(ushort*)(x.Buffer + x.Pos + 1) == 65 && 
					((*(long*)(x.Buffer + x.Pos) - 19422129879580738L | 
					(long)(ulong)(uint)(*(ushort*)(x.Buffer + x.Pos + 4) - 61)) == 
					0))
				{
					x.Pos += 5;
					if(bu)
						throw new XmlScanException(Error.RepetitionNotInSequence, "BASE", x.XML);
					i.m_BASE = x.ScanAttributeValue();
					bu = true;
					continue;
				}
				x.OpName = "BLUEPRINT-VALUE";
				if(*(ushort*)(x.Buffer + x.Pos + 1) == 76 && 
					((*(long*)(x.Buffer + x.Pos) - 19422138470236226L | 
					*(long*)(x.Buffer + x.Pos + 4) - 21955361721417808L | 
					*(long*)(x.Buffer + x.Pos + 8) - 18296242856329300L | 
					*(long*)(x.Buffer + x.Pos + 12) - 17170269937664076L) == 
					0))
				{
					x.Pos += 16;
					if(bt)
						throw new XmlScanException(Error.RepetitionNotInSequence, "BLUEPRINT-VALUE", x.XML);
					i.m_BLUEPRINT_VALUE = x.ScanAttributeValue();
					bt = true;
					continue;
				}
				x.OpName = "INDEX";
				if(*(ushort*)(x.Buffer + x.Pos + 1) == 78 && 
					((*(long*)(x.Buffer + x.Pos) - 19422065455923273L | 
					(long)(ulong)(*(uint*)(x.Buffer + x.Pos + 4) - 3997784u)) == 
					0))
				{
					x.Pos += 6;
					if(bs)
						throw new XmlScanException(Error.RepetitionNotInSequence, "INDEX", x.XML);
					i.m_INDEX = x.ScanAttributeValue();
					bs = true;
					continue;
				}
				// No name matched. Either the start tag ends here and the loop exits, or the name
				// is unknown and ThrowUnexpectedAttribute raises an error.
				if(*(ushort*)(x.Buffer + x.Pos) == 62 || 
					*(ushort*)(x.Buffer + x.Pos) == 47 && 
					*(ushort*)(x.Buffer + x.Pos + 1) == 62)
					break;
				x.ThrowUnexpectedAttribute();
			}
			x.OpName = null;
			// DEST is checked only after all attributes have been read; if it is absent,
			// AttributeMissing is thrown.
			if(!b)
				throw new XmlScanException(Error.AttributeMissing, "DIAGNOSTIC-ACCESS-PERMISSIONENVIRONMENTAL-CONDITION-REF", x.XML);
			bScanEndTag = true;
			// The single-character close is consumed here, and content follows. The other close
			// form is handled by ScanTagClose, whose result decides whether content is read.
			if(*(ushort*)(x.Buffer + x.Pos) == 62)
			{
				x.Pos++;
			}
			else
			{
				bScanEndTag = x.ScanTagClose();
			}
			if(bScanEndTag)
			{
				// Value is the scanned content text joined with the string returned by ScanEndTag.
				string sh = x.ScanContent();
				i.m_Value = sh + x.ScanEndTag();
				x.SkipSpace();
			}
			else
			{
				x.SkipSpace();
			}
			return i;
		}

	} //DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF

}
