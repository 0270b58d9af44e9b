/*
 * Reads and writes one XML element that carries a mandatory DEST enum attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. WriteXml reserves buffer
 * space, then writes the start tag with its attributes, the escaped text and the end tag; ToXml
 * wraps it and adds a line break. FromXml(string) opens a scanner over the text and passes it to
 * the scanner overload. That overload loops over attributes by matching raw characters, rejects
 * duplicates, skips unknown ones and requires DEST before it reads the content.
 */
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF;
using System.Diagnostics;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The S, T, BASE, BLUEPRINT-VALUE and INDEX values live in fields inherited from ARRefBase;
	/// this type adds DEST and the element text.
	/// </summary>
	public class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF : ValreRex.ASLL.ARRefBase
	{
		protected global::ValreRex.ASLL.FIELD__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public global::ValreRex.ASLL.FIELD__SUBTYPES_ENUM DEST
		{
			get	{ return m_DEST; }
			set	{ m_DEST = value; }
		}

		public string Value
		{
			get	{ return m_Value; }
			set	{ m_Value = value; }
		}

		/// <summary>
		/// Only this top-level call adds CR LF after the end tag; WriteXml alone leaves the writer
		/// just past the end tag so the element can be embedded inline.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			System.Diagnostics.Debug.Assert(sTag.Length != 0);
			System.Diagnostics.Debug.Assert(sType.Length != 0);
			WriteXml(sbXml, sTag, sType);
			sbXml.AppendUnsafe('\r', '\n');
		}

		internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			System.Diagnostics.Debug.Assert(sbXml != null);
			System.Diagnostics.Debug.Assert(sTag != null);
			System.Diagnostics.Debug.Assert(sTag.Length != 0);
			System.Diagnostics.Debug.Assert(sType != null);
			// Reserves 8 units per character of each present string plus fixed overheads; with tag
			// "FIELD-REF" (9 characters) and every string null this gives 5+9+8+5+5+5+8+19+9+76+12
			// = 161.
			int nEstimatedSize =
				5 + sTag.Length +
				8 + 5 +
				5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
				19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
				76 + 12;
			sbXml.EnsureCapacityPlus((uint)nEstimatedSize);
			sbXml.AppendUnsafe('<');
			sbXml.AppendUnsafe(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type.
			if (sType != "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGFIELD-REFSFIELD-REF")
			{
				sbXml.AppendUnsafe(" xsi:type=\"TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGFIELD-REFSFIELD-REF\"");
			}
			sbXml.AppendUnsafe(" DEST=\"");
			if ((int)DEST < 1) sbXml.AppendName(EnumNames.FieldSubtypes[(int)DEST]);
			sbXml.AppendUnsafe('"');
			// A null attribute is left out entirely, while an empty string still writes the
			// attribute with an empty value.
			if (m_S != null)
			{
				sbXml.AppendUnsafe(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.AppendUnsafe('"');
			}
			if (m_T != null)
			{
				sbXml.AppendUnsafe(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.AppendUnsafe('"');
			}
			if (m_BASE != null)
			{
				sbXml.AppendUnsafe(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.AppendUnsafe('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.AppendUnsafe(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.AppendUnsafe('"');
			}
			if (m_INDEX != null)
			{
				sbXml.AppendUnsafe(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.AppendUnsafe('"');
			}
			sbXml.AppendUnsafe('>');
			// A null Value still produces both the start tag and the end tag, with no text between
			// them.
			if (Value != null)
			{
				sbXml.AppendEscaped(Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static ValreRex.ASLL.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF FromXml(string sXml)
		{
			System.Diagnostics.Debug.Assert(sXml != null);
			using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "FIELD-REF", false))
			{
				bool bScanEnd;
				return FromXml(sr, out bScanEnd);
			}
		}

		internal static unsafe ValreRex.ASLL.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			System.Diagnostics.Debug.Assert(null != s);
			ValreRex.ASLL.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF x = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF();
			bool foundDEST = false;
			bool foundS = false;
			bool foundT = false;
			bool foundBASE = false;
			bool foundBLUEPRINT_VALUE = false;
			bool foundINDEX = false;

			while (true)
			{
				s.CollectSpaces();
				// At least 16 characters must be readable from m_i, because the BLUEPRINT-VALUE
				// check below loads 16 characters at once.
				s.EnsureMinRemaining(16);

				// CTag: DEST
				s.CurrentTag = "DEST";
				// A one-character test rejects most non-matches cheaply; the 64-bit load then
				// covers four UTF-16 characters and the fifth must be '='. The differences are
				// ORed together, so the result is zero only when every part matches.
				if (s.m_p[s.m_i + 1] == 'E' &&
					(*(long*)(s.m_p + s.m_i) /*"DEST"*/ - 23644254530502724L |
					 (long)(uint)(s.m_p[s.m_i + 4] - '=')) == 0L)
				{
					// Skips the name and the '='; the opening quote of the value is left for
					// CollectStringFromS.
					s.m_i += 5;

					// A repeated attribute throws instead of silently overwriting the value read
					// first.
					if (foundDEST)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErrDupTag,  "DEST", s.LineNo);
					x.m_DEST = (global::ValreRex.ASLL.FIELD__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(EnumNames.FieldSubtypes);
					foundDEST = true;
					continue;
				}

				s.CurrentTag = "S";
				if (*(uint*)(s.m_p + s.m_i) == 3997779u /* "S=" */)
				{
					s.m_i += 2;

					if (foundS)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErrDupTag,  "S", s.LineNo);
					x.m_S = s.CollectStringFromS();
					foundS = true;
					continue;
				}

				s.CurrentTag = "T";
				if (*(uint*)(s.m_p + s.m_i) == 3997780u /* "T=" */)
				{
					s.m_i += 2;

					if (foundT)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErrDupTag,  "T", s.LineNo);
					x.m_T = s.CollectStringFromS();
					foundT = true;
					continue;
				}

				s.CurrentTag = "BASE";
				if (s.m_p[s.m_i + 1] == 'A' &&
					(*(long*)(s.m_p + s.m_i) /*"BASE"*/ - 19422129879580738L |
					 (long)(uint)(s.m_p[s.m_i + 4] - '=')) == 0L)
				{
					s.m_i += 5;

					if (foundBASE)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErrDupTag,  "BASE", s.LineNo);
					x.m_BASE = s.CollectStringFromS();
					foundBASE = true;
					continue;
				}

				s.CurrentTag = "BLUEPRINT-VALUE";
				// Four 64-bit loads at offsets 0, 4, 8 and 12 cover all 16 characters, the
				// trailing '=' included.
				if (s.m_p[s.m_i + 1] == 'L' &&
					(*(long*)(s.m_p + s.m_i) /*"BLUEPRINT-VALUE="*/ - 19422138470236226L |
					 *(long*)(s.m_p + s.m_i + 4) - 21955361721417808L |
					 *(long*)(s.m_p + s.m_i + 8) - 18296242856329300L |
					 *(long*)(s.m_p + s.m_i + 12) - 17170269937664076L) == 0L)
				{
					s.m_i += 16;

					if (foundBLUEPRINT_VALUE)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErrDupTag,  "BLUEPRINT-VALUE", s.LineNo);
					x.m_BLUEPRINT_VALUE = s.CollectStringFromS();
					foundBLUEPRINT_VALUE = true;
					continue;
				}

				s.CurrentTag = "INDEX";
				// A 64-bit load checks the first four characters, and a 32-bit load checks the
				// remaining letter together with the '='.
				if (s.m_p[s.m_i + 1] == 'N' &&
					(*(long*)(s.m_p + s.m_i) /*"INDE"*/ - 19422065455923273L |
					 (long)(*(uint*)(s.m_p + s.m_i + 4) /*"X="*/ - 3997784u)) == 0L)
				{
					s.m_i += 6;

					if (foundINDEX)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErrDupTag,  "INDEX", s.LineNo);
					x.m_INDEX = s.CollectStringFromS();
					foundINDEX = true;
					continue;
				}

				// The loop stops at '>' or '/>'; any other text is an attribute not listed here,
				// which CollectAnyTag consumes so the loop can go on.
				if (s.m_p[ s.m_i ] == '>' || s.m_p[ s.m_i ] == '/' && s.m_p[ s.m_i+1 ] == '>')
				{
					break;
				}
				s.CollectAnyTag();
			}
			s.CurrentTag = null;


			// DEST is the only mandatory attribute; when it is absent, the error names the element
			// type rather than the attribute.
			if (!foundDEST)
				throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErrMissingMandatoryTag, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGFIELD-REFSFIELD-REF", s.LineNo);

			bScanEndTag = true;

			// A '>' means content and an end tag follow. Otherwise CollectEndOfEmptyTag decides,
			// and a false result leaves m_Value null.
			if (s.m_p[ s.m_i ] == '>')
			{
				s.m_i++;
			}
			else
			{
				bScanEndTag = s.CollectEndOfEmptyTag();
			}

			if (bScanEndTag)
			{
				string sTag = s.CollectEmbeddedString();

				// Value is the embedded string joined with whatever CollectEndTag returns.
				x.m_Value = sTag + s.CollectEndTag();
				s.CollectSpaces();
			}
			else
			{
				s.CollectSpaces();
			}
			return x;
		}
	}
}
