/*
 * Writes and reads an XML element whose content is a list of SYMBOL-PROPS children. ToXml writes
 * the opening tag, each non-null entry through SYMBOL_PROPS.ToXml, the closing tag and a line
 * break. FromXml wraps the string in a scanner and passes it to dun, which parses the children one
 * by one through SYMBOL_PROPS.mli.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES
	{
		/// <summary>
		/// Stays null when parsing finds no child; ToXml skips a null list and null entries.
		/// </summary>
		protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;

		public List<SYMBOL_PROPS> SYMBOL_PROPS
		{
			get
			{
				return this.m_SYMBOL_PROPS;
			}
			set
			{
				this.m_SYMBOL_PROPS = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.dum(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void dum(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.Check((uint)(sTag.Length + 5));
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_SYMBOL_PROPS != null)
			{
				foreach (SYMBOL_PROPS current in this.m_SYMBOL_PROPS)
				{
					if (current != null)
					{
						current.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
					}
				}
			}
			sbXml.End(sTag);
		}
		public static DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES FromXml(string sXml)
		{
			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "NAMESPACES", false))
			{
				bool flag;
				return ValreRex.ASLL.DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES.dun(xmlStreamReader, out flag);
			}
		}
		internal static unsafe DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES dun(XmlStreamReader s, out bool bScanEndTag)
		{
			DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES result = new DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES();
			bScanEndTag = true;
			// A '>' right after the start tag's name means content follows; otherwise IsTagEnd
			// sets bScanEndTag, and when it is false no children are read.
			if (((char*)s.m_Buffer)[s.m_Ix] == 62)
			{
				s.m_Ix += 1u;
			}
			else
			{
				bScanEndTag = s.IsTagEnd();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name on the scanner's tag-name stack; it is popped
				// once the loop ends.
				s.m_IxTagName += 1u;
				s.m_TagNames[s.m_IxTagName] = "SYMBOL-PROPS";
				while (true)
				{
					s.SkipWhitespace();
					s.Check(14);
					// The loop ends at the first token that is not '<' plus the child name,
					// matched in 64-bit chunks against fixed constants and then checked as a whole
					// name.
					if (((char*)s.m_Buffer)[s.m_Ix] != 60 || ((char*)s.m_Buffer)[s.m_Ix + 1u] != 83 || (*(long*)((char*)s.m_Buffer + s.m_Ix + 1u) - 0x0042004D00590053L | *(long*)((char*)s.m_Buffer + s.m_Ix + 5u) - 0x0050002D004C004FL | *(long*)((char*)s.m_Buffer + s.m_Ix + 9u) - 0x00530050004F0052L) != 0L || !s.IsNameEnd(13u))
					{
						break;
					}
					// Steps past '<' and the 12-character name.
					s.m_Ix += 13u;
					if (result.m_SYMBOL_PROPS == null)
					{
						result.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
					}
					bool flag;
					result.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.mli(s, out flag));
					if (flag)
					{
						s.Check(15);
						// When the child leaves its end tag to the caller, the next 14 characters
						// must match the closing tag, or Fail is called; a missing '>' afterwards
						// calls ScanError.
						if (((long)*(uint*)((char*)s.m_Buffer + s.m_Ix) - 0x002F003CL | *(long*)((char*)s.m_Buffer + s.m_Ix + 2u) - 0x0042004D00590053L | *(long*)((char*)s.m_Buffer + s.m_Ix + 6u) - 0x0050002D004C004FL | *(long*)((char*)s.m_Buffer + s.m_Ix + 10u) - 0x00530050004F0052L) != 0L)
						{
							s.Fail("SYMBOL-PROPS");
						}
						s.m_Ix += 14u;
						if (((char*)s.m_Buffer)[s.m_Ix] == 62)
						{
							s.m_Ix += 1u;
						}
						else
						{
							s.ScanError();
						}
					}
				}
				if (result.m_SYMBOL_PROPS != null)
				{
					result.m_SYMBOL_PROPS.TrimExcess();
				}
				s.m_IxTagName -= 1u;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
