/*
 * Represents one reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes held in inherited fields, and a text value. __ToXml
 * writes these attributes in a fixed order, followed by the escaped text. FromXmlBase accepts the
 * attributes in any order, rejects repeats, skips unknown names and requires DEST. When the
 * element has a body, it then reads text and CDATA into the value. Through bScanEndTag it tells
 * the caller whether a closing tag still has to be consumed.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public class BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
	{

		public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
		public String Value { get => m_Value; set => m_Value = value; }
		protected String m_Value;

		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is an upper bound that counts 8 per character of each present attribute value,
			// leaving room for escaping. With a 22-character tag and every optional attribute
			// null, the sum is 5+22+8+27+5+5+8+19+9+73 = 181.
			int iMinLength = 5 + sTag.Length + 8 + 27 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 73;
			sbXml.Require( (uint)iMinLength );
			sbXml.Add('<');
			sbXml.Add(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's.
			if (sType != "BSW-TIMING-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF") sbXml.Add(@" xsi:type=""BSW-TIMING-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF""");
			sbXml.Add(@" DEST=""");
			// Only enum value 0 has a literal written here, so values of 1 or more leave DEST as
			// an empty string.
			if (((int)m_DEST) < 1) sbXml.AddLiteral(EnumLiterals.DISTINGUISHED_PARTITION__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Add('"');
			if (m_S != null) { sbXml.Add(@" S=""");sbXml.AddEscaped(m_S); sbXml.Add('"'); }
			if (m_T != null) { sbXml.Add(@" T=""");sbXml.AddEscaped(m_T); sbXml.Add('"'); }
			if (m_BASE != null) { sbXml.Add(@" BASE=""");sbXml.AddEscaped(m_BASE); sbXml.Add('"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.Add(@" BLUEPRINT-VALUE=""");sbXml.AddEscaped(m_BLUEPRINT_VALUE); sbXml.Add('"'); }
			if (m_INDEX != null) { sbXml.Add(@" INDEX=""");sbXml.AddEscaped(m_INDEX); sbXml.Add('"'); }
			sbXml.Add('>');
			// A null value still produces both start and end tags, with an empty body.
			if (m_Value != null) sbXml.AddEscaped(m_Value);
			sbXml.AddEndTag(sTag);
		}
		public static BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (Scanner s = new Scanner(sXml, "CONTEXT-LIMITATION-REF", false)) { bool _b; return FromXmlBase(s, out _b); }
		}
		internal unsafe static BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXmlBase(Scanner s, out bool bScanEndTag)
		{
			BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF ret = new BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
			// These per-attribute flags catch a repeated attribute and, for DEST, a missing one.
			bool __fDEST = false;
			bool __fS = false;
			bool __fT = false;
			bool __fBASE = false;
			bool __fBLUEPRINT_VALUE = false;
			bool __fINDEX = false;
			while(true)
			{
				s.ScanTags();
				s.Require(16);
				// __uiCurrentTag names the attribute currently being tried and is cleared once the
				// attribute loop ends.
				s.__uiCurrentTag = "DEST";
				// The single-character test is a cheap rejection before the wider compare. A match
				// covers the name and its '=', and all of it is then skipped.
				if (*(ushort*)(s.ptr + s.pos + 1) == 'E' && *(long*)(s.ptr + s.pos) == 0x0054005300450044L && *(ushort*)(s.ptr + s.pos + 4) == '=')
				{
					s.pos += 5;
					if (__fDEST) throw new XmlScanException(Error.DuplicateDataElement, "DEST", s.uiLine);
					// GetEnum reads the attribute text through the same literal table that the
					// writer uses.
					ret.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)s.GetEnum(EnumLiterals.DISTINGUISHED_PARTITION__SUBTYPES_ENUM);
					__fDEST = true;
				}
				else
				{
					s.__uiCurrentTag = "S";
					// For a one-letter attribute, the name and its '=' are tested in a single
					// compare.
					if (*(uint*)(s.ptr + s.pos) == 0x003D0053u)
					{
						s.pos += 2;
						if (__fS) throw new XmlScanException(Error.DuplicateDataElement, "S", s.uiLine);
						ret.m_S = s.GetText();
						__fS = true;
					}
					else
					{
						s.__uiCurrentTag = "T";
						if (*(uint*)(s.ptr + s.pos) == 0x003D0054u)
						{
							s.pos += 2;
							if (__fT) throw new XmlScanException(Error.DuplicateDataElement, "T", s.uiLine);
							ret.m_T = s.GetText();
							__fT = true;
						}
						else
						{
							s.__uiCurrentTag = "BASE";
							if (*(ushort*)(s.ptr + s.pos + 1) == 'A' && *(long*)(s.ptr + s.pos) == 0x0045005300410042L && *(ushort*)(s.ptr + s.pos + 4) == '=')
							{
								s.pos += 5;
								if (__fBASE) throw new XmlScanException(Error.DuplicateDataElement, "BASE", s.uiLine);
								ret.m_BASE = s.GetText();
								__fBASE = true;
							}
							else
							{
								s.__uiCurrentTag = "BLUEPRINT-VALUE";
								// This is the longest name plus '=', 16 characters, which is why
								// 16 characters are required before the tests.
								if (*(ushort*)(s.ptr + s.pos + 1) == 'L' && *(long*)(s.ptr + s.pos) == 0x00450055004C0042L && *(long*)(s.ptr + s.pos + 4) == 0x004E004900520050L && *(long*)(s.ptr + s.pos + 8) == 0x00410056002D0054L && *(long*)(s.ptr + s.pos + 12) == 0x003D00450055004CL)
								{
									s.pos += 16;
									if (__fBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateDataElement, "BLUEPRINT-VALUE", s.uiLine);
									ret.m_BLUEPRINT_VALUE = s.GetText();
									__fBLUEPRINT_VALUE = true;
								}
								else
								{
									s.__uiCurrentTag = "INDEX";
									if (*(ushort*)(s.ptr + s.pos + 1) == 'N' && *(long*)(s.ptr + s.pos) == 0x00450044004E0049L && *(uint*)(s.ptr + s.pos + 4) == 0x003D0058u)
									{
										s.pos += 6;
										if (__fINDEX) throw new XmlScanException(Error.DuplicateDataElement, "INDEX", s.uiLine);
										ret.m_INDEX = s.GetText();
										__fINDEX = true;
									}
									else
									{
										// Unrecognised attributes are skipped. The loop ends only
										// at the start tag's '>' or '/>'.
										if (*(ushort*)(s.ptr + s.pos) == '>' || (*(ushort*)(s.ptr + s.pos) == '/' && *(ushort*)(s.ptr + s.pos + 1) == '>')) break;
										s.SkipTag();
									}
								}
							}
						}
					}
				}
			}
			s.__uiCurrentTag = null;
			// DEST is enforced only after every attribute has been read, so its position among the
			// attributes does not matter.
			if (!__fDEST) throw new XmlScanException(Error.CategorizationMissed, "BSW-TIMING-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", s.uiLine);
			bScanEndTag = true;
			// A '>' means a body follows. Otherwise ReadEndTag handles the tag close and sets the
			// flag that the caller relies on.
			if (*(ushort*)(s.ptr + s.pos) == '>'){ s.pos ++; }
			else{ bScanEndTag = s.ReadEndTag(); }
			if (bScanEndTag)
			{
				// Plain text followed by any CDATA section is concatenated into the value. The
				// closing tag itself is left to the caller.
				string __sText = s.ScanText();
				ret.m_Value = __sText + s.ScanCData();
				s.ScanTags();
			}
			else
			{
				s.ScanTags();
			}
			return ret;
		}
	}

}
