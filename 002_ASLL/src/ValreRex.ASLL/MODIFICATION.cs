/*
 * Serializes and parses a MODIFICATION element, with optional S and T attributes and optional
 * CHANGE and REASON children, and a wrapper that holds a list of such elements. Writing goes
 * through an XmlStreamWriter: each class reserves an estimated capacity, writes its start tag, has
 * each present child write itself, then closes the tag. Reading shares one scanner whose Offset
 * advances past each token. The wrapper's FromXml loops over consecutive MODIFICATION children and
 * hands each to MODIFICATION.FromXml, which in turn hands CHANGE and REASON to
 * MULTI_LANGUAGE_OVERVIEW_PARAGRAPH. After each nested call returns, the caller consumes that
 * child's closing tag only when the returned flag says one follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODIFICATION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

#region Classes

	////////////////////////////////////////////////////////////////////////////////////////////
	// MODIFICATION
	////////////////////////////////////////////////////////////////////////////////////////////
	public class MODIFICATION : ARObjectBase
	{
		/// <summary>
		/// Null when the element had no CHANGE child, and ToXml then writes nothing for it.
		/// </summary>
		protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_CHANGE;		// OPT; valid options: CHANGE (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
		protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_REASON;		// OPT; valid options: REASON (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)

		// CHANGE
		public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH CHANGE
		{
			get { return m_CHANGE; }
			set { m_CHANGE = value; }
		}
		// REASON
		public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH REASON
		{
			get { return m_REASON; }
			set { m_REASON = value; }
		}

		////////////////////////////////////////////////////////////////////////////////////////
		// MODIFICATION.ToXml
		////////////////////////////////////////////////////////////////////////////////////////
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.OutString('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Determine the approximate size of the resulting XML string
			int iBufferSize = 5 + sTag.Length;
			iBufferSize += 5 + (m_S != null ? m_S.Length * 8 : 0); // supporting (potential) UNICODE conversion
			iBufferSize += 5 + (m_T != null ? m_T.Length * 8 : 0); // supporting (potential) UNICODE conversion
			iBufferSize += 12; // " xsi:type=\"MODIFICATION\"" = 24/2        - 12
			iBufferSize += 12; // "</" + sTag + ">\r\n" = 2+4+sTag.Length+3  - 12
			// Worked example: sTag "MODIFICATION" (12 characters), m_S null and m_T of 3
			// characters give 17 + 5 + 29 + 12 + 12 = 75.
			sbXml.IncreaseCapacity((uint) iBufferSize);

			// Allocate result string
			sbXml.OutString('<');									// '<' + { sTag }
			sbXml.OutString(sTag);
			// The value written is MODIFICATION itself, so a caller that passes MODIFICATION as
			// the type, as DOC_REVISIONMODIFICATIONS does, gets no xsi:type attribute.
			if(sType != "MODIFICATION")
			{
				sbXml.OutString(" xsi:type=\"MODIFICATION\"");		// ' xsi:type=\"' + { sType } + '\"'		 OPTIONAL
			}
			if(m_S != null)
			{
				sbXml.OutString(" S=\"");							// ' S=\"' + { m_S } + '\"'               OPTIONAL
				sbXml.OutStringXmlConv(m_S);
				sbXml.OutString('"');
			}
			if(m_T != null)
			{
				sbXml.OutString(" T=\"");							// ' T=\"' + { m_T } + '\"'               OPTIONAL
				sbXml.OutStringXmlConv(m_T);
				sbXml.OutString('"');
			}
			sbXml.OutString('>', '\r', '\n');						// '>' + '\r' + '\n'

			// CHANGE
			if(m_CHANGE != null)
			{
				// Children are written in the fixed order CHANGE then REASON, which is the only
				// order FromXml recognizes them in.
				m_CHANGE.ToXml(sbXml,"CHANGE", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			// REASON
			if(m_REASON != null)
			{
				m_REASON.ToXml(sbXml,"REASON", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			// Write end tag
			sbXml.OutStringEndTag(sTag);
		}

		////////////////////////////////////////////////////////////////////////////////////////
		// MODIFICATION.FromXml
		////////////////////////////////////////////////////////////////////////////////////////
		public static MODIFICATION FromXml(string sXml)
		{
			// This entry point does not use the scan-end flag, since there is no outer closing tag
			// for it to consume.
			using(XmlScanner xmlScanner = new XmlScanner(sXml, "MODIFICATION", false))
			{
				bool bScanEndTag;
				return FromXml(xmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to sit right after the element name, as the wrapper leaves it. On
		/// return, bScanEndTag tells the caller whether a closing tag must still be consumed.
		/// </summary>
		internal static unsafe MODIFICATION FromXml(XmlScanner xmlScanner, out bool bScanEndTag)
		{
			MODIFICATION objMOD = new MODIFICATION();
			bool bWasS = false;
			bool bWasT = false;

			// Scan optional attributes
			while(true)
			{
				xmlScanner.SkipWhiteSpace();
				xmlScanner.RequireBufferRoom(2);

				// Try 'S'; optional
				xmlScanner.CurrentElement = "S";
				if(*(uint*) (xmlScanner.pXml + xmlScanner.Offset) == 3997779u)			// "S="
				{
					// Skips the attribute name and '=', so the value is read from just after the
					// '='.
					xmlScanner.Offset += 2;
					// A repeated S raises AttributeScannedMoreThanOnce with the current vertical
					// position instead of overwriting the first value.
					if(bWasS)
					{
						throw new XmlScanException(Error.AttributeScannedMoreThanOnce, "S", xmlScanner.VerticalPosition);
					}

					// Store attribute; optional
					objMOD.m_S = xmlScanner.ReadAttributeString();
					bWasS = true;

					continue;
				}
				// Try 'T'; optional
				xmlScanner.CurrentElement = "T";
				if(*(uint*) (xmlScanner.pXml + xmlScanner.Offset) == 3997780u)			// "T="
				{
					xmlScanner.Offset += 2;
					if(bWasT)
					{
						throw new XmlScanException(Error.AttributeScannedMoreThanOnce, "T", xmlScanner.VerticalPosition);
					}

					// Store attribute; optional
					objMOD.m_T = xmlScanner.ReadAttributeString();
					bWasT = true;

					continue;
				}
				if(*(ushort*) (xmlScanner.pXml + xmlScanner.Offset) == '>'
					|| (*(ushort*)(xmlScanner.pXml + xmlScanner.Offset) == '/'
						&& *(ushort*)(xmlScanner.pXml + xmlScanner.Offset+1) == '>'))
				{
					break;
				}
				// Any other attribute is passed over, so unknown attributes are ignored rather
				// than rejected.
				xmlScanner.SkipUnknownAttribute();
			}
			// Attribute scanning is over, so no attribute name stays recorded as current.
			xmlScanner.CurrentElement = null;

			// A plain '>' means content follows. Otherwise EndStartTag decides, and a false result
			// skips all child scanning below.
			bScanEndTag = true;
			if(*(ushort*) (xmlScanner.pXml + xmlScanner.Offset) == '>')
			{
				xmlScanner.Offset++;
			}
			else
			{
				bScanEndTag = xmlScanner.EndStartTag();
			}
			if(bScanEndTag)
			{
				xmlScanner.SkipWhiteSpace();
				// The child's name is pushed on the scanner's position stack while it is scanned
				// and popped afterward, so the position record names the child being scanned.
				xmlScanner.VertPositionPush++;
				xmlScanner.VertPositionStack[xmlScanner.VertPositionPush] = "CHANGE";

				// Scan MULTI_LANGUAGE_OVERVIEW_PARAGRAPH; optional[singular]
				xmlScanner.RequireBufferRoom(8);
				// CHANGE is optional: if the next token is not "<CHANGE", nothing is consumed and
				// scanning moves on to REASON.
				if(*(ushort*) (xmlScanner.pXml + xmlScanner.Offset) == '<'
					&& *(ushort*)(xmlScanner.pXml + xmlScanner.Offset+1) == 'C'
					&& *(long*)(xmlScanner.pXml + xmlScanner.Offset+1) == 21955327361024067L		// "CHAN"
					&& *(uint*)(xmlScanner.pXml + xmlScanner.Offset+5) == 4522055u					// "GE"
					&& xmlScanner.AfterBufferRoom(7))
				{
					// Skips the seven characters of "<CHANGE", so the paragraph parser starts at
					// its attributes.
					xmlScanner.Offset += 7;
					bool bScnEndTag;
					objMOD.m_CHANGE = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(xmlScanner, out bScnEndTag);
					// The closing tag is consumed here only when the paragraph parser reports that
					// one follows.
					if(bScnEndTag)
					{
						xmlScanner.RequireBufferRoom(9);
						if(*(uint*)(xmlScanner.pXml + xmlScanner.Offset) != 3080252u					// "</"
							|| *(long*)(xmlScanner.pXml + xmlScanner.Offset+2) != 21955327361024067L	// "CHAN"
							|| *(uint*)(xmlScanner.pXml + xmlScanner.Offset+6) != 4522055u)				// "GE"
						{
							// Throw unexpected scan end element tag exception
							xmlScanner.ScanEndExept("CHANGE");
						}
						// Skips the eight characters of "</CHANGE", leaving only the '>'.
						xmlScanner.Offset += 8;

						// Scan end element '>'
						if(*(ushort*) (xmlScanner.pXml + xmlScanner.Offset) == '>')
						{
							xmlScanner.Offset++;
						}
						else
						{
							xmlScanner.BufferOverflowExcept();
						}
					}
				}

				// Pops CHANGE before pushing REASON, so both children are scanned at the same
				// stack depth.
				xmlScanner.VertPositionPush--;
				xmlScanner.SkipWhiteSpace();
				xmlScanner.VertPositionPush++;
				xmlScanner.VertPositionStack[xmlScanner.VertPositionPush] = "REASON";

				// Scan MULTI_LANGUAGE_OVERVIEW_PARAGRAPH; optional[singular]
				xmlScanner.RequireBufferRoom(8);
				// REASON is matched only after CHANGE. A REASON written first is still read, but a
				// CHANGE after it is not consumed here.
				if(*(ushort*) (xmlScanner.pXml + xmlScanner.Offset) == '<'
					&& *(ushort*)(xmlScanner.pXml + xmlScanner.Offset+1) == 'R'
					&& *(long*)(xmlScanner.pXml + xmlScanner.Offset+1) == 23362702244380754L		// "REAS"
					&& *(uint*)(xmlScanner.pXml + xmlScanner.Offset+5) == 5111887u					// "ON"
					&& xmlScanner.AfterBufferRoom(7))
				{
					// Skips the seven characters of "<REASON".
					xmlScanner.Offset += 7;
					bool bScnEndTag;
					objMOD.m_REASON = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(xmlScanner, out bScnEndTag);
					if(bScnEndTag)
					{
						xmlScanner.RequireBufferRoom(9);
						if(*(uint*)(xmlScanner.pXml + xmlScanner.Offset) != 3080252u					// "</"
							|| *(long*)(xmlScanner.pXml + xmlScanner.Offset+2) != 23362702244380754L	// "REAS"
							|| *(uint*)(xmlScanner.pXml + xmlScanner.Offset+6) != 5111887u)				// "ON"
						{
							// Throw unexpected scan end element tag exception
							xmlScanner.ScanEndExept("REASON");
						}
						// Skips the eight characters of "</REASON", leaving only the '>'.
						xmlScanner.Offset += 8;

						// Scan end element '>'
						if(*(ushort*) (xmlScanner.pXml + xmlScanner.Offset) == '>')
						{
							xmlScanner.Offset++;
						}
						else
						{
							xmlScanner.BufferOverflowExcept();
						}
					}
				}

				// Restores the stack depth the method started with.
				xmlScanner.VertPositionPush--;
				xmlScanner.SkipWhiteSpace();
			}
			else
			{
				xmlScanner.SkipWhiteSpace();
			}
			// Content not matched above is left in the scanner for the caller.
			return objMOD;
		}
	} // class MODIFICATION : ARObjectBase

	////////////////////////////////////////////////////////////////////////////////////////////
	// DOC_REVISIONMODIFICATIONS
	////////////////////////////////////////////////////////////////////////////////////////////
	public partial class DOC_REVISIONMODIFICATIONS
	{
		/// <summary>
		/// Stays null after FromXml when no MODIFICATION child was found, and ToXml then writes an
		/// element with no children.
		/// </summary>
		protected System.Collections.Generic.List<MODIFICATION> m_MODIFICATION;		// OPT; valid options: MODIFICATION

		// MODIFICATION
		public System.Collections.Generic.List<MODIFICATION> MODIFICATION
		{
			get { return m_MODIFICATION; }
			set { m_MODIFICATION = value; }
		}

		////////////////////////////////////////////////////////////////////////////////////////
		// MODIFICATIONS.ToXml
		////////////////////////////////////////////////////////////////////////////////////////
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			sbXml.OutString('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Determine the approximate size of the resulting XML string
			int iBufferSize = 5 + sTag.Length;
			// Only the start tag is reserved here; each child reserves its own room through its
			// own IncreaseCapacity call.
			sbXml.IncreaseCapacity((uint) iBufferSize);

			// Allocate result string
			sbXml.OutString('<');									// '<' + { sTag }
			sbXml.OutString(sTag);
			// No attributes are written for this element.
			sbXml.OutString('>', '\r', '\n');						// '>' + '\r' + '\n'

			// MODIFICATION; optional[plural]
			if(m_MODIFICATION != null)
			{
				foreach(MODIFICATION objMODIFICATION in m_MODIFICATION)
				{
					// Null list entries are skipped. Each entry is passed the type MODIFICATION,
					// so no xsi:type attribute appears.
					objMODIFICATION?.ToXml(sbXml, "MODIFICATION", "MODIFICATION");
				}
			}
			// Write end tag
			sbXml.OutStringEndTag(sTag);
		}

		////////////////////////////////////////////////////////////////////////////////////////
		// MODIFICATIONS.FromXml
		////////////////////////////////////////////////////////////////////////////////////////
		public static DOC_REVISIONMODIFICATIONS FromXml(string sXml)
		{
			using(XmlScanner xmlScanner = new XmlScanner(sXml, "MODIFICATIONS", false))
			{
				bool bScanEndTag;
				return FromXml(xmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to sit right after the element name. It returns with bScanEndTag
		/// telling the caller whether a closing tag remains.
		/// </summary>
		internal static unsafe DOC_REVISIONMODIFICATIONS FromXml(XmlScanner xmlScanner, out bool bScanEndTag)
		{
			DOC_REVISIONMODIFICATIONS objModifications = new DOC_REVISIONMODIFICATIONS();

			// Scan optional '>'
			bScanEndTag = true;
			// A bare '>' opens content. Otherwise ScanStartTagEnd decides, and a false result
			// skips the child loop.
			if(*(ushort*) (xmlScanner.pXml + xmlScanner.Offset) == '>')
			{
				xmlScanner.Offset++;
			}
			else
			{
				bScanEndTag = xmlScanner.ScanStartTagEnd();
			}

			if(bScanEndTag)
			{
				xmlScanner.VertPositionPush++;
				xmlScanner.VertPositionStack[xmlScanner.VertPositionPush] = "MODIFICATION";
				// Scan MODIFICATION; optional[plural]
				while(true)
				{
					xmlScanner.SkipWhiteSpace();
					xmlScanner.RequireBufferRoom(14);
					// The loop stops at the first token that is not "<MODIFICATION", so only
					// consecutive children are collected.
					if(*(ushort*) (xmlScanner.pXml + xmlScanner.Offset) != '<'
						|| *(ushort*)(xmlScanner.pXml + xmlScanner.Offset+1) != 'M'
						|| *(long*)(xmlScanner.pXml + xmlScanner.Offset+1) != 20547965362831437L		// "MODI"
						|| *(long*)(xmlScanner.pXml + xmlScanner.Offset+5) != 18296161253785670L		// "FICA"
						|| *(long*)(xmlScanner.pXml + xmlScanner.Offset+9) != 21955387490631764L		// "TION"
						|| !xmlScanner.AfterBufferRoom(13))
					{
						break;
					}
					// Skips the 13 characters of "<MODIFICATION".
					xmlScanner.Offset += 13;
					// The list is created on the first match, so an element without children
					// leaves the property null.
					if(objModifications.m_MODIFICATION == null)
					{
						objModifications.m_MODIFICATION = new System.Collections.Generic.List<MODIFICATION>();
					}
					bool bScnEndTag;
					// Full qualification is needed because inside this class the simple name
					// MODIFICATION resolves to the list property, which has no FromXml.
					objModifications.m_MODIFICATION.Add(ValreRex.ASLL.MODIFICATION.FromXml(xmlScanner, out bScnEndTag));
					if(bScnEndTag)
					{
						xmlScanner.RequireBufferRoom(15);
						if(*(uint*)(xmlScanner.pXml + xmlScanner.Offset) != 3080252u						// "</"
							|| *(long*)(xmlScanner.pXml + xmlScanner.Offset+2) != 20547965362831437L		// "MODI"
							|| *(long*)(xmlScanner.pXml + xmlScanner.Offset+6) != 18296161253785670L		// "FICA"
							|| *(long*)(xmlScanner.pXml + xmlScanner.Offset+10) != 21955387490631764L)		// "TION"
						{
							// Throw unexpected scan end element tag exception
							xmlScanner.ScanEndExept("MODIFICATION");
						}
						// Skips the 14 characters of "</MODIFICATION", leaving only the '>'.
						xmlScanner.Offset += 14;

						// Scan end element '>'
						if(*(ushort*) (xmlScanner.pXml + xmlScanner.Offset) == '>')
						{
							xmlScanner.Offset++;
						}
						else
						{
							xmlScanner.BufferOverflowExcept();
						}
					}
				}
				// Shrink scanned list
				if(objModifications.m_MODIFICATION != null)
				{
					// Drops the list's spare capacity once no more children can be added.
					objModifications.m_MODIFICATION.TrimExcess();
				}
				xmlScanner.VertPositionPush--;
				xmlScanner.SkipWhiteSpace();
			}
			else
			{
				xmlScanner.SkipWhiteSpace();
			}
			return objModifications;
		}
	} // class DOC_REVISIONMODIFICATIONS

#endregion Classes

} // end of namespace ValreRex.ASLL
