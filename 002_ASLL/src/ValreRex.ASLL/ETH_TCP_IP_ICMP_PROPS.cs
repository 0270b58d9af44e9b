/*
 * Converts an ICMP settings element between objects and XML text. ToXml and ToXmlCore write a
 * start tag with optional S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag. FromXml reads the same layout with a scanner: it loops over attributes until
 * the start tag closes, then tries each child element once, in that same fixed order. The
 * scanner's position s.i and its expected-tag stack are shared with each child type's FromXml,
 * which must leave s.i just past its own content so that this method can match the child's end
 * tag. Fields such as m_S, m_SHORT_NAME and m_DESC are not declared here and come from the base
 * class.
 */
using ASTreeScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_TCP_IP_ICMP_PROPS;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;



	/// <summary>
	/// Instances of this metaclass describe settings of a specific ICMP implementation.
	/// </summary>
	public class ETH_TCP_IP_ICMP_PROPS: ARIdentifiable
	{
		#region =========================================== プロパティ

		/// <summary>
		/// Optional child. When null, ToXmlCore writes no SHORT-NAME-FRAGMENTS element, and FromXml
		/// leaves it null when that element is absent.
		/// </summary>
		protected ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{ return m_SHORT_NAME_FRAGMENTS; }
			set
			{ m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// Optional child, written and read between ANNOTATIONS and ICMP-V-4-PROPS. It stays null
		/// when absent.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{ return m_VARIATION_POINT; }
			set
			{ m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Optional child. It is the second-to-last child in both ToXmlCore and FromXml.
		/// </summary>
		protected TCP_IP_ICMPV_4_PROPS m_ICMP_V_4_PROPS;
		public TCP_IP_ICMPV_4_PROPS ICMP_V_4_PROPS
		{
			get
			{ return m_ICMP_V_4_PROPS; }
			set
			{ m_ICMP_V_4_PROPS = value; }
		}

		/// <summary>
		/// Optional child. It is the last child in both ToXmlCore and FromXml.
		/// </summary>
		protected TCP_IP_ICMPV_6_PROPS m_ICMP_V_6_PROPS;
		public TCP_IP_ICMPV_6_PROPS ICMP_V_6_PROPS
		{
			get
			{ return m_ICMP_V_6_PROPS; }
			set
			{ m_ICMP_V_6_PROPS = value; }
		}

		#endregion

		#region =========================================== XML出力

		/// <summary>
		/// XMLを生成する。
		/// </summary>
		/// <param name="sbXml">XMLの格納先。</param>
		/// <param name="sTag">タグ名。</param>
		/// <param name="sType">XSIタイプ。</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			// ToXmlCore writes no trailing line break of its own, so only this public entry point
			// ends the element with CRLF.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// XMLを生成する。
		/// </summary>
		/// <param name="sbXml">XMLの格納先。</param>
		/// <param name="sTag">タグ名。</param>
		/// <param name="sType">XSIタイプ。</param>
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{

			// Capacity estimate: the tag length, plus 8 per character of each non-null attribute,
			// plus fixed amounts. For example, with sTag "ETH-TCP-IP-ICMP-PROPS" (21 chars) and
			// all three attributes null, this gives 5+21+5+5+8+21+12 = 77. Children are not
			// counted; they are appended afterwards by their own ToXml.
			int iNeedCapa = 5 + sTag.Length
				+ 5 + (m_S == null ? 0 : m_S.Length * 8)
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
				+ 21 + 12;
			sbXml.EnsureCapacity((uint)iNeedCapa);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type expected by the caller differs
			// from this element's own type name. A caller that passes the matching type gets a
			// bare tag.
			if (sType != "ETH-TCP-IP-ICMP-PROPS")
			{
				sbXml.Append(" xsi:type=\"ETH-TCP-IP-ICMP-PROPS\"");
			}
			// Each attribute is written only when its field is non-null; an empty string still
			// produces an empty quoted value. Values go through AppendEscaped, while the fixed
			// attribute names are appended as they are.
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
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order that FromXml tries them. Reordering here
			// without changing FromXml would produce XML whose out-of-place children are not
			// picked up on reading. SHORT-NAME is the only child FromXml requires.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ICMP_V_4_PROPS != null)
			{
				m_ICMP_V_4_PROPS.ToXml(sbXml, "ICMP-V-4-PROPS", "TCP-IP-ICMPV-4-PROPS");
			}
			if (m_ICMP_V_6_PROPS != null)
			{
				m_ICMP_V_6_PROPS.ToXml(sbXml, "ICMP-V-6-PROPS", "TCP-IP-ICMPV-6-PROPS");
			}
			// Closes the element with the same tag name the caller supplied for the start tag.
			sbXml.AppendEndTag(sTag);
		}

		#endregion

		#region =========================================== XML入力

		/// <summary>
		/// XMLを読み込む。
		/// </summary>
		/// <param name="sXml">対象XML。</param>
		/// <returns>ETH_TCP_IP_ICMP_PROPSオブジェクト</returns>
		public static ETH_TCP_IP_ICMP_PROPS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is built over the whole string with the root element name. The using
			// block disposes it whether parsing returns or throws.
			using (ASTreeScanner s = new ASTreeScanner(sXml, "ETH-TCP-IP-ICMP-PROPS", false))
			{
				bool bScanEndTag;
				// The end-tag flag from the inner parse is not used here.
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// XMLを読み込む。
		/// </summary>
		/// <param name="s">XMLスキャナ。</param>
		/// <param name="bScanEndTag">true: 終了タグの読み込みが必要, false: 空要素タグ</param>
		/// <returns>ETH_TCP_IP_ICMP_PROPSオブジェクト</returns>
		internal static unsafe ETH_TCP_IP_ICMP_PROPS FromXml(ASTreeScanner s, out bool bScanEndTag)
		{
			// Starts with every field null; each one is filled only if its attribute or element is
			// found below.
			ETH_TCP_IP_ICMP_PROPS m = new ETH_TCP_IP_ICMP_PROPS();
			// These flags detect a repeated attribute so that the second occurrence throws instead
			// of silently overwriting the first.
			bool bHas_S = false;
			bool bHas_T = false;
			bool bHas_UUID = false;
			//--------------------
			// 共通属性の解析
			//--------------------
			for (; ; )
			{
				s.EnsureMoreChars();
				// Five characters are requested because the longest test below reads five
				// characters at s.i, for the UUID attribute name plus its separator.
				s.NeedMoreChars(5);
				s.Tagname = "S";
				// Compares the next two UTF-16 characters in one 32-bit read against the S
				// attribute name and its separator. On a match, s.i moves past both, and
				// ReadAttrValue reads the quoted value.
				if (*(uint*)(s.pS + s.i) == 0x003D0053U)
				{
					s.i += 2;
					if (bHas_S)
					{
						// A second S attribute on the same tag is rejected, with the scanner's
						// current location in the exception.
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Where);
					}
					m.m_S = s.ReadAttrValue();
					bHas_S = true;
				}
				else
				{
					s.Tagname = "T";
					// Same two-character test as for S, applied to the T attribute.
					if (*(uint*)(s.pS + s.i) == 0x003D0054U)
					{
						s.i += 2;
						if (bHas_T)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.Where);
						}
						m.m_T = s.ReadAttrValue();
						bHas_T = true;
					}
					else
					{
						s.Tagname = "UUID";
						// Checks the first character alone, then four characters in one 64-bit
						// read, then the fifth. On a match, s.i advances by 5 past the name and
						// separator.
						if (*(ushort*)(s.pS + s.i) == 0x0055 && *(long*)(s.pS + s.i) == 0x0044004900550055L && *(ushort*)(s.pS + s.i + 4) == 0x3D)
						{
							s.i += 5;
							if (bHas_UUID)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Where);
							}
							m.m_UUID = s.ReadAttrValue();
							bHas_UUID = true;
						}
						else if (*(ushort*)(s.pS + s.i) == '>' || (*(ushort*)(s.pS + s.i) == '/' && *(ushort*)(s.pS + s.i + 1) == '>'))
						{
							break;
						}
						else
						{
							// Anything else at this position is passed to Skip0 and the loop
							// continues, so other attributes do not end attribute parsing.
							s.Skip0();
						}
					}
				}
			}

			#region 非終端タグの開始と終了

			// Tagname is set to each candidate attribute name before each test and is cleared once
			// the start tag is fully read.
			s.Tagname = null;
			bScanEndTag = true;
			// A plain '>' means content follows; it is consumed here and the flag stays true.
			// Otherwise ChkEndOfStartTag sets the flag.
			if (*(ushort*)(s.pS + s.i) == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ChkEndOfStartTag();
			}

			#endregion
			// For an empty element, all child parsing is skipped and every child stays null. This
			// includes SHORT-NAME, so no MissingElement error is raised in that case.
			if (bScanEndTag)
			{
				//--------------------
				// 共通サブタグ要素の解析
				//--------------------
				// SHORT-NAME
				s.EnsureMoreChars();
				// Pushes the expected child name onto the scanner's stack. The matching decrement
				// after the block keeps the depth balanced on every path that does not throw.
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "SHORT-NAME";
				// Twelve characters cover the 11-character opening "<SHORT-NAME" plus one
				// character after it. The test then reads those characters in 16-, 32- and 64-bit
				// chunks.
				s.NeedMoreChars(12);
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x53 && *(long*)(s.pS + s.i + 1) == 0x0052004F00480053L && *(long*)(s.pS + s.i + 5) == 0x0041004E002D0054L && *(uint*)(s.pS + s.i + 9) == 0x0045004DU && s.SpareL(11))
				{
					s.i += 11;
					bool bScanEndTag_SHORT_NAME;
					// The child parser reads the child's attributes and content. Its flag reports
					// whether a separate end tag follows or the child was an empty element.
					m.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag_SHORT_NAME);
					if (bScanEndTag_SHORT_NAME)
					{
						// 終了タグ / SHORT-NAME
						s.NeedMoreChars(13);
						// The closing "</SHORT-NAME" is 12 characters, and 13 are requested so the
						// following character can be checked. Any mismatch in the chunks throws
						// via ThrowXmlScanException.
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x0052004F00480053L || *(long*)(s.pS + s.i + 6) != 0x0041004E002D0054L || *(uint*)(s.pS + s.i + 10) != 0x0045004DU)
						{
							s.ThrowXmlScanException("SHORT-NAME");
						}
						s.i += 12;
						// After the end-tag name, a '>' is consumed directly; any other character
						// is handed to ReadUpTo__ExpectEndTagChar.
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence is an error. Every other child
					// block below simply leaves its field null and moves on.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Where);
				}
				s.iExpectedTagDepth--;
				// SHORT-NAME-FRAGMENTS
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "SHORT-NAME-FRAGMENTS";
				s.NeedMoreChars(22);
				// This test has the same first chunks as the SHORT-NAME test, extended to the
				// 21-character "<SHORT-NAME-FRAGMENTS".
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x53 && *(long*)(s.pS + s.i + 1) == 0x0052004F00480053L && *(long*)(s.pS + s.i + 5) == 0x0041004E002D0054L && *(long*)(s.pS + s.i + 9) == 0x0046002D0045004DL && *(long*)(s.pS + s.i + 13) == 0x004D004700410052L && *(long*)(s.pS + s.i + 17) == 0x00530054004E0045L && s.SpareL(21))
				{
					s.i += 21;
					bool bScanEndTag_SHORT_NAME_FRAGMENTS;
					m.m_SHORT_NAME_FRAGMENTS = ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag_SHORT_NAME_FRAGMENTS);
					if (bScanEndTag_SHORT_NAME_FRAGMENTS)
					{
						// 終了タグ / SHORT-NAME-FRAGMENTS
						s.NeedMoreChars(23);
						// The closing form is 22 characters ("</" plus 20), so s.i advances by 22
						// before the final '>' check.
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x0052004F00480053L || *(long*)(s.pS + s.i + 6) != 0x0041004E002D0054L || *(long*)(s.pS + s.i + 10) != 0x0046002D0045004DL || *(long*)(s.pS + s.i + 14) != 0x004D004700410052L || *(long*)(s.pS + s.i + 18) != 0x00530054004E0045L)
						{
							s.ThrowXmlScanException("SHORT-NAME-FRAGMENTS");
						}
						s.i += 22;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// LONG-NAME
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "LONG-NAME";
				s.NeedMoreChars(11);
				// Optional. The opening "<LONG-NAME" is 10 characters; 11 are requested for the
				// trailing character.
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x4C && *(long*)(s.pS + s.i + 1) == 0x0047004E004F004CL && *(long*)(s.pS + s.i + 5) == 0x004D0041004E002DL && *(ushort*)(s.pS + s.i + 9) == 0x45 && s.SpareL(10))
				{
					s.i += 10;
					bool bScanEndTag_LONG_NAME;
					m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag_LONG_NAME);
					if (bScanEndTag_LONG_NAME)
					{
						// 終了タグ / LONG-NAME
						s.NeedMoreChars(12);
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x0047004E004F004CL || *(long*)(s.pS + s.i + 6) != 0x004D0041004E002DL || *(ushort*)(s.pS + s.i + 10) != 0x45)
						{
							s.ThrowXmlScanException("LONG-NAME");
						}
						s.i += 11;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// DESC
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "DESC";
				s.NeedMoreChars(6);
				// Optional. The opening "<DESC" is 5 characters, matched with one 16-bit read and
				// one 64-bit read.
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x44 && *(long*)(s.pS + s.i + 1) == 0x0043005300450044L && s.SpareL(5))
				{
					s.i += 5;
					bool bScanEndTag_DESC;
					m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag_DESC);
					if (bScanEndTag_DESC)
					{
						// 終了タグ / DESC
						s.NeedMoreChars(7);
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x0043005300450044L)
						{
							s.ThrowXmlScanException("DESC");
						}
						s.i += 6;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// CATEGORY
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "CATEGORY";
				s.NeedMoreChars(10);
				// Optional. The opening "<CATEGORY" is 9 characters, so s.i advances by 9 on a
				// match.
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x43 && *(long*)(s.pS + s.i + 1) == 0x0045005400410043L && *(long*)(s.pS + s.i + 5) == 0x00590052004F0047L && s.SpareL(9))
				{
					s.i += 9;
					bool bScanEndTag_CATEGORY;
					m.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag_CATEGORY);
					if (bScanEndTag_CATEGORY)
					{
						// 終了タグ / CATEGORY
						s.NeedMoreChars(11);
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x0045005400410043L || *(long*)(s.pS + s.i + 6) != 0x00590052004F0047L)
						{
							s.ThrowXmlScanException("CATEGORY");
						}
						s.i += 10;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// ADMIN-DATA
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "ADMIN-DATA";
				s.NeedMoreChars(12);
				// Optional. The opening "<ADMIN-DATA" is 11 characters; its content is parsed by
				// ADMIN_DATA.FromXml.
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x41 && *(long*)(s.pS + s.i + 1) == 0x0049004D00440041L && *(long*)(s.pS + s.i + 5) == 0x00410044002D004EL && *(uint*)(s.pS + s.i + 9) == 0x00410054U && s.SpareL(11))
				{
					s.i += 11;
					bool bScanEndTag_ADMIN_DATA;
					m.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanEndTag_ADMIN_DATA);
					if (bScanEndTag_ADMIN_DATA)
					{
						// 終了タグ / ADMIN-DATA
						s.NeedMoreChars(13);
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x0049004D00440041L || *(long*)(s.pS + s.i + 6) != 0x00410044002D004EL || *(uint*)(s.pS + s.i + 10) != 0x00410054U)
						{
							s.ThrowXmlScanException("ADMIN-DATA");
						}
						s.i += 12;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// INTRODUCTION
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "INTRODUCTION";
				s.NeedMoreChars(14);
				// Optional. The opening "<INTRODUCTION" is 13 characters; its content is parsed as
				// a DOCUMENTATION_BLOCK.
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x49 && *(long*)(s.pS + s.i + 1) == 0x00520054004E0049L && *(long*)(s.pS + s.i + 5) == 0x004300550044004FL && *(long*)(s.pS + s.i + 9) == 0x004E004F00490054L && s.SpareL(13))
				{
					s.i += 13;
					bool bScanEndTag_INTRODUCTION;
					m.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag_INTRODUCTION);
					if (bScanEndTag_INTRODUCTION)
					{
						// 終了タグ / INTRODUCTION
						s.NeedMoreChars(15);
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x00520054004E0049L || *(long*)(s.pS + s.i + 6) != 0x004300550044004FL || *(long*)(s.pS + s.i + 10) != 0x004E004F00490054L)
						{
							s.ThrowXmlScanException("INTRODUCTION");
						}
						s.i += 14;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// ANNOTATIONS
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "ANNOTATIONS";
				s.NeedMoreChars(13);
				// Optional. The opening "<ANNOTATIONS" is 12 characters, checked in 64-, 64-, 32-
				// and 16-bit pieces.
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x41 && *(long*)(s.pS + s.i + 1) == 0x004F004E004E0041L && *(long*)(s.pS + s.i + 5) == 0x0049005400410054L && *(uint*)(s.pS + s.i + 9) == 0x004E004FU && *(ushort*)(s.pS + s.i + 11) == 0x53 && s.SpareL(12))
				{
					s.i += 12;
					bool bScanEndTag_ANNOTATIONS;
					m.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanEndTag_ANNOTATIONS);
					if (bScanEndTag_ANNOTATIONS)
					{
						// 終了タグ / ANNOTATIONS
						s.NeedMoreChars(14);
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x004F004E004E0041L || *(long*)(s.pS + s.i + 6) != 0x0049005400410054L || *(uint*)(s.pS + s.i + 10) != 0x004E004FU || *(ushort*)(s.pS + s.i + 12) != 0x53)
						{
							s.ThrowXmlScanException("ANNOTATIONS");
						}
						s.i += 13;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// VARIATION-POINT
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "VARIATION-POINT";
				s.NeedMoreChars(17);
				// Optional. The opening "<VARIATION-POINT" is 16 characters, so s.i advances by 16
				// on a match.
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x56 && *(long*)(s.pS + s.i + 1) == 0x0049005200410056L && *(long*)(s.pS + s.i + 5) == 0x004F004900540041L && *(long*)(s.pS + s.i + 9) == 0x004F0050002D004EL && *(uint*)(s.pS + s.i + 13) == 0x004E0049U && *(ushort*)(s.pS + s.i + 15) == 0x54 && s.SpareL(16))
				{
					s.i += 16;
					bool bScanEndTag_VARIATION_POINT;
					m.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag_VARIATION_POINT);
					if (bScanEndTag_VARIATION_POINT)
					{
						// 終了タグ / VARIATION-POINT
						s.NeedMoreChars(18);
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x0049005200410056L || *(long*)(s.pS + s.i + 6) != 0x004F004900540041L || *(long*)(s.pS + s.i + 10) != 0x004F0050002D004EL || *(uint*)(s.pS + s.i + 14) != 0x004E0049U || *(ushort*)(s.pS + s.i + 16) != 0x54)
						{
							s.ThrowXmlScanException("VARIATION-POINT");
						}
						s.i += 17;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// ICMP-V-4-PROPS
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "ICMP-V-4-PROPS";
				s.NeedMoreChars(16);
				// This test shares every chunk with the ICMP-V-6-PROPS test below except the
				// 64-bit read at offset 5, which is what tells the two elements apart.
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x49 && *(long*)(s.pS + s.i + 1) == 0x0050004D00430049L && *(long*)(s.pS + s.i + 5) == 0x0034002D0056002DL && *(long*)(s.pS + s.i + 9) == 0x004F00520050002DL && *(uint*)(s.pS + s.i + 13) == 0x00530050U && s.SpareL(15))
				{
					s.i += 15;
					bool bScanEndTag_ICMP_V_4_PROPS;
					m.m_ICMP_V_4_PROPS = TCP_IP_ICMPV_4_PROPS.FromXml(s, out bScanEndTag_ICMP_V_4_PROPS);
					if (bScanEndTag_ICMP_V_4_PROPS)
					{
						// 終了タグ / ICMP-V-4-PROPS
						s.NeedMoreChars(17);
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x0050004D00430049L || *(long*)(s.pS + s.i + 6) != 0x0034002D0056002DL || *(long*)(s.pS + s.i + 10) != 0x004F00520050002DL || *(uint*)(s.pS + s.i + 14) != 0x00530050U)
						{
							s.ThrowXmlScanException("ICMP-V-4-PROPS");
						}
						s.i += 16;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// ICMP-V-6-PROPS
				s.EnsureMoreChars();
				s.iExpectedTagDepth++;
				s.asExpectedTag[s.iExpectedTagDepth] = "ICMP-V-6-PROPS";
				s.NeedMoreChars(16);
				// Optional, and tried only after the ICMP-V-4-PROPS slot. If this element appears
				// before its IPv4 sibling, its own slot has already been passed when it is
				// reached.
				if (*(ushort*)(s.pS + s.i) == 0x3C && *(ushort*)(s.pS + s.i + 1) == 0x49 && *(long*)(s.pS + s.i + 1) == 0x0050004D00430049L && *(long*)(s.pS + s.i + 5) == 0x0036002D0056002DL && *(long*)(s.pS + s.i + 9) == 0x004F00520050002DL && *(uint*)(s.pS + s.i + 13) == 0x00530050U && s.SpareL(15))
				{
					s.i += 15;
					bool bScanEndTag_ICMP_V_6_PROPS;
					m.m_ICMP_V_6_PROPS = TCP_IP_ICMPV_6_PROPS.FromXml(s, out bScanEndTag_ICMP_V_6_PROPS);
					if (bScanEndTag_ICMP_V_6_PROPS)
					{
						// 終了タグ / ICMP-V-6-PROPS
						s.NeedMoreChars(17);
						if (*(uint*)(s.pS + s.i) != 0x002F003CU || *(long*)(s.pS + s.i + 2) != 0x0050004D00430049L || *(long*)(s.pS + s.i + 6) != 0x0036002D0056002DL || *(long*)(s.pS + s.i + 10) != 0x004F00520050002DL || *(uint*)(s.pS + s.i + 14) != 0x00530050U)
						{
							s.ThrowXmlScanException("ICMP-V-6-PROPS");
						}
						s.i += 16;
						if (*(ushort*)(s.pS + s.i) == '>')
						{
							s.i++;
						}
						else
						{
							s.ReadUpTo__ExpectEndTagChar();
						}
					}
				}
				s.iExpectedTagDepth--;
				// After the last child slot, s.i is left where this element's end tag should
				// start. Matching that end tag is left to the caller, just as this method matches
				// the end tags of its own children.
				s.EnsureMoreChars();
			}
			else
			{
				// For an empty element, only the buffer is refilled before returning the object
				// with its attribute values alone.
				s.EnsureMoreChars();
			}
			//--------------------
			// 戻る
			//--------------------
			return m;
		}

		#endregion
	}
}
