/*
 * Maps a COMPONENT-SEPARATION XML element to and from an object that holds four optional child
 * values plus the m_S and m_T attribute strings. ToXml writes the start tag with its attributes,
 * then each non-null child in a fixed order, then the end tag. FromXml reads the attributes in a
 * loop, then tries each child element once, in that same order, so a child that appears out of
 * order is not picked up by these checks. Both public entry points call
 * VToolbox.INSTANCE.require() before any other work. The parser moves a shared scanner cursor
 * forward, and the caller continues from where it stops.
 */
using ValreRex.Xml.Dialects.File_COMPONENT_SEPARATION;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ValreRex.ASLL
{
	public partial class COMPONENT_SEPARATION : ARObjectBase
	{
		/// <summary>
		/// INTRODUCTION
		/// </summary>
		protected DOCUMENTATION_BLOCK m_INTRODUCTION = null;

		/// <summary>
		/// VARIATION-POINT
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;

		/// <summary>
		/// MAPPING-SCOPE
		/// </summary>
		protected MAPPING_SCOPE_ENUM m_MAPPING_SCOPE = null;

		/// <summary>
		/// SEPARATED-COMPONENT-IREFS
		/// </summary>
		protected COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS m_SEPARATED_COMPONENT_IREFS = null;

		/// <summary>
		/// INTRODUCTION
		/// </summary>
		public DOCUMENTATION_BLOCK INTRODUCTION
		{
			get
			{
				return m_INTRODUCTION;
			}

			set
			{
				m_INTRODUCTION = value;
			}
		}

		/// <summary>
		/// VARIATION-POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}

			set
			{
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// MAPPING-SCOPE
		/// </summary>
		public MAPPING_SCOPE_ENUM MAPPING_SCOPE
		{
			get
			{
				return m_MAPPING_SCOPE;
			}

			set
			{
				m_MAPPING_SCOPE = value;
			}
		}

		/// <summary>
		/// SEPARATED-COMPONENT-IREFS
		/// </summary>
		public COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS SEPARATED_COMPONENT_IREFS
		{
			get
			{
				return m_SEPARATED_COMPONENT_IREFS;
			}

			set
			{
				m_SEPARATED_COMPONENT_IREFS = value;
			}
		}

		/// <summary>
		/// Writes the XMLData Stream of ValreRex.ASLL.COMPONENT_SEPARATION
		/// </summary>
		/// <param name="sbXml">Return XMLString</param>
		/// <param name="sTag"><![CDATA[XML Tag]]></param>
		/// <param name="sType"><![CDATA[Type in XMLTag]]></param>
		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs the toolbox require step, writes the element through __ToXml, then ends the
			// line with CRLF; __ToXml itself does neither.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint for the chunk about to be written: 5 per frame of the tag and of each
			// attribute, each attribute string counted at 8 per character (Length << 3), plus 32
			// fixed. Example: tag "COMPONENT-SEPARATION" (20 characters), m_S "ab" and m_T null
			// give 5+20+5+16+5+0+20+12 = 83.
			int offset =
				5 + sTag.Length + 
				5 + (m_S != null ? (m_S.Length << 3) : 0)+ 
				5 + (m_T != null ? (m_T.Length << 3) : 0)+ 
				20 + 
				12;
			sbXml.CapacityNextChunk((uint)offset);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when sType differs from the element's own type name;
			// passing "COMPONENT-SEPARATION" omits it.
			if (sType != "COMPONENT-SEPARATION")
			{
				sbXml.Append(" xsi:type=\"COMPONENT-SEPARATION\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				// Attribute values go through AppendEscaped because they are arbitrary strings;
				// the fixed names and quotes use plain Append.
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// Each child is skipped when null, and FromXml expects exactly this order, so a change
			// to the order on one side must be made on the other as well.
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_MAPPING_SCOPE != null)
			{
				m_MAPPING_SCOPE.ToXml(sbXml, "MAPPING-SCOPE", "MAPPING-SCOPE-ENUM");
			}
			if (m_SEPARATED_COMPONENT_IREFS != null)
			{
				// This child's ToXml takes only the tag, with no type argument, unlike the three
				// above.
				m_SEPARATED_COMPONENT_IREFS.ToXml(sbXml, "SEPARATED-COMPONENT-IREFS");
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Reads the XMLData Stream of ValreRex.ASLL.COMPONENT_SEPARATION
		/// </summary>
		/// <param name="sXml">XML from stream reader</param>
		public static COMPONENT_SEPARATION FromXml(string sXml)
		{
			// The scanner is opened over the whole string with COMPONENT-SEPARATION as its root
			// name; bScanEndTag is discarded, and the using block disposes the scanner once the
			// object is built.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMPONENT-SEPARATION", false))
			{
				return FromXml(s, out _);
			}
		}

		/// <summary>
		/// Starts with the cursor just past the element name, as the child blocks below leave it,
		/// and returns bScanEndTag true when content followed the start tag; in that case the
		/// caller consumes this element's end tag.
		/// </summary>
		unsafe internal static COMPONENT_SEPARATION FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COMPONENT_SEPARATION _this = new COMPONENT_SEPARATION();
			// These flags make a second S or T attribute throw AttribOverflow instead of
			// overwriting the first value.
			bool __S__ = false;
			bool __T__ = false;
			while (true)
			{
				s.__SkipWSCmntPiS();
				// ReadNT(2) comes before the 4-byte read that tests the next two characters at
				// once against the S attribute marker; on a match those 2 characters are skipped
				// and ReadAString reads the value.
				s.ReadNT(2); s.sAttrbName = "S";
				if (*(uint*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3D0053)
				{
					s.iIdxCurChar += 2;
					if (__S__) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttribOverflow, "S", s.iLineNo);
					_this.m_S = s.ReadAString();
					__S__ = true;
					continue;
				}
				s.sAttrbName = "T";
				if (*(uint*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3D0054)
				{
					s.iIdxCurChar += 2;
					if (__T__) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttribOverflow, "T", s.iLineNo);
					_this.m_T = s.ReadAString();
					__T__ = true;
					continue;
				}
				// The loop ends only on one of the two closing forms tested here; any other
				// character that does not start S or T goes to __AssertValidCurrentByte.
				if (*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3E || *(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x2F && *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar+1)) == 0x3E) break;
				s.__AssertValidCurrentByte();
			}
			s.sAttrbName = null;
		
			// If the start tag closed normally, one character is consumed and content follows;
			// otherwise ReadTag decides, and when it returns false every child field stays null.
			if (bScanEndTag = (*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3E))
			{
				s.iIdxCurChar++;
			}
			else
			{
				bScanEndTag = s.ReadTag();
			}
		
			if(bScanEndTag)
			{
				// Each child follows one pattern: push its name into sETName at the incremented
				// iTagStackTop, match its start tag, parse it, consume its end tag if the child
				// reported content, then pop. The push and pop happen even when the child is
				// absent.
				s.__SkipWSCmntPiS();
				s.iTagStackTop++;
				s.sETName[s.iTagStackTop] = "INTRODUCTION";
				s.ReadNT(14);
				// '<INTRODUCTION' is 13 characters, hence ReadNT(14) and the skip of 13. The two
				// ushort tests reject most other tags cheaply. Three 8-byte reads then cover the
				// 12 name characters; each is XOR-ed with its expected block and the results are
				// OR-ed, so one zero test proves that all of them match. CheckEndTagAhead(13) must
				// also pass.
				if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3C
				&& *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) == 0x49
				&& (   *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) ^ 0x00520054004E0049L
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 5)) ^ 0x004300550044004FL
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 9)) ^ 0x004E004F00490054L
					) == 0 && s.CheckEndTagAhead(13))
				{
					s.iIdxCurChar += 13;
					_this.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool __tagName);
					// __tagName true means the child had content, so its end tag is still in the
					// input and is handled here. ReadNT(15) comes before a compare over the 14
					// characters of '</INTRODUCTION'. The cursor then moves 14, and the next
					// character is either skipped directly or ReadNonSpace is called.
					if(__tagName)
					{
						s.ReadNT(15);
						// The first uint covers the two leading characters of the end tag, so the
						// name blocks sit one position later than in the start-tag match (offsets
						// 2, 6, 10 instead of 1, 5, 9).
						if(( *(uint*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) ^ 0x2F003C
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 2)) ^ 0x00520054004E0049L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 6)) ^ 0x004300550044004FL
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 10)) ^ 0x004E004F00490054L
						) != 0) 
						{
							s.ReportCErrorUnexpectedETag("INTRODUCTION");
						}
						s.iIdxCurChar += 14;
						if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3E)
						{
							s.iIdxCurChar++;
						}
						else
						{
							s.ReadNonSpace();
						}
					}
				}
				s.iTagStackTop--;
				s.__SkipWSCmntPiS();
				s.iTagStackTop++;
				s.sETName[s.iTagStackTop] = "VARIATION-POINT";
				s.ReadNT(17);
				// VARIATION-POINT has 15 characters: three longs cover 12 of them and a uint and a
				// ushort cover the last 3, giving 16 with the leading character, which matches the
				// skip of 16.
				if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3C
				&& *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) == 0x56
				&& (   *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) ^ 0x0049005200410056L
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 5)) ^ 0x004F004900540041L
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 9)) ^ 0x004F0050002D004EL
					| *(uint*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 13)) ^ 0x4E0049
					| *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 15)) ^ 0x54
					) == 0 && s.CheckEndTagAhead(16))
				{
					s.iIdxCurChar += 16;
					_this.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool __tagName);
					if(__tagName)
					{
						s.ReadNT(18);
						if(( *(uint*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) ^ 0x2F003C
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 2)) ^ 0x0049005200410056L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 6)) ^ 0x004F004900540041L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 10)) ^ 0x004F0050002D004EL
						| *(uint*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 14)) ^ 0x4E0049
						| *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 16)) ^ 0x54
						) != 0) 
						{
							s.ReportCErrorUnexpectedETag("VARIATION-POINT");
						}
						s.iIdxCurChar += 17;
						if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3E)
						{
							s.iIdxCurChar++;
						}
						else
						{
							s.ReadNonSpace();
						}
					}
				}
				s.iTagStackTop--;
				s.__SkipWSCmntPiS();
				s.iTagStackTop++;
				s.sETName[s.iTagStackTop] = "MAPPING-SCOPE";
				s.ReadNT(15);
				// MAPPING-SCOPE has 13 characters, matched as three longs plus one ushort, so 14
				// characters are compared and skipped.
				if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3C
				&& *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) == 0x4D
				&& (   *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) ^ 0x005000500041004DL
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 5)) ^ 0x002D0047004E0049L
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 9)) ^ 0x0050004F00430053L
					| *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 13)) ^ 0x45
					) == 0 && s.CheckEndTagAhead(14))
				{
					s.iIdxCurChar += 14;
					_this.m_MAPPING_SCOPE = MAPPING_SCOPE_ENUM.FromXml(s, out bool __tagName);
					if(__tagName)
					{
						s.ReadNT(16);
						if(( *(uint*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) ^ 0x2F003C
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 2)) ^ 0x005000500041004DL
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 6)) ^ 0x002D0047004E0049L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 10)) ^ 0x0050004F00430053L
						| *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 14)) ^ 0x45
						) != 0) 
						{
							s.ReportCErrorUnexpectedETag("MAPPING-SCOPE");
						}
						s.iIdxCurChar += 15;
						if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3E)
						{
							s.iIdxCurChar++;
						}
						else
						{
							s.ReadNonSpace();
						}
					}
				}
				s.iTagStackTop--;
				s.__SkipWSCmntPiS();
				s.iTagStackTop++;
				s.sETName[s.iTagStackTop] = "SEPARATED-COMPONENT-IREFS";
				s.ReadNT(27);
				// SEPARATED-COMPONENT-IREFS has 25 characters and needs six longs plus a ushort;
				// the 26 matched characters give ReadNT(27) and the skip of 26.
				if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3C
				&& *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) == 0x53
				&& (   *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 1)) ^ 0x0041005000450053L
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 5)) ^ 0x0045005400410052L
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 9)) ^ 0x004F0043002D0044L
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 13)) ^ 0x004E004F0050004DL
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 17)) ^ 0x002D0054004E0045L
					| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 21)) ^ 0x0046004500520049L
					| *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 25)) ^ 0x53
					) == 0 && s.CheckEndTagAhead(26))
				{
					s.iIdxCurChar += 26;
					_this.m_SEPARATED_COMPONENT_IREFS = COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS.FromXml(s, out bool __tagName);
					if(__tagName)
					{
						s.ReadNT(28);
						if(( *(uint*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) ^ 0x2F003C
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 2)) ^ 0x0041005000450053L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 6)) ^ 0x0045005400410052L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 10)) ^ 0x004F0043002D0044L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 14)) ^ 0x004E004F0050004DL
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 18)) ^ 0x002D0054004E0045L
						| *(long*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 22)) ^ 0x0046004500520049L
						| *(ushort*)(s.pcXmlString4ByteAligned + (s.iIdxCurChar + 26)) ^ 0x53
						) != 0) 
						{
							s.ReportCErrorUnexpectedETag("SEPARATED-COMPONENT-IREFS");
						}
						s.iIdxCurChar += 27;
						if(*(ushort*)(s.pcXmlString4ByteAligned + s.iIdxCurChar) == 0x3E)
						{
							s.iIdxCurChar++;
						}
						else
						{
							s.ReadNonSpace();
						}
					}
				}
				// Anything after the last recognised child, including this element's own end tag,
				// is left for the caller.
				s.iTagStackTop--;
				s.__SkipWSCmntPiS();
			}
			else
			{
				// Empty element: no child is attempted, so all four child fields stay null.
				s.__SkipWSCmntPiS();
			}
			return _this;
		}
	}
}
