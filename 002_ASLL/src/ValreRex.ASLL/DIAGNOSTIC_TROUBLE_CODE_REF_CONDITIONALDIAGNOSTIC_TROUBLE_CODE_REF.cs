/*
 * Reads and writes a reference element that carries a required DEST attribute, the optional
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and its text as Value. DEST is written by
 * indexing ArrayDefinitions.S_DIAGNOSTIC_TROUBLE_CODE__SUBTYPES_ENUM with the enum's integer
 * value. When reading, the index that nGetNameIndex gets from the same table is cast back to the
 * enum, so table order and enum values must agree. fdb runs either from the containing element's
 * parser, with the scanner just past the tag name, or through FromXml for a standalone string.
 */
using XmlScanData = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;
 
namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF : ARRefBase
	{
		/// <summary>
		/// Its integer value indexes the name table; DEST="…" is written on every output.
		/// </summary>
		protected DIAGNOSTIC_TROUBLE_CODE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null when no content was scanned; nothing then appears between the tags.
		/// </summary>
		protected string m_Value = null;

		public DIAGNOSTIC_TROUBLE_CODE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.Requires(sbXml!=null);
			Contract.Requires(sTag!=null);
			Contract.Requires(sType!=null);
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.AppendChar('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimate: fixed markup counts plus 8 per character of each optional attribute. For
			// tag DIAGNOSTIC-TROUBLE-CODE-REF (27 characters) with all optional attributes null it
			// is 5+27+8+30+5+5+8+19+9+66+12 = 194.
			int iSize = 5+sTag.Length+8+30+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_BASE!=null ? m_BASE.Length*8 : 0)+19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9+(m_INDEX!=null ? m_INDEX.Length*8 : 0)+66+12;
			sbXml.SetLengthWithAllocation((uint)iSize);
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			// The containing element passes exactly this type name, so no xsi:type is written
			// there.
			if (sType!="DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONALDIAGNOSTIC-TROUBLE-CODE-REF")
				sbXml.AppendString(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONALDIAGNOSTIC-TROUBLE-CODE-REF\"");
			sbXml.AppendString(" DEST=\"");
			{
			// Values of 4 or more have no name written, which leaves an empty DEST="".
			if ((int)m_DEST<4)
				sbXml.AppendName(ArrayDefinitions.S_DIAGNOSTIC_TROUBLE_CODE__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.AppendChar('"');
			if (m_S!=null)
			{
				sbXml.AppendString(" S=\"");
				sbXml.AppendEscapeString(m_S);
				sbXml.AppendChar('"');
			}
			if (m_T!=null)
			{
				sbXml.AppendString(" T=\"");
				sbXml.AppendEscapeString(m_T);
				sbXml.AppendChar('"');
			}
			if (m_BASE!=null)
			{
				sbXml.AppendString(" BASE=\"");
				sbXml.AppendEscapeString(m_BASE);
				sbXml.AppendChar('"');
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.AppendString(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscapeString(m_BLUEPRINT_VALUE);
				sbXml.AppendChar('"');
			}
			if (m_INDEX!=null)
			{
				sbXml.AppendString(" INDEX=\"");
				sbXml.AppendEscapeString(m_INDEX);
				sbXml.AppendChar('"');
			}
			// Value follows '>' directly, so no line break or blanks are added around the text.
			sbXml.AppendChar('>');
			if (m_Value!=null)
				sbXml.AppendEscapeString(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public new static DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF FromXml(string sXml)
		{
			Contract.Requires(sXml!=null && sXml.Length!=0);
			using (XmlScanData s = new XmlScanData(sXml, "DIAGNOSTIC-TROUBLE-CODE-REF", false))
			{
				bool bScanEndTag;
				return fdb(s,out bScanEndTag);
			}
		}

		/// <summary>
		/// Same contract as the containing parser: the attributes come first, and bScanEndTag
		/// reports whether the start tag left content open.
		/// </summary>
		internal static DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF fdb(XmlScanData s, out bool bScanEndTag)
		{
			DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF r = new DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF();
			bool bCheck1 = false;
			bool bCheck2 = false;
			bool bCheck3 = false;
			bool bCheck4 = false;
			bool bCheck5 = false;
			bool bCheck6 = false;
			for (;;)
			{
				s.SkipBlanks();
				// 16 is the length of "BLUEPRINT-VALUE=", the longest name compared in the loop.
				s.CheckMinimalLengthLeft(16);
				s.m_sCurrentAttribute = "DEST";
				if (IsAt(s, 0, "DEST=")) { s.nCurPos += 5;
					// A repeated attribute throws CU013; each bCheck flag records the first
					// occurrence.
					if (bCheck1) throw new XmlScanException(Error.CU013, "DEST", s.pEnd);
					r.m_DEST = (DIAGNOSTIC_TROUBLE_CODE__SUBTYPES_ENUM)s.nGetNameIndex(ArrayDefinitions.S_DIAGNOSTIC_TROUBLE_CODE__SUBTYPES_ENUM);
					bCheck1 = true;
				}
				else
				{
					s.m_sCurrentAttribute = "S";
					if (IsAt(s, 0, "S=")) { s.nCurPos += 2;
						if (bCheck2) throw new XmlScanException(Error.CU013, "S", s.pEnd);
						r.m_S = s.strScanValue();
						bCheck2 = true;
					}
					else
					{
						s.m_sCurrentAttribute = "T";
						if (IsAt(s, 0, "T=")) { s.nCurPos += 2;
							if (bCheck3) throw new XmlScanException(Error.CU013, "T", s.pEnd);
							r.m_T = s.strScanValue();
							bCheck3 = true;
						}
						else
						{
							s.m_sCurrentAttribute = "BASE";
							if (IsAt(s, 0, "BASE=")) { s.nCurPos += 5;
								if (bCheck4) throw new XmlScanException(Error.CU013, "BASE", s.pEnd);
								r.m_BASE = s.strScanValue();
								bCheck4 = true;
							}
							else
							{
								s.m_sCurrentAttribute = "BLUEPRINT-VALUE";
								if (IsAt(s, 0, "BLUEPRINT-VALUE=")) { s.nCurPos += 16;
									if (bCheck5) throw new XmlScanException(Error.CU013, "BLUEPRINT-VALUE", s.pEnd);
									r.m_BLUEPRINT_VALUE = s.strScanValue();
									bCheck5 = true;
								}
								else
								{
									s.m_sCurrentAttribute = "INDEX";
									if (IsAt(s, 0, "INDEX=")) { s.nCurPos += 6;
										if (bCheck6) throw new XmlScanException(Error.CU013, "INDEX", s.pEnd);
										r.m_INDEX = s.strScanValue();
										bCheck6 = true;
									}
									else
									{ if (IsAt(s, 0, ">") || IsAt(s, 0, "/>")) break;
										// Unknown attributes are handed to ScanUnknownAttribute;
										// the loop stops only at '>' or '/>'.
										s.ScanUnknownAttribute(); }
								}
							}
						}
					}
				}
			}
			s.m_sCurrentAttribute = null;
			// DEST is required. Without it, CU010 is thrown after all attributes are read and
			// before any content.
			if (!(bCheck1)) throw new XmlScanException(Error.CU010, "DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONALDIAGNOSTIC-TROUBLE-CODE-REF", s.pEnd);
			bScanEndTag = true;
			if (IsAt(s, 0, ">")) s.nCurPos++;
			else bScanEndTag = s.noUnsafeWhiteSpaceToZeroTermination();
			// Value is strGetContent followed by strScanText; when this branch is skipped, Value
			// stays null.
			if (bScanEndTag) { string strVal = s.strGetContent(); r.m_Value = string.Concat(strVal,s.strScanText());
			 s.SkipBlanks(); }
			else s.SkipBlanks();
			return r;
		}

		/// <summary>
		/// Same comparison as in the containing class: no position change and no bounds check of
		/// its own.
		/// </summary>
		private static unsafe bool IsAt(XmlScanData s, uint nOffset, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
				if (s.buffer[s.nCurPos+nOffset+(uint)i]!=sText[i])
					return false;
			return true;
		}
	}
}
