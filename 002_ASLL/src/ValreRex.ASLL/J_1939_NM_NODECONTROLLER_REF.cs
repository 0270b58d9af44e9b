/*
 * Converts a reference element to and from XML: a mandatory DEST enum attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. WriteXml writes the attributes,
 * then the escaped Value, then closes the tag. ScanXml reads the attributes in any order in one
 * loop, then checks that DEST appeared, and reads body text only when the start tag is not
 * self-closing. FromXml opens the scanner on the element name CONTROLLER-REF, not on the type name
 * used for xsi:type.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_NODECONTROLLER_REF;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL;

public partial class J_1939_NM_NODECONTROLLER_REF : ARRefBase
{
	/// <summary>
	/// Written as text by indexing the CommunicationControllerSubtypes name table with its integer
	/// value.
	/// </summary>
	protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;

	/// <summary>
	/// After a body is read this is never null, because string concatenation turns null parts into
	/// empty text.
	/// </summary>
	protected string m_Value;

	[XmlAttribute("DEST", DataType = XmlAttribute.AttributeDataType.AsIs)]
	[Mandatory]
	public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST
	{
		[DebuggerStepThrough]
		get
		{
			return m_DEST;
		}
		[DebuggerStepThrough]
		set
		{
			m_DEST = value;
		}
	}

	[XmlIgnore]
	public string Value
	{
		[DebuggerStepThrough]
		get
		{
			return m_Value;
		}
		[DebuggerStepThrough]
		set
		{
			m_Value = value;
		}
	}

	[DebuggerStepThrough]
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		AssemblyGuard.Check();
		WriteXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	[DebuggerStepThrough]
	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Capacity hint. With a 14-character tag and no optional strings set it is
		// 5+14+8+37+5+5+8+19+9+28+12 = 150. Each present string adds eight per character.
		int expectedLength = 5 + sTag.Length + 8 + 37 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 28 + 12;
		sbXml.EnsureCapacity((uint)expectedLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "J-1939-NM-NODECONTROLLER-REF")
		{
			sbXml.Append(" xsi:type=\"J-1939-NM-NODECONTROLLER-REF\"");
		}
		sbXml.Append(" DEST=\"");
		// Only indices below 10 are looked up in the names table. Larger values write DEST with an
		// empty value.
		if ((int)m_DEST < 10)
		{
			sbXml.AppendRaw(EnumNames.CommunicationControllerSubtypes[(int)m_DEST]);
		}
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
		// A null Value writes an empty body, so this element is always written with a separate
		// close tag and never self-closed.
		if (m_Value != null)
		{
			sbXml.AppendEscaped(m_Value);
		}
		sbXml.Close(sTag);
	}

	[DebuggerStepThrough]
	public static J_1939_NM_NODECONTROLLER_REF FromXml(string sXml)
	{
		AssemblyGuard.Check();
		using XmlStreamReader s = new XmlStreamReader(sXml, "CONTROLLER-REF", false);
		return ScanXml(s, out var bScanEndTag);
	}

	[DebuggerStepThrough]
	internal unsafe static J_1939_NM_NODECONTROLLER_REF ScanXml(XmlStreamReader s, out bool bScanEndTag)
	{
		J_1939_NM_NODECONTROLLER_REF o = new J_1939_NM_NODECONTROLLER_REF();
		bool _ = false;
		bool _2 = false;
		bool _3 = false;
		bool _4 = false;
		bool _5 = false;
		bool _6 = false;
		while (true)
		{
			s.SkipWhitespace();
			// Sixteen characters are made readable ahead, so the longest comparison below, the
			// four 64-bit reads for BLUEPRINT-VALUE, stays inside the buffer.
			s.EnsureTailLength(16u);
			s._char_pos_cache = "DEST";
			// Checks the second character first as a cheap reject. It then ORs the differences of
			// a 64-bit read of four characters and of the fifth character; zero means every
			// compared position matched, and the name plus the character after it are consumed.
			if (*(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 1) * 2u)) == 69 && ((*(long*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) - 23644254530502724L) | (*(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 4) * 2u)) - 61)) == 0L)
			{
				s.sptr += 5u;
				if (_)
				{
					throw new XmlScanException(Error.Attribute_Must_Occur_Once_Only, "DEST", s._error_position_cache);
				}
				// The value is read against the same names table that WriteXml indexes, so writing
				// and reading use one mapping.
				o.m_DEST = (COMMUNICATION_CONTROLLER__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumNames.CommunicationControllerSubtypes);
				_ = true;
				continue;
			}
			s._char_pos_cache = "S";
			if (*(uint*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) == 3997779)
			{
				s.sptr += 2u;
				if (_2)
				{
					throw new XmlScanException(Error.Attribute_Must_Occur_Once_Only, "S", s._error_position_cache);
				}
				o.m_S = s.ScanAttribute();
				_2 = true;
				continue;
			}
			s._char_pos_cache = "T";
			if (*(uint*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) == 3997780)
			{
				s.sptr += 2u;
				if (_3)
				{
					throw new XmlScanException(Error.Attribute_Must_Occur_Once_Only, "T", s._error_position_cache);
				}
				o.m_T = s.ScanAttribute();
				_3 = true;
				continue;
			}
			s._char_pos_cache = "BASE";
			if (*(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 1) * 2u)) == 65 && ((*(long*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) - 19422129879580738L) | (*(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 4) * 2u)) - 61)) == 0L)
			{
				s.sptr += 5u;
				if (_4)
				{
					throw new XmlScanException(Error.Attribute_Must_Occur_Once_Only, "BASE", s._error_position_cache);
				}
				o.m_BASE = s.ScanAttribute();
				_4 = true;
				continue;
			}
			s._char_pos_cache = "BLUEPRINT-VALUE";
			// Sixteen characters are compared as four 64-bit blocks, so the advance of 16 covers
			// the name and the character after it.
			if (*(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 1) * 2u)) == 76 && ((*(long*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) - 19422138470236226L) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 4) * 2u)) - 21955361721417808L) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 8) * 2u)) - 18296242856329300L) | (*(long*)((nint)s._sptr_base + (nint)((s.sptr + 12) * 2u)) - 17170269937664076L)) == 0L)
			{
				s.sptr += 16u;
				if (_5)
				{
					throw new XmlScanException(Error.Attribute_Must_Occur_Once_Only, "BLUEPRINT-VALUE", s._error_position_cache);
				}
				o.m_BLUEPRINT_VALUE = s.ScanAttribute();
				_5 = true;
				continue;
			}
			s._char_pos_cache = "INDEX";
			if (*(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 1) * 2u)) == 78 && ((*(long*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) - 19422065455923273L) | (*(uint*)((nint)s._sptr_base + (nint)((s.sptr + 4) * 2u)) - 3997784)) == 0L)
			{
				s.sptr += 6u;
				if (_6)
				{
					throw new XmlScanException(Error.Attribute_Must_Occur_Once_Only, "INDEX", s._error_position_cache);
				}
				o.m_INDEX = s.ScanAttribute();
				_6 = true;
				continue;
			}
			if (*(ushort*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) != 62 && (*(ushort*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) != 47 || *(ushort*)((nint)s._sptr_base + (nint)((s.sptr + 1) * 2u)) != 62))
			{
				s.SkipSingleAttribute();
				continue;
			}
			break;
		}
		s._char_pos_cache = null;
		// DEST is mandatory. A start tag that ends without it throws, while every other attribute
		// may be absent.
		if (!_)
		{
			throw new XmlScanException(Error.Mandatory_Attribute, "J-1939-NM-NODECONTROLLER-REF", s._error_position_cache);
		}
		bScanEndTag = true;
		if (*(ushort*)((nint)s._sptr_base + (nint)(s.sptr * 2u)) == 62)
		{
			s.sptr++;
		}
		else
		{
			bScanEndTag = s.SkipTagEnd();
		}
		// Body text is read only when the start tag left content open. After a self-closing tag,
		// Value stays null.
		if (bScanEndTag)
		{
			string text = s.ScanText();
			o.m_Value = text + s.ScanCData();
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return o;
	}
}
