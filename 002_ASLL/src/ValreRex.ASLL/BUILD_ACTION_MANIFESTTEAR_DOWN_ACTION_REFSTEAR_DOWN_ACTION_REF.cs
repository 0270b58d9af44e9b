/*
 * Writes and reads three XML element types by hand. The first is a single reference element with a
 * required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and
 * text content. The other two are wrapper elements, each holding a list of child elements. Writing
 * runs ToXml into ToXml_Internal, which reserves buffer space, emits the start tag and attributes,
 * then closes the element; the wrappers write their children in list order. Reading runs FromXml
 * into FromXml_Internal on one shared XmlScanner whose Pos, Depth and end-tag lookup are changed
 * in place, so each FromXml_Internal expects Pos just past its element name. Names are matched by
 * reading several UTF-16 chars at once through unsafe pointers.
 */
using ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF;
namespace ValreRex.ASLL
{
	using System;

using XmlScanner = global::Native.XmlStreamScanner;

	/// <summary>
	/// Extends ARRefBase; its m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX fields are written
	/// and filled here, together with DEST and the text value declared below.
	/// </summary>
	public class BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF : ARRefBase
	{
		protected BUILD_ACTION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element. When it is null, the element is written with an empty body.
		/// Parsing sets it only when the element is not self-closed.
		/// </summary>
		protected string m_Value;


