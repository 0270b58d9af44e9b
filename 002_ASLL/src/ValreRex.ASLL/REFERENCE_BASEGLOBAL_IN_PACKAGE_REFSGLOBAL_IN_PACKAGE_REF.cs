/*
 * Maps a GLOBAL-IN-PACKAGE-REF element to an object and back. It carries a text value, a DEST
 * attribute of type AR_PACKAGE__SUBTYPES_ENUM and the optional string attributes S, T, BASE,
 * BLUEPRINT-VALUE and INDEX, held in m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX. WriteXml
 * always writes DEST and writes the string attributes only when they are non-null. The
 * scanner-based FromXml requires DEST and rejects repeated attributes. The container class calls
 * the item's ToXml and FromXml, passing tag and type names that match this class, so nested items
 * carry no xsi:type.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF;
using System;
using System.IO;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF : ARRefBase
	{
		#region Fields

		/// <summary>
		/// DEST
		/// </summary>
		protected AR_PACKAGE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Value
		/// </summary>
		protected string m_Value;

		#endregion //Fields

		#region Properties
		/// <summary>
		/// DEST - Get/Set
		/// </summary>
		public AR_PACKAGE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		} // End of DEST

		/// <summary>
		/// Value - Get/Set
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		} // End of Value

		#endregion // Properties

		#region ToXml
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ASoop.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizing estimate only: the fixed constants are always added, and each present string
			// counts 8 per character to leave room for escaping.
			int __capacity = 5 + sTag.Length + 8 + 10 + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_BASE == null ? 0 : m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length*8) + 57 + 12; 
			sbXml.Allocate ((uint)__capacity); // estimate
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type marker is written only when the caller's expected type name differs from
			// this class's element type name.
			if (sType != "REFERENCE-BASEGLOBAL-IN-PACKAGE-REFSGLOBAL-IN-PACKAGE-REF")
				sbXml.Append(" xsi:type=\"REFERENCE-BASEGLOBAL-IN-PACKAGE-REFSGLOBAL-IN-PACKAGE-REF\"");
			// The DEST attribute is written even when no name follows it.
			sbXml.Append(" DEST=\"");
			// The name at index (int)m_DEST in EnumNames.AR_PACKAGE__SUBTYPES_ENUM is appended
			// only below 1: value 0 writes that name, while value 1 leaves DEST="" empty.
			if ((int)m_DEST < 1)
				sbXml.AppendRaw(EnumNames.AR_PACKAGE__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Append('\"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// A null value gives an element with no text between the tags.
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		} // End of WriteXml

		#endregion // ToXml

		#region FromXml
		/// <summary>
		/// Public entry point: the scanner is disposed by the using block, and the end-tag flag is
		/// discarded.
		/// </summary>
		public static REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF FromXml(string sXml)
		{
			ASoop.Check();
			using (XmlScanner s = new XmlScanner(sXml, "GLOBAL-IN-PACKAGE-REF", false))
			{
				bool sScanEndTag;
				return FromXml(s, out sScanEndTag);
			}
		}
		/// <summary>
		/// Reads attributes one at a time until '&gt;' or '/&gt;'. Each Bm flag records that its
		/// attribute was seen, so a repeat throws XMLStrA and a missing DEST can be detected once
		/// the loop ends.
		/// </summary>
		internal static unsafe REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF obj = new REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF() ;
			bool BmDEST = false;
			bool BmS = false;
			bool BmT = false;
			bool BmBASE = false;
			bool BmBLUEPRINT_VALUE = false;
			bool BmINDEX = false;
			while (true)
			{
				s.SkipWS();
				// 16 matches BLUEPRINT-VALUE=, the longest prefix tested in this loop.
				s.Validate(16);
				s.Path = "DEST";
				if (s.EqualsAt(s.i, "DEST="))
				{
					s.i += 5;
					if (BmDEST)
						throw new XmlScanException(Error.XMLStrA, s.Path, s.Line);
					// FindEnumQuot resolves the quoted text against the same name table that
					// WriteXml uses for output.
					obj.m_DEST = (AR_PACKAGE__SUBTYPES_ENUM)s.FindEnumQuot(EnumNames.AR_PACKAGE__SUBTYPES_ENUM);
					BmDEST = true;
					continue;
				}
				s.Path = "S";
				if (s.s[s.i] == 'S' && s.s[s.i+1] == '=')
				{
					s.i += 2;
					if (BmS)
						throw new XmlScanException(Error.XMLStrA, s.Path, s.Line);
					obj.m_S = s.FindStrQuot();
					BmS = true;
					continue;
				}
				s.Path = "T";
				if (s.s[s.i] == 'T' && s.s[s.i+1] == '=')
				{
					s.i += 2;
					if (BmT)
						throw new XmlScanException(Error.XMLStrA, s.Path, s.Line);
					obj.m_T = s.FindStrQuot();
					BmT = true;
					continue;
				}
				s.Path = "BASE";
				if (s.EqualsAt(s.i, "BASE="))
				{
					s.i += 5;
					if (BmBASE)
						throw new XmlScanException(Error.XMLStrA, s.Path, s.Line);
					obj.m_BASE = s.FindStrQuot();
					BmBASE = true;
					continue;
				}
				s.Path = "BLUEPRINT-VALUE";
				if (s.EqualsAt(s.i, "BLUEPRINT-VALUE="))
				{
					s.i += 16;
					if (BmBLUEPRINT_VALUE)
						throw new XmlScanException(Error.XMLStrA, s.Path, s.Line);
					obj.m_BLUEPRINT_VALUE = s.FindStrQuot();
					BmBLUEPRINT_VALUE = true;
					continue;
				}
				s.Path = "INDEX";
				if (s.EqualsAt(s.i, "INDEX="))
				{
					s.i += 6;
					if (BmINDEX)
						throw new XmlScanException(Error.XMLStrA, s.Path, s.Line);
					obj.m_INDEX = s.FindStrQuot();
					BmINDEX = true;
					continue;
				}
				if (s.s[s.i] == '>' || s.s[s.i] == '/' && s.s[s.i+1] == '>')
					break;
				// Attributes with any other name are skipped and are not kept on the object.
				s.SkipAttribute();
			} // end while atts
			s.Path = null;
			// DEST is mandatory; without it parsing stops with ElementMissing before any inner
			// text is read.
			if (!BmDEST)
				throw new XmlScanException(Error.ElementMissing, "REFERENCE-BASEGLOBAL-IN-PACKAGE-REFSGLOBAL-IN-PACKAGE-REF", s.Line);
			bScanEndTag = true;
			// A consumed '>' means inner text and an end tag follow; otherwise IsLexicalEnd
			// decides whether they are read.
			if (s.s[s.i] == '>')
				++s.i;
			else
				bScanEndTag = s.IsLexicalEnd();
			if (bScanEndTag)
			{
				string sInnerXml = s.FindInner();
				// The value is the inner text joined with the string that ScanEndTag returns.
				obj.m_Value = sInnerXml + s.ScanEndTag();
				s.SkipWS();
			}
			else
				s.SkipWS();
			return obj;
		} // End of FromXml
		#endregion // FromXml
	} // End of REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF
} // End of namespace ValreRex.ASLL
