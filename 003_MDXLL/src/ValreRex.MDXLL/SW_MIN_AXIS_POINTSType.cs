using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_MIN_AXIS_POINTSType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
	public class SW_MIN_AXIS_POINTSType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<object> m_Choice;

		public string S
		{
			get
			{
				return m_S;
			}
			set
			{
				m_S = value;
			}
		}

		public string SI
		{
			get
			{
				return m_SI;
			}
			set
			{
				m_SI = value;
			}
		}

		public string T
		{
			get
			{
				return m_T;
			}
			set
			{
				m_T = value;
			}
		}

		public string VIEW
		{
			get
			{
				return m_VIEW;
			}
			set
			{
				m_VIEW = value;
			}
		}

		public List<object> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LibraryGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0);
			sbXml.Reserve((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Choice != null)
			{
				foreach (object item in m_Choice)
				{
					if (item is SYSC_STRING_REFType stringRef)
					{
						stringRef.WriteXml(sbXml, "SYSC-STRING-REF");
					}
					if (item is SYSC_REFType reference)
					{
						reference.WriteXml(sbXml, "SYSC-REF");
					}
					if (item is XString value)
					{
						sbXml.AppendEscaped(value);
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SW_MIN_AXIS_POINTSType FromXml(string sXml)
		{
			LibraryGuard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "SW-MIN-AXIS-POINTSType", false))
			{
				return ReadXml(s, out bool _);
			}
		}

		private static unsafe bool IsAt(XmlScanner s, uint offset, string text)
		{
			char* p = (char*)s.Buffer + s.Position + offset;
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static SW_MIN_AXIS_POINTSType ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			SW_MIN_AXIS_POINTSType result = new SW_MIN_AXIS_POINTSType();
			bool bHasS = false;
			bool bHasSI = false;
			bool bHasT = false;
			bool bHasVIEW = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureAvailable(5);
				s.CurrentAttribute = "S";
				if (IsAt(s, 0u, "S="))
				{
					s.Position += 2u;
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bHasS = true;
					continue;
				}
				s.CurrentAttribute = "SI";
				if (IsAt(s, 0u, "SI="))
				{
					s.Position += 3u;
					if (bHasSI)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "SI", s.Location);
					}
					result.m_SI = s.ReadAttributeValue();
					bHasSI = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (IsAt(s, 0u, "T="))
				{
					s.Position += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bHasT = true;
					continue;
				}
				s.CurrentAttribute = "VIEW";
				if (IsAt(s, 0u, "VIEW="))
				{
					s.Position += 5u;
					if (bHasVIEW)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.Location);
					}
					result.m_VIEW = s.ReadAttributeValue();
					bHasVIEW = true;
					continue;
				}
				if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>"))
				{
					break;
				}
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			if (IsAt(s, 0u, ">"))
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagClose();
			}
			if (bScanEndTag)
			{
				while (true)
				{
					string sPrefix = s.ReadPendingText();
					object item = null;
					s.Depth++;
					s.ElementStack[s.Depth] = "SYSC-STRING-REF";
					s.EnsureAvailable(17);
					if (IsAt(s, 0u, "<SYSC-STRING-REF") && s.IsNameEnd(16u))
					{
						s.Position += 16u;
						item = SYSC_STRING_REFType.ReadXml(s, out bool bStringRefEndTag);
						if (bStringRefEndTag)
						{
							s.EnsureAvailable(18);
							if (!IsAt(s, 0u, "</SYSC-STRING-REF"))
							{
								s.ThrowEndTagMismatch("SYSC-STRING-REF");
							}
							s.Position += 17u;
							if (IsAt(s, 0u, ">"))
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
					if (item == null)
					{
						s.Depth++;
						s.ElementStack[s.Depth] = "SYSC-REF";
						s.EnsureAvailable(10);
						if (IsAt(s, 0u, "<SYSC-REF") && s.IsNameEnd(9u))
						{
							s.Position += 9u;
							item = SYSC_REFType.ReadXml(s, out bool bRefEndTag);
							if (bRefEndTag)
							{
								s.EnsureAvailable(11);
								if (!IsAt(s, 0u, "</SYSC-REF"))
								{
									s.ThrowEndTagMismatch("SYSC-REF");
								}
								s.Position += 10u;
								if (IsAt(s, 0u, ">"))
								{
									s.Position++;
								}
								else
								{
									s.SkipToTagEnd();
								}
							}
						}
						s.Depth--;
					}
					if (item == null)
					{
						s.Depth++;
						s.ElementStack[s.Depth] = "XString";
						s.EnsureAvailable(1);
						if (!IsAt(s, 0u, "<"))
						{
							if (sPrefix != null)
							{
								XString text = s.ReadText();
								text.Value = sPrefix + text.Value;
								item = text;
							}
							else
							{
								item = s.ReadText();
							}
						}
						s.Depth--;
					}
					if (item == null)
					{
						break;
					}
					if (result.m_Choice == null)
					{
						result.m_Choice = new List<object>();
					}
					result.m_Choice.Add(item);
				}
				if (result.m_Choice != null)
				{
					result.m_Choice.TrimExcess();
				}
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