		//Value for destination type
		public BUILD_ACTION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Appends CRLF after the element, so each element written through this entry point ends
		/// its own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXml_Internal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Rough reservation: fixed markup lengths plus eight times each non-null string
			// length. For example, a 20-char tag with every optional string null gives
			// 5+20+8+12+5+5+8+19+9+62+12 = 165.
			int count = 5 + sTag.Length
			+ 8 + 12
			+ 5 + (m_S != null ? (m_S.Length << 3) : 0)
			+ 5 + (m_T != null ? (m_T.Length << 3) : 0)
			+ 8 + (m_BASE != null ? (m_BASE.Length << 3) : 0)
			+ 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length << 3) : 0)
			+ 9 + (m_INDEX != null ? (m_INDEX.Length << 3) : 0)
			+ 62
			+ 12;
			sbXml.EnsureCapacity((uint)count);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The wrapper passes exactly this type name, so children written through the wrapper
			// get no xsi:type attribute. Any other sType marks the element with it.
			if (sType != "BUILD-ACTION-MANIFESTTEAR-DOWN-ACTION-REFSTEAR-DOWN-ACTION-REF")
				sbXml.Write(" xsi:type=\"BUILD-ACTION-MANIFESTTEAR-DOWN-ACTION-REFSTEAR-DOWN-ACTION-REF\"");

			// DEST is always emitted, because FromXml_Internal throws when the attribute is
			// absent.
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.WriteUnencoded(EnumNames.BuildActionSubtypes[(int)m_DEST]);
			sbXml.Write('"');

			// Each optional attribute is written only when non-null, with its value encoded. An
			// empty string still yields an empty attribute.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncoded(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncoded(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEncoded(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEncoded(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');

			if (m_Value != null)
				sbXml.WriteEncoded(m_Value);

			sbXml.WriteEndTagNoChk(sTag);
		}

		/// <summary>
		/// Opens a scanner on the whole string with the expected root tag name and disposes of it
		/// afterwards. Whether an end tag was scanned does not matter to callers here, so that
		/// result is dropped.
		/// </summary>
		public static BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner scanner = new XmlScanner(sXml, "TEAR-DOWN-ACTION-REF", false))
			{
				bool bScanEndTag;
				return FromXml_Internal(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Attributes may appear in any order. Each pass of the loop tries every known name in turn
		/// and continues after a match, until it reaches '&gt;' or '/&gt;'.
		/// </summary>
		internal static unsafe BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF FromXml_Internal(XmlScanner s, out bool bScanEndTag)
		{
			BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF output = new BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF();
			// One counter per attribute, in declaration order. A nonzero count catches a repeat,
			// and the DEST counter also enforces that DEST is present.
			int item_cuTotalAttribs1 = 0;
			int item_cuTotalAttribs2 = 0;
			int item_cuTotalAttribs3 = 0;
			int item_cuTotalAttribs4 = 0;
			int item_cuTotalAttribs5 = 0;
			int item_cuTotalAttribs6 = 0;
			while (true)
			{
				// Whitespace between attributes is skipped first. The EnsureChars(16) call that
				// follows is sized for the longest probe, BLUEPRINT-VALUE= at 16 chars.
				s.ConsumeSpaces();
				// Attribute DEST
				s.EnsureChars(16);
				s.AttribName = "DEST";
				// A single-char test on the second character rejects most non-matches before the
				// wider compare.
				if ((*(ushort*)((byte*)s.Data + (s.Pos + 1) * sizeof(ushort))) == 'E')
				{
					// The 64-bit read covers four UTF-16 chars. Subtracting the packed constant
					// and OR-ing in the difference of the fifth char against '=' gives zero only
					// when all five chars match, so one test checks the whole name.
					if ((((*(long*)((byte*)s.Data + s.Pos * sizeof(ushort))) - 0x0054005300450044L) | (long)((*(ushort*)((byte*)s.Data + (s.Pos + 4) * sizeof(ushort))) - '=')) == 0)
					{
						s.Pos = s.Pos + 5;
						// A repeated attribute throws, pointing at the current line.
						if (item_cuTotalAttribs1 > 0)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.LineNumber);
						output.m_DEST = (BUILD_ACTION__SUBTYPES_ENUM)s.ConsumeEnumValue_AttribValue(EnumNames.BuildActionSubtypes);
						item_cuTotalAttribs1++;
						continue;
					}
				}
				// Attribute S
				s.AttribName = "S";
				// A 32-bit read covers two chars, the one-letter name and '='. The match therefore
				// advances Pos by 2.
				if ((*(uint*)((byte*)s.Data + s.Pos * sizeof(ushort))) == 0x003d0053u)
				{
					s.Pos = s.Pos + 2;
					if (item_cuTotalAttribs2 > 0)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.LineNumber);
					output.m_S = s.ScanAttributeText();
					item_cuTotalAttribs2++;
					continue;
				}
				// Attribute T
				s.AttribName = "T";
				if ((*(uint*)((byte*)s.Data + s.Pos * sizeof(ushort))) == 0x003d0054u)
				{
					s.Pos = s.Pos + 2;
					if (item_cuTotalAttribs3 > 0)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.LineNumber);
					output.m_T = s.ScanAttributeText();
					item_cuTotalAttribs3++;
					continue;
				}
				// Attribute BASE
				s.AttribName = "BASE";
				if ((*(ushort*)((byte*)s.Data + (s.Pos + 1) * sizeof(ushort))) == 'A')
				{
					if ((((*(long*)((byte*)s.Data + s.Pos * sizeof(ushort))) - 0x0045005300410042L) | (long)((*(ushort*)((byte*)s.Data + (s.Pos + 4) * sizeof(ushort))) - '=')) == 0)
					{
						s.Pos = s.Pos + 5;
						if (item_cuTotalAttribs4 > 0)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.LineNumber);
						output.m_BASE = s.ScanAttributeText();
						item_cuTotalAttribs4++;
						continue;
					}
				}
				// Attribute BLUEPRINT-VALUE
				s.AttribName = "BLUEPRINT-VALUE";
				// Four 64-bit reads span 16 chars, the name plus '='. This is why Pos moves by 16.
				if ((*(ushort*)((byte*)s.Data + (s.Pos + 1) * sizeof(ushort))) == 'L')
				{
					if ((((*(long*)((byte*)s.Data + s.Pos * sizeof(ushort))) - 0x00450055004C0042L) | ((*(long*)((byte*)s.Data + (s.Pos + 4) * sizeof(ushort))) - 0x004E004900520050L) | ((*(long*)((byte*)s.Data + (s.Pos + 8) * sizeof(ushort))) - 0x00410056002D0054L) | ((*(long*)((byte*)s.Data + (s.Pos + 12) * sizeof(ushort))) - 0x003D00450055004CL)) == 0)
					{
						s.Pos = s.Pos + 16;
						if (item_cuTotalAttribs5 > 0)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineNumber);
						output.m_BLUEPRINT_VALUE = s.ScanAttributeText();
						item_cuTotalAttribs5++;
						continue;
					}
				}
				// Attribute INDEX
				s.AttribName = "INDEX";
				if ((*(ushort*)((byte*)s.Data + (s.Pos + 1) * sizeof(ushort))) == 'N')
				{
					// A 64-bit read plus a 32-bit read cover six chars, five for the name and one
					// for '='.
					if ((((*(long*)((byte*)s.Data + s.Pos * sizeof(ushort))) - 0x00450044004E0049L) | (long)((*(uint*)((byte*)s.Data + (s.Pos + 4) * sizeof(ushort))) - 0x003D0058u)) == 0)
					{
						s.Pos = s.Pos + 6;
						if (item_cuTotalAttribs6 > 0)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.LineNumber);
						output.m_INDEX = s.ScanAttributeText();
						item_cuTotalAttribs6++;
						continue;
					}
				}
				// Pos is left on '>' or '/' so the code after the loop can tell an open element
				// from a self-closed one.
				if ((*(ushort*)((byte*)s.Data + s.Pos * sizeof(ushort))) == '>' || ((*(ushort*)((byte*)s.Data + s.Pos * sizeof(ushort))) == '/' && (*(ushort*)((byte*)s.Data + (s.Pos + 1) * sizeof(ushort))) == '>'))
					break;

				// Any other text at this point is an attribute this type does not know.
				s.ScanDebugAndThrowUnexpectedAttrib();
			}
			s.AttribName = null;

			// DEST is checked only after the loop, so it may appear anywhere among the attributes.
			if (item_cuTotalAttribs1 == 0)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingRequiredAttrib, "BUILD-ACTION-MANIFESTTEAR-DOWN-ACTION-REFSTEAR-DOWN-ACTION-REF", s.LineNumber);
			bScanEndTag = true;
			// A plain '>' means content and an end tag follow. Otherwise the result of
			// WaitForAttribEndText decides this.
			if ((*(ushort*)((byte*)s.Data + s.Pos * sizeof(ushort))) == '>')
				++s.Pos;
			else
				bScanEndTag = s.WaitForAttribEndText();

			if (bScanEndTag)
			{
				// The stored value is the scanned text joined with whatever
				// ObtainConsolidatedElementValue returns.
				string scanned = s.ScanElementText();
				output.m_Value = scanned + s.ObtainConsolidatedElementValue();
				s.ConsumeSpaces();
			}
			else
			{
				s.ConsumeSpaces();
			}

			return output;
		}

	}

	public partial class BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFS
	{
		/// <summary>
		/// Stays null until the first child is parsed. ToXml_Internal then writes just an empty
		/// wrapper.
		/// </summary>
		protected System.Collections.Generic.List<BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF> m_TEAR_DOWN_ACTION_REF;

		public System.Collections.Generic.List<BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF> TEAR_DOWN_ACTION_REF { get { return m_TEAR_DOWN_ACTION_REF; }
			set { m_TEAR_DOWN_ACTION_REF = value; } }

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXml_Internal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int count = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)count);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The start tag is followed by CRLF, and each child adds its own CRLF, giving one
			// child per line.
			sbXml.Write('>', '\r', '\n');
			if (m_TEAR_DOWN_ACTION_REF != null)
			{
				System.Collections.Generic.List<BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF>.Enumerator item_current = m_TEAR_DOWN_ACTION_REF.GetEnumerator();
				while (item_current.MoveNext())
				{
					BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF item = item_current.Current;
					// Null entries in the list are skipped rather than written.
					if (item != null)
						item.ToXml(sbXml, "TEAR-DOWN-ACTION-REF", "BUILD-ACTION-MANIFESTTEAR-DOWN-ACTION-REFSTEAR-DOWN-ACTION-REF");
				}
			}
			sbXml.WriteEndTagNoChk(sTag);
		}

		public static BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner scanner = new XmlScanner(sXml, "TEAR-DOWN-ACTION-REFS", false))
			{
				bool bScanEndTag;
				return FromXml_Internal(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// The wrapper has no attributes. It reads only repeated child elements, stopping at the
		/// first text that is not a child start tag.
		/// </summary>
		internal static unsafe BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFS FromXml_Internal(XmlScanner s, out bool bScanEndTag)
		{
			BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFS output = new BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFS();
			bScanEndTag = true;
			if ((*(ushort*)((byte*)s.Data + s.Pos * sizeof(ushort))) == '>')
				++s.Pos;
			else
				bScanEndTag = s.WaitForAttribEnd();

			if (bScanEndTag)
			{
				// Depth goes up for the children and comes back down after the loop. The end-tag
				// lookup at the new depth records the expected child name.
				++s.Depth;
				s.m_aEndTagLookup[s.Depth] = "TEAR-DOWN-ACTION-REF";
				while (true)
				{
					s.ConsumeSpaces();
					s.EnsureChars(22);
					// Matches '<' followed by the 20-char child name, using five overlapping
					// 64-bit reads from Pos+1. CanConsumeNChars(21) must also hold before Pos
					// moves.
					if ((*(ushort*)((byte*)s.Data + s.Pos * sizeof(ushort))) == '<'
					&& (*(ushort*)((byte*)s.Data + (s.Pos + 1) * sizeof(ushort))) == 'T'
					&& ((((*(long*)((byte*)s.Data + (s.Pos + 1) * sizeof(ushort))) - 0x0052004100450054L) | ((*(long*)((byte*)s.Data + (s.Pos + 5) * sizeof(ushort))) - 0x0057004F0044002DL) | ((*(long*)((byte*)s.Data + (s.Pos + 9) * sizeof(ushort))) - 0x00430041002D004EL) | ((*(long*)((byte*)s.Data + (s.Pos + 13) * sizeof(ushort))) - 0x004E004F00490054L) | ((*(long*)((byte*)s.Data + (s.Pos + 17) * sizeof(ushort))) - 0x004600450052002DL)) == 0)
					&& s.CanConsumeNChars(21))
					{
						// Pos now sits just after the child name, which is where the child's
						// FromXml_Internal expects to start its attribute scan.
						s.Pos = s.Pos + 21;
						if (output.m_TEAR_DOWN_ACTION_REF == null) {
							output.m_TEAR_DOWN_ACTION_REF = new System.Collections.Generic.List<BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF>();
						}
						bool _discardedScanEndTag;
						output.m_TEAR_DOWN_ACTION_REF.Add(BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF.FromXml_Internal(s, out _discardedScanEndTag));
						// A self-closed child has no end tag, so it skips the end-tag check below.
						if (_discardedScanEndTag)
						{
							s.EnsureChars(23);
							// Expects '</' plus the 20-char child name. Any other text throws as
							// an unexpected tag.
							if (((long)((*(uint*)((byte*)s.Data + s.Pos * sizeof(ushort))) - 0x002F003Cu) | ((*(long*)((byte*)s.Data + (s.Pos + 2) * sizeof(ushort))) - 0x0052004100450054L) | ((*(long*)((byte*)s.Data + (s.Pos + 6) * sizeof(ushort))) - 0x0057004F0044002DL) | ((*(long*)((byte*)s.Data + (s.Pos + 10) * sizeof(ushort))) - 0x00430041002D004EL) | ((*(long*)((byte*)s.Data + (s.Pos + 14) * sizeof(ushort))) - 0x004E004F00490054L) | ((*(long*)((byte*)s.Data + (s.Pos + 18) * sizeof(ushort))) - 0x004600450052002DL)) != 0)
								s.ScanDebugAndThrowUnexpectedTag("TEAR-DOWN-ACTION-REF");

							// 22 = two chars for '</' plus the 20-char name. A '>' there is
							// consumed directly; otherwise the scanner waits for the tag end.
							s.Pos += 22;
							if ((*(ushort*)((byte*)s.Data + s.Pos * sizeof(ushort))) == '>')
								++s.Pos;
							else
								s.WaitForTagEnd();
						}
						continue;
					}
					// Anything but a matching child start tag ends the list. The wrapper's own end
					// tag is handled by the caller.
					break;
				}
				// Releases spare list capacity once no more children will be added.
				if (output.m_TEAR_DOWN_ACTION_REF != null)
					output.m_TEAR_DOWN_ACTION_REF.TrimExcess();

				--s.Depth;
				s.ConsumeSpaces();
			}
			else
			{
				s.ConsumeSpaces();
			}

			return output;
		}

	}

	public partial class BUILD_ACTION_MANIFESTBUILD_ACTIONS
	{
		/// <summary>
		/// Filled in document order by FromXml_Internal below. The child type itself parses each
		/// entry.
		/// </summary>
		protected System.Collections.Generic.List<BUILD_ACTION> m_BUILD_ACTION;

		public System.Collections.Generic.List<BUILD_ACTION> BUILD_ACTION { get { return m_BUILD_ACTION; }
			set { m_BUILD_ACTION = value; } }

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXml_Internal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int count = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)count);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_BUILD_ACTION != null)
			{
				System.Collections.Generic.List<BUILD_ACTION>.Enumerator item_current = m_BUILD_ACTION.GetEnumerator();
				while (item_current.MoveNext())
				{
					BUILD_ACTION item = item_current.Current;
					if (item != null)
						item.ToXml(sbXml, "BUILD-ACTION", "BUILD-ACTION");
				}
			}
			sbXml.WriteEndTagNoChk(sTag);
		}

		public static BUILD_ACTION_MANIFESTBUILD_ACTIONS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner scanner = new XmlScanner(sXml, "BUILD-ACTIONS", false))
			{
				bool bScanEndTag;
				return FromXml_Internal(scanner, out bScanEndTag);
			}
		}

		internal static unsafe BUILD_ACTION_MANIFESTBUILD_ACTIONS FromXml_Internal(XmlScanner s, out bool bScanEndTag)
		{
			BUILD_ACTION_MANIFESTBUILD_ACTIONS output = new BUILD_ACTION_MANIFESTBUILD_ACTIONS();
			bScanEndTag = true;
			if ((*(ushort*)((byte*)s.Data + s.Pos * sizeof(ushort))) == '>')
				++s.Pos;
			else
				bScanEndTag = s.WaitForAttribEnd();

			if (bScanEndTag)
			{
				++s.Depth;
				// Same scheme as the reference wrapper, with the 12-char BUILD-ACTION name. The
				// start match advances 13 chars and the end match 14.
				s.m_aEndTagLookup[s.Depth] = "BUILD-ACTION";
				while (true)
				{
					s.ConsumeSpaces();
					s.EnsureChars(14);
					// Three 64-bit reads from Pos+1 cover the 12 name chars. The first compare
					// also overlaps the 'B' check.
					if ((*(ushort*)((byte*)s.Data + s.Pos * sizeof(ushort))) == '<'
					&& (*(ushort*)((byte*)s.Data + (s.Pos + 1) * sizeof(ushort))) == 'B'
					&& ((((*(long*)((byte*)s.Data + (s.Pos + 1) * sizeof(ushort))) - 0x004C004900550042L) | ((*(long*)((byte*)s.Data + (s.Pos + 5) * sizeof(ushort))) - 0x00430041002D0044L) | ((*(long*)((byte*)s.Data + (s.Pos + 9) * sizeof(ushort))) - 0x004E004F00490054L)) == 0)
					&& s.CanConsumeNChars(13))
					{
						s.Pos = s.Pos + 13;
						if (output.m_BUILD_ACTION == null) {
							output.m_BUILD_ACTION = new System.Collections.Generic.List<BUILD_ACTION>();
						}
						bool _discardedScanEndTag;
						output.m_BUILD_ACTION.Add(ValreRex.ASLL.BUILD_ACTION.FromXml_Internal(s, out _discardedScanEndTag));
						if (_discardedScanEndTag)
						{
							s.EnsureChars(15);
							// Expects '</' plus the 12-char name. EnsureChars(15) leaves room for
							// the closing '>' as well.
							if (((long)((*(uint*)((byte*)s.Data + s.Pos * sizeof(ushort))) - 0x002F003Cu) | ((*(long*)((byte*)s.Data + (s.Pos + 2) * sizeof(ushort))) - 0x004C004900550042L) | ((*(long*)((byte*)s.Data + (s.Pos + 6) * sizeof(ushort))) - 0x00430041002D0044L) | ((*(long*)((byte*)s.Data + (s.Pos + 10) * sizeof(ushort))) - 0x004E004F00490054L)) != 0)
								s.ScanDebugAndThrowUnexpectedTag("BUILD-ACTION");

							s.Pos += 14;
							if ((*(ushort*)((byte*)s.Data + s.Pos * sizeof(ushort))) == '>')
								++s.Pos;
							else
								s.WaitForTagEnd();
						}
						continue;
					}
					break;
				}
				if (output.m_BUILD_ACTION != null)
					output.m_BUILD_ACTION.TrimExcess();

				--s.Depth;
				s.ConsumeSpaces();
			}
			else
			{
				s.ConsumeSpaces();
			}

			return output;
		}

	}

}
