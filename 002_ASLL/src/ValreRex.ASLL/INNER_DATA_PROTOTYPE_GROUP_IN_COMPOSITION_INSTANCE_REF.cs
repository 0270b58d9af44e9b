/*
 * Converts one XML element, with optional S and T attributes, to and from this object. The element
 * holds a run of CONTEXT-SW-COMPONENT-PROTOTYPE-REF children followed by an optional
 * TARGET-DATA-PROTOTYPE-GROUP-REF and an optional VARIATION-POINT. ToXml writes the element
 * through ToXmlInner, in that fixed child order, and leaves out null fields. FromXml wraps the
 * string in a scanner and calls the internal static parser. That parser tries each child once, in
 * the same order, and shares the scanner's buffer, position and tag stack with the child types'
 * own parsers.
 */
using ValreRex.Xml.Dialects.File_INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;

namespace ValreRex.ASLL
{	/// <summary>
	///   <para>AUTOSAR Specification.</para>
	///   <para>INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF definition</para>
	/// </summary>
	public partial class INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF :
		ARObjectBase
	{
		/// <summary>
		///   <para>CONTEXT_SW_COMPONENT_PROTOTYPE_REF.</para>
		/// </summary>
		protected List<INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = null;
		/// <summary>
		///   <para>CONTEXT_SW_COMPONENT_PROTOTYPE_REF.</para>
		/// </summary>
		public List<INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> CONTEXT_SW_COMPONENT_PROTOTYPE_REF
		{
			// Returns the stored list itself, so changes callers make to it appear in the next
			// ToXml. A null list writes no CONTEXT-SW-COMPONENT-PROTOTYPE-REF elements.
			get { return m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF; }
			set { m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = value; }
		}
		/// <summary>
		///   <para>TARGET_DATA_PROTOTYPE_GROUP_REF.</para>
		/// </summary>
		protected INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF m_TARGET_DATA_PROTOTYPE_GROUP_REF = null;
		/// <summary>
		///   <para>TARGET_DATA_PROTOTYPE_GROUP_REF.</para>
		/// </summary>
		public INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF TARGET_DATA_PROTOTYPE_GROUP_REF
		{
			// A null value leaves the TARGET-DATA-PROTOTYPE-GROUP-REF element out of the output,
			// and the parser leaves it null when that element is absent.
			get { return m_TARGET_DATA_PROTOTYPE_GROUP_REF; }
			set { m_TARGET_DATA_PROTOTYPE_GROUP_REF = value; }
		}
		/// <summary>
		///   <para>VARIATION_POINT.</para>
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;
		/// <summary>
		///   <para>VARIATION_POINT.</para>
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		/// <summary>
		/// Adds a CR LF after the element, which ToXmlInner itself does not write.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Write((Char)'\r', (Char)'\n');
		}
		internal void ToXmlInner(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Buffer estimate built from the tag length and eight units per character of S and T,
			// plus fixed amounts. For example, a 10-character tag, a 3-character S and a null T
			// give 15 + 29 + 5 + 54 + 12 = 115.
			Int32 iHSize = (5 + sTag.Length) + (5 + ((m_S != null) ? (m_S.Length * 8) : 0)) + (5 + ((m_T != null) ? (m_T.Length * 8) : 0)) + 54 + (3 * 4);
			sbXml.Reserve((UInt32)iHSize);
			sbXml.Write((Char)'<');
			sbXml.Write(sTag);
			// xsi:type is added only when the caller's sType differs from this element's own type
			// name. The value written is always this class's type name.
			if (sType != "INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REF")
			{
				sbXml.Write(" xsi:type=\"INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REF\"");
			}
			// A null S or T leaves the attribute out, while an empty string still writes it as
			// S="". Values pass through WriteEscape.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscape(m_S);
				sbXml.Write((Char)'\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscape(m_T);
				sbXml.Write((Char)'\"');
			}
			// The start tag is always closed with '>' and a line break, even with no children, so
			// the writer never produces the self-closing form.
			sbXml.Write((Char)'>', (Char)'\r', (Char)'\n');
			if (m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
			{
				foreach (INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF obj in m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF)
				{
					// Null list entries are skipped, so reading the output back gives a list
					// without them.
					if (obj != null)
					{
						obj.ToXml(sbXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", "INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF");
					}
				}
			}
			if (m_TARGET_DATA_PROTOTYPE_GROUP_REF != null)
			{
				m_TARGET_DATA_PROTOTYPE_GROUP_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-GROUP-REF", "INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REFTARGET-DATA-PROTOTYPE-GROUP-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// The using block disposes the scanner even when parsing throws. The end-tag flag returned
		/// by the parser is not needed here and is discarded.
		/// </summary>
		public static INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner xSc = new global::Native.XmlStreamScanner(sXml, "INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REF", false))
			{
				Boolean bTmp;
				return _FromXmlINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF(xSc, out bTmp);
			}
		}
		/// <summary>
		/// The caller must have moved the position just past the element name inside the start tag,
		/// as this method does before calling each child parser. bScanEndTag comes back true when
		/// the element has content. In that case the caller must match the closing tag, as the
		/// blocks after each child call below do.
		/// </summary>
		internal static unsafe INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF _FromXmlINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF(global::Native.XmlStreamScanner xSc, out Boolean bScanEndTag)
		{
			INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF rslt = new INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF();
			Boolean _S = false;
			Boolean _T = false;
			while (true)
			{
				xSc.GetNextCharSkipSpaces();
				xSc.ScanReserve(2);
				xSc.ScanAttributeName = "S";
				// Reads two UTF-16 units as one UInt32, with 'S' in the low half and '=' in the
				// high half. Only an exact "S=" matches, and ScanReserve(2) makes both units
				// readable.
				if (*(UInt32*)(xSc.pwcBuf + xSc.iPos) == ('S' | (UInt32)'=' << 16))
				{
					xSc.iPos += 2;
					// A second S on the same start tag throws AttributeAlreadySet instead of
					// overwriting the first value.
					if (_S)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "S", xSc.sTxt);
					}
					rslt.m_S = xSc.ScanAtribValEscaped();
					_S = true;
				}
				else
				{
					xSc.ScanAttributeName = "T";
					if (*(UInt32*)(xSc.pwcBuf + xSc.iPos) == ('T' | (UInt32)'=' << 16))
					{
						xSc.iPos += 2;
						if (_T)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "T", xSc.sTxt);
						}
						rslt.m_T = xSc.ScanAtribValEscaped();
						_T = true;
					}
					else if (xSc.pwcBuf[xSc.iPos] == '>' || (xSc.pwcBuf[xSc.iPos] == '/' && xSc.pwcBuf[xSc.iPos + 1] == '>'))
					{
						break;
					}
					else
					{
						xSc.SkipNotWhiteSpace();
					}
				}
			}
			xSc.ScanAttributeName = null;
			bScanEndTag = true;
			// '>' means content follows. Anything else is handed to ScanCheckEndSlash, whose
			// result decides whether children and a closing tag are scanned.
			if (xSc.pwcBuf[xSc.iPos] == '>')
			{
				xSc.iPos++;
			}
			else
			{
				bScanEndTag = xSc.ScanCheckEndSlash();
			}
			if (bScanEndTag)
			{
				// The top of the tag stack holds the name of the child now being tried. Before
				// each later probe it is popped, whitespace is skipped, and it is pushed again
				// with the next name.
				xSc.iStackTop++;
				xSc.tagStack[xSc.iStackTop] = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
				while (true)
				{
					xSc.GetNextCharSkipSpaces();
					xSc.ScanReserve("<CONTEXT-SW-COMPONENT-PROTOTYPE-REF".Length + 1);
					// Each Int64 read covers four characters of the 34-character name. Subtracting
					// the packed expected text and OR-ing the differences gives zero only when
					// every group matches. Characters 1–32 are checked this way, with a UInt32
					// read for 33–34.
					if (xSc.pwcBuf[xSc.iPos] != '<' ||
						xSc.pwcBuf[xSc.iPos + 1] != 'C' ||
						(*(Int64*)(xSc.pwcBuf + xSc.iPos + 1) - ('C' | (Int64)'O' << 16 | (Int64)'N' << 32 | (Int64)'T' << 48) |
						*(Int64*)(xSc.pwcBuf + xSc.iPos + 5) - ('E' | (Int64)'X' << 16 | (Int64)'T' << 32 | (Int64)'-' << 48) |
						*(Int64*)(xSc.pwcBuf + xSc.iPos + 9) - ('S' | (Int64)'W' << 16 | (Int64)'-' << 32 | (Int64)'C' << 48) |
						*(Int64*)(xSc.pwcBuf + xSc.iPos + 13) - ('O' | (Int64)'M' << 16 | (Int64)'P' << 32 | (Int64)'O' << 48) |
						*(Int64*)(xSc.pwcBuf + xSc.iPos + 17) - ('N' | (Int64)'E' << 16 | (Int64)'N' << 32 | (Int64)'T' << 48) |
						*(Int64*)(xSc.pwcBuf + xSc.iPos + 21) - ('-' | (Int64)'P' << 16 | (Int64)'R' << 32 | (Int64)'O' << 48) |
						*(Int64*)(xSc.pwcBuf + xSc.iPos + 25) - ('T' | (Int64)'O' << 16 | (Int64)'T' << 32 | (Int64)'Y' << 48) |
						*(Int64*)(xSc.pwcBuf + xSc.iPos + 29) - ('P' | (Int64)'E' << 16 | (Int64)'-' << 32 | (Int64)'R' << 48) |
						*(UInt32*)(xSc.pwcBuf + xSc.iPos + 33) - ('E' | (UInt32)'F' << 16)) != 0 ||
						!xSc.TryScanBufReserve((UInt32)"<CONTEXT-SW-COMPONENT-PROTOTYPE-REF".Length))
					{
						// The first element that does not match ends the repeated run, so these
						// children must be consecutive and come before the other two.
						break;
					}
					xSc.iPos += (UInt32)"<CONTEXT-SW-COMPONENT-PROTOTYPE-REF".Length;
					// The list is created only when the first child is found. A missing run, or an
					// empty list that was written out, therefore reads back as null.
					if (rslt.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null)
					{
						rslt.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new List<INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>();
					}
					Boolean _CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
					rslt.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF._FromXmlINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF(xSc, out _CONTEXT_SW_COMPONENT_PROTOTYPE_REF));
					// If the child reported content, its closing tag must follow here. Otherwise
					// ThrowExpectedEndTagException is raised. Then '>' is consumed directly, and
					// any other character is left to ScanEndTagClose.
					if (_CONTEXT_SW_COMPONENT_PROTOTYPE_REF)
					{
						xSc.ScanReserve("</CONTEXT-SW-COMPONENT-PROTOTYPE-REF>".Length);
						if ((*(UInt32*)(xSc.pwcBuf + xSc.iPos) - ('<' | (UInt32)'/' << 16) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 2) - ('C' | (Int64)'O' << 16 | (Int64)'N' << 32 | (Int64)'T' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 6) - ('E' | (Int64)'X' << 16 | (Int64)'T' << 32 | (Int64)'-' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 10) - ('S' | (Int64)'W' << 16 | (Int64)'-' << 32 | (Int64)'C' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 14) - ('O' | (Int64)'M' << 16 | (Int64)'P' << 32 | (Int64)'O' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 18) - ('N' | (Int64)'E' << 16 | (Int64)'N' << 32 | (Int64)'T' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 22) - ('-' | (Int64)'P' << 16 | (Int64)'R' << 32 | (Int64)'O' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 26) - ('T' | (Int64)'O' << 16 | (Int64)'T' << 32 | (Int64)'Y' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 30) - ('P' | (Int64)'E' << 16 | (Int64)'-' << 32 | (Int64)'R' << 48) |
							*(UInt32*)(xSc.pwcBuf + xSc.iPos + 34) - ('E' | (UInt32)'F' << 16)) != 0)
						{
							xSc.ThrowExpectedEndTagException("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
						}
						xSc.iPos += (UInt32)"</CONTEXT-SW-COMPONENT-PROTOTYPE-REF".Length;
						if (xSc.pwcBuf[xSc.iPos] == '>')
						{
							xSc.iPos++;
						}
						else
						{
							xSc.ScanEndTagClose();
						}
					}
				}
				if (rslt.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
				{
					// Shrinks the list's capacity to its final count once no more children can be
					// added.
					rslt.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess();
				}
				xSc.iStackTop--;
				xSc.GetNextCharSkipSpaces();
				xSc.iStackTop++;
				xSc.tagStack[xSc.iStackTop] = "TARGET-DATA-PROTOTYPE-GROUP-REF";
				xSc.ScanReserve("<TARGET-DATA-PROTOTYPE-GROUP-REF".Length + 1);
				// The 31-character name has odd length, so after seven Int64 reads (characters
				// 1–28) a UInt32 covers 29–30 and a UInt16 covers 31. If it does not match, the
				// field stays null and scanning moves on to VARIATION-POINT.
				if (xSc.pwcBuf[xSc.iPos] == '<' &&
					xSc.pwcBuf[xSc.iPos + 1] == 'T' &&
					(*(Int64*)(xSc.pwcBuf + xSc.iPos + 1) - ('T' | (Int64)'A' << 16 | (Int64)'R' << 32 | (Int64)'G' << 48) |
					*(Int64*)(xSc.pwcBuf + xSc.iPos + 5) - ('E' | (Int64)'T' << 16 | (Int64)'-' << 32 | (Int64)'D' << 48) |
					*(Int64*)(xSc.pwcBuf + xSc.iPos + 9) - ('A' | (Int64)'T' << 16 | (Int64)'A' << 32 | (Int64)'-' << 48) |
					*(Int64*)(xSc.pwcBuf + xSc.iPos + 13) - ('P' | (Int64)'R' << 16 | (Int64)'O' << 32 | (Int64)'T' << 48) |
					*(Int64*)(xSc.pwcBuf + xSc.iPos + 17) - ('O' | (Int64)'T' << 16 | (Int64)'Y' << 32 | (Int64)'P' << 48) |
					*(Int64*)(xSc.pwcBuf + xSc.iPos + 21) - ('E' | (Int64)'-' << 16 | (Int64)'G' << 32 | (Int64)'R' << 48) |
					*(Int64*)(xSc.pwcBuf + xSc.iPos + 25) - ('O' | (Int64)'U' << 16 | (Int64)'P' << 32 | (Int64)'-' << 48) |
					*(UInt32*)(xSc.pwcBuf + xSc.iPos + 29) - ('R' | (UInt32)'E' << 16) |
					(UInt32)(*(UInt16*)(xSc.pwcBuf + xSc.iPos + 31) - 'F')) == 0 &&
					xSc.TryScanBufReserve((UInt32)"<TARGET-DATA-PROTOTYPE-GROUP-REF".Length))
				{
					xSc.iPos += (UInt32)"<TARGET-DATA-PROTOTYPE-GROUP-REF".Length;
					Boolean _TARGET_DATA_PROTOTYPE_GROUP_REF;
					// At most one TARGET-DATA-PROTOTYPE-GROUP-REF is read, and it is parsed by
					// that type's own internal method on the same scanner.
					rslt.m_TARGET_DATA_PROTOTYPE_GROUP_REF = INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF._FromXmlINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF(xSc, out _TARGET_DATA_PROTOTYPE_GROUP_REF);
					if (_TARGET_DATA_PROTOTYPE_GROUP_REF)
					{
						xSc.ScanReserve("</TARGET-DATA-PROTOTYPE-GROUP-REF>".Length);
						if ((*(UInt32*)(xSc.pwcBuf + xSc.iPos) - ('<' | (UInt32)'/' << 16) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 2) - ('T' | (Int64)'A' << 16 | (Int64)'R' << 32 | (Int64)'G' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 6) - ('E' | (Int64)'T' << 16 | (Int64)'-' << 32 | (Int64)'D' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 10) - ('A' | (Int64)'T' << 16 | (Int64)'A' << 32 | (Int64)'-' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 14) - ('P' | (Int64)'R' << 16 | (Int64)'O' << 32 | (Int64)'T' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 18) - ('O' | (Int64)'T' << 16 | (Int64)'Y' << 32 | (Int64)'P' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 22) - ('E' | (Int64)'-' << 16 | (Int64)'G' << 32 | (Int64)'R' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 26) - ('O' | (Int64)'U' << 16 | (Int64)'P' << 32 | (Int64)'-' << 48) |
							*(UInt32*)(xSc.pwcBuf + xSc.iPos + 30) - ('R' | (UInt32)'E' << 16) |
							(UInt32)(*(UInt16*)(xSc.pwcBuf + xSc.iPos + 32) - 'F')) != 0)
						{
							xSc.ThrowExpectedEndTagException("TARGET-DATA-PROTOTYPE-GROUP-REF");
						}
						xSc.iPos += (UInt32)"</TARGET-DATA-PROTOTYPE-GROUP-REF".Length;
						if (xSc.pwcBuf[xSc.iPos] == '>')
						{
							xSc.iPos++;
						}
						else
						{
							xSc.ScanEndTagClose();
						}
					}
				}
				xSc.iStackTop--;
				xSc.GetNextCharSkipSpaces();
				xSc.iStackTop++;
				xSc.tagStack[xSc.iStackTop] = "VARIATION-POINT";
				xSc.ScanReserve("<VARIATION-POINT".Length + 1);
				// The 15-character name is checked as three Int64 reads (1–12), a UInt32 (13–14)
				// and a UInt16 (15).
				if (xSc.pwcBuf[xSc.iPos] == '<' &&
					xSc.pwcBuf[xSc.iPos + 1] == 'V' &&
					(*(Int64*)(xSc.pwcBuf + xSc.iPos + 1) - ('V' | (Int64)'A' << 16 | (Int64)'R' << 32 | (Int64)'I' << 48) |
					*(Int64*)(xSc.pwcBuf + xSc.iPos + 5) - ('A' | (Int64)'T' << 16 | (Int64)'I' << 32 | (Int64)'O' << 48) |
					*(Int64*)(xSc.pwcBuf + xSc.iPos + 9) - ('N' | (Int64)'-' << 16 | (Int64)'P' << 32 | (Int64)'O' << 48) |
					*(UInt32*)(xSc.pwcBuf + xSc.iPos + 13) - ('I' | (UInt32)'N' << 16) |
					(UInt32)(*(UInt16*)(xSc.pwcBuf + xSc.iPos + 15) - 'T')) == 0 &&
					xSc.TryScanBufReserve((UInt32)"<VARIATION-POINT".Length))
				{
					xSc.iPos += (UInt32)"<VARIATION-POINT".Length;
					Boolean _VARIATION_POINT;
					// Follows the same contract as the other children: position after the name,
					// and the flag says whether a closing tag must be matched next.
					rslt.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXmlVARIATION_POINT(xSc, out _VARIATION_POINT);
					if (_VARIATION_POINT)
					{
						xSc.ScanReserve("</VARIATION-POINT>".Length);
						if ((*(UInt32*)(xSc.pwcBuf + xSc.iPos) - ('<' | (UInt32)'/' << 16) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 2) - ('V' | (Int64)'A' << 16 | (Int64)'R' << 32 | (Int64)'I' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 6) - ('A' | (Int64)'T' << 16 | (Int64)'I' << 32 | (Int64)'O' << 48) |
							*(Int64*)(xSc.pwcBuf + xSc.iPos + 10) - ('N' | (Int64)'-' << 16 | (Int64)'P' << 32 | (Int64)'O' << 48) |
							*(UInt32*)(xSc.pwcBuf + xSc.iPos + 14) - ('I' | (UInt32)'N' << 16) |
							(UInt32)(*(UInt16*)(xSc.pwcBuf + xSc.iPos + 16) - 'T')) != 0)
						{
							xSc.ThrowExpectedEndTagException("VARIATION-POINT");
						}
						xSc.iPos += (UInt32)"</VARIATION-POINT".Length;
						if (xSc.pwcBuf[xSc.iPos] == '>')
						{
							xSc.iPos++;
						}
						else
						{
							xSc.ScanEndTagClose();
						}
					}
				}
				// The final pop and whitespace skip leave the position at this element's closing
				// tag, which the caller matches using the returned bScanEndTag.
				xSc.iStackTop--;
				xSc.GetNextCharSkipSpaces();
			}
			else
			{
				xSc.GetNextCharSkipSpaces();
			}
			// Returned even when no attribute or child matched, in which case every field is still
			// null.
			return rslt;
		}
	}
}
