/*
 * Reads and writes the PARAMETER-REQUIRE-COM-SPEC element, which has optional S and T attributes
 * and at most one INIT-VALUE child and one PARAMETER-REF child. WriteXml writes the start tag and
 * its attributes, then each non-null child in that fixed order, then the end tag. ToXml adds a
 * trailing line break. FromXml scans attributes until the start tag ends, then reads the children
 * in the same order. It passes the shared scanner to each child's own FromXml and then consumes
 * that child's close tag itself.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_REQUIRE_COM_SPEC;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	public partial class PARAMETER_REQUIRE_COM_SPEC : ARObjectBase
	{

		/// <summary>
		/// Either child may stay null. A null child is skipped on write and stays null on read when
		/// its element is absent.
		/// </summary>
		protected PARAMETER_REQUIRE_COM_SPECINIT_VALUE m_INIT_VALUE;
		protected PARAMETER_REQUIRE_COM_SPECPARAMETER_REF m_PARAMETER_REF;

		public PARAMETER_REQUIRE_COM_SPECINIT_VALUE INIT_VALUE { get { return m_INIT_VALUE; } set { m_INIT_VALUE = value; } }
		public PARAMETER_REQUIRE_COM_SPECPARAMETER_REF PARAMETER_REF { get { return m_PARAMETER_REF; } set { m_PARAMETER_REF = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			TrialGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is the capacity reserved before writing, and each non-null attribute adds 8 per
			// character. For the tag "PARAMETER-REQUIRE-COM-SPEC" (26 chars), a null S and a T of
			// "ab", it is 5+26+5+0+5+16+26+12 = 95.
			int il = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 26 + 12;
			sbXml.Reserve((uint)il);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "PARAMETER-REQUIRE-COM-SPEC")
				sbXml.Append(" xsi:type=\"PARAMETER-REQUIRE-COM-SPEC\"");
			if (m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncode(m_S);
				sbXml.Append('"');
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncode(m_T);
				sbXml.Append('"');
			}
			// The start tag ends with a line break, so any child starts on a new line.
			sbXml.Append('>', '\r', '\n');
			if (m_INIT_VALUE!=null) m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE");
			if (m_PARAMETER_REF!=null) m_PARAMETER_REF.ToXml(sbXml, "PARAMETER-REF", "PARAMETER-REQUIRE-COM-SPECPARAMETER-REF");
			sbXml.AppendEndTag(sTag);
		}

		public static PARAMETER_REQUIRE_COM_SPEC FromXml(string sXml)
		{
			TrialGuard.Check();
			// The using block disposes the scanner when parsing ends, including when an exception
			// escapes.
			using (XmlStringScanner scanner = new XmlStringScanner(sXml, "PARAMETER-REQUIRE-COM-SPEC", false))
			{
				bool bScanEndTag;
				return FromXml(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Returns with the scanner past this element's children, not past its close tag. When
		/// bScanEndTag is true, the caller must match that close tag, the same way this method does
		/// for its own children.
		/// </summary>
		internal static PARAMETER_REQUIRE_COM_SPEC FromXml(XmlStringScanner scanner, out bool bScanEndTag)
		{
			PARAMETER_REQUIRE_COM_SPEC obj = new PARAMETER_REQUIRE_COM_SPEC();
			bool bS = false;
			bool bT = false;

			for (;;)
			{
				scanner.SkipWhiteSpace();
				scanner.Reserve(2);

				// Error is set before each test so that a RepetitionErr thrown for a second S
				// names the attribute. A repeated attribute throws rather than overwriting the
				// first value.
				scanner.Error = "S";
				if ( scanner.Current == 'S' && scanner.At(1) == '=' )
				{
					scanner.Index += 2;
					if (bS) throw new XmlScanException(Error.RepetitionErr, scanner.Error, scanner.Current);
					obj.m_S = scanner.ScanString();
					bS = true;
					continue;
				}

				scanner.Error = "T";
				if ( scanner.Current == 'T' && scanner.At(1) == '=' )
				{
					scanner.Index += 2;
					if (bT) throw new XmlScanException(Error.RepetitionErr, scanner.Error, scanner.Current);
					obj.m_T = scanner.ScanString();
					bT = true;
					continue;
				}

				// End of start tag
				if (scanner.Current == '>' || (scanner.Current == '/' && scanner.At(1) == '>'))
					break;

				// error / attribute not found
				scanner.SkipUnknownAttribute();
			}
			scanner.Error = null;
			// A plain '>' means children may follow. Otherwise ScanTagEnd decides, and its result
			// tells whether children are read at all.
			bScanEndTag = true;
			// End tag present?
			if (scanner.Current == '>')
				scanner.Index++;
			else
				bScanEndTag = scanner.ScanTagEnd();
			if (bScanEndTag)
			{
				// Scan optional child tags
				scanner.SkipWhiteSpace();
				// INIT-VALUE
				scanner.TagLevel++;
				// TagLevel is raised and TagPath set before the child is tried, then lowered
				// afterwards even when the child is absent, so the level stays balanced.
				scanner.TagPath[scanner.TagLevel] = "INIT-VALUE";
				scanner.Reserve(12);
				// IsNameEnd(11) rejects longer names that only start with "<INIT-VALUE". The
				// number 11 is that prefix's length, which Index then skips.
				if ( scanner.CurrentMatches("<INIT-VALUE") && scanner.IsNameEnd(11) )
				{
					scanner.Index += 11;
					bool bScanEndVal;
					obj.m_INIT_VALUE = PARAMETER_REQUIRE_COM_SPECINIT_VALUE.FromXml(scanner, out bScanEndVal);
					// A child that reports false has no close tag to check. Otherwise
					// "</INIT-VALUE" (12 chars) must follow, and if '>' does not come next,
					// ScanTagClose handles it.
					if (bScanEndVal)
					{
						scanner.Reserve(13);
						if ( !scanner.CurrentMatches("</INIT-VALUE") )
							scanner.ScanException("INIT-VALUE");
						scanner.Index += 12;
						if (scanner.Current == '>')
							scanner.Index++;
						else
							scanner.ScanTagClose();
					}
				}
				scanner.TagLevel--;
				scanner.SkipWhiteSpace();
				// PARAMETER-REF
				scanner.TagLevel++;
				// Children are only recognized in this order, so an INIT-VALUE placed after
				// PARAMETER-REF is not read here.
				scanner.TagPath[scanner.TagLevel] = "PARAMETER-REF";
				scanner.Reserve(15);
				if ( scanner.CurrentMatches("<PARAMETER-REF") && scanner.IsNameEnd(14) )
				{
					scanner.Index += 14;
					bool bScanEndVal;
					obj.m_PARAMETER_REF = PARAMETER_REQUIRE_COM_SPECPARAMETER_REF.FromXml(scanner, out bScanEndVal);
					if (bScanEndVal)
					{
						scanner.Reserve(16);
						if ( !scanner.CurrentMatches("</PARAMETER-REF") )
							scanner.ScanException("PARAMETER-REF");
						scanner.Index += 15;
						if (scanner.Current == '>')
							scanner.Index++;
						else
							scanner.ScanTagClose();
					}
				}
				scanner.TagLevel--;
				scanner.SkipWhiteSpace();
			}
			else
				scanner.SkipWhiteSpace();

			return obj;
		}
	}
}
