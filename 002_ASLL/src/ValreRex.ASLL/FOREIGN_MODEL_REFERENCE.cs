/*
 * Serializes and parses one XML element that carries up to four optional attributes (S, T, BASE,
 * DEST) and a text body. WriteXml reserves writer space, writes the start tag with every non-null
 * attribute escaped, then the text and the end tag. ToXml adds a line break after that. FromXml
 * wraps a string in a scanner, and ReadXml reads the attributes in any order, rejects repeats and
 * skips unknown ones, then reads the text body. The fields m_S and m_T come from ARObjectBase and
 * are read and written here alongside the local ones.
 */
using ValreRex.Xml.Dialects.File_FOREIGN_MODEL_REFERENCE;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;

	public partial class FOREIGN_MODEL_REFERENCE : ARObjectBase
	{
		protected string m_BASE;
		protected string m_DEST;
		protected string m_Value;

		public string BASE
		{
			get
			{
				return this.m_BASE;
			}
			set
			{
				this.m_BASE = value;
			}
		}

		public string DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint for the writer: fixed overheads plus 8 per character of each non-null
			// attribute. For example, a 4-character tag with only BASE = "abc" gives
			// 5+4+5+5+8+24+8+23+12 = 94.
			int i = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 8 + ((this.m_DEST != null) ? (this.m_DEST.Length * 8) : 0) + 23 + 12;
			sbXml.EnsureCapacity((uint)i);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's declared type differs from
			// this element's own type name, so it is left out when the two already agree.
			if (sType != "FOREIGN-MODEL-REFERENCE")
			{
				sbXml.Append(" xsi:type=\"FOREIGN-MODEL-REFERENCE\"");
			}
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_DEST != null)
			{
				sbXml.Append(" DEST=\"");
				sbXml.AppendEscaped(this.m_DEST);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value still yields a start tag and an end tag, just with nothing between
			// them.
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static FOREIGN_MODEL_REFERENCE FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner input = new global::Native.XmlStreamScanner(sXml, "FOREIGN-MODEL-REFERENCE", false))
			{
				bool scanEndTag;
				return ReadXml(input, out scanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to sit inside the start tag, just past the element name. bScanEndTag
		/// reports the result of ScanSimpleTagClose. When it is false, no text is read and Value
		/// stays null.
		/// </summary>
		internal static unsafe FOREIGN_MODEL_REFERENCE ReadXml(global::Native.XmlStreamScanner input, out bool bScanEndTag)
		{
			FOREIGN_MODEL_REFERENCE result = new FOREIGN_MODEL_REFERENCE();
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasDest = false;
			// Each pass tries S, T, BASE and DEST in that order and handles at most one attribute.
			// EnsureCapacity(5) makes sure that five code units, the widest read below, are
			// available. The buffer holds 2-byte units, hence Position * 2.
			for (;;)
			{
				input.SkipWhitespace();
				input.EnsureCapacity(5);
				input.CurrentAttribute = "S";
				// Two code units are tested as one 32-bit read. On a match, Position skips those
				// two units before the value is read.
				if (*(uint*)((byte*)input.Buffer + input.Position * 2uL) == 3997779u)
				{
					input.Position += 2U;
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", input.Location);
					}
					result.m_S = input.ReadAttributeValue();
					hasS = true;
				}
				else
				{
					input.CurrentAttribute = "T";
					if (*(uint*)((byte*)input.Buffer + input.Position * 2uL) == 3997780u)
					{
						input.Position += 2U;
						if (hasT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", input.Location);
						}
						result.m_T = input.ReadAttributeValue();
						hasT = true;
					}
					else
					{
						input.CurrentAttribute = "BASE";
						// A single 16-bit compare first filters out most input cheaply. Then a
						// 64-bit read covers four units and a separate 16-bit read covers the
						// fifth. The OR of all the differences is zero only when every part
						// matches.
						if (*(ushort*)((byte*)input.Buffer + input.Position * 2uL) == 66 && ((*(long*)((byte*)input.Buffer + input.Position * 2uL) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((byte*)input.Buffer + (input.Position + 4U) * 2uL) - 61)) == 0L))
						{
							input.Position += 5U;
							if (hasBase)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "BASE", input.Location);
							}
							result.m_BASE = input.ReadAttributeValue();
							hasBase = true;
						}
						else
						{
							input.CurrentAttribute = "DEST";
							if (*(ushort*)((byte*)input.Buffer + input.Position * 2uL) == 68 && ((*(long*)((byte*)input.Buffer + input.Position * 2uL) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((byte*)input.Buffer + (input.Position + 4U) * 2uL) - 61)) == 0L))
							{
								input.Position += 5U;
								if (hasDest)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "DEST", input.Location);
								}
								result.m_DEST = input.ReadAttributeValue();
								hasDest = true;
							}
							else
							{
								// The loop ends only at one of the two end-of-start-tag patterns.
								// Any other text is treated as an unknown attribute and skipped,
								// so extra attributes do not cause an error.
								if (*(ushort*)((byte*)input.Buffer + input.Position * 2uL) == 62 || (*(ushort*)((byte*)input.Buffer + input.Position * 2uL) == 47 && *(ushort*)((byte*)input.Buffer + (input.Position + 1U) * 2uL) == 62))
								{
									break;
								}
								input.SkipAttribute();
							}
						}
					}
				}
			}
			input.CurrentAttribute = null;
			bScanEndTag = true;
			// The first pattern is consumed here and bScanEndTag stays true. The other pattern is
			// left to ScanSimpleTagClose to decide.
			if (*(ushort*)((byte*)input.Buffer + input.Position * 2uL) == 62)
			{
				input.Position++;
			}
			else
			{
				bScanEndTag = input.ScanSimpleTagClose();
			}
			if (bScanEndTag)
			{
				string text = input.ReadText();
				// The body is whatever ReadText returns joined with ReadRemainingText, so text
				// split across both calls is kept whole.
				result.m_Value = text + input.ReadRemainingText();
				input.SkipWhitespace();
			}
			else
			{
				input.SkipWhitespace();
			}
			return result;
		}
	}
}
