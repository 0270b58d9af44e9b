/*
 * Serializes and parses one reference element that carries a required DEST enumeration attribute,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml and
 * FromXml run the toolbox check and then hand off to the internal methods, which work on a writer
 * or scanner passed in, so they can run partway through a larger document. InternalFromXml accepts
 * the attributes in any order and reports through bScanEndTag whether a closing tag still has to
 * be consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using ValreRex.Xml.Helper;
using s = global::Native.XmlStreamScanner;
using sb = ValreRex.Xml.Helper.XmlStreamWriter;
namespace ValreRex.ASLL;

public partial class INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF
	: ARRefBase
{
	#region 成员
	/// <summary>
	/// 引用目标的类型
	///   			ENUM 类型：EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM
	/// </summary>
	protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;

	/// <summary>
	/// 字符数据，长度 0~∞，注意未自动删除前后及中间WhiteSpace
	/// </summary>
	protected string m_Value;
	#endregion

	#region 属性
	/// <summary>
	/// 引用目标的类型
	/// </summary>
	public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
	{
		get => m_DEST;
		set => m_DEST = value;
	}

	/// <summary>
	/// 字符数据，长度 0~∞，注意未自动删除前后及中间WhiteSpace
	/// </summary>
	public string Value
	{
		get => m_Value;
		set => m_Value = value;
	}
	#endregion

	#region 方法
	/// <summary>
	/// Appends CRLF after the element, which InternalToXml does not do itself; the toolbox check
	/// runs before anything is written.
	/// </summary>
	public override void ToXml(sb sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		InternalToXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void InternalToXml(sb sbXml, string sTag, string sType)
	{
		// Space is reserved up front. Fixed counts cover the markup and attribute names, and each
		// present attribute adds eight characters per value character. With sTag "X" and every
		// optional attribute null, the total is 5+1+8+35+5+5+8+19+9+67+12 = 174.
		int cchCapacity = 5 + sTag.Length
			+ 8 + 35
			+ 5 + (m_S != null ? m_S.Length * 8 : 0)
			+ 5 + (m_T != null ? m_T.Length * 8 : 0)
			+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
			+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
			+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
			+ 67 + 12;
		sbXml.EnsureCapacity((uint)cchCapacity);
		sbXml.Append('<');
		sbXml.Append(sTag);

		// xsi:type is written only when the caller's expected type differs from this element's own
		// type name, so a matching sType yields a bare tag.
		if(sType != "INTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF")
			sbXml.Append(" xsi:type=\"INTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");

		sbXml.Append(" DEST=\"");
		// The lookup runs only for a numeric value below 1; for any other value, DEST is written
		// as an empty string between the quotes.
		if((int)m_DEST < 1)
			sbXml.AppendRaw(c.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM[(int)m_DEST]); // 字符串枚举值
		sbXml.Append('"');

		if(m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEncoded(m_S); // xml_encode
			sbXml.Append('"');
		}
		if(m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEncoded(m_T); // xml_encode
			sbXml.Append('"');
		}
		if(m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendEncoded(m_BASE); // xml_encode
			sbXml.Append('"');
		}
		if(m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendEncoded(m_BLUEPRINT_VALUE); // xml_encode
			sbXml.Append('"');
		}
		if(m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendEncoded(m_INDEX); // xml_encode
			sbXml.Append('"');
		}
		sbXml.Append('>');

		// A null Value still produces an open and close tag pair, not a self-closing tag.
		if(m_Value != null)
			sbXml.AppendEncoded(m_Value);

		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// 从XML文本来初始化INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF的新实例
	/// </summary>
	public static INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The end-tag flag is discarded here, so this entry point does not check a closing tag
		// after the content.
		using(s s = new XmlScan(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false)) // 当前标记名
			return InternalFromXml(s, out _);
	}

	internal static unsafe INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF InternalFromXml(s s, out bool bScanEndTag)
	{
		INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF me = new();

		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;

		// Each pass matches one attribute name at the current position, tested in a fixed order. A
		// repeated name throws XmlScanException, an unknown name is skipped, and the loop ends at
		// '>' or '/>'.
		while(true) // 用Break跳出循环
		{
			s.SkipWhiteSpace(); // 跳过WhiteSpace
			// 16 characters cover the longest name tested, "BLUEPRINT-VALUE=", which is compared
			// at full length below.
			s.EnsureRemainder(16);
			s.AttributeName = "DEST"; // XmlAttribute

			if(new string(s.pch + s.i, 0, 5) == "DEST=") // DEST
			{
				s.i = s.i + 5; // Attribute
				if(bDEST)
					throw new XmlScanException(Error.attribute, "DEST", s.Position);
				me.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ScanEnum(c.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM);
				bDEST = true;
			}
			else
			{
				s.AttributeName = "S"; // XmlAttribute
				// S and T are matched as one letter plus '='. A longer name that starts with S,
				// such as "SX=", fails both tests, falls through the later ones and is skipped.
				if(s.pch[s.i] == 'S' && s.pch[s.i + 1] == '=')
				{
					s.i = s.i + 2; // Attribute
					if(bS)
						throw new XmlScanException(Error.attribute, "S", s.Position);
					me.m_S = s.ScanAttributeValue();
					bS = true;
				}
				else
				{
					s.AttributeName = "T"; // XmlAttribute
					if(s.pch[s.i] == 'T' && s.pch[s.i + 1] == '=')
					{
						s.i = s.i + 2; // Attribute
						if(bT)
							throw new XmlScanException(Error.attribute, "T", s.Position);
						me.m_T = s.ScanAttributeValue();
						bT = true;
					}
					else
					{
						s.AttributeName = "BASE"; // XmlAttribute
						if(new string(s.pch + s.i, 0, 5) == "BASE=") // BASE
						{
							s.i = s.i + 5; // Attribute
							if(bBASE)
								throw new XmlScanException(Error.attribute, "BASE", s.Position);
							me.m_BASE = s.ScanAttributeValue();
							bBASE = true;
						}
						else
						{
							s.AttributeName = "BLUEPRINT-VALUE"; // XmlAttribute
							if(new string(s.pch + s.i, 0, 16) == "BLUEPRINT-VALUE=") // BLUEPRINT-VALUE
							{
								s.i = s.i + 16; // Attribute
								if(bBLUEPRINT_VALUE)
									throw new XmlScanException(Error.attribute, "BLUEPRINT-VALUE", s.Position);
								me.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
								bBLUEPRINT_VALUE = true;
							}
							else
							{
								s.AttributeName = "INDEX"; // XmlAttribute
								if(new string(s.pch + s.i, 0, 6) == "INDEX=") // INDEX
								{
									s.i = s.i + 6; // Attribute
									if(bINDEX)
										throw new XmlScanException(Error.attribute, "INDEX", s.Position);
									me.m_INDEX = s.ScanAttributeValue();
									bINDEX = true;
								}
								else
								{
									if(s.pch[s.i] == '>' || s.pch[s.i] == '/' && s.pch[s.i + 1] == '>')
										break;
									s.SkipAttribute(); // 跳过一个XmlAttribute
									continue;
								}
							}
						}
					}
				}
			}
		}
		s.AttributeName = null; // XmlAttribute

		// DEST is the only required attribute; its absence is detected and thrown only after all
		// attributes are read.
		if(!bDEST)
			throw new XmlScanException(Error.item, "INTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.Position);

		// A plain '>' means content follows. Otherwise CloseStartTagText decides, and a false
		// result leaves Value null and tells the caller there is no closing tag to read.
		bScanEndTag = true;
		if(s.pch[s.i] == '>')
			s.i++;
		else
			bScanEndTag = s.CloseStartTagText();

		if(bScanEndTag)
		{
			string str = s.ScanCharacters(); // 字符
			// Value joins the results of ScanCharacters and ScanCharacterData in that order; the
			// closing tag itself is left for the caller.
			me.m_Value = str + s.ScanCharacterData(); // CharacterData

			s.SkipWhiteSpace(); // 跳过WhiteSpace
		}
		else
			s.SkipWhiteSpace(); // 跳过WhiteSpace

		return me;
	}
	#endregion
}
