/*
 * Converts one VARIABLE-IN-COMPONENT-INSTANCE-REF element between its object form and XML text.
 * WriteXml emits the optional S and T attributes and then up to five kinds of child elements in a
 * fixed order. The scanner-based FromXml reads the attributes first and then looks for the
 * children in that same order, handing each child to its own type's FromXml. The shared scanner
 * position advances as each piece is consumed, so the child checks must run in sequence. The
 * string overload of FromXml wraps a scanner around the text and discards the end-tag flag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Child lists stay null until at least one child of that kind is read or assigned, and
	/// WriteXml omits any null field or null list item.
	/// </summary>
	public class VARIABLE_IN_COMPONENT_INSTANCE_REF : ARObjectBase
	{
		protected List<VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
		protected VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF m_CONTEXT_PORT_PROTOTYPE_REF;
		protected VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF m_ROOT_VARIABLE_DATA_PROTOTYPE_REF;
		protected List<VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
		protected VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF m_TARGET_DATA_PROTOYPE_REF;
		public List<VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF { get { return m_CONTEXT_COMPONENT_REF; } set { m_CONTEXT_COMPONENT_REF = value; } }
		public VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF CONTEXT_PORT_PROTOTYPE_REF { get { return m_CONTEXT_PORT_PROTOTYPE_REF; } set { m_CONTEXT_PORT_PROTOTYPE_REF = value; } }
		public VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF ROOT_VARIABLE_DATA_PROTOTYPE_REF { get { return m_ROOT_VARIABLE_DATA_PROTOTYPE_REF; } set { m_ROOT_VARIABLE_DATA_PROTOTYPE_REF = value; } }
		public List<VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF { get { return m_CONTEXT_DATA_PROTOTYPE_REF; } set { m_CONTEXT_DATA_PROTOTYPE_REF = value; } }
		public VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF TARGET_DATA_PROTOYPE_REF { get { return m_TARGET_DATA_PROTOYPE_REF; } set { m_TARGET_DATA_PROTOYPE_REF = value; } }

		/// <summary>
		/// Same as WriteXml, but follows the closing tag with CRLF so the next sibling starts on a
		/// new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the buffer from the tag and attribute lengths, allowing 8 characters per
			// attribute character; for example, tag "X", a 3-character S and no T give
			// 5+1+5+24+5+0+34+12 = 86.
			int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 34 + 12;
			sbXml.AutoExpand((uint)capacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own name.
			if (sType != "VARIABLE-IN-COMPONENT-INSTANCE-REF")
			{
				sbXml.
					Write(" xsi:type=\"VARIABLE-IN-COMPONENT-INSTANCE-REF\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncodeXmlAttribute(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncodeXmlAttribute(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			// Children are written in the same order the parser expects them, so changing this
			// order would stop those children from being read back.
			if (m_CONTEXT_COMPONENT_REF != null)
			{
				foreach (VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF item in m_CONTEXT_COMPONENT_REF)
				{
					if (item != null) item.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-COMPONENT-REF");
				}
			}
			if (m_CONTEXT_PORT_PROTOTYPE_REF != null)
			{
				m_CONTEXT_PORT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-PORT-PROTOTYPE-REF", "VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF");
			}
			if (m_ROOT_VARIABLE_DATA_PROTOTYPE_REF != null)
			{
				m_ROOT_VARIABLE_DATA_PROTOTYPE_REF.ToXml(sbXml, "ROOT-VARIABLE-DATA-PROTOTYPE-REF", "VARIABLE-IN-COMPONENT-INSTANCE-REFROOT-VARIABLE-DATA-PROTOTYPE-REF");
			}
			if (m_CONTEXT_DATA_PROTOTYPE_REF != null)
			{
				foreach (VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF item in m_CONTEXT_DATA_PROTOTYPE_REF)
				{
					if (item != null) item.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-REF", "VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF");
				}
			}
			if (m_TARGET_DATA_PROTOYPE_REF != null)
			{
				m_TARGET_DATA_PROTOYPE_REF.ToXml(sbXml, "TARGET-DATA-PROTOYPE-REF", "VARIABLE-IN-COMPONENT-INSTANCE-REFTARGET-DATA-PROTOYPE-REF");
			}
			// WriteXml writes no trailing newline; ToXml adds it.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Scans a standalone XML string whose root is this element; the scanner is disposed when
		/// parsing ends.
		/// </summary>
		public static VARIABLE_IN_COMPONENT_INSTANCE_REF FromXml(string sXml)
		{
			using (XmlScanner scan = new XmlScanner(sXml, "VARIABLE-IN-COMPONENT-INSTANCE-REF", false))
			{
				bool bScanEndTag;
				return FromXml(scan, out bScanEndTag);
			}
		}

		/// <summary>
		/// Compares sName character by character starting at p. The caller must first call
		/// AutoExpand so that sName.Length characters are available.
		/// </summary>
		private static unsafe bool NameAt(char* p, string sName)
		{
			for (int i = 0; i < sName.Length; i++)
			{
				if (p[i] != sName[i]) return false;
			}
			return true;
		}

		/// <summary>
		/// On return, bScanEndTag tells the caller whether it still has to consume this element's
		/// closing tag, which the caller does using the same steps seen for the children below.
		/// </summary>
		unsafe internal static VARIABLE_IN_COMPONENT_INSTANCE_REF FromXml(XmlScanner scan, out bool bScanEndTag)
		{
			VARIABLE_IN_COMPONENT_INSTANCE_REF a = new VARIABLE_IN_COMPONENT_INSTANCE_REF();
			bool b_S = false;
			bool b_T = false;
			while (true)
			{
				scan.SkipWhitespace();
				// Two characters must be readable because each attribute test reads them together
				// as one 32-bit value.
				scan.AutoExpand(2);
				scan.m_sCurrTag = "S";
				if (*(uint*)(scan.m_pBegin + scan.pos) == 3997779)
				{
					scan.pos += 2;
					// A second S attribute on the same element raises XmlTagDuplicate rather than
					// overwriting the first value.
					if (b_S) throw new XmlScanException(Xml.Helper.Error.XmlTagDuplicate, "S", scan.m_pTagBegin);
					a.m_S = scan.Value();
					b_S = true;
					continue;
				}
				scan.m_sCurrTag = "T";
				if (*(uint*)(scan.m_pBegin + scan.pos) == 3997780)
				{
					scan.pos += 2;
					if (b_T) throw new XmlScanException(Xml.Helper.Error.XmlTagDuplicate, "T", scan.m_pTagBegin);
					a.m_T = scan.Value();
					b_T = true;
					continue;
				}
				// Leaves the attribute loop on '>' or '/>'. Any other attribute name is skipped
				// without being stored.
				if (*(ushort*)(scan.m_pBegin + scan.pos) == '>') break;
				if (*(ushort*)(scan.m_pBegin + scan.pos) == '/' && *(ushort*)(scan.m_pBegin + scan.pos + 1) == '>') break;
				scan.SkipAttribute();
			}
			scan.m_sCurrTag = null;
			bScanEndTag = true;
			// With '>' the parser moves past it and child elements follow. Otherwise
			// FindBeginTagSymbol's result decides whether children and an end tag are expected.
			if (*(ushort*)(scan.m_pBegin + scan.pos) == '>') scan.pos++;
			else bScanEndTag = scan.FindBeginTagSymbol();
			if (bScanEndTag)
			{
				scan.TagOpen("CONTEXT-COMPONENT-REF");
				while (true)
				{
					scan.SkipWhitespace();
					scan.AutoExpand(23);
					// The check looks for '<', then a single character at offset 9 as a quick
					// filter, then the full name, and finally a name boundary at offset 22, which
					// is '<' plus the 21-character name. The boundary check keeps a longer tag
					// with the same prefix from matching.
					if (*(ushort*)(scan.m_pBegin + scan.pos) == '<' && *(ushort*)(scan.m_pBegin + scan.pos + 9) == 'C' && NameAt(scan.m_pBegin + scan.pos + 1, "CONTEXT-COMPONENT-REF") && scan.IsTagNameEnd(22))
					{
						scan.pos += 22;
						if (a.m_CONTEXT_COMPONENT_REF == null) a.m_CONTEXT_COMPONENT_REF = new List<VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF>();
						bool bOk;
						// The child parser is positioned right after the tag name, so it reads the
						// child's attributes and content itself.
						a.m_CONTEXT_COMPONENT_REF.Add(VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF.FromXml(scan, out bOk));
						if (bOk)
						{
							scan.AutoExpand(24);
							// A mismatched end tag only produces a warning. The position still
							// advances by the 23 characters of "</CONTEXT-COMPONENT-REF", and then
							// past '>' or to the next end-tag symbol.
							if (!NameAt(scan.m_pBegin + scan.pos, "</CONTEXT-COMPONENT-REF")) scan.SendWarningWrongEndTag("CONTEXT-COMPONENT-REF");
							scan.pos += 23;
							if (*(ushort*)(scan.m_pBegin + scan.pos) == '>') scan.pos++;
							else scan.FindEndTagSymbol();
						}
					}
					else break;
				}
				// Trims the list's spare capacity once every repeated child has been collected.
				if (a.m_CONTEXT_COMPONENT_REF != null) a.m_CONTEXT_COMPONENT_REF.TrimExcess();
				scan.TagClose();
				scan.SkipWhitespace();
				scan.TagOpen("CONTEXT-PORT-PROTOTYPE-REF");
				scan.AutoExpand(28);
				// An optional single child. If it is absent, the field keeps its current value and
				// the next expected child is tried at the same position.
				if (*(ushort*)(scan.m_pBegin + scan.pos) == '<' && *(ushort*)(scan.m_pBegin + scan.pos + 9) == 'P' && NameAt(scan.m_pBegin + scan.pos + 1, "CONTEXT-PORT-PROTOTYPE-REF") && scan.IsTagNameEnd(27))
				{
					scan.pos += 27;
					bool bOk;
					a.m_CONTEXT_PORT_PROTOTYPE_REF = VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF.FromXml(scan, out bOk);
					if (bOk)
					{
						scan.AutoExpand(29);
						if (!NameAt(scan.m_pBegin + scan.pos, "</CONTEXT-PORT-PROTOTYPE-REF")) scan.SendWarningWrongEndTag("CONTEXT-PORT-PROTOTYPE-REF");
						scan.pos += 28;
						if (*(ushort*)(scan.m_pBegin + scan.pos) == '>') scan.pos++;
						else scan.FindEndTagSymbol();
					}
				}
				scan.TagClose();
				scan.SkipWhitespace();
				scan.TagOpen("ROOT-VARIABLE-DATA-PROTOTYPE-REF");
				scan.AutoExpand(34);
				// The quick filter at offset 9 checks name index 8, which is 'I' in
				// ROOT-VARIABLE-DATA-PROTOTYPE-REF. The full tag is 33 characters including '<'.
				if (*(ushort*)(scan.m_pBegin + scan.pos) == '<' && *(ushort*)(scan.m_pBegin + scan.pos + 9) == 'I' && NameAt(scan.m_pBegin + scan.pos + 1, "ROOT-VARIABLE-DATA-PROTOTYPE-REF") && scan.IsTagNameEnd(33))
				{
					scan.pos += 33;
					bool bOk;
					a.m_ROOT_VARIABLE_DATA_PROTOTYPE_REF = VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF.FromXml(scan, out bOk);
					if (bOk)
					{
						scan.AutoExpand(35);
						if (!NameAt(scan.m_pBegin + scan.pos, "</ROOT-VARIABLE-DATA-PROTOTYPE-REF")) scan.SendWarningWrongEndTag("ROOT-VARIABLE-DATA-PROTOTYPE-REF");
						scan.pos += 34;
						if (*(ushort*)(scan.m_pBegin + scan.pos) == '>') scan.pos++;
						else scan.FindEndTagSymbol();
					}
				}
				scan.TagClose();
				scan.TagOpen("CONTEXT-DATA-PROTOTYPE-REF");
				// No SkipWhitespace is needed before this loop because each pass through the loop
				// starts with one.
				while (true)
				{
					scan.SkipWhitespace();
					scan.AutoExpand(28);
					if (*(ushort*)(scan.m_pBegin + scan.pos) == '<' && *(ushort*)(scan.m_pBegin + scan.pos + 9) == 'D' && NameAt(scan.m_pBegin + scan.pos + 1, "CONTEXT-DATA-PROTOTYPE-REF") && scan.IsTagNameEnd(27))
					{
						scan.pos += 27;
						if (a.m_CONTEXT_DATA_PROTOTYPE_REF == null) a.m_CONTEXT_DATA_PROTOTYPE_REF = new List<VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF>();
						bool bOk;
						a.m_CONTEXT_DATA_PROTOTYPE_REF.Add(VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.FromXml(scan, out bOk));
						if (bOk)
						{
							scan.AutoExpand(29);
							if (!NameAt(scan.m_pBegin + scan.pos, "</CONTEXT-DATA-PROTOTYPE-REF")) scan.SendWarningWrongEndTag("CONTEXT-DATA-PROTOTYPE-REF");
							scan.pos += 28;
							if (*(ushort*)(scan.m_pBegin + scan.pos) == '>') scan.pos++;
							else scan.FindEndTagSymbol();
						}
					}
					else break;
				}
				if (a.m_CONTEXT_DATA_PROTOTYPE_REF != null) a.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();
				scan.TagClose();
				scan.SkipWhitespace();
				scan.TagOpen("TARGET-DATA-PROTOYPE-REF");
				scan.AutoExpand(26);
				// An element name that appears out of the order used here is not matched at this
				// point and is left at the scanner position for the caller.
				if (*(ushort*)(scan.m_pBegin + scan.pos) == '<' && *(ushort*)(scan.m_pBegin + scan.pos + 9) == 'A' && NameAt(scan.m_pBegin + scan.pos + 1, "TARGET-DATA-PROTOYPE-REF") && scan.IsTagNameEnd(25))
				{
					scan.pos += 25;
					bool bOk;
					a.m_TARGET_DATA_PROTOYPE_REF = VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF.FromXml(scan, out bOk);
					if (bOk)
					{
						scan.AutoExpand(27);
						if (!NameAt(scan.m_pBegin + scan.pos, "</TARGET-DATA-PROTOYPE-REF")) scan.SendWarningWrongEndTag("TARGET-DATA-PROTOYPE-REF");
						scan.pos += 26;
						if (*(ushort*)(scan.m_pBegin + scan.pos) == '>') scan.pos++;
						else scan.FindEndTagSymbol();
					}
				}
				scan.TagClose();
				scan.SkipWhitespace();
			}
			else scan.SkipWhitespace();
			// The object is returned with every unmatched attribute and child left at its default.
			return a;
		}

	}
}
