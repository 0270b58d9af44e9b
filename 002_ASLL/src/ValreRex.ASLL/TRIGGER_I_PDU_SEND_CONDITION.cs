/*
 * Reads and writes a TRIGGER-I-PDU-SEND-CONDITION element. Its optional S and T attributes and at
 * most one MODE-DECLARATION-REFS child map onto this object. Writing goes through ToXml, which
 * loads the number format, lets __ToXml emit the start tag, attributes, child and end tag, and
 * then appends a line break. Reading goes through FromXml, which scans attributes in a loop and
 * then hands the child element to TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS.FromXml while
 * the child's name is pushed on the scanner's context stack. Every step moves the scanner's shared
 * offset past what it consumed, so the next step starts where the previous one ended.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_I_PDU_SEND_CONDITION;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Auto-generated class.
	/// </summary>
	public partial class TRIGGER_I_PDU_SEND_CONDITION :ARObjectBase
	{
		/// <summary>Generated member.<para></para></summary>
		protected TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS m_MODE_DECLARATION_REFS;

		/// <summary>
		/// Holds the parsed MODE-DECLARATION-REFS child; null means the child is absent, and
		/// __ToXml then writes nothing for it.
		/// </summary>
		public TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS MODE_DECLARATION_REFS
		{
			get { return m_MODE_DECLARATION_REFS; }
			set { m_MODE_DECLARATION_REFS = value; }
		}

		/// <summary>
		/// Public entry for writing: EnsureLoaded runs before any output, and the CR LF pair after
		/// the element makes the next sibling start on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlNumberFormat.Current.EnsureLoaded();

			this.__ToXml(sbXml, sTag, sType);
			sbXml.Write('\r');
			sbXml.Write('\n');

		}

		/// <summary>
		/// Writes the element without a trailing line break. sType names the type the caller
		/// expects; when it differs from this element's own type name, an xsi:type attribute is
		/// added.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			//
			// Estimate size of XML data (optimize XmlStreamWriter array growth)
			//
			int __nEstimatedSize = 5;
			__nEstimatedSize += sTag.Length;

			__nEstimatedSize += 5; // " S=\""
			if (m_S != null)
			{
				// Each attribute character is budgeted at 8 units (Length << 3) to leave room for
				// escaping; an S of 10 characters adds 80.
				__nEstimatedSize += m_S.Length << 3;
			}

			__nEstimatedSize += 5; // " T=\""
			if (m_T != null)
			{
				__nEstimatedSize += m_T.Length << 3;
			}

			__nEstimatedSize += 28; // "TRIGGER-I-PDU-SEND-CONDITION".Length
			__nEstimatedSize += 12;

			// Worked total with no S or T and an sTag of 28 characters: 5 + 28 + 5 + 5 + 28 + 12 =
			// 83 units reserved.
			sbXml.Reserve((uint)__nEstimatedSize);

			sbXml.Write('<');
			sbXml.Write(sTag);

			if (sType != "TRIGGER-I-PDU-SEND-CONDITION")
			{
				sbXml.Write(" xsi:type=\"TRIGGER-I-PDU-SEND-CONDITION\"");
			}

			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteQuoted(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteQuoted(m_T);
				sbXml.Write('"');
			}

			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');

			if (m_MODE_DECLARATION_REFS != null)
			{
				m_MODE_DECLARATION_REFS.ToXml(sbXml, "MODE-DECLARATION-REFS");
			}

			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string whose root is TRIGGER-I-PDU-SEND-CONDITION. The end-tag flag
		/// from the inner parse is discarded, and the scanner is disposed when the using block
		/// ends.
		/// </summary>
		public static TRIGGER_I_PDU_SEND_CONDITION FromXml(string sXml)
		{
			XmlNumberFormat.Current.EnsureLoaded();

			using (XmlScanner xs = new XmlScanner(sXml, "TRIGGER-I-PDU-SEND-CONDITION", false))
			{
				bool dummy;
				return FromXml(xs, out dummy);
			}
		}

		/// <summary>
		/// Expects the scanner to stand just past this element's tag name, where the parents leave
		/// it. bScanEndTag is true when the start tag ended in '&gt;', in which case the caller
		/// must consume the end tag; otherwise the flag is the result of ScanOpeningEndOfTag.
		/// </summary>
		internal static unsafe TRIGGER_I_PDU_SEND_CONDITION FromXml(XmlScanner xs, out bool bScanEndTag)
		{
			TRIGGER_I_PDU_SEND_CONDITION ss = new TRIGGER_I_PDU_SEND_CONDITION();

			bool has_S = false;
			bool has_T = false;

			while (true)
			{
				xs.SkipWhitespace();
				xs.ReserveXmlBytes(2);

				//
				// Leaf attribute string
				//

				xs.m_sCurrentAttribute = "S";
				// The buffer is read in 16-bit units, so one uint read tests the attribute name
				// and its '=' together, and a match advances the offset by two units. A second
				// occurrence throws FOUND_DUPLICATE_ATTRIBUTE.
				if (((*(uint*)(xs.m_pXml + xs.m_nOffset)) == 0x003D0053))
				{
					//
					// S
					//
					xs.m_nOffset += 2;

					if (has_S) throw new XmlScanException(Error.FOUND_DUPLICATE_ATTRIBUTE, "S", xs.m_nError);
					ss.m_S = xs.ScanString();
					has_S = true;
				}
				else
				{
					xs.m_sCurrentAttribute = "T";
					if (((*(uint*)(xs.m_pXml + xs.m_nOffset)) == 0x003D0054))
					{
						//
						// T
						//
						xs.m_nOffset += 2;

						if (has_T) throw new XmlScanException(Error.FOUND_DUPLICATE_ATTRIBUTE, "T", xs.m_nError);
						ss.m_T = xs.ScanString();
						has_T = true;
					}
					else
					{
						//
						// Check for tag name or/slash end of start tag or end tag "/>"
						//
						if ((xs.m_pXml[xs.m_nOffset] == 62) || ((xs.m_pXml[xs.m_nOffset] == 47) && (xs.m_pXml[(xs.m_nOffset + 1)] == 62)))
						{
							break;
						}

						xs.SkipAttribute();
					}

				}
			}

			// Each branch above sets this before testing its own name; it is cleared once
			// attribute scanning is over.
			xs.m_sCurrentAttribute = null;

			bScanEndTag = true;
			if (xs.m_pXml[xs.m_nOffset] == 62) // ">"
			{
				// Found opening ">" quickly, so it is a successfully closed tag.
				// So just skip it and signal end of tag.
				xs.m_nOffset++;
			}
			else
			{
				bScanEndTag = xs.ScanOpeningEndOfTag();
			}

			//
			// Tag "MODE-DECLARATION-REFS"
			//
			if (bScanEndTag == true)
			{
				xs.SkipWhitespace();
				xs.m_nStackIndex++;
				// Pushed before the child is scanned and popped afterwards, whether or not the
				// child matched, so the stack index stays balanced.
				xs.m_sContextStack[xs.m_nStackIndex] = "MODE-DECLARATION-REFS";

				xs.ReserveXmlBytes(23);

				//
				// MODE-DECLARATION-REFS
				//
				
				if ((xs.m_pXml[xs.m_nOffset] == 60) && (xs.m_pXml[(xs.m_nOffset + 1)] == 77) && ((((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 1))) - 0x00450044004F004D) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 5))) - 0x004300450044002D) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 9))) - 0x004100520041004C) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 13))) - 0x004E004F00490054) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 17))) - 0x004600450052002D) | ((long)(uint)(xs.m_pXml[(xs.m_nOffset + 21)] - 0x53))) == 0) && xs.IsEndOfTagName(22U))
				{
					xs.m_nOffset += 22;

					bool bModeDeclarationRefsEnd;
					ss.m_MODE_DECLARATION_REFS = TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS.FromXml(xs, out bModeDeclarationRefsEnd);

					// An end tag is expected only when the child's start tag reported one; when
					// the flag is false, no end tag is scanned.
					if (bModeDeclarationRefsEnd == true)
					{
						//
						// Expect end tag "</MODE-DECLARATION-REFS>"
						//
						xs.ReserveXmlBytes(24);
						// The end tag is checked with the same OR-of-differences test. A mismatch
						// reports the expected name through ScanErrorFoundWrongEndTag; the offset
						// then moves 23 units, past '</' and the name.
						if ((((long)((*(uint*)(xs.m_pXml + xs.m_nOffset)) - 0x002F003CU)) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 2))) - 0x00450044004F004D) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 6))) - 0x004300450044002D) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 10))) - 0x004100520041004C) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 14))) - 0x004E004F00490054) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 18))) - 0x004600450052002D) | ((long)(uint)(xs.m_pXml[(xs.m_nOffset + 22)] - 0x53))) != 0)
						{
							xs.ScanErrorFoundWrongEndTag("MODE-DECLARATION-REFS");
						}

						xs.m_nOffset += 23;
						if (xs.m_pXml[xs.m_nOffset] == 62) // ">"
						{
							xs.m_nOffset++;
						}
						else
						{
							xs.ScanClosingBracket();
						}
					}
				}

				xs.m_nStackIndex--; // Restore xml scanner context stack
				xs.SkipWhitespace();
			}
			else
			{
				xs.SkipWhitespace();
			}
			
			return ss;
		}
	}
}
