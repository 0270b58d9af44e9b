/*
 * Writes an L-PARAGRAPHTRACE-REF element as XML and reads one back, keeping its text content in
 * Value. ToXmlCore always writes the DEST enum attribute, adds S, T, BASE, BLUEPRINT-VALUE and
 * INDEX only when they are non-null, and writes Value directly after '>' with no line break. hzp
 * accepts the attributes in any order, throws on a duplicate or a missing DEST, and reads the
 * element text only when the start tag ends with '>'. As in the other file, the closing tag is
 * left for the caller.
 */
using XmlSFile = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_l_paragraphtrace_ref;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class L_PARAGRAPHTRACE_REF : ARRefBase
	{
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public TRACEABLE__SUBTYPES_ENUM DEST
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
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.Verify();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves eight characters for each character of every non-null string attribute;
			// with tag length 9 and all of them null the total is 5+9+8+33+5+5+8+19+9+20+12 = 133.
			// Value's length is not part of this sum.
			uint n = (uint)(5 + sTag.Length + 8 + 33 + 5 + ((m_S == null) ? 0 : (m_S.Length << 3)) + 5 + ((m_T == null) ? 0 : (m_T.Length << 3)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length << 3)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length << 3)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length << 3)) + 20 + 12);
			sbXml.EnsureCapacity(n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "L-PARAGRAPHTRACE-REF")
			{
				sbXml.Append(" xsi:type=\"L-PARAGRAPHTRACE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// For a value of 18 or more the DEST attribute is still written but stays empty, as
			// DEST="".
			if ((int)m_DEST < 18)
			{
				sbXml.AppendRaw(c.e.ar[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEncoded(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEncoded(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value writes nothing, so the element becomes an empty pair of tags.
			if (m_Value != null)
			{
				sbXml.AppendEncoded(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static L_PARAGRAPHTRACE_REF FromXml(string sXml)
		{
			d.h.oop.Verify();
			using XmlSFile s = new XmlSFile(sXml, "TRACE-REF", false);
			bool bScanEndTag;
			return L_PARAGRAPHTRACE_REF.hzp(s, out bScanEndTag);
		}
		internal static L_PARAGRAPHTRACE_REF hzp(XmlSFile s, out bool bScanEndTag)
		{
			L_PARAGRAPHTRACE_REF traceRef = new L_PARAGRAPHTRACE_REF();
			bool bHaveDest = false;
			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveBase = false;
			bool bHaveBlueprintValue = false;
			bool bHaveIndex = false;
			while (true)
			{
				s.SkipWhiteSpace();
				// Sixteen is the length of "BLUEPRINT-VALUE=", the longest text compared in this
				// loop.
				s.EnsureCapacity(16);
				s.sPropertyName = "DEST";
				if (IsAtText(s, "DEST="))
				{
					s.array_index += 5u;
					if (bHaveDest)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.iPosition);
					}
					// DEST is matched against the c.e.ar table, the same table ToXmlCore indexes
					// when writing, so a written value scans back to the same enum.
					traceRef.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.ScanEnum(c.e.ar);
					bHaveDest = true;
					continue;
				}
				s.sPropertyName = "S";
				if (IsAtText(s, "S="))
				{
					s.array_index += 2u;
					if (bHaveS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.iPosition);
					}
					traceRef.m_S = s.ScanString();
					bHaveS = true;
					continue;
				}
				s.sPropertyName = "T";
				if (IsAtText(s, "T="))
				{
					s.array_index += 2u;
					if (bHaveT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.iPosition);
					}
					traceRef.m_T = s.ScanString();
					bHaveT = true;
					continue;
				}
				s.sPropertyName = "BASE";
				if (IsAtText(s, "BASE="))
				{
					s.array_index += 5u;
					if (bHaveBase)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.iPosition);
					}
					traceRef.m_BASE = s.ScanString();
					bHaveBase = true;
					continue;
				}
				s.sPropertyName = "BLUEPRINT-VALUE";
				if (IsAtText(s, "BLUEPRINT-VALUE="))
				{
					s.array_index += 16u;
					if (bHaveBlueprintValue)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iPosition);
					}
					traceRef.m_BLUEPRINT_VALUE = s.ScanString();
					bHaveBlueprintValue = true;
					continue;
				}
				s.sPropertyName = "INDEX";
				if (IsAtText(s, "INDEX="))
				{
					s.array_index += 6u;
					if (bHaveIndex)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.iPosition);
					}
					traceRef.m_INDEX = s.ScanString();
					bHaveIndex = true;
					continue;
				}
				// Stops at the end of the start tag; any other text goes to
				// SkipWhiteSpaceOrAttribute, which skips unknown attributes.
				if (IsAtText(s, ">") || IsAtText(s, "/>"))
				{
					break;
				}
				s.SkipWhiteSpaceOrAttribute();
			}
			s.sPropertyName = null;
			// DEST is the only required attribute; the exception names the element rather than the
			// attribute.
			if (!bHaveDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "L-PARAGRAPHTRACE-REF", s.iPosition);
			}
			bScanEndTag = true;
			if (IsAtText(s, ">"))
			{
				s.array_index++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			// The text up to the next markup and any trailing characters are joined into Value.
			// After a self-closing "/>" this step is skipped and Value stays null, not empty.
			if (bScanEndTag)
			{
				string sText = s.ScanUntilChars();
				traceRef.m_Value = sText + s.ScanTrailingChars();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return traceRef;
		}
		/// <summary>
		/// Raw pointer comparison with no bounds check; it relies on the EnsureCapacity(16) made
		/// before the attribute checks and before the '&gt;' test after the loop.
		/// </summary>
		private static unsafe bool IsAtText(XmlSFile s, string sText)
		{
			char* p = (char*)(nint)s.array + s.array_index;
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
