using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_ARGUMENT;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	///	<para>
	/// An argument which is passed to the process as command-line argument.
	///</para>
	/// </summary>
	public class PROCESS_ARGUMENT : ARObjectBase
	{
		/// <summary>
		///	<para>
		/// Argument
		/// </para>
		///</summary>
		protected STRING m_ARGUMENT;
		public STRING ARGUMENT
		{
			get { return m_ARGUMENT;}
			set { m_ARGUMENT = value;}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteContent(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// <PROCESS-ARGUMENT 
			int len = 5 + sTag.Length
				 + 5 + (m_S != null ? (m_S.Length << 3) : 0) // " S="""
				 + 5 + (m_T != null ? (m_T.Length << 3) : 0) // " T="""
				 + 16 + 12;
			sbXml.EnsureCapacity((uint)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "PROCESS-ARGUMENT")
			{
				sbXml.Append(@" xsi:type=""PROCESS-ARGUMENT""");
			}
			if (m_S != null)
			{
				sbXml.Append(@" S=""");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(@" T=""");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_ARGUMENT != null)
			{
				m_ARGUMENT.ToXml(sbXml, "ARGUMENT", "STRING");
			}
			sbXml.AppendEndTag(sTag);
		}
		///<summary>Creates an instance of PROCESS_ARGUMENT from an XML string.</summary>
		public static PROCESS_ARGUMENT FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner2 s = new XmlScanner2(sXml, "PROCESS-ARGUMENT", false))
			{
				bool bScanEndTag;
				return FromScanner(s, out bScanEndTag);
			}
		}
		/// <summary>Creates an instance of PROCESS_ARGUMENT from a scanner.</summary>
		internal static unsafe PROCESS_ARGUMENT FromScanner(XmlScanner2 s, out bool bScanEndTag)
		{
			PROCESS_ARGUMENT obj = new PROCESS_ARGUMENT();

			bool bS = false;
			bool bT = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureCapacity(2);
				s.CurrentAttribute = "S";
				if (*(uint*)(s.Buffer + s.Position) == 0x3D0053U/*S=*/)
				{
					s.Position += 2;
					if (bS)
					{
						// Duplicate attribute 'S'
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					obj.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}

				s.CurrentAttribute = "T";
				if (*(uint*)(s.Buffer + s.Position) == 0x3D0054U/*T=*/)
				{
					s.Position += 2;
					if (bT)
					{
						// Duplicate attribute 'T'
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					obj.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}

				// If its a end tag we are done
				if (((char*)s.Buffer)[s.Position] == '>'
					|| ((char*)s.Buffer)[s.Position] == '/' && ((char*)s.Buffer)[s.Position + 1] == '>'
				)
				{
					break;
				}

				// Got an unsupported attribute
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;

			bScanEndTag = true;
			// If we have a tag end, step 1 char
			if (((char*)s.Buffer)[s.Position] == '>')
			{
				s.Position += 1;
			}
			// With a slash we have a empty element tag
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				// Process the content of the element
				s.SkipWhitespace();
				s.Depth++;
				s.ExpectedTags[s.Depth] = "ARGUMENT";
				s.EnsureCapacity(10);
				if (*(ushort*)(s.Buffer + s.Position) == 60/*<*/
					&& *(ulong*)(s.Buffer + s.Position + 1) == 23925677968457793UL/*ARGU*/
					&& *(ulong*)(s.Buffer + s.Position + 5) == 23644233055666253UL/*MENT*/
					&& s.IsTagNameEnd(9))
				{
					s.Position += 9;
					bool bMyScanEndTag;
					obj.m_ARGUMENT = STRING.FromScanner(s, out bMyScanEndTag);
					if (bMyScanEndTag)
					{
						s.EnsureCapacity(11);
						if (*(uint*)(s.Buffer + s.Position) != 0x2F003CU/*</*/
							|| *(ulong*)(s.Buffer + s.Position + 2) != 23925677968457793UL/*ARGU*/
							|| *(ulong*)(s.Buffer + s.Position + 6) != 23644233055666253UL/*MENT*/)
						{
							s.ThrowEndTagExpected("ARGUMENT");
						}
						s.Position += 10;
						if (*(ushort*)(s.Buffer + s.Position) == 62) { s.Position++; } else s.ThrowTagEndExpected();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return obj;
		}
	}
}
