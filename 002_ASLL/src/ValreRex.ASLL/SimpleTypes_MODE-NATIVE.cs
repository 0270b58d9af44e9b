/*
 * Serializes and parses five simple-valued XML elements, each with optional S and T attributes.
 * Three hold a value that is converted to and from an int, and two hold a string. In each class,
 * ToXml writes one element through WriteElement and then adds a line break. FromXml opens an
 * XmlScanner over a string and hands it to ScanElement. ScanElement reads the attributes by raw
 * pointer access into the scanner's buffer, moving its read index directly, and then reads the
 * element content. The five classes repeat one pattern and differ only in the type name, the value
 * field's type, and how content is written and scanned.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SimpleTypes_MODE_NATIVE;
namespace ValreRex.ASLL
{
using ValreRex.Xml.Helper;


// >MODE_ERROR_REACTION_POLICY_ENUM
public partial class MODE_ERROR_REACTION_POLICY_ENUM : ValreRex.ASLL.ARObjectBase
{
	protected MODE_ERROR_REACTION_POLICY_ENUM__SIMPLE m_Value;
	public MODE_ERROR_REACTION_POLICY_ENUM__SIMPLE Value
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
	/// Writes the element and then a CR LF pair, so successive ToXml calls put each element on its
	/// own line. WriteElement, used directly, adds no line break.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		xh.oop.SetClass(null);

		this.WriteElement(sbXml, sTag, sType);
		sbXml.Write((char)0x0D, (char)0x0A);
		return;
	}

	internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate passed to EnsureStreamCapacity before any writing. The term 31 matches the
		// length of the type name that may appear in xsi:type, and each S or T character is
		// counted eight times. Example: tag "X" with no S or T gives 5+1+5+0+5+0+31+12 = 59.
		int d = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 31 + 12;
		sbXml.EnsureStreamCapacity((uint)d);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// xsi:type is written only when the caller's expected type differs from this element's own
		// type name. An element written under its own type name therefore carries no type
		// annotation.
		if (sType != "MODE-ERROR-REACTION-POLICY-ENUM")
		{
			sbXml.Write(" xsi:type=\"MODE-ERROR-REACTION-POLICY-ENUM\"");
		}
		// S and T are each written only when non-null, and both go through WriteEscaped. An empty
		// string still produces an empty attribute.
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(m_S);
			sbXml.Write('\"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write('\"');
		}
		sbXml.Write('>');
		// If the int form of the value is 2 or more, the element is written with nothing between
		// its tags rather than failing.
		if ((int)m_Value < 2)
		{
			sbXml.WriteRawString(xC.zu[(int)m_Value]);
		}
		sbXml.WriteEndTag(sTag);
	}

	/// <summary>
	/// The scanner is built expecting this type's element name. The using block disposes it, and
	/// the end-tag flag from ScanElement is ignored.
	/// </summary>
	public static MODE_ERROR_REACTION_POLICY_ENUM FromXml(string sXml)
	{
		xh.oop.SetClass(null);

		using (XmlScanner _xs = new XmlScanner(sXml, "MODE-ERROR-REACTION-POLICY-ENUM", false))
		{
			bool _;
			return ScanElement(_xs, out _);
		}
	}

	/// <summary>
	/// Reads from the current position as the attribute area of a start tag. It recognises S= and
	/// T= by reading two UTF-16 characters as one uint and comparing them in a single step. It
	/// leaves the loop at &gt; or /&gt;, then reads the content if there is any.
	/// </summary>
	internal unsafe static MODE_ERROR_REACTION_POLICY_ENUM ScanElement(XmlScanner s, out bool bScanEndTag)
	{
		MODE_ERROR_REACTION_POLICY_ENUM _t = new MODE_ERROR_REACTION_POLICY_ENUM();
		bool bFoundS = false;
		bool bFoundT = false;
		while (true)
		{
			s.ConsumeSpaceChars();
			// Makes two characters available before the two-character reads and the / > check
			// below.
			s.ValidateBufferLength(2);
			// AttributeContext names the attribute being tested at each step and is reset to null
			// once the attribute loop ends.
			s.AttributeContext = "S";
			if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0053) // "S="
			{
				s.m_cchReadIndex += 2;
				// A second S in the same tag throws DuplicateAttribute. By this point the read
				// index has already moved past S=.
				if (bFoundS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_cchBufferLength);
				}
				_t.m_S = s.ScanString();
				bFoundS = true;
			}
			else
			{
				s.AttributeContext = "T";
				if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0054) // "T="
				{
					s.m_cchReadIndex += 2;
					if (bFoundT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_cchBufferLength);
					}
					_t.m_T = s.ScanString();
					bFoundT = true;
				}
				else
				{
					// For any text other than S=, T=, > or />, SkipNextChar is called and the loop
					// repeats. Attributes other than S and T, such as xsi:type, are therefore
					// never stored.
					if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>' || ((*(s.m_pchBuffer + s.m_cchReadIndex) == '/') && (*(s.m_pchBuffer + s.m_cchReadIndex + 1) == '>')))
					{
						break;
					}
					s.SkipNextChar();
				}
			}
		}
		s.AttributeContext = null;
		bScanEndTag = true;
		// After >, content follows and bScanEndTag stays true. For />, the result of
		// ScanEndElementTag decides it instead.
		if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>')
		{
			s.m_cchReadIndex++;
		}
		else
		{
			bScanEndTag = s.ScanEndElementTag();
		}
		// Content is read only when bScanEndTag is true. Spaces are consumed before and after
		// ScanFundamental, whose int result is cast to the value type.
		if (bScanEndTag)
		{
			s.ConsumeSpaceChars();
			_t.m_Value = (MODE_ERROR_REACTION_POLICY_ENUM__SIMPLE)s.ScanFundamental(xC.zu);
			s.ConsumeSpaceChars();
		}
		else
		{
			// Both branches end by consuming spaces, so the caller continues from the same kind of
			// position either way.
			s.ConsumeSpaceChars();
		}
		return _t;
	}
}

// >MODIFICATION_TYPE_ENUM
public class MODIFICATION_TYPE_ENUM : ValreRex.ASLL.ARObjectBase
{
	protected MODIFICATION_TYPE_ENUM__SIMPLE m_Value;
	public MODIFICATION_TYPE_ENUM__SIMPLE Value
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

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		xh.oop.SetClass(null);

		this.WriteElement(sbXml, sTag, sType);
		sbXml.Write((char)0x0D, (char)0x0A);
		return;
	}

	internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Same estimate as above, but the type-name term here is 22, matching
		// MODIFICATION-TYPE-ENUM. Example: tag "AB" with a three-character S and no T gives
		// 5+2+5+24+5+0+22+12 = 75.
		int d = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 22 + 12;
		sbXml.EnsureStreamCapacity((uint)d);
		sbXml.Write('<');
		sbXml.Write(sTag);
		if (sType != "MODIFICATION-TYPE-ENUM")
		{
			sbXml.Write(" xsi:type=\"MODIFICATION-TYPE-ENUM\"");
		}
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(m_S);
			sbXml.Write('\"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write('\"');
		}
		sbXml.Write('>');
		// As in the first class, an int form of 2 or more writes no content.
		if ((int)m_Value < 2)
		{
			sbXml.WriteRawString(xC.zv[(int)m_Value]);
		}
		sbXml.WriteEndTag(sTag);
	}

	public static MODIFICATION_TYPE_ENUM FromXml(string sXml)
	{
		xh.oop.SetClass(null);

		using (XmlScanner _xs = new XmlScanner(sXml, "MODIFICATION-TYPE-ENUM", false))
		{
			bool _;
			return ScanElement(_xs, out _);
		}
	}

	/// <summary>
	/// Follows the same scan as the other int-valued classes. Only the argument passed to
	/// ScanFundamental and the result type differ.
	/// </summary>
	internal unsafe static MODIFICATION_TYPE_ENUM ScanElement(XmlScanner s, out bool bScanEndTag)
	{
		MODIFICATION_TYPE_ENUM _t = new MODIFICATION_TYPE_ENUM();
		bool bFoundS = false;
		bool bFoundT = false;
		while (true)
		{
			s.ConsumeSpaceChars();
			s.ValidateBufferLength(2);
			s.AttributeContext = "S";
			if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0053) // "S="
			{
				s.m_cchReadIndex += 2;
				if (bFoundS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_cchBufferLength);
				}
				_t.m_S = s.ScanString();
				bFoundS = true;
			}
			else
			{
				s.AttributeContext = "T";
				if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0054) // "T="
				{
					s.m_cchReadIndex += 2;
					if (bFoundT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_cchBufferLength);
					}
					_t.m_T = s.ScanString();
					bFoundT = true;
				}
				else
				{
					if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>' || ((*(s.m_pchBuffer + s.m_cchReadIndex) == '/') && (*(s.m_pchBuffer + s.m_cchReadIndex + 1) == '>')))
					{
						break;
					}
					s.SkipNextChar();
				}
			}
		}
		s.AttributeContext = null;
		bScanEndTag = true;
		if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>')
		{
			s.m_cchReadIndex++;
		}
		else
		{
			bScanEndTag = s.ScanEndElementTag();
		}
		if (bScanEndTag)
		{
			s.ConsumeSpaceChars();
			// The int from ScanFundamental is cast straight to MODIFICATION_TYPE_ENUM__SIMPLE with
			// no range check here.
			_t.m_Value = (MODIFICATION_TYPE_ENUM__SIMPLE)s.ScanFundamental(xC.zv);
			s.ConsumeSpaceChars();
		}
		else
		{
			s.ConsumeSpaceChars();
		}
		return _t;
	}
}

// >MONOTONY_ENUM
public partial class MONOTONY_ENUM : ValreRex.ASLL.ARObjectBase
{
	protected MONOTONY_ENUM__SIMPLE m_Value;
	public MONOTONY_ENUM__SIMPLE Value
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

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		xh.oop.SetClass(null);

		this.WriteElement(sbXml, sTag, sType);
		sbXml.Write((char)0x0D, (char)0x0A);
		return;
	}

	internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Here the type-name term is 13, matching MONOTONY-ENUM. Example: tag "Mono" with a
		// two-character T and no S gives 5+4+5+0+5+16+13+12 = 60.
		int d = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 13 + 12;
		sbXml.EnsureStreamCapacity((uint)d);
		sbXml.Write('<');
		sbXml.Write(sTag);
		if (sType != "MONOTONY-ENUM")
		{
			sbXml.Write(" xsi:type=\"MONOTONY-ENUM\"");
		}
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(m_S);
			sbXml.Write('\"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write('\"');
		}
		sbXml.Write('>');
		// This type writes content for int forms below 7; 7 or more leaves the element empty.
		if ((int)m_Value < 7)
		{
			sbXml.WriteRawString(xC.zw[(int)m_Value]);
		}
		sbXml.WriteEndTag(sTag);
	}

	public static MONOTONY_ENUM FromXml(string sXml)
	{
		xh.oop.SetClass(null);

		using (XmlScanner _xs = new XmlScanner(sXml, "MONOTONY-ENUM", false))
		{
			bool _;
			return ScanElement(_xs, out _);
		}
	}

	internal unsafe static MONOTONY_ENUM ScanElement(XmlScanner s, out bool bScanEndTag)
	{
		MONOTONY_ENUM _t = new MONOTONY_ENUM();
		bool bFoundS = false;
		bool bFoundT = false;
		while (true)
		{
			s.ConsumeSpaceChars();
			s.ValidateBufferLength(2);
			s.AttributeContext = "S";
			if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0053) // "S="
			{
				s.m_cchReadIndex += 2;
				if (bFoundS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_cchBufferLength);
				}
				_t.m_S = s.ScanString();
				bFoundS = true;
			}
			else
			{
				s.AttributeContext = "T";
				if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0054) // "T="
				{
					s.m_cchReadIndex += 2;
					if (bFoundT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_cchBufferLength);
					}
					_t.m_T = s.ScanString();
					bFoundT = true;
				}
				else
				{
					if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>' || ((*(s.m_pchBuffer + s.m_cchReadIndex) == '/') && (*(s.m_pchBuffer + s.m_cchReadIndex + 1) == '>')))
					{
						break;
					}
					s.SkipNextChar();
				}
			}
		}
		s.AttributeContext = null;
		bScanEndTag = true;
		if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>')
		{
			s.m_cchReadIndex++;
		}
		else
		{
			bScanEndTag = s.ScanEndElementTag();
		}
		if (bScanEndTag)
		{
			s.ConsumeSpaceChars();
			// The ScanFundamental result is cast to MONOTONY_ENUM__SIMPLE, just as the output side
			// indexes by the int form of m_Value.
			_t.m_Value = (MONOTONY_ENUM__SIMPLE)s.ScanFundamental(xC.zw);
			s.ConsumeSpaceChars();
		}
		else
		{
			s.ConsumeSpaceChars();
		}
		return _t;
	}
}

// >NMTOKENS_STRING
public partial class NMTOKENS_STRING : ValreRex.ASLL.ARObjectBase
{
	/// <summary>
	/// Text content of the element; null means WriteElement writes nothing between the tags.
	/// </summary>
	protected string m_Value;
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

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		xh.oop.SetClass(null);

		this.WriteElement(sbXml, sTag, sType);
		sbXml.Write((char)0x0D, (char)0x0A);
		return;
	}

	internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Here the type-name term is 15, matching NMTOKENS-STRING. The length of m_Value itself is
		// not part of this sum.
		int d = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 15 + 12;
		sbXml.EnsureStreamCapacity((uint)d);
		sbXml.Write('<');
		sbXml.Write(sTag);
		if (sType != "NMTOKENS-STRING")
		{
			sbXml.Write(" xsi:type=\"NMTOKENS-STRING\"");
		}
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(m_S);
			sbXml.Write('\"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write('\"');
		}
		sbXml.Write('>');
		// Unlike the int-valued classes, the content is escaped text and is skipped only when
		// null. An empty string therefore writes an empty element.
		if (m_Value != null)
		{
			sbXml.WriteEscaped(m_Value);
		}
		sbXml.WriteEndTag(sTag);
	}

	public static NMTOKENS_STRING FromXml(string sXml)
	{
		xh.oop.SetClass(null);

		using (XmlScanner _xs = new XmlScanner(sXml, "NMTOKENS-STRING", false))
		{
			bool _;
			return ScanElement(_xs, out _);
		}
	}

	internal unsafe static NMTOKENS_STRING ScanElement(XmlScanner s, out bool bScanEndTag)
	{
		NMTOKENS_STRING _t = new NMTOKENS_STRING();
		bool bFoundS = false;
		bool bFoundT = false;
		while (true)
		{
			s.ConsumeSpaceChars();
			s.ValidateBufferLength(2);
			s.AttributeContext = "S";
			if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0053) // "S="
			{
				s.m_cchReadIndex += 2;
				if (bFoundS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_cchBufferLength);
				}
				_t.m_S = s.ScanString();
				bFoundS = true;
			}
			else
			{
				s.AttributeContext = "T";
				if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0054) // "T="
				{
					s.m_cchReadIndex += 2;
					if (bFoundT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_cchBufferLength);
					}
					_t.m_T = s.ScanString();
					bFoundT = true;
				}
				else
				{
					if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>' || ((*(s.m_pchBuffer + s.m_cchReadIndex) == '/') && (*(s.m_pchBuffer + s.m_cchReadIndex + 1) == '>')))
					{
						break;
					}
					s.SkipNextChar();
				}
			}
		}
		s.AttributeContext = null;
		bScanEndTag = true;
		if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>')
		{
			s.m_cchReadIndex++;
		}
		else
		{
			bScanEndTag = s.ScanEndElementTag();
		}
		if (bScanEndTag)
		{
			// The value is built by joining the text from ScanToEndElementTag with the result of
			// ReadSpaceOrContent. Unlike the int-valued branch, no spaces are consumed before the
			// content is read.
			string rest = s.ScanToEndElementTag();
			_t.m_Value = rest + s.ReadSpaceOrContent();
			s.ConsumeSpaceChars();
		}
		else
		{
			// For />, m_Value stays null, which WriteElement then writes as an empty element.
			s.ConsumeSpaceChars();
		}
		return _t;
	}
}

// >NATIVE_DECLARATION_STRING
public partial class NATIVE_DECLARATION_STRING : ValreRex.ASLL.ARObjectBase
{
	protected string m_Value;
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

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		xh.oop.SetClass(null);

		this.WriteElement(sbXml, sTag, sType);
		sbXml.Write((char)0x0D, (char)0x0A);
		return;
	}

	internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Here the type-name term is 25, matching NATIVE-DECLARATION-STRING. As in
		// NMTOKENS_STRING, the content length is not counted.
		int d = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 25 + 12;
		sbXml.EnsureStreamCapacity((uint)d);
		sbXml.Write('<');
		sbXml.Write(sTag);
		if (sType != "NATIVE-DECLARATION-STRING")
		{
			sbXml.Write(" xsi:type=\"NATIVE-DECLARATION-STRING\"");
		}
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(m_S);
			sbXml.Write('\"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write('\"');
		}
		sbXml.Write('>');
		// Content is written escaped only when non-null, the same rule as in NMTOKENS_STRING.
		if (m_Value != null)
		{
			sbXml.WriteEscaped(m_Value);
		}
		sbXml.WriteEndTag(sTag);
	}

	public static NATIVE_DECLARATION_STRING FromXml(string sXml)
	{
		xh.oop.SetClass(null);

		// The scanner expects NATIVE-DECLARATION-STRING as the element name. The flag from
		// ScanElement is dropped, just as in the other FromXml methods.
		using (XmlScanner _xs = new XmlScanner(sXml, "NATIVE-DECLARATION-STRING", false))
		{
			bool _;
			return ScanElement(_xs, out _);
		}
	}

	internal unsafe static NATIVE_DECLARATION_STRING ScanElement(XmlScanner s, out bool bScanEndTag)
	{
		NATIVE_DECLARATION_STRING _t = new NATIVE_DECLARATION_STRING();
		bool bFoundS = false;
		bool bFoundT = false;
		while (true)
		{
			s.ConsumeSpaceChars();
			s.ValidateBufferLength(2);
			s.AttributeContext = "S";
			if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0053) // "S="
			{
				s.m_cchReadIndex += 2;
				if (bFoundS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_cchBufferLength);
				}
				_t.m_S = s.ScanString();
				bFoundS = true;
			}
			else
			{
				s.AttributeContext = "T";
				if (*(uint*)(s.m_pchBuffer + s.m_cchReadIndex) == 0x003d0054) // "T="
				{
					s.m_cchReadIndex += 2;
					if (bFoundT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_cchBufferLength);
					}
					_t.m_T = s.ScanString();
					bFoundT = true;
				}
				else
				{
					if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>' || ((*(s.m_pchBuffer + s.m_cchReadIndex) == '/') && (*(s.m_pchBuffer + s.m_cchReadIndex + 1) == '>')))
					{
						break;
					}
					s.SkipNextChar();
				}
			}
		}
		s.AttributeContext = null;
		bScanEndTag = true;
		if (*(s.m_pchBuffer + s.m_cchReadIndex) == '>')
		{
			s.m_cchReadIndex++;
		}
		else
		{
			bScanEndTag = s.ScanEndElementTag();
		}
		if (bScanEndTag)
		{
			// Same content rule as NMTOKENS_STRING: the two scanner results are joined without
			// trimming, so spaces inside the content are kept.
			string rest = s.ScanToEndElementTag();
			_t.m_Value = rest + s.ReadSpaceOrContent();
			s.ConsumeSpaceChars();
		}
		else
		{
			s.ConsumeSpaceChars();
		}
		return _t;
	}
}




} // namespace ValreRex.ASLL
