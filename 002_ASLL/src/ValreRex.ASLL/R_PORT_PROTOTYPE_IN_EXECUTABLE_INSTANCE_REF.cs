/*
 * Maps one R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF XML element to an object and back: it holds
 * optional S and T attributes plus three child references, the middle one repeatable. ToXml writes
 * the element through ToXml_recursive, which appends the open tag, the attributes, each non-null
 * child through that child's own ToXml, and the end tag. FromXml reads from a native scanner that
 * sits just past the element name. It takes the attributes first, then the children in a fixed
 * order, and each child type parses itself through its own FromXml. The out flag bScanEndTag
 * passes between levels: each parser sets it to tell its caller whether a closing tag still has to
 * be matched.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace ValreRex.ASLL
{
	public partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF : ARObjectBase
	{
		/// <summary>
		/// Optional single child; when null, ToXml writes no
		/// CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF element.
		/// </summary>
		protected R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
		/// <summary>
		/// Stays null until FromXml meets the first matching element, so null means none were read;
		/// ToXml skips both a null list and any null entries in it.
		/// </summary>
		protected List<R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> m_CONTEXT_COMPONENT_PROTOTYPE_REF;
		/// <summary>
		/// Optional single child, written and read last among the three children.
		/// </summary>
		protected R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF m_TARGET_R_PORT_PROTOTYPE_REF;

		public R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
		{
			get { return m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF; }
			set { m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = value; }
		}

		/// <summary>
		/// Returns the stored list itself, so changes made through the getter show up in the next
		/// ToXml.
		/// </summary>
		public List<R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> CONTEXT_COMPONENT_PROTOTYPE_REF
		{
			get { return m_CONTEXT_COMPONENT_PROTOTYPE_REF; }
			set { m_CONTEXT_COMPONENT_PROTOTYPE_REF = value; }
		}

		public R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF TARGET_R_PORT_PROTOTYPE_REF
		{
			get { return m_TARGET_R_PORT_PROTOTYPE_REF; }
			set { m_TARGET_R_PORT_PROTOTYPE_REF = value; }
		}

		#region De-/serialization
		/// <summary>
		/// Writes the element and then a line break; ToXml_recursive writes the same element
		/// without the trailing break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Debug.Assert(this != null);
			this.ToXml_recursive(sbXml, sTag, sType);
			sbXml.AppendLine();
		}

		internal void ToXml_recursive(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room before appending: fixed parts plus the tag length plus eight per
			// attribute character. Example: sTag "X", S null, T "ab" gives 5+1+5+0+5+16+43+12 =
			// 87.
			int iEstLength = 5 + sTag.Length
							+ 5 + ((m_S != null) ? (m_S.Length * 8) : 0)
							+ 5 + ((m_T != null) ? (m_T.Length * 8) : 0)
							+ 43 + 12;
			sbXml.Expand((uint)iEstLength);

			// Open tag
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Adds xsi:type only when the caller names a different type, so a parent that passes
			// this exact type name gets a plain tag.
			if (sType != "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF")
			{
				sbXml.Append(" xsi:type=\"R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF\"");
			}

			// Attributes
			if (m_S != null)
			{
				// S and T are written only when non-null, through AppendWithMask rather than raw
				// Append.
				sbXml.Append(" S=\"");
				sbXml.AppendWithMask(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendWithMask(m_T);
				sbXml.Append('"');
			}

			// The opening tag always ends with '>' and a new line, even with no children, so the
			// output is never a self-closing tag.
			sbXml.AppendLine('>');    // Close of opening tag.

			// Elements
			if (m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF != null)
			{
				// Children go out in the same order FromXml expects them: root reference, then
				// each context reference, then the target.
				m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
			}
			if (m_CONTEXT_COMPONENT_PROTOTYPE_REF != null)
			{
				foreach (R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF x in m_CONTEXT_COMPONENT_PROTOTYPE_REF)
				{
					if (x != null)
					{
						x.ToXml(sbXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF");
					}
				}
			}
			if (m_TARGET_R_PORT_PROTOTYPE_REF != null)
			{
				m_TARGET_R_PORT_PROTOTYPE_REF.ToXml(sbXml, "TARGET-R-PORT-PROTOTYPE-REF", "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-R-PORT-PROTOTYPE-REF");
			}

			// Closes the element named sTag, matching the tag that was opened above.
			sbXml.FinishTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string by making a scanner that expects this element as its root;
		/// the scanner is disposed on return, and the end-tag flag is dropped.
		/// </summary>
		public static R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXml(string sXml)
		{
			Debug.Assert(sXml != null);

			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF", false))
			{
				return FromXml(xmlStreamReader, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the read pointer to be just after the element name. On return the pointer is
		/// past this element's content and any following whitespace; when bScanEndTag is true, the
		/// caller must still match the closing tag.
		/// </summary>
		internal unsafe static R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXml(XmlStreamReader xmlStreamReader, out bool bScanEndTag)
		{
			R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF result = new R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF();
			bool bFound_S = false, bFound_T = false;

			// Each pass reads one attribute and continues, and the loop ends only at '>' or "/>".
			// Attributes may come in any order.
			while (true)
			{
				// Attributes
				xmlStreamReader.SkipSpace();

				// Two characters must be readable, because the test reads them together as one
				// 32-bit value against the pair given in the comment.
				xmlStreamReader.RequestBufferSize(2);
				// StepPointer holds the attribute name being tried during the attribute loop and
				// is reset to null once the loop ends.
				xmlStreamReader.StepPointer = "S";
				if (*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == 0x3D_0053
					/* S= */
				)
				{
					// Skips past the name and '=' so that ReadAttributeString starts at the quoted
					// value.
					xmlStreamReader.ReadPointer += unchecked(2);
					{
						// A repeated S attribute raises DuplicatedTag with the current buffer
						// position instead of overwriting the first value.
						if (bFound_S)
						{
							throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedTag, "S", xmlStreamReader.BufferPosition);
						}

						result.m_S = xmlStreamReader.ReadAttributeString();

						bFound_S = true;
					}
					continue;
				}
				xmlStreamReader.StepPointer = "T";
				if (*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == 0x3D_0054
					/* T= */
				)
				{
					xmlStreamReader.ReadPointer += unchecked(2);
					{
						// The same duplicate rule applies to T.
						if (bFound_T)
						{
							throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedTag, "T", xmlStreamReader.BufferPosition);
						}

						result.m_T = xmlStreamReader.ReadAttributeString();

						bFound_T = true;
					}
					continue;
				}

				// Element or closing tag ?
				if (*(char*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == '/' && *(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 1) == '>'
					|| *(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == '>'
				)
				{
					break;
				}

				// Unrecognised attributes are skipped, not rejected, and the loop goes on with the
				// next one.
				xmlStreamReader.SkipUnknownAttribute();
			}

			// Element or closing tag ?
			xmlStreamReader.StepPointer = null;
			bScanEndTag = true;
			// A plain '>' means content follows, so it is consumed and children are scanned.
			// Otherwise IsEmptyTag decides, and false means no children and no closing tag for the
			// caller.
			if (*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == '>')
			{
				xmlStreamReader.ReadPointer++;
			}
			else
			{
				bScanEndTag = xmlStreamReader.IsEmptyTag();
			}

			if (bScanEndTag)
			{
				xmlStreamReader.SkipSpace();
				// Each child section raises Depth and records the expected tag in TagStack while
				// it scans, then lowers Depth whether or not that child was found.
				xmlStreamReader.Depth++;
				xmlStreamReader.TagStack[xmlStreamReader.Depth] = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
				// The text is '<' plus the 39-character name, checked once the buffer holds enough
				// characters. The single-character test at offset 9 rejects most other tags before
				// the full XOR/OR compare, which matches only when every word equals the name.
				xmlStreamReader.RequestBufferSize(41);
				if (
					/* <CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF> */
					*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == '<'
					&& *(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 9) == 'R'
					&& ((*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 1) ^ 0x_0054_004E_004F_0043) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 5) ^ 0x_002D_0054_0058_0045) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 9) ^ 0x_0054_004F_004F_0052) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 13) ^ 0x_002D_0057_0053_002D) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 17) ^ 0x_0050_004D_004F_0043) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 21) ^ 0x_004E_0045_004E_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 25) ^ 0x_0052_0050_002D_0054) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 29) ^ 0x_0054_004F_0054_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 33) ^ 0x_002D_0045_0050_0059) | (long)(*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 37) ^ 0x_0045_0052) | (long)(*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 39) ^ 0x46)) == 0
					&& xmlStreamReader.EnsureRequestedBufferSize(41 - 1)
				)
				{
					// Advances past '<' and the name but not past '>', because the child's FromXml
					// reads its own attributes and the end of its opening tag.
					xmlStreamReader.ReadPointer += 40;
					bool bScanEndTag2;
					result.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.FromXml(xmlStreamReader, out bScanEndTag2);
					// The closing tag is checked only when the child reports content. An empty
					// child tag has already been consumed by the child itself.
					if (bScanEndTag2)
					{
						// "</" plus the name plus '>' makes 42 characters. The compare covers the
						// first 41, and the final '>' is checked separately below.
						xmlStreamReader.RequestBufferSize(42);
						if (((*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) ^ 0x2F_003C) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 2) ^ 0x_0054_004E_004F_0043) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 6) ^ 0x_002D_0054_0058_0045) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 10) ^ 0x_0054_004F_004F_0052) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 14) ^ 0x_002D_0057_0053_002D) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 18) ^ 0x_0050_004D_004F_0043) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 22) ^ 0x_004E_0045_004E_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 26) ^ 0x_0052_0050_002D_0054) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 30) ^ 0x_0054_004F_0054_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 34) ^ 0x_002D_0045_0050_0059) | (long)(*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 38) ^ 0x_0045_0052) | (long)(*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 40) ^ 0x46)) != 0)
						{
							// A mismatch is reported with the expected name, and the pointer still
							// moves forward by the tag length afterwards.
							xmlStreamReader.ReportMissingClosingTag("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
						}
						xmlStreamReader.ReadPointer += 41;

						if (*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == '>')
						{
							xmlStreamReader.ReadPointer++;
						}
						else
						{
							xmlStreamReader.ReportMissingCloseOfTag();
						}
					}
				}
				xmlStreamReader.Depth--;

				xmlStreamReader.Depth++;
				xmlStreamReader.TagStack[xmlStreamReader.Depth] = "CONTEXT-COMPONENT-PROTOTYPE-REF";
				// Repeats for as long as the next element is CONTEXT-COMPONENT-PROTOTYPE-REF, so
				// zero, one or many in a row are accepted; the first non-matching element ends the
				// loop.
				while (true)
				{
					xmlStreamReader.SkipSpace();
					xmlStreamReader.RequestBufferSize(33);
					if (
						/* <CONTEXT-COMPONENT-PROTOTYPE-REF> */
						*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == '<'
						&& *(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 9) == 'C'
						&& ((*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 1) ^ 0x_0054_004E_004F_0043) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 5) ^ 0x_002D_0054_0058_0045) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 9) ^ 0x_0050_004D_004F_0043) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 13) ^ 0x_004E_0045_004E_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 17) ^ 0x_0052_0050_002D_0054) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 21) ^ 0x_0054_004F_0054_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 25) ^ 0x_002D_0045_0050_0059) | (long)(*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 29) ^ 0x_0045_0052) | (long)(*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 31) ^ 0x46)) == 0
						&& xmlStreamReader.EnsureRequestedBufferSize(33 - 1)
					)
					{
						// '<' plus the 31-character name makes 32 characters. The closing check
						// below uses 33 for "</" plus the name, and 34 with '>'.
						xmlStreamReader.ReadPointer += 32;
						if (result.m_CONTEXT_COMPONENT_PROTOTYPE_REF == null)
						{
							// The list is created lazily, so an element with no such children
							// keeps a null list.
							result.m_CONTEXT_COMPONENT_PROTOTYPE_REF = new List<R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF>();
						}
						bool bScanEndTag2;
						result.m_CONTEXT_COMPONENT_PROTOTYPE_REF.Add(R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.FromXml(xmlStreamReader, out bScanEndTag2));
						if (bScanEndTag2)
						{
							xmlStreamReader.RequestBufferSize(34);
							if (((*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) ^ 0x2F_003C) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 2) ^ 0x_0054_004E_004F_0043) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 6) ^ 0x_002D_0054_0058_0045) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 10) ^ 0x_0050_004D_004F_0043) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 14) ^ 0x_004E_0045_004E_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 18) ^ 0x_0052_0050_002D_0054) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 22) ^ 0x_0054_004F_0054_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 26) ^ 0x_002D_0045_0050_0059) | (long)(*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 30) ^ 0x_0045_0052) | (long)(*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 32) ^ 0x46)) != 0)
							{
								xmlStreamReader.ReportMissingClosingTag("CONTEXT-COMPONENT-PROTOTYPE-REF");
							}
							xmlStreamReader.ReadPointer += 33;

							if (*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == '>')
							{
								xmlStreamReader.ReadPointer++;
							}
							else
							{
								xmlStreamReader.ReportMissingCloseOfTag();
							}
						}
					}
					else
					{
						break;
					}
				}
				// Drops spare capacity left from growth once the list can no longer change during
				// parsing.
				if (result.m_CONTEXT_COMPONENT_PROTOTYPE_REF != null)
				{
					result.m_CONTEXT_COMPONENT_PROTOTYPE_REF.TrimExcess();
				}
				xmlStreamReader.Depth--;

				// The target is looked for only after the root and context children. An element
				// found out of this order is not consumed here and is left for the caller's
				// closing-tag check.
				xmlStreamReader.SkipSpace();
				xmlStreamReader.Depth++;
				xmlStreamReader.TagStack[xmlStreamReader.Depth] = "TARGET-R-PORT-PROTOTYPE-REF";
				xmlStreamReader.RequestBufferSize(29);
				if (
					/* <TARGET-R-PORT-PROTOTYPE-REF> */
					*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == '<'
					&& *(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 9) == '-'
					&& ((*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 1) ^ 0x_0047_0052_0041_0054) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 5) ^ 0x_0052_002D_0054_0045) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 9) ^ 0x_0052_004F_0050_002D) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 13) ^ 0x_0052_0050_002D_0054) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 17) ^ 0x_0054_004F_0054_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 21) ^ 0x_002D_0045_0050_0059) | (long)(*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 25) ^ 0x_0045_0052) | (long)(*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 27) ^ 0x46)) == 0
					&& xmlStreamReader.EnsureRequestedBufferSize(29 - 1)
				)
				{
					// '<' plus the 27-character name makes 28 characters. The closing tag uses 29
					// without '>' and 30 with it.
					xmlStreamReader.ReadPointer += 28;
					bool bScanEndTag2;
					result.m_TARGET_R_PORT_PROTOTYPE_REF = R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF.FromXml(xmlStreamReader, out bScanEndTag2);
					if (bScanEndTag2)
					{
						xmlStreamReader.RequestBufferSize(30);
						if (((*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) ^ 0x2F_003C) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 2) ^ 0x_0047_0052_0041_0054) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 6) ^ 0x_0052_002D_0054_0045) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 10) ^ 0x_0052_004F_0050_002D) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 14) ^ 0x_0052_0050_002D_0054) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 18) ^ 0x_0054_004F_0054_004F) | (*(long*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 22) ^ 0x_002D_0045_0050_0059) | (long)(*(uint*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 26) ^ 0x_0045_0052) | (long)(*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer + 28) ^ 0x46)) != 0)
						{
							xmlStreamReader.ReportMissingClosingTag("TARGET-R-PORT-PROTOTYPE-REF");
						}
						xmlStreamReader.ReadPointer += 29;

						if (*(ushort*)(xmlStreamReader.Buffer + xmlStreamReader.ReadPointer) == '>')
						{
							xmlStreamReader.ReadPointer++;
						}
						else
						{
							xmlStreamReader.ReportMissingCloseOfTag();
						}
					}
				}
				xmlStreamReader.Depth--;

				// Closing tag (scan)
				xmlStreamReader.SkipSpace();
			}
			else
			{
				// Closing tag (scanned already)
				xmlStreamReader.SkipSpace();
			}

			// Elements that were absent leave their fields null, so a later ToXml omits them.
			return result;
		}
		#endregion
	}
}
