/*
 * Maps one P-MODE-IN-SYSTEM-INSTANCE-REF XML element to and from an object that holds two optional
 * attributes, S and T, and up to five kinds of child references, one of which repeats. Writing
 * goes from ToXml to xToXml, which emits the start tag and attributes, then each non-null child in
 * a fixed order through that child type's own ToXml, then the end tag. Reading goes from FromXml
 * to xFromXml, which reads attributes first and then each child in that same fixed order. It hands
 * the shared scanner to the child type's xFromXml and checks the child's closing tag afterwards.
 * Both directions depend on the scanner's Position, buffer and tag stack, which every nested call
 * advances.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_MODE_IN_SYSTEM_INSTANCE_REF;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class P_MODE_IN_SYSTEM_INSTANCE_REF : ARObjectBase
	{
		/// <summary>
		/// Each child reference is null when its element is absent, and the writer skips null ones.
		/// </summary>
		protected P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF m_CONTEXT_COMPOSITION_REF;
		/// <summary>
		/// Holds every repeated child in document order; the reader leaves it null rather than
		/// empty when none is present.
		/// </summary>
		protected List<P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
		protected P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF m_CONTEXT_P_PORT_REF;
		protected P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF m_CONTEXT_MODE_DECLARATION_GROUP_REF;
		protected P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF m_TARGET_MODE_REF;

		public P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF CONTEXT_COMPOSITION_REF
		{
			get { return m_CONTEXT_COMPOSITION_REF; }
			set { m_CONTEXT_COMPOSITION_REF = value; }
		}

		public List<P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
		{
			get { return m_CONTEXT_COMPONENT_REF; }
			set { m_CONTEXT_COMPONENT_REF = value; }
		}

		public P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF CONTEXT_P_PORT_REF
		{
			get { return m_CONTEXT_P_PORT_REF; }
			set { m_CONTEXT_P_PORT_REF = value; }
		}

		public P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF CONTEXT_MODE_DECLARATION_GROUP_REF
		{
			get { return m_CONTEXT_MODE_DECLARATION_GROUP_REF; }
			set { m_CONTEXT_MODE_DECLARATION_GROUP_REF = value; }
		}

		public P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF TARGET_MODE_REF
		{
			get { return m_TARGET_MODE_REF; }
			set { m_TARGET_MODE_REF = value; }
		}

		#region -- ToXml --
		/// <summary>
		/// Public entry point: makes sure module setup has run, writes the element, then appends a
		/// CRLF after its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ModuleInit.EnsureInitialized();
			xToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}


		/// <summary>
		/// Writes the element under the given tag name; sType is the type name the caller expects,
		/// and it is used only to decide whether an xsi:type attribute is needed.
		/// </summary>
		internal void xToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: 5 per fixed part plus the tag length, 8 units per attribute
			// character, plus two fixed allowances. With a tag of length 1, S null and T of length
			// 2: 5+1+5+0+5+16+29+12 = 73.
			int iCalcCapacity = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 29
				+ 12;

			sbXml.SetCapacity((uint)iCalcCapacity);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs, so
			// an element used under its own type carries none.
			if (sType != "P-MODE-IN-SYSTEM-INSTANCE-REF")
			{
				sbXml.Write(" xsi:type=\"P-MODE-IN-SYSTEM-INSTANCE-REF\"");
			}
			// Attribute values go through xWriteAttribute, while the surrounding quote marks are
			// written raw.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.xWriteAttribute(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.xWriteAttribute(m_T);
				sbXml.Write('"');
			}
			// The start tag is always written in open form followed by CRLF, even when no child
			// will follow.
			sbXml.Write('>', '\r', '\n');

			// Children are written in the same order xFromXml expects them; if this order changed,
			// the reader would miss elements it has already passed.
			if (m_CONTEXT_COMPOSITION_REF != null)
				m_CONTEXT_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-COMPOSITION-REF", "P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF");
			if (m_CONTEXT_COMPONENT_REF != null)
			{
				// Null entries in the list are skipped, so the written count can be smaller than
				// the list's Count.
				foreach (var xObject in m_CONTEXT_COMPONENT_REF)
					if (xObject != null)
						xObject.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF");
			}
			if (m_CONTEXT_P_PORT_REF != null)
				m_CONTEXT_P_PORT_REF.ToXml(sbXml, "CONTEXT-P-PORT-REF", "P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-P-PORT-REF");
			if (m_CONTEXT_MODE_DECLARATION_GROUP_REF != null)
				m_CONTEXT_MODE_DECLARATION_GROUP_REF.ToXml(sbXml, "CONTEXT-MODE-DECLARATION-GROUP-REF", "P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-REF");
			if (m_TARGET_MODE_REF != null)
				m_TARGET_MODE_REF.ToXml(sbXml, "TARGET-MODE-REF", "P-MODE-IN-SYSTEM-INSTANCE-REFTARGET-MODE-REF");
			sbXml.WriteEndTag(sTag);
		}
		#endregion

		#region -- FromXml --
		/// <summary>
		/// Parses a string holding one such element. The scanner is created for that root tag and
		/// disposed when parsing ends, and the end-tag flag from xFromXml is discarded.
		/// </summary>
		public static P_MODE_IN_SYSTEM_INSTANCE_REF FromXml(string sXml)
		{
			ModuleInit.EnsureInitialized();
			using (var xScan = new XmlScanner(sXml, @"P-MODE-IN-SYSTEM-INSTANCE-REF", false))
			{
				bool bScanEndTag;
				return xFromXml(xScan, out bScanEndTag);
			}
		}


		/// <summary>
		/// Reads one element whose start tag name the caller has already consumed, so Position sits
		/// on its attributes. On return, bScanEndTag tells the caller whether the element had
		/// content, and callers in this file then check the closing tag themselves.
		/// </summary>
		internal unsafe static P_MODE_IN_SYSTEM_INSTANCE_REF xFromXml(XmlScanner xScan, out bool bScanEndTag)
		{
			// instantiate object
			var xResult = new P_MODE_IN_SYSTEM_INSTANCE_REF();
			// These flags catch a repeated S or T attribute, which throws Error.ValuePresent
			// instead of overwriting the first value.
			bool bFlag_S = false;
			bool bFlag_T = false;

			// Each pass handles one attribute. The loop ends only on '>' or '/>', so unknown
			// attributes are skipped rather than rejected.
			while (true)
			{
				xScan.SkipWhitespace();
				// Two units are requested because the attribute test reads them as one uint.
				// Position counts 2-byte characters, hence the factor of 2 when forming byte
				// offsets.
				xScan.SetCapacity(2);

				xScan.ATTR_ID = @"S";
				// "S="
				if (*(uint*)((byte*)xScan.Buffer + xScan.Position * 2ul) == 0x003D0053u)
				{
					xScan.Position += 2u;
					if (bFlag_S)
						throw new XmlScanException(Error.ValuePresent, @"S", xScan.XmlData);
					xResult.m_S = xScan.ScanAttributeValue();
					bFlag_S = true;
				}
				else
				{
					xScan.ATTR_ID = @"T";
					// "T="
					if (*(uint*)((byte*)xScan.Buffer + xScan.Position * 2ul) == 0x003D0054u)
					{
						xScan.Position += 2u;
						if (bFlag_T)
							throw new XmlScanException(Error.ValuePresent, @"T", xScan.XmlData);
						xResult.m_T = xScan.ScanAttributeValue();
						bFlag_T = true;
					}
					else
					{
						if (*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '>'
							|| (*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '/'
								&& *(ushort*)((byte*)xScan.Buffer + (xScan.Position + 1u) * 2ul) == '>'))
							break;

						// ignore other attributes
						xScan.SkipAttribute();
					}
				}
			}
			xScan.ATTR_ID = null;

			// scan optional end tag
			bScanEndTag = true;
			// A '>' means content follows, and it is consumed here. Otherwise the loop stopped on
			// '/>', and ScanEndTag's result decides whether children are read.
			if (*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '>')
				xScan.Position++;
			else
				bScanEndTag = xScan.ScanEndTag();

			// process inner objects
			if (bScanEndTag)
			{
				// CONTEXT_COMPOSITION_REF
				{
					// Each optional child follows the same pattern: skip whitespace, push the tag
					// name onto TAG_STACK, test for the start tag, then pop afterwards whether or
					// not it matched.
					xScan.SkipWhitespace();

					xScan.TAG_STACK[++xScan.TAG_DEPTH] = @"CONTEXT-COMPOSITION-REF";
					xScan.SetCapacity((uint)25);
					// The start tag is tested by subtracting fixed constants from 2-, 4- and
					// 8-byte reads and ORing the differences, so the result is zero only when
					// every compared unit matches. The single-character test at offset 14 runs
					// first so most mismatches exit early, and IsAvailable guards the length.
					if (
						*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '<'
						&& *(ushort*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) == 'S'
						&& ((
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 1u) * 2ul) - 23644233056321603L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 5u) * 2ul) - 12666734734999621L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 9u) * 2ul) - 22518328854511683L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 13u) * 2ul) - 23644211581747279L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 17u) * 2ul) - 12666708964606025L) |
							((long)(*(uint*)((byte*)xScan.Buffer + (xScan.Position + 21u) * 2ul) - 4522066u)) |
							((long)(*(ushort*)((byte*)xScan.Buffer + (xScan.Position + 23u) * 2ul) - 0x46))
						) == 0)
						&& xScan.IsAvailable(24u)
					)
					{
						// Only the opening and name are consumed, 24 units here, so the child's
						// xFromXml sees its own attributes and closing bracket.
						xScan.Position += 24u;
						bool bScanEndTagInner;
						xResult.m_CONTEXT_COMPOSITION_REF = P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.xFromXml(xScan, out bScanEndTagInner);
						// When the child had content, its closing tag is checked with the same
						// subtract-and-OR test, shifted by one extra leading read; a mismatch goes
						// to SkipError.
						if (bScanEndTagInner)
						{
							xScan.SetCapacity((uint)26);
							if (
								(
									((long)(*(uint*)((byte*)xScan.Buffer + xScan.Position * 2ul) - 3080252u)) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 2u) * 2ul) - 23644233056321603L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 6u) * 2ul) - 12666734734999621L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 10u) * 2ul) - 22518328854511683L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) - 23644211581747279L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 18u) * 2ul) - 12666708964606025L) |
									((long)(*(uint*)((byte*)xScan.Buffer + (xScan.Position + 22u) * 2ul) - 4522066u)) |
									((long)(*(ushort*)((byte*)xScan.Buffer + (xScan.Position + 24u) * 2ul) - 0x46))
								) != 0
							)
							{
								xScan.SkipError("CONTEXT-COMPOSITION-REF");
							}
							// Position then moves past the 25 compared units. A '>' right after is
							// consumed directly, and anything else goes to SkipEndTag.
							xScan.Position += 25u;
							if (*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '>')
								xScan.Position++;
							else
								xScan.SkipEndTag();
						}
					}
				}
				// This pop pairs with the push inside the block above and runs even when nothing
				// matched, keeping TAG_DEPTH balanced.
				xScan.TAG_DEPTH--;
				// CONTEXT_COMPONENT_REF
				xScan.TAG_STACK[++xScan.TAG_DEPTH] = @"CONTEXT-COMPONENT-REF";
				// The repeated child is read in a loop until the next element is something else;
				// all entries share one tag-stack slot pushed before the loop.
				while (true)
				{
					xScan.SkipWhitespace();

					xScan.SetCapacity(23);
					if (
						*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '<'
						&& *(ushort*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) == 'N'
						&& ((
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 1u) * 2ul) - 23644233056321603L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 5u) * 2ul) - 12666734734999621L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 9u) * 2ul) - 22518328854511683L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 13u) * 2ul) - 21955344541286479L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 17u) * 2ul) - 19422125583302740L) |
							((long)(*(ushort*)((byte*)xScan.Buffer + (xScan.Position + 21u) * 2ul) - 0x46))
						) == 0)
						&& xScan.IsAvailable(22u)
					)
					{
						xScan.Position += 22u;
						// The list is created on the first match only, so an absent element leaves
						// the field null.
						if (xResult.m_CONTEXT_COMPONENT_REF == null)
							xResult.m_CONTEXT_COMPONENT_REF = new List<P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF>();
						bool bScanEndTagInner;
						xResult.m_CONTEXT_COMPONENT_REF.Add(P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.xFromXml(xScan, out bScanEndTagInner));
						if (bScanEndTagInner)
						{
							xScan.SetCapacity((uint)24);
							if (
								(
									((long)(*(uint*)((byte*)xScan.Buffer + xScan.Position * 2ul) - 3080252u)) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 2u) * 2ul) - 23644233056321603L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 6u) * 2ul) - 12666734734999621L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 10u) * 2ul) - 22518328854511683L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) - 21955344541286479L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 18u) * 2ul) - 19422125583302740L) |
									((long)(*(ushort*)((byte*)xScan.Buffer + (xScan.Position + 22u) * 2ul) - 0x46))
								) != 0
							)
							{
								xScan.SkipError("CONTEXT-COMPONENT-REF");
							}
							xScan.Position += 23u;
							if (*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '>')
								xScan.Position++;
							else
								xScan.SkipEndTag();
						}
					}
					else
					{
						break;
					}
				}
				// TrimExcess drops spare list capacity once reading is done.
				if (xResult.m_CONTEXT_COMPONENT_REF != null)
					xResult.m_CONTEXT_COMPONENT_REF.TrimExcess();
				xScan.TAG_DEPTH--;
				// CONTEXT_P_PORT_REF
				{
					xScan.SkipWhitespace();

					xScan.TAG_STACK[++xScan.TAG_DEPTH] = @"CONTEXT-P-PORT-REF";
					xScan.SetCapacity((uint)20);
					// Same pattern for the port reference: 19 units are consumed on a match and 20
					// are compared for its closing tag.
					if (
						*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '<'
						&& *(ushort*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) == 'T'
						&& ((
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 1u) * 2ul) - 23644233056321603L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 5u) * 2ul) - 12666734734999621L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 9u) * 2ul) - 22236866760474704L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 13u) * 2ul) - 23081141369307218L) |
							((long)(*(uint*)((byte*)xScan.Buffer + (xScan.Position + 17u) * 2ul) - 4587589u))
						) == 0)
						&& xScan.IsAvailable(19u)
					)
					{
						xScan.Position += 19u;
						bool bScanEndTagInner;
						xResult.m_CONTEXT_P_PORT_REF = P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF.xFromXml(xScan, out bScanEndTagInner);
						if (bScanEndTagInner)
						{
							xScan.SetCapacity((uint)21);
							if (
								(
									((long)(*(uint*)((byte*)xScan.Buffer + xScan.Position * 2ul) - 3080252u)) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 2u) * 2ul) - 23644233056321603L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 6u) * 2ul) - 12666734734999621L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 10u) * 2ul) - 22236866760474704L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) - 23081141369307218L) |
									((long)(*(uint*)((byte*)xScan.Buffer + (xScan.Position + 18u) * 2ul) - 4587589u))
								) != 0
							)
							{
								xScan.SkipError("CONTEXT-P-PORT-REF");
							}
							xScan.Position += 20u;
							if (*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '>')
								xScan.Position++;
							else
								xScan.SkipEndTag();
						}
					}
				}
				xScan.TAG_DEPTH--;
				// CONTEXT_MODE_DECLARATION_GROUP_REF
				{
					xScan.SkipWhitespace();

					// Longest child name in this element: 36 units are requested before reads that
					// reach offset 34.
					xScan.TAG_STACK[++xScan.TAG_DEPTH] = @"CONTEXT-MODE-DECLARATION-GROUP-REF";
					xScan.SetCapacity((uint)36);
					if (
						*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '<'
						&& *(ushort*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) == 'D'
						&& ((
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 1u) * 2ul) - 23644233056321603L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 5u) * 2ul) - 12666734734999621L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 9u) * 2ul) - 19422065455988813L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 13u) * 2ul) - 18859119796813869L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 17u) * 2ul) - 18296225677770828L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 21u) * 2ul) - 21955387490631764L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 25u) * 2ul) - 22236875352113197L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 29u) * 2ul) - 23081141369045077L) |
							((long)(*(uint*)((byte*)xScan.Buffer + (xScan.Position + 33u) * 2ul) - 4587589u))
						) == 0)
						&& xScan.IsAvailable(35u)
					)
					{
						xScan.Position += 35u;
						bool bScanEndTagInner;
						xResult.m_CONTEXT_MODE_DECLARATION_GROUP_REF = P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF.xFromXml(xScan, out bScanEndTagInner);
						if (bScanEndTagInner)
						{
							xScan.SetCapacity((uint)37);
							if (
								(
									((long)(*(uint*)((byte*)xScan.Buffer + xScan.Position * 2ul) - 3080252u)) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 2u) * 2ul) - 23644233056321603L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 6u) * 2ul) - 12666734734999621L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 10u) * 2ul) - 19422065455988813L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) - 18859119796813869L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 18u) * 2ul) - 18296225677770828L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 22u) * 2ul) - 21955387490631764L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 26u) * 2ul) - 22236875352113197L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 30u) * 2ul) - 23081141369045077L) |
									((long)(*(uint*)((byte*)xScan.Buffer + (xScan.Position + 34u) * 2ul) - 4587589u))
								) != 0
							)
							{
								xScan.SkipError("CONTEXT-MODE-DECLARATION-GROUP-REF");
							}
							xScan.Position += 36u;
							if (*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '>')
								xScan.Position++;
							else
								xScan.SkipEndTag();
						}
					}
				}
				xScan.TAG_DEPTH--;
				// TARGET_MODE_REF
				{
					xScan.SkipWhitespace();

					// The last child has a shorter name, so only 17 units are requested before its
					// test.
					xScan.TAG_STACK[++xScan.TAG_DEPTH] = @"TARGET-MODE-REF";
					xScan.SetCapacity((uint)17);
					if (
						*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '<'
						&& *(ushort*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) == 'E'
						&& ((
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 1u) * 2ul) - 19985075538034772L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 5u) * 2ul) - 21673766485753925L) |
							(*(long*)((byte*)xScan.Buffer + (xScan.Position + 9u) * 2ul) - 12666670309179471L) |
							((long)(*(uint*)((byte*)xScan.Buffer + (xScan.Position + 13u) * 2ul) - 4522066u)) |
							((long)(*(ushort*)((byte*)xScan.Buffer + (xScan.Position + 15u) * 2ul) - 0x46))
						) == 0)
						&& xScan.IsAvailable(16u)
					)
					{
						xScan.Position += 16u;
						bool bScanEndTagInner;
						xResult.m_TARGET_MODE_REF = P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF.xFromXml(xScan, out bScanEndTagInner);
						if (bScanEndTagInner)
						{
							xScan.SetCapacity((uint)18);
							if (
								(
									((long)(*(uint*)((byte*)xScan.Buffer + xScan.Position * 2ul) - 3080252u)) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 2u) * 2ul) - 19985075538034772L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 6u) * 2ul) - 21673766485753925L) |
									(*(long*)((byte*)xScan.Buffer + (xScan.Position + 10u) * 2ul) - 12666670309179471L) |
									((long)(*(uint*)((byte*)xScan.Buffer + (xScan.Position + 14u) * 2ul) - 4522066u)) |
									((long)(*(ushort*)((byte*)xScan.Buffer + (xScan.Position + 16u) * 2ul) - 0x46))
								) != 0
							)
							{
								xScan.SkipError("TARGET-MODE-REF");
							}
							xScan.Position += 17u;
							if (*(ushort*)((byte*)xScan.Buffer + xScan.Position * 2ul) == '>')
								xScan.Position++;
							else
								xScan.SkipEndTag();
						}
					}
				}
				// After the last child, trailing whitespace is skipped so the caller's closing-tag
				// test starts past it.
				xScan.TAG_DEPTH--;
				xScan.SkipWhitespace();
			}
			else
			{
				// When ScanEndTag reports no content, no children are read and only whitespace is
				// skipped.
				xScan.SkipWhitespace();
			}

			// Fields for absent elements and attributes stay null in the returned object.
			return xResult;
		}
		#endregion

	}
}
