/*
 * Converts one reference element to and from XML. The element has a required DEST attribute
 * holding an enum name, optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and its text
 * content as Value. FromXml wraps a string in a scanner and passes it to Scan. Scan reads the
 * attributes in any order, skips unknown ones, rejects repeats and a missing DEST, and then reads
 * the text up to the end tag. ToXml writes the element and a line break through WriteXml, which
 * always writes DEST and writes each optional attribute only when it is non-null.
 */
using ValreRex.Xml.Dialects.File_INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF;
using System;
using ValreRex.Xml.Helper;
namespace   ValreRex.ASLL
{
	public partial class   INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF   :   ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute. Scan throws if DEST is missing, so a parsed object has a
		/// value from the RUNNABLE_ENTITY__SUBTYPES name list.
		/// </summary>
		protected RUNNABLE_ENTITY__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Element text. It stays null when Scan reads no end tag, and WriteXml then writes nothing
		/// between the tags.
		/// </summary>
		protected string	m_Value;
		public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Check();
			WriteXml(sbXml, sTag, sType);
			// Only ToXml adds the line break; calling WriteXml directly emits the element with no
			// trailing break.
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int	iLenMax;
			// Upper size bound: fixed counts for the markup, plus eight characters for each
			// character of every non-null optional string. With sTag "START-ON-EVENT-REF" (18
			// characters) and all optionals null, the total is 5+18+8+15+5+5+8+19+9+49+12 = 153.
			iLenMax  = 5 + sTag.Length + 8 + 15 + 5 + (m_S  == null ? 0 : m_S.Length * 8   ) + 5 + (m_T  == null ? 0 : m_T.Length * 8   ) + 8 + (m_BASE  == null ? 0 : m_BASE.Length * 8   ) + 19 + (m_BLUEPRINT_VALUE  == null ? 0 : m_BLUEPRINT_VALUE.Length * 8   ) + 9 + (m_INDEX  == null ? 0 : m_INDEX.Length * 8   ) + 49 + 12;
			sbXml.Reserve((uint) iLenMax);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's name, so the output names the concrete type.
			if (sType != "INTERNAL-TRIGGER-OCCURRED-EVENTSTART-ON-EVENT-REF")
				sbXml.Append(" xsi:type=\"INTERNAL-TRIGGER-OCCURRED-EVENTSTART-ON-EVENT-REF\"");
			sbXml.Append(" DEST=\"");
			// The name is looked up only for numeric values below 1; any other value produces
			// DEST="".
			if ((int) m_DEST < 1)
			{
				sbXml.AppendRaw(EnumNames.RUNNABLE_ENTITY__SUBTYPES[(int) m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is omitted when null and escaped when present. They are
			// written in a fixed order, but Scan accepts any order.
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
			// The text body is escaped; a null Value yields an element with no content.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static   INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF   FromXml (string sXml)
		{
			Guard.Check();
			// The scanner is built over the whole string with the expected tag name and disposed
			// by the using block after Scan returns. The end-tag flag is discarded here.
			using (global::Native.XmlStreamScanner pc = new  global::Native.XmlStreamScanner(sXml, "START-ON-EVENT-REF", false))
			{
				bool	bScanEndTag;
				return Scan(pc, out bScanEndTag);
			}
		}
		internal unsafe static   INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF   Scan (global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF	R = new  INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF();
			// One flag per attribute. A second occurrence of an attribute already seen throws
			// AlreadyHaveAttribute.
			bool	bHaveDEST = false;
			bool	bHaveS = false;
			bool	bHaveT = false;
			bool	bHaveBASE = false;
			bool	bHaveBLUEPRINT_VALUE = false;
			bool	bHaveINDEX = false;
			char*	p;
			for (; ; )
			{
				s.SkipWhitespace();
				// Requests 16 characters ahead, which is the span the widest test reads (p through
				// p+15). The *2 converts Position from characters to bytes for two-byte chars.
				s.Reserve(16);
				p = (char*) ((byte*) s.Buffer + s.Position * 2);
				s.CurrentAttribute = "DEST";
				// Each test checks p[1] first, then ORs the differences of wider reads against
				// constants, giving zero only if every part matches. On a match, Position skips
				// the matched span, here 5 characters.
				if (p[1] == 69 && (*(long*) p - 23644254530502724L | p[4] - 61) == 0)
				{
					s.Position += 5;
					if (bHaveDEST)
					{
						throw new XmlScanException(Error.AlreadyHaveAttribute, "DEST", s.Location);
					}
					// ReadEnum resolves the value against the same name list that WriteXml
					// indexes.
					R.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM) s.ReadEnum(EnumNames.RUNNABLE_ENTITY__SUBTYPES);
					bHaveDEST = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(uint*) p == 3997779u)
				{
					s.Position += 2;
					if (bHaveS)
					{
						throw new XmlScanException(Error.AlreadyHaveAttribute, "S", s.Location);
					}
					R.m_S = s.ReadAttributeValue();
					bHaveS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*) p == 3997780u)
				{
					s.Position += 2;
					if (bHaveT)
					{
						throw new XmlScanException(Error.AlreadyHaveAttribute, "T", s.Location);
					}
					R.m_T = s.ReadAttributeValue();
					bHaveT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (p[1] == 65 && (*(long*) p - 19422129879580738L | p[4] - 61) == 0)
				{
					s.Position += 5;
					if (bHaveBASE)
					{
						throw new XmlScanException(Error.AlreadyHaveAttribute, "BASE", s.Location);
					}
					R.m_BASE = s.ReadAttributeValue();
					bHaveBASE = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// This is the widest test: four 8-byte reads covering 16 characters, which is why
				// the loop reserves 16. Position then advances 16.
				if (p[1] == 76 && (*(long*) p - 19422138470236226L | *(long*) (p + 4) - 21955361721417808L | *(long*) (p + 8) - 18296242856329300L | *(long*) (p + 12) - 17170269937664076L) == 0)
				{
					s.Position += 16;
					if (bHaveBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.AlreadyHaveAttribute, "BLUEPRINT-VALUE", s.Location);
					}
					R.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bHaveBLUEPRINT_VALUE = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (p[1] == 78 && (*(long*) p - 19422065455923273L | (long) (*(uint*) (p + 4) - 3997784u)) == 0)
				{
					s.Position += 6;
					if (bHaveINDEX)
					{
						throw new XmlScanException(Error.AlreadyHaveAttribute, "INDEX", s.Location);
					}
					R.m_INDEX = s.ReadAttributeValue();
					bHaveINDEX = true;
					continue;
				}
				// 62, or 47 followed by 62, ends the attribute list. Any other unmatched attribute
				// is passed to SkipAttribute and ignored.
				if (p[0] == 62 || p[0] == 47 && p[1] == 62)
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute; the error message carries the type name.
			if (!bHaveDEST)
			{
				throw new XmlScanException(Error.AttributeMustExist, "INTERNAL-TRIGGER-OCCURRED-EVENTSTART-ON-EVENT-REF", s.Location);
			}
			bScanEndTag = true;
			// p still holds the character that ended the loop. If it is 62, the scanner steps past
			// it and content plus an end tag are expected; otherwise ScanTagClose decides, and its
			// result goes to the caller.
			if (*p == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{
				string	sText = s.ReadText();
				// Value is ReadText's result joined with ReadToEndTag's result. Whitespace after
				// the element is skipped in both branches.
				R.m_Value = sText + s.ReadToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return R;
		}
		public INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF() : base()
		{
		}
	}
}
