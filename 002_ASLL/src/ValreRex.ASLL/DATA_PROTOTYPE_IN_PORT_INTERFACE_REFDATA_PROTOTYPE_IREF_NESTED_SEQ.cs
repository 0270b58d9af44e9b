/*
 * Reads and writes one element made of an optional ROOT child, any number of CONTEXT children and
 * an optional TARGET child, always in that order. ToXml delegates to dfe, which emits each present
 * child through its own ToXml. dff parses the same sequence from the scanner's UTF-16 buffer,
 * advancing s.Position past each matched tag and delegating the child's content to that child
 * type's parser. Before each child it pushes the child's tag name onto the scanner's tag stack and
 * pops it afterwards.
 */
using ScanReaderMemImage = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ
	{
		/// <summary>
		/// Null when no ROOT child was read; dfe then writes nothing for it.
		/// </summary>
		protected DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQROOT_DATA_PROTOTYPE_IN_CS_REF m_ROOT_DATA_PROTOTYPE_IN_CS_REF;
		/// <summary>
		/// Stays null unless dff matched at least one CONTEXT start tag, so null and "no children"
		/// are the same case for the writer.
		/// </summary>
		protected System.Collections.Generic.List<DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQCONTEXT_DATA_PROTOTYPE_IN_CS_REF> m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF;
		protected DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF m_TARGET_DATA_PROTOTYPE_IN_CS_REF;
		public DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQROOT_DATA_PROTOTYPE_IN_CS_REF ROOT_DATA_PROTOTYPE_IN_CS_REF
		{
			get
			{
				return m_ROOT_DATA_PROTOTYPE_IN_CS_REF;
			}
			set
			{
				m_ROOT_DATA_PROTOTYPE_IN_CS_REF = value;
			}
		}
		public List<DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQCONTEXT_DATA_PROTOTYPE_IN_CS_REF> CONTEXT_DATA_PROTOTYPE_IN_CS_REF
		{
			get
			{
				return m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF;
			}
			set
			{
				m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF = value;
			}
		}
		public DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF TARGET_DATA_PROTOTYPE_IN_CS_REF
		{
			get
			{
				return m_TARGET_DATA_PROTOTYPE_IN_CS_REF;
			}
			set
			{
				m_TARGET_DATA_PROTOTYPE_IN_CS_REF = value;
			}
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Runs before any output is written.
			RuntimeCheck.Run();
			dfe(sbXml, sTag);
			// A CRLF follows the children so the next element starts on a new line.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes children in the same order dff expects to read them. Null fields and null list
		/// entries are skipped, so a partly filled object still serializes.
		/// </summary>
		internal void dfe(XmlStreamWriter sbXml, string sTag)
		{
			if (m_ROOT_DATA_PROTOTYPE_IN_CS_REF != null)
				m_ROOT_DATA_PROTOTYPE_IN_CS_REF.ToXml(sbXml, "ROOT-DATA-PROTOTYPE-IN-CS-REF", "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQROOT-DATA-PROTOTYPE-IN-CS-REF");
			if (m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF != null)
			{
				foreach (DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQCONTEXT_DATA_PROTOTYPE_IN_CS_REF context in m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF)
				{
					if (context != null)
						context.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-IN-CS-REF", "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQCONTEXT-DATA-PROTOTYPE-IN-CS-REF");
				}
			}
			if (m_TARGET_DATA_PROTOTYPE_IN_CS_REF == null)
				return;
			m_TARGET_DATA_PROTOTYPE_IN_CS_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-IN-CS-REF", "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQTARGET-DATA-PROTOTYPE-IN-CS-REF");
		}

		/// <summary>
		/// Position counts 16-bit chars, so the byte address is Buffer plus (Position + offset) *
		/// 2. For example, Position 10 and offset 3 read bytes 26 and 27.
		/// </summary>
		private static unsafe ushort CharAt(ScanReaderMemImage s, uint offset)
		{
			return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		/// <summary>
		/// Reads two consecutive chars as one 32-bit value so a pair can be compared in a single
		/// step.
		/// </summary>
		private static unsafe uint UInt32At(ScanReaderMemImage s, uint offset)
		{
			return *(uint*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		/// <summary>
		/// Reads four consecutive chars as one 64-bit value. The tag checks below compare names
		/// four chars at a time with this.
		/// </summary>
		private static unsafe long Int64At(ScanReaderMemImage s, uint offset)
		{
			return *(long*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		/// <summary>
		/// Expects the char at Position to be '&gt;' and steps past it, otherwise the scanner
		/// raises its tag-close error.
		/// </summary>
		private static void SkipTagClose(ScanReaderMemImage s)
		{
			if (CharAt(s, 0) == '>')
				s.Position++;
			else
				s.ThrowExpectedTagClose();
		}

		/// <summary>
		/// Returns null unless a ROOT or TARGET child was read. bScanEndTag is always false here.
		/// </summary>
		internal static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ dff(ScanReaderMemImage s, out bool bScanEndTag)
		{
			DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ result = new DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ();
			bScanEndTag = false;
			bool found = false;

			s.SkipWhitespace();
			// Each child pushes its name into the same stack slot and pops it right after, so the
			// stack depth is unchanged on return.
			s.TagStackIndex++;
			s.TagStack[s.TagStackIndex] = "ROOT-DATA-PROTOTYPE-IN-CS-REF";
			// Covers every char the match reads: Int64At(s, 25) spans chars 25 to 28, CharAt(s,
			// 29) is char 29, and IsTagNameEnd(30u) looks at char 30, 31 chars in all.
			s.EnsureAvailable(31);
			// The differences are OR'd together, so the result is zero only when every compared
			// chunk equals its constant. One non-zero term makes the whole test fail.
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'R'
				&& (Int64At(s, 1) - 23644237351288914L
					| Int64At(s, 5) - 23644177221025837L
					| Int64At(s, 9) - 23081291690606657L
					| Int64At(s, 13) - 23644237351616591L
					| Int64At(s, 17) - 12666670309965913L
					| Int64At(s, 21) - 18859016718254153L
					| Int64At(s, 25) - 19422125583302739L
					| (long)(uint)(CharAt(s, 29) - 70)) == 0L
				&& s.IsTagNameEnd(30u))
			{
				s.Position += 30u;
				found = true;
				bool hasEndTag;
				result.m_ROOT_DATA_PROTOTYPE_IN_CS_REF = DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQROOT_DATA_PROTOTYPE_IN_CS_REF.dfb(s, out hasEndTag);
				// When the child parser reports hasEndTag, the scanner sits at the child's closing
				// tag, which is checked and consumed here.
				if (hasEndTag)
				{
					// Covers the 31 chars compared plus the '>' that SkipTagClose reads at offset
					// 31.
					s.EnsureAvailable(32);
					// Uses the same 64-bit constants as the start-tag test, shifted two chars
					// right, and first checks the two leading chars as one 32-bit value.
					if (((long)(UInt32At(s, 0) - 3080252u)
						| Int64At(s, 2) - 23644237351288914L
						| Int64At(s, 6) - 23644177221025837L
						| Int64At(s, 10) - 23081291690606657L
						| Int64At(s, 14) - 23644237351616591L
						| Int64At(s, 18) - 12666670309965913L
						| Int64At(s, 22) - 18859016718254153L
						| Int64At(s, 26) - 19422125583302739L
						| (long)(uint)(CharAt(s, 30) - 70)) != 0L)
						s.ThrowEndTagMismatch("ROOT-DATA-PROTOTYPE-IN-CS-REF");
					s.Position += 31u;
					SkipTagClose(s);
				}
			}
			s.TagStackIndex--;

			s.TagStackIndex++;
			s.TagStack[s.TagStackIndex] = "CONTEXT-DATA-PROTOTYPE-IN-CS-REF";
			// The loop ends at the first element that does not match the CONTEXT start tag. That
			// element is left unread for the TARGET check.
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureAvailable(34);
				if (CharAt(s, 0) != '<' || CharAt(s, 1) != 'C'
					|| (Int64At(s, 1) - 23644233056321603L
						| Int64At(s, 5) - 12666734734999621L
						| Int64At(s, 9) - 18296234267705412L
						| Int64At(s, 13) - 22236875352703021L
						| Int64At(s, 17) - 25051633709678676L
						| Int64At(s, 21) - 20547866577928272L
						| Int64At(s, 25) - 23362710832742478L
						| Int64At(s, 29) - 19703544727863341L) != 0L
					|| !s.IsTagNameEnd(33u))
					break;
				s.Position += 33u;
				// The list is created on the first match only.
				if (result.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF == null)
					result.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF = new List<DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQCONTEXT_DATA_PROTOTYPE_IN_CS_REF>();
				bool hasEndTag;
				result.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF.Add(DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQCONTEXT_DATA_PROTOTYPE_IN_CS_REF.dfc(s, out hasEndTag));
				if (hasEndTag)
				{
					s.EnsureAvailable(35);
					if (((long)(UInt32At(s, 0) - 3080252u)
						| Int64At(s, 2) - 23644233056321603L
						| Int64At(s, 6) - 12666734734999621L
						| Int64At(s, 10) - 18296234267705412L
						| Int64At(s, 14) - 22236875352703021L
						| Int64At(s, 18) - 25051633709678676L
						| Int64At(s, 22) - 20547866577928272L
						| Int64At(s, 26) - 23362710832742478L
						| Int64At(s, 30) - 19703544727863341L) != 0L)
						s.ThrowEndTagMismatch("CONTEXT-DATA-PROTOTYPE-IN-CS-REF");
					s.Position += 34u;
					SkipTagClose(s);
				}
			}
			if (result.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF != null)
				result.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF.TrimExcess();
			s.TagStackIndex--;

			s.SkipWhitespace();
			s.TagStackIndex++;
			s.TagStack[s.TagStackIndex] = "TARGET-DATA-PROTOTYPE-IN-CS-REF";
			// Needs 33 chars: offsets 0 to 31 for the name and 32 for IsTagNameEnd.
			s.EnsureAvailable(33);
			if (CharAt(s, 0) == '<' && CharAt(s, 1) == 'T'
				&& (Int64At(s, 1) - 19985075538034772L
					| Int64At(s, 5) - 19140491695358021L
					| Int64At(s, 9) - 12666653130358849L
					| Int64At(s, 13) - 23644237351485520L
					| Int64At(s, 17) - 22518380394446927L
					| Int64At(s, 21) - 21955361718992965L
					| Int64At(s, 25) - 12666730438656045L
					| (long)(UInt32At(s, 29) - 4522066u)
					| (long)(uint)(CharAt(s, 31) - 70)) == 0L
				&& s.IsTagNameEnd(32u))
			{
				s.Position += 32u;
				found = true;
				bool hasEndTag;
				result.m_TARGET_DATA_PROTOTYPE_IN_CS_REF = DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF.dfd(s, out hasEndTag);
				if (hasEndTag)
				{
					// Needs 34 chars: 33 for the closing name and 1 for SkipTagClose.
					s.EnsureAvailable(34);
					if (((long)(UInt32At(s, 0) - 3080252u)
						| Int64At(s, 2) - 19985075538034772L
						| Int64At(s, 6) - 19140491695358021L
						| Int64At(s, 10) - 12666653130358849L
						| Int64At(s, 14) - 23644237351485520L
						| Int64At(s, 18) - 22518380394446927L
						| Int64At(s, 22) - 21955361718992965L
						| Int64At(s, 26) - 12666730438656045L
						| (long)(UInt32At(s, 30) - 4522066u)
						| (long)(uint)(CharAt(s, 32) - 70)) != 0L)
						s.ThrowEndTagMismatch("TARGET-DATA-PROTOTYPE-IN-CS-REF");
					s.Position += 33u;
					SkipTagClose(s);
				}
			}
			s.TagStackIndex--;
			// Leaves the scanner at the next non-whitespace char for the caller.
			s.SkipWhitespace();

			if (!found)
				return null;
			return result;
		}
	}
}
