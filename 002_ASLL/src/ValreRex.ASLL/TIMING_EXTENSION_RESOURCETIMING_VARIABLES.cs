/*
 * Writes and reads an XML element whose only content is a list of AUTOSAR-VARIABLE-INSTANCE
 * children. Writing emits the start tag, each non-null child through the child's own ToXml, and
 * then the end tag. Reading scans raw characters at the parser's position. It hands each matched
 * child start tag to the child's FromXml and then consumes that child's end tag. The child name is
 * pushed on the parser's tag-name stack for the loop and popped after it.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_EXTENSION_RESOURCETIMING_VARIABLES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class TIMING_EXTENSION_RESOURCETIMING_VARIABLES
	{
		protected List<AUTOSAR_VARIABLE_INSTANCE> m_AUTOSAR_VARIABLE_INSTANCE = null;
		public List<AUTOSAR_VARIABLE_INSTANCE> AUTOSAR_VARIABLE_INSTANCE
		{
			get
			{
				return m_AUTOSAR_VARIABLE_INSTANCE;
			}
			set
			{
				m_AUTOSAR_VARIABLE_INSTANCE = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXmlContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the angle brackets, the tag name and the line break written next.
			sbXml.EnsureCapacity((uint)(5 + sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_AUTOSAR_VARIABLE_INSTANCE != null)
			{
				foreach (AUTOSAR_VARIABLE_INSTANCE instance in m_AUTOSAR_VARIABLE_INSTANCE)
				{
					if (instance != null)
					{
						instance.ToXml(sbXml, "AUTOSAR-VARIABLE-INSTANCE", "AUTOSAR-VARIABLE-INSTANCE");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static TIMING_EXTENSION_RESOURCETIMING_VARIABLES FromXml(string sXml)
		{
			using (XmlParser parser = new XmlParser(sXml, "TIMING-VARIABLES", false))
			{
				bool bScanEndTag;
				return FromXml(parser, out bScanEndTag);
			}
		}

		internal static unsafe TIMING_EXTENSION_RESOURCETIMING_VARIABLES FromXml(XmlParser s, out bool bScanEndTag)
		{
			TIMING_EXTENSION_RESOURCETIMING_VARIABLES o = new TIMING_EXTENSION_RESOURCETIMING_VARIABLES();
			bScanEndTag = true;
			// A '>' right after the tag name means there are no attributes, so content scanning
			// stays on. Otherwise ParseAttributes decides whether content and an end tag follow.
			if (((char*)s.m_Str)[s.m_nPos] == '>')
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.ParseAttributes();
			}
			if (bScanEndTag)
			{
				s.m_nCurrentTagName++;
				s.m_saTagName[s.m_nCurrentTagName] = "AUTOSAR-VARIABLE-INSTANCE";
				while (true)
				{
					s.SkipWhitespace();
					s.EnsureCapacity(27);
					// The 26-character prefix must match and offset 26 must end the tag name, so a
					// longer name that shares the prefix is not taken. Any other content ends the
					// loop.
					if (!Matches((char*)s.m_Str + s.m_nPos, "<AUTOSAR-VARIABLE-INSTANCE") || !s.IsTagNameEnd(26u))
					{
						break;
					}
					s.m_nPos += 26u;
					if (o.m_AUTOSAR_VARIABLE_INSTANCE == null)
					{
						o.m_AUTOSAR_VARIABLE_INSTANCE = new List<AUTOSAR_VARIABLE_INSTANCE>();
					}
					bool bElementEndTag;
					o.m_AUTOSAR_VARIABLE_INSTANCE.Add(ValreRex.ASLL.AUTOSAR_VARIABLE_INSTANCE.FromXml(s, out bElementEndTag));
					if (bElementEndTag)
					{
						s.EnsureCapacity(28);
						// The 27-character closing prefix is checked. Then either a '>' follows or
						// SkipToTagEnd moves past whatever comes before it.
						if (!Matches((char*)s.m_Str + s.m_nPos, "</AUTOSAR-VARIABLE-INSTANCE"))
						{
							s.ThrowEndTagMismatch("AUTOSAR-VARIABLE-INSTANCE");
						}
						s.m_nPos += 27u;
						if (((char*)s.m_Str)[s.m_nPos] == '>')
						{
							s.m_nPos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				if (o.m_AUTOSAR_VARIABLE_INSTANCE != null)
				{
					// The list stays null when no child matched; otherwise its spare capacity is
					// released.
					o.m_AUTOSAR_VARIABLE_INSTANCE.TrimExcess();
				}
				s.m_nCurrentTagName--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return o;
		}

		/// <summary>
		/// This check does no bounds checks, so each caller first calls EnsureCapacity for the text
		/// length plus one.
		/// </summary>
		private static unsafe bool Matches(char* p, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
