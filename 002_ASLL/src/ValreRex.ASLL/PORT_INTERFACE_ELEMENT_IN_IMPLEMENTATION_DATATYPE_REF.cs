/*
 * Reads and writes the PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REF element, which has
 * optional S and T attributes and up to four optional child references, each held by its own type.
 * ToXml and WriteXmlContent write the start tag, the attributes and then the children in a fixed
 * order. FromXml wraps a string in a scanner and hands it to Scan, which reads the attributes and
 * then tries each child in that same order at the scanner's current position. Each child's own
 * Scan parses its content, while this class checks and consumes that child's end tag and leaves
 * its own end tag to whoever called Scan. A null field stands for an absent child or attribute on
 * both paths.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	
	public partial class PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF : ARObjectBase
	{
		/// <summary>
		/// The four children are optional: null means the child was not found when scanning, and
		/// that child is left out when writing.
		/// </summary>
		protected PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS m_CONTEXT_DATA_PROTOTYPE_REFS;
		
		protected PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF m_PORT_INTERFACE_REF;
		
		protected PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFROOT_DATA_PROTOTYPE_REF m_ROOT_DATA_PROTOTYPE_REF;
		
		protected PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;
		
		/// <summary>
		/// Plain pass-through properties with no validation; setting null removes the child from
		/// later output.
		/// </summary>
		public PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS CONTEXT_DATA_PROTOTYPE_REFS
		{
			get
			{
				return m_CONTEXT_DATA_PROTOTYPE_REFS;
			}
			set
			{
				m_CONTEXT_DATA_PROTOTYPE_REFS = value;
			}
		}
		
		public PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF PORT_INTERFACE_REF
		{
			get
			{
				return m_PORT_INTERFACE_REF;
			}
			set
			{
				m_PORT_INTERFACE_REF = value;
			}
		}
		
		public PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFROOT_DATA_PROTOTYPE_REF ROOT_DATA_PROTOTYPE_REF
		{
			get
			{
				return m_ROOT_DATA_PROTOTYPE_REF;
			}
			set
			{
				m_ROOT_DATA_PROTOTYPE_REF = value;
			}
		}
		
		public PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
		{
			get
			{
				return m_TARGET_DATA_PROTOTYPE_REF;
			}
			set
			{
				m_TARGET_DATA_PROTOTYPE_REF = value;
			}
		}
		
		/// <summary>
		/// IntegrityCheck.Verify runs before any output. The trailing CRLF makes the caller's next
		/// output start on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			IntegrityCheck.Verify();
			WriteXmlContent(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space up front so the appends below do not regrow the buffer. Each
			// attribute character is budgeted eight units. For example, a 10-character tag with a
			// 3-character S and a null T gives 5+10+5+24+5+0+53+12 = 114.
			int a = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 53 + 12;
			sbXml.EnsureCapacity((uint)(a));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's declared type name differs
			// from this element's own, so the concrete type can be recovered when the element
			// stands in a slot typed otherwise.
			if ((sType != "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REF"))
			{
				sbXml.Append(" xsi:type=\"PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REF\"");
			}
			// Attributes are written only when non-null and their values are escaped. An empty
			// string still produces S="", so it stays distinct from an absent attribute.
			if ((m_S != null))
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if ((m_T != null))
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			// The start tag is always closed with '>' and CRLF, so an element with no children is
			// written as an open and close pair rather than self-closing.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order Scan expects them. Reordering these blocks
			// would produce output that Scan no longer reads back into the same fields.
			if ((m_CONTEXT_DATA_PROTOTYPE_REFS != null))
			{
				// This child's ToXml takes only a tag name, unlike the three single references
				// below, which also receive their type name.
				m_CONTEXT_DATA_PROTOTYPE_REFS.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-REFS");
			}
			if ((m_PORT_INTERFACE_REF != null))
			{
				m_PORT_INTERFACE_REF.ToXml(sbXml, "PORT-INTERFACE-REF", "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFPORT-INTERFACE-REF");
			}
			if ((m_ROOT_DATA_PROTOTYPE_REF != null))
			{
				m_ROOT_DATA_PROTOTYPE_REF.ToXml(sbXml, "ROOT-DATA-PROTOTYPE-REF", "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFROOT-DATA-PROTOTYPE-REF");
			}
			if ((m_TARGET_DATA_PROTOTYPE_REF != null))
			{
				m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-REF", "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REFTARGET-DATA-PROTOTYPE-REF");
			}
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>
		/// Parses a whole string whose root is expected to be this element. The scanner is disposed
		/// when the using block ends, including when Scan throws.
		/// </summary>
		public static PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF FromXml(string sXml)
		{
			IntegrityCheck.Verify();
			using (XmlScanner XmlScanner = new XmlScanner(sXml, "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REF", false))
			{
				bool scanEndTag;
				// The end-tag flag is discarded here; nothing in this method checks the root's
				// closing tag.
				return Scan(XmlScanner, out scanEndTag);
			}
		}
		
		/// <summary>
		/// Fills a new object from the scanner, which must be positioned just after this element's
		/// name, inside its start tag. It returns with the scanner after the last recognised child
		/// (or after a self-closing tag), and it reports through bScanEndTag whether the caller
		/// must still read this element's end tag.
		/// </summary>
		internal unsafe static PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF t = new PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF();
			// Track whether S and T have been seen, so that a repeated attribute is rejected
			// rather than silently overwriting the first value.
			bool hasS = false, hasT = false;
			while (true)
			{
				s.SkipWhitespace();
				// Buffer is read as 16-bit units, so Position*2 is a byte offset. Two units must
				// be buffered before the 32-bit read below.
				s.EnsureBuffered(2);
				// CurrentAttribute is set before each test so that an error raised while reading
				// the value carries that attribute's name.
				s.CurrentAttribute = "S";
				if ((*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((uint)(3997779))))
				{
					s.Position += 2;
					// A second S on the same element throws TagSecondOccurrence with the scanner's
					// location.
					if (hasS) throw new XmlScanException(Error.TagSecondOccurrence, "S", s.Location);
					t.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if ((*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((uint)(3997780))))
				{
					s.Position += 2;
					if (hasT) throw new XmlScanException(Error.TagSecondOccurrence, "T", s.Location);
					t.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}
				// The attribute loop ends at '>' or at '/' followed by '>'; anything else is
				// treated as another attribute.
				if (((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('>'))) || ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('/'))) && (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 1)) * 2)))) == ((ushort)('>'))))))
					break;
				// Attributes other than S and T are skipped, not rejected.
				s.SkipAttribute();
			}
			// The attribute name is cleared once attributes are done, so later errors do not
			// report a stale name.
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ReadTagClose handles the '/>' form and
			// decides whether content and an end tag follow.
			if ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('>'))))
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadTagClose();
			}
			// Children are tried strictly in the order CONTEXT, PORT-INTERFACE, ROOT, TARGET. Each
			// is optional, but a child that appears after a later one is not picked up by these
			// checks.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// The expected child name is pushed on the scanner's tag stack for the duration of
				// the attempt and popped afterwards, whether or not it matched.
				s.Depth++;
				s.TagStack[s.Depth] = "CONTEXT-DATA-PROTOTYPE-REFS";
				// 29 units covers '<', the 27-character name and one more unit for IsNameEnd.
				s.EnsureBuffered(29);
				// A match needs '<', the first letter and every packed comparison to succeed.
				// IsNameEnd(28) then rejects a longer name that merely starts with this one.
				if ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('<')))
					&& (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 1)) * 2)))) == ((ushort)('C')))
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 1)) * 2)))) == 23644233056321603L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 5)) * 2)))) == 12666734734999621L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 9)) * 2)))) == 18296234267705412L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 13)) * 2)))) == 22236875352703021L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 17)) * 2)))) == 25051633709678676L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 21)) * 2)))) == 23081141368324176L)
					&& (*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position + 25)) * 2)))) == ((uint)(4587589)))
					&& (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 27)) * 2)))) == ((ushort)('S')))
					&& s.IsNameEnd(28))
				{
					// Steps over '<' and the 27-character name, leaving the scanner inside the
					// child's start tag, as the child's Scan requires.
					s.Position += 28;
					bool contextEndTag;
					t.m_CONTEXT_DATA_PROTOTYPE_REFS = PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS.Scan(s, out contextEndTag);
					// When the child reports that it had content, its end tag is verified here. 30
					// units covers two leading units, the 27-character name and the closing unit.
					if (contextEndTag)
					{
						s.EnsureBuffered(30);
						// Any mismatch against the packed end-tag pattern throws
						// ThrowEndTagExpected with the child's name.
						if ((*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) != 3080252)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 2)) * 2)))) != 23644233056321603L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 6)) * 2)))) != 12666734734999621L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 10)) * 2)))) != 18296234267705412L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 14)) * 2)))) != 22236875352703021L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 18)) * 2)))) != 25051633709678676L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 22)) * 2)))) != 23081141368324176L)
							|| (*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position + 26)) * 2)))) != ((uint)(4587589)))
							|| (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 28)) * 2)))) != ((ushort)('S'))))
							s.ThrowEndTagExpected("CONTEXT-DATA-PROTOTYPE-REFS");
						// After the two leading units and the name, the tag closes directly on
						// '>'. Otherwise SkipToTagEnd consumes whatever lies before the closing
						// '>'.
						s.Position += 29;
						if ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('>'))))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// If the child did not match, Position is unchanged and still points at the same
				// '<', which the next check then tries.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "PORT-INTERFACE-REF";
				// PORT-INTERFACE-REF has 18 characters, so the start check needs 20 units and the
				// scanner advances 19; the end check needs 21 units and advances 20.
				s.EnsureBuffered(20);
				if ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('<')))
					&& (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 1)) * 2)))) == ((ushort)('P')))
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 1)) * 2)))) == 23644250236190800L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 5)) * 2)))) == 23644233055928365L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 9)) * 2)))) == 18296174139277381L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 13)) * 2)))) == 23081141368324163L)
					&& (*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position + 17)) * 2)))) == ((uint)(4587589)))
					&& s.IsNameEnd(19))
				{
					s.Position += 19;
					bool portEndTag;
					t.m_PORT_INTERFACE_REF = PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF.Scan(s, out portEndTag);
					if (portEndTag)
					{
						s.EnsureBuffered(21);
						if ((*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) != 3080252)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 2)) * 2)))) != 23644250236190800L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 6)) * 2)))) != 23644233055928365L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 10)) * 2)))) != 18296174139277381L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 14)) * 2)))) != 23081141368324163L)
							|| (*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position + 18)) * 2)))) != ((uint)(4587589))))
							s.ThrowEndTagExpected("PORT-INTERFACE-REF");
						s.Position += 20;
						if ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('>'))))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "ROOT-DATA-PROTOTYPE-REF";
				// ROOT-DATA-PROTOTYPE-REF has 23 characters: 25 units are buffered for the start
				// tag, 24 are skipped on a match, and the end tag uses 26 and 25.
				s.EnsureBuffered(25);
				if ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('<')))
					&& (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 1)) * 2)))) == ((ushort)('R')))
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 1)) * 2)))) == 23644237351288914L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 5)) * 2)))) == 23644177221025837L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 9)) * 2)))) == 23081291690606657L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 13)) * 2)))) == 23644237351616591L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 17)) * 2)))) == 12666670309965913L)
					&& (*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position + 21)) * 2)))) == ((uint)(4522066)))
					&& (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 23)) * 2)))) == ((ushort)('F')))
					&& s.IsNameEnd(24))
				{
					s.Position += 24;
					bool rootEndTag;
					t.m_ROOT_DATA_PROTOTYPE_REF = PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFROOT_DATA_PROTOTYPE_REF.Scan(s, out rootEndTag);
					if (rootEndTag)
					{
						s.EnsureBuffered(26);
						if ((*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) != 3080252)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 2)) * 2)))) != 23644237351288914L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 6)) * 2)))) != 23644177221025837L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 10)) * 2)))) != 23081291690606657L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 14)) * 2)))) != 23644237351616591L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 18)) * 2)))) != 12666670309965913L)
							|| (*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position + 22)) * 2)))) != ((uint)(4522066)))
							|| (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 24)) * 2)))) != ((ushort)('F'))))
							s.ThrowEndTagExpected("ROOT-DATA-PROTOTYPE-REF");
						s.Position += 25;
						if ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('>'))))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "TARGET-DATA-PROTOTYPE-REF";
				// TARGET-DATA-PROTOTYPE-REF has 25 characters: 27 units are buffered for the start
				// tag, 26 are skipped on a match, and the end tag uses 28 and 27.
				s.EnsureBuffered(27);
				if ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('<')))
					&& (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 1)) * 2)))) == ((ushort)('T')))
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 1)) * 2)))) == 19985075538034772L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 5)) * 2)))) == 19140491695358021L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 9)) * 2)))) == 12666653130358849L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 13)) * 2)))) == 23644237351485520L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 17)) * 2)))) == 22518380394446927L)
					&& (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 21)) * 2)))) == 19422125583302725L)
					&& (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 25)) * 2)))) == ((ushort)('F')))
					&& s.IsNameEnd(26))
				{
					s.Position += 26;
					bool targetEndTag;
					t.m_TARGET_DATA_PROTOTYPE_REF = PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFTARGET_DATA_PROTOTYPE_REF.Scan(s, out targetEndTag);
					if (targetEndTag)
					{
						s.EnsureBuffered(28);
						if ((*((uint*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) != 3080252)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 2)) * 2)))) != 19985075538034772L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 6)) * 2)))) != 19140491695358021L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 10)) * 2)))) != 12666653130358849L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 14)) * 2)))) != 23644237351485520L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 18)) * 2)))) != 22518380394446927L)
							|| (*((long*)((((byte*)(s.Buffer)) + (((int)(s.Position + 22)) * 2)))) != 19422125583302725L)
							|| (*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position + 26)) * 2)))) != ((ushort)('F'))))
							s.ThrowEndTagExpected("TARGET-DATA-PROTOTYPE-REF");
						s.Position += 27;
						if ((*((ushort*)((((byte*)(s.Buffer)) + (((int)(s.Position)) * 2)))) == ((ushort)('>'))))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				// After the last child the scanner is left at this element's own end tag, or at
				// any unrecognised content, for the caller to check.
				s.SkipWhitespace();
			}
			else
			{
				// Self-closed element: there are no children to read, so every child field stays
				// null.
				s.SkipWhitespace();
			}

			// Fields for children that were not found remain null.
			return t;
		}
	}
}
