/*
 * Converts an object with a target category, data-definition props and a function pointer
 * signature ref to and from XML text. ToXml writes the start tag with an optional xsi:type and the
 * S and T attributes, then hands each non-null child to its own ToXml in a fixed order, then
 * closes the element. FromXml wraps the string in a scanner, and ScanInternal reads the attributes
 * and then each optional child in that same order. ScanInternal moves the shared position
 * scanner.m_cCurrElem by the literal lengths of the tag text and pushes each child's name on the
 * scanner's element stack while that child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_POINTER_TARGET_PROPS;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	//--------------------------------
	//- Class SW-POINTER-TARGET-PROPS -
	//--------------------------------
	public partial class SW_POINTER_TARGET_PROPS : ARObjectBase
	{
		#region Fields
		protected IDENTIFIER m_TARGET_CATEGORY;
		protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
		protected SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF m_FUNCTION_POINTER_SIGNATURE_REF;
		#endregion Fields

		#region Properties
		///<summary>
		/// Gets or sets TARGET_CATEGORY.
		///</summary>
		public IDENTIFIER TARGET_CATEGORY
		{
			get
			{
				return m_TARGET_CATEGORY;
			}
			set
			{
				m_TARGET_CATEGORY = value;
			}
		}

		///<summary>
		/// Gets or sets SW_DATA_DEF_PROPS.
		///</summary>
		public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
		{
			get
			{
				return m_SW_DATA_DEF_PROPS;
			}
			set
			{
				m_SW_DATA_DEF_PROPS = value;
			}
		}

		///<summary>
		/// Gets or sets FUNCTION_POINTER_SIGNATURE_REF.
		///</summary>
		public SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF FUNCTION_POINTER_SIGNATURE_REF
		{
			get
			{
				return m_FUNCTION_POINTER_SIGNATURE_REF;
			}
			set
			{
				m_FUNCTION_POINTER_SIGNATURE_REF = value;
			}
		}
		#endregion Properties

		#region Xml Serialization
		///<summary>
		/// Serializes this instance to XML.
		///</summary>
		///<param name="sbXml">XmlStreamWriter to write into.</param>
		///<param name="sTag">XML tag to be used for this object.</param>
		///<param name="sType">Used XML type tag.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXml adds a CRLF after the end tag written by ToXmlInternal, so each element ends
			// on its own line.
			RuntimeCheck.EnsureInvariants();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Performs the serialization.
		/// </summary>
		internal unsafe void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates only this element's own markup; children reserve their own space. For
			// example, with sTag "X", an S of 3 characters and no T, the estimate is 5+1 + 5+24 +
			// 5+0 + 23 + 12 = 75.
			int cap = (5 + sTag.Length  // "<" + sTag + ">" + CRLF
				+ 5 + (m_S != null ? (m_S.Length * 8) : 0) // " S=\"" + S + '"'
				+ 5 + (m_T != null ? (m_T.Length * 8) : 0) // " T=\"" + T + '"'
				+ 23 // " xsi:type="SW-POINTER-TARGET-PROPS"
				+ 12); // "</" + sTag + ">" + CRLF

			sbXml.EnsureCapacity((uint)cap);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// The type attribute is written only when the caller expects some other type name.
			// Passing "SW-POINTER-TARGET-PROPS" leaves it out.
			if (sType != "SW-POINTER-TARGET-PROPS")
			{
				// XSI-Type
				sbXml.Append(" xsi:type=\"SW-POINTER-TARGET-PROPS\"");

			}
			// S
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			// T
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and never self-closed, so even an object
			// with no children writes a start tag and an end tag.
			sbXml.Append('>', '\r', '\n');

			// Children are written in the same order in which ScanInternal looks for them.
			// ScanInternal tries each child once, in sequence, so changing the order on only one
			// side would stop the output from reading back.
			if (m_TARGET_CATEGORY != null)
			{
				m_TARGET_CATEGORY.ToXml(sbXml, "TARGET-CATEGORY", "IDENTIFIER");
			}
			if (m_SW_DATA_DEF_PROPS != null)
			{
				m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
			}
			if (m_FUNCTION_POINTER_SIGNATURE_REF != null)
			{
				m_FUNCTION_POINTER_SIGNATURE_REF.ToXml(sbXml, "FUNCTION-POINTER-SIGNATURE-REF", "SW-POINTER-TARGET-PROPSFUNCTION-POINTER-SIGNATURE-REF");
			}


			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Deserializes an XML string into a new instance.
		/// </summary>
		public static SW_POINTER_TARGET_PROPS FromXml(string sXml)
		{
			RuntimeCheck.EnsureInvariants();
			// The second argument names the expected root element, and the using block disposes
			// the scanner after scanning.
			using (XmlScanner scanner = new XmlScanner(sXml, "SW-POINTER-TARGET-PROPS", false))
			{
				bool bScanEnd;
				return ScanInternal(scanner, out bScanEnd);
			}
		}

		/// <summary>
		/// Deserializes from an XML scanner into a new instance.
		/// </summary>
		internal static unsafe SW_POINTER_TARGET_PROPS ScanInternal(XmlScanner scanner, out bool bScanEndTag)
		{
			SW_POINTER_TARGET_PROPS _objSW_POINTER_TARGET_PROPS = new SW_POINTER_TARGET_PROPS();
			// s0 and t0 record whether S and T have been read, so a second occurrence of either
			// one throws DuplicateAttribute.
			bool s0 = false;
			bool t0 = false;
			while (true)
			{
				scanner.SkipWhiteSpace();
				scanner.Append(2);
				scanner.m_sCurrAttribute = "S";
				if (CheckName(scanner, "S="))
				{
					// Steps past the two characters of "S=" so that ScanString starts at the
					// value.
					scanner.m_cCurrElem += 2;
					if (s0)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.m_sDisplayName);
					}
					_objSW_POINTER_TARGET_PROPS.m_S = scanner.ScanString();
					s0 = true;
				}
				else
				{
					scanner.m_sCurrAttribute = "T";
					if (CheckName(scanner, "T="))
					{
						scanner.m_cCurrElem += 2;
						if (t0)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.m_sDisplayName);
						}
						_objSW_POINTER_TARGET_PROPS.m_T = scanner.ScanString();
						t0 = true;
					}
					else
					{
						// The attribute loop ends only at '>' or "/>". Any other attribute is
						// passed to ScanUnknownAttribute before the next pass.
						if ((scanner.m_pszBuffer[scanner.m_cCurrElem]) == '>')
						{
							break;
						}
						if ((((scanner.m_pszBuffer[scanner.m_cCurrElem]) == '/'))
							&& ((scanner.m_pszBuffer[scanner.m_cCurrElem + 1]) == '>'))
						{
							break;
						}
						scanner.ScanUnknownAttribute();
					}
				}
			}

			scanner.m_sCurrAttribute = null;
			bScanEndTag = true;
			// A '>' means the element has content, so the scanner steps past it. Otherwise the
			// result of ScanNoEmptyTag decides whether children and an end tag follow.
			if ((scanner.m_pszBuffer[scanner.m_cCurrElem]) == '>')
			{
				scanner.m_cCurrElem += 1;
			}
			else
			{
				bScanEndTag = scanner.ScanNoEmptyTag();
			}

			if (bScanEndTag)
			{
				scanner.SkipWhiteSpace();
				// The child's name is pushed for the time it is scanned and popped afterwards, so
				// the stack depth is the same after each child block.
				scanner.m_cElemStack += 1;
				scanner.m_asElemStack[scanner.m_cElemStack] = "TARGET-CATEGORY";
				scanner.Append(17);
				// Each child is optional; if the text does not match, the property stays null and
				// scanning moves on. StartTag gets the name's length, 16 for "<TARGET-CATEGORY".
				if (CheckName(scanner, "<TARGET-CATEGORY")
					&& scanner.StartTag(16))
				{
					scanner.m_cCurrElem += 16;
					bool bScanEnd;
					_objSW_POINTER_TARGET_PROPS.TARGET_CATEGORY = IDENTIFIER.ScanInternal(scanner, out bScanEnd);
					// A false bScanEnd from the child means no end tag is expected for it, so the
					// close-tag check is skipped.
					if (bScanEnd)
					{
						scanner.Append(18);
						if (!CheckName(scanner, "</TARGET-CATEGORY"))
						{
							scanner.Unexpected("TARGET-CATEGORY");
						}

						// 17 is the length of "</TARGET-CATEGORY"; the next character must be '>'.
						scanner.m_cCurrElem += 17;
						if (scanner.m_pszBuffer[scanner.m_cCurrElem] == '>')
						{
							scanner.m_cCurrElem++;
						}
						else
						{
							scanner.ScanMissingCloseTag();
						}
					}
				}

				scanner.m_cElemStack -= 1;
				scanner.SkipWhiteSpace();
				scanner.m_cElemStack += 1;
				scanner.m_asElemStack[scanner.m_cElemStack] = "SW-DATA-DEF-PROPS";
				scanner.Append(19);
				if (CheckName(scanner, "<SW-DATA-DEF-PROPS")
					&& scanner.StartTag(18))
				{
					scanner.m_cCurrElem += 18;
					bool bScanEnd;
					_objSW_POINTER_TARGET_PROPS.SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.ScanInternal(scanner, out bScanEnd);
					if (bScanEnd)
					{
						scanner.Append(20);
						if (!CheckName(scanner, "</SW-DATA-DEF-PROPS"))
						{
							scanner.Unexpected("SW-DATA-DEF-PROPS");
						}

						// 19 is the length of "</SW-DATA-DEF-PROPS".
						scanner.m_cCurrElem += 19;
						if (scanner.m_pszBuffer[scanner.m_cCurrElem] == '>')
						{
							scanner.m_cCurrElem++;
						}
						else
						{
							scanner.ScanMissingCloseTag();
						}
					}
				}

				scanner.m_cElemStack -= 1;
				scanner.SkipWhiteSpace();
				scanner.m_cElemStack += 1;
				scanner.m_asElemStack[scanner.m_cElemStack] = "FUNCTION-POINTER-SIGNATURE-REF";
				scanner.Append(32);
				if (CheckName(scanner, "<FUNCTION-POINTER-SIGNATURE-REF")
					&& scanner.StartTag(31))
				{
					scanner.m_cCurrElem += 31;
					bool bScanEnd;
					_objSW_POINTER_TARGET_PROPS.FUNCTION_POINTER_SIGNATURE_REF = SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF.ScanInternal(scanner, out bScanEnd);
					if (bScanEnd)
					{
						scanner.Append(33);
						if (!CheckName(scanner, "</FUNCTION-POINTER-SIGNATURE-REF"))
						{
							scanner.Unexpected("FUNCTION-POINTER-SIGNATURE-REF");
						}

						// 32 is the length of "</FUNCTION-POINTER-SIGNATURE-REF".
						scanner.m_cCurrElem += 32;
						if (scanner.m_pszBuffer[scanner.m_cCurrElem] == '>')
						{
							scanner.m_cCurrElem++;
						}
						else
						{
							scanner.ScanMissingCloseTag();
						}
					}
				}

				scanner.m_cElemStack -= 1;
				scanner.SkipWhiteSpace();
			}
			else
			{
				scanner.SkipWhiteSpace();
			}
			// Any child or attribute that is missing from the input stays null on the returned
			// object.
			return _objSW_POINTER_TARGET_PROPS;
		}

		/// <summary>
		/// Checks whether the scanner buffer continues with the given text at the current position.
		/// </summary>
		private static unsafe bool CheckName(XmlScanner scanner, string sText)
		{
			// Compares sText.Length characters at the current position without moving it, and
			// returns false at the first mismatch.
			for (int i = 0; i < sText.Length; i++)
			{
				if (scanner.m_pszBuffer[scanner.m_cCurrElem + (uint)i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
		#endregion Xml Serialization
	}
}
