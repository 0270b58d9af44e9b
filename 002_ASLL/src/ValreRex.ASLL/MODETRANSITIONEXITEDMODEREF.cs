/*
 * Serializes and parses one reference element that has a mandatory DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml writes the
 * element through WriteXml and then a line break. WriteXml presizes the writer, writes the
 * attributes in a fixed order and closes with the end tag. The string overload of FromXml wraps
 * the text in a scanner and passes it to the scanner overload. That overload reads attributes in
 * any order, rejects duplicates and a missing DEST, then reads the text content.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODETRANSITIONEXITEDMODEREF;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;

	//
	// EXITED-MODE-REF
	//
	public class MODE_TRANSITIONEXITED_MODE_REF : ARRefBase
	{
		/// <summary>
		/// Holds DEST as an enum value; FromXml sets it through the enum name table, and WriteXml
		/// turns it back into a name through the same table.
		/// </summary>
		protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;	// attribute.

		//
		// The content of the reference (short-name of the referenced object).
		// 
		protected string m_Value;

		//
		// DEST (mandatory)
		// 
		public MODE_DECLARATION__SUBTYPES_ENUM DEST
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

		//
		// Value
		// 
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
			WriteXml(sbXml, sTag, sType);
			// WriteXml itself writes no line break; ToXml adds one after the end tag.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Make size to avoid reallocations while the object is being serialized in its entirety
			int nSize = 5 + sTag.Length + 8 + 16 + 
				5 + (m_S != null ? m_S.Length * 8 : 0) + 
				5 + (m_T != null ? m_T.Length * 8 : 0) + 
				8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 
				19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 
				9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
				30 + 12;

			// For a tag of length 15 with every optional attribute null, the estimate is
			// 5+15+8+16+5+5+8+19+9+30+12 = 132; a three-character S adds 24, giving 156.
			sbXml.SetSize((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// Write type attribute?
			if (sType != "MODE-TRANSITIONEXITED-MODE-REF")
			{
				// This attribute is written only when sType differs from this type's name; when
				// they match, the element carries no xsi:type.
				sbXml.Append(" xsi:type=\"MODE-TRANSITIONEXITED-MODE-REF\"");
			}

			// DEST
			sbXml.Append(" DEST=\"");
			// A name is looked up only when DEST's integer value is below 1; for any other value
			// the DEST attribute is written with empty quotes.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(MODE_DECLARATION__SUBTYPES_ENUM_INFO.enumNames[(int)m_DEST]);
			}
			sbXml.Append('"');
				
			// Each optional attribute below is an inherited field, is written only when non-null,
			// and has its value escaped; the order is always S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (m_S != null) 
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if (m_T != null) 
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if (m_BASE != null) 
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null) 
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (m_INDEX != null) 
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');
			// A null Value produces an element with nothing between its start and end tags.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

		public static MODE_TRANSITIONEXITED_MODE_REF FromXml(string sXml)
		{
			// The scanner is disposed once parsing returns or throws, and the bScanEndTag result
			// is discarded here.
			using (XmlScanState s = new XmlScanState(sXml, "EXITED-MODE-REF", /*checkRoot*/ false))
			{
				bool bScanEndTag;
				return MODE_TRANSITIONEXITED_MODE_REF.FromXml(s, out bScanEndTag);
			}
		}

		internal static unsafe MODE_TRANSITIONEXITED_MODE_REF FromXml(XmlScanState s, out bool bScanEndTag)
		{
			MODE_TRANSITIONEXITED_MODE_REF obj = new MODE_TRANSITIONEXITED_MODE_REF();
			// Flag mandatory attribute(s)
			bool bHasDEST = false;

			// Flags other attribute(s)
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;


			// Each pass skips whitespace, then tests the cursor against each attribute in turn by
			// reading characters in wide chunks and comparing them with fixed constants. On a
			// match the cursor moves past the matched characters and the value is read with
			// ParseString, or with LookupString for DEST.
			for (;;)
			{
				// Skip whitespace
				s.SkipWs();
				s.SetSize(16);
				s.tag = "DEST";
				if (s.t[(s.i + 1)] == 'E' &&
					(((*(long*)(s.t + s.i)) - 23644254530502724) | ((int)((s.t[(s.i + 4)]) - '='))) == 0)
				{
					// No whitespace skip needed after concluding
					s.i += 5;
					// A second occurrence of an attribute throws DuplicatedAttribute instead of
					// overwriting the first value; s.tag was set just before the test, so the
					// error names that attribute.
					if (bHasDEST)
						throw new XmlScanException(Error.DuplicatedAttribute, s.tag, s.sXml);
					obj.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)s.LookupString(MODE_DECLARATION__SUBTYPES_ENUM_INFO.enumNames);
					bHasDEST = true;
					continue;
				}
				s.tag = "S";
				if (*(((uint*)(s.t + s.i))) == 3997779)	// "S="
				{
					// No whitespace skip needed after concluding
					s.i += 2;
					if (bHasS)
						throw new XmlScanException(Error.DuplicatedAttribute, s.tag, s.sXml);
					obj.m_S = s.ParseString();
					bHasS = true;
					continue;
				}

				s.tag = "T";
				if (*(((uint*)(s.t + s.i))) == 3997780)	// "T="
				{
					// No whitespace skip needed after concluding
					s.i += 2;
					if (bHasT)
						throw new XmlScanException(Error.DuplicatedAttribute, s.tag, s.sXml);
					obj.m_T = s.ParseString();
					bHasT = true;
					continue;
				}

				s.tag = "BASE";
				if (s.t[(s.i + 1)] == 'A' &&
					(((*(long*)(s.t + s.i)) - 19422129879580738) | ((int)((s.t[(s.i + 4)]) - '='))) == 0)
				{
					// No whitespace skip needed after concluding
					s.i += 5;
					if (bHasBASE)
						throw new XmlScanException(Error.DuplicatedAttribute, s.tag, s.sXml);
					obj.m_BASE = s.ParseString();
					bHasBASE = true;
					continue;
				}
				s.tag = "BLUEPRINT-VALUE";
				if (s.t[(s.i + 1)] == 'L' &&
					(((*(long*)(s.t + s.i)) - 19422138470236226) |
						((*(long*)(s.t + (s.i + 4))) - 21955361721417808) |
						((*(long*)(s.t + (s.i + 8))) - 18296242856329300) |
						((*(long*)(s.t + (s.i + 12))) - 17170269937664076)) == 0)
				{
					// No whitespace skip needed after concluding
					s.i += 16;
					if (bHasBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicatedAttribute, s.tag, s.sXml);
					obj.m_BLUEPRINT_VALUE = s.ParseString();
					bHasBLUEPRINT_VALUE = true;
					continue;
				}
				s.tag = "INDEX";
				if (s.t[(s.i + 1)] == 'N' &&
					(((*(long*)(s.t + s.i)) - 19422065455923273) |
					((int)((*(int*)(s.t + (s.i + 4))) - 3997784))) == 0)
				{
					// No whitespace skip needed after concluding
					s.i += 6;
					if (bHasINDEX)
						throw new XmlScanException(Error.DuplicatedAttribute, s.tag, s.sXml);
					obj.m_INDEX = s.ParseString();
					bHasINDEX = true;
					continue;
				}
				// The loop ends only on one of these two character patterns; anything else at the
				// cursor goes to s.Unknown.
				if (*(((ushort*)(s.t + s.i))) == 62 ||
					(*(((ushort*)(s.t + s.i))) == 47 && *(((ushort*)(s.t + (s.i + 1)))) == 62))
					break;
				s.Unknown();
			}

			s.tag = null;	
			// DEST is checked only after the loop, so its position among the attributes does not
			// matter.
			if (!bHasDEST)
				throw new XmlScanException(Error.MissingAttribute, "MODE-TRANSITIONEXITED-MODE-REF", s.sXml);


			bScanEndTag = true;
			// bScanEndTag starts true. When this first test matches, the cursor steps past one
			// character and content is read; otherwise the result of ParseEndTag decides whether
			// content is read.
			if (*(((ushort*)(s.t + s.i))) == 62)
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ParseEndTag();
			}

			if (bScanEndTag)
			{
				// Parse text-value-and-CDATA.
				string s1 = s.ParseText();
				// Value is the plain text followed by any CDATA text, joined into one string.
				obj.m_Value = s1 + s.ParseCDATA();
				s.SkipWs();
			}
			else
			{
				// No whitespace skip if no contents
				s.SkipWs();
			}
				

			return obj;
		}
	}
}
