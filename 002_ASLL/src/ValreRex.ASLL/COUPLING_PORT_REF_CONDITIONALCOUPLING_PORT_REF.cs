/*
 * Writes and reads two XML element types. One is a reference element with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. The
 * other is a conditional wrapper holding one such reference and an optional VARIATION-POINT child.
 * Writing runs from ToXml to WriteXml, which reserves an estimated size with EnterStringScope and
 * then appends the tag, attributes, content and end tag. Reading runs from FromXml to internal
 * parsers that share one scanner; the wrapper calls the reference parser in place and uses its out
 * flag to decide whether to consume the child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_REF_CONDITIONALCOUPLING_PORT_REF;
using ValreRex.Xml.Helper;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Reference element; DEST is required when parsing and Value carries the element's text
	/// content.
	/// </summary>
	public class COUPLING_PORT_REF_CONDITIONALCOUPLING_PORT_REF : ARRefBase
	{
		#region members
		/// <summary>
		/// Written through the predefined-values table and read back through the same table by
		/// GetEnumAttr, so the enum value is the table index.
		/// </summary>
		protected COUPLING_PORT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; when null, WriteXml emits no content between the start and end tags.
		/// </summary>
		protected string m_Value;
		#endregion members

		#region public properties
		public COUPLING_PORT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion public properties

		#region public methods
		/// <summary>
		/// The trailing line break puts each element on its own line; the wrapper's WriteXml relies
		/// on this for its children.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.EnsuresOnThrow<XmlScanException>(true);
			WriteXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		// include suppress string concatenation warning for strings as localized compile time consts by design.
		[SuppressMessage("Microsoft.Performance", "CA1809", Justification = "StringBuilder performance not an issue.")]
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iSum;
			// Size estimate for the string scope, where each non-null attribute adds eight per
			// character and null ones add nothing. Example: tag "COUPLING-PORT-REF" (17) with all
			// optional attributes null gives 5+17+8+13+5+5+8+19+9+46+12 = 147, and an S of "ab"
			// adds 16.
			iSum = 5 + sTag.Length + 8 + 13 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 46 + 12;
			sbXml.EnterStringScope((uint)iSum);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects a different type; the wrapper
			// passes this exact name, so its child omits it.
			if (sType != "COUPLING-PORT-REF-CONDITIONALCOUPLING-PORT-REF")
				sbXml.Append(" xsi:type=\"COUPLING-PORT-REF-CONDITIONALCOUPLING-PORT-REF\"");
			sbXml.Append(" DEST=\"");
			// Only DEST values below 1 are looked up in the predefined-values table. The closing
			// quote is appended either way.
			if ((int)m_DEST < 1)
				sbXml.AppendConst(Enums.Coupling_PortSubTypesVals_PREDEFINED_VALUES[(int)m_DEST]);
			sbXml.Append('\"');
			// Null optional attributes are skipped entirely, so null and absent read back the
			// same.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEncoded(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEncoded(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// Content is left empty for null, so the element still gets an explicit end tag.
			if (m_Value != null)
				sbXml.AppendEncoded(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static COUPLING_PORT_REF_CONDITIONALCOUPLING_PORT_REF FromXml(string sXml)
		{
			Contract.EnsuresOnThrow<XmlScanException>(true);
			// The scanner expects "COUPLING-PORT-REF" as the root tag and is disposed by using
			// even when parsing throws. The end-tag flag is discarded because nothing follows the
			// root.
			using (XmlScanner scanner = new XmlScanner(sXml, "COUPLING-PORT-REF", false))
			{
				bool bScanEndTag;
				return CoupPortRefConditionalCouplingPortRefFromXml(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner just past the tag name. It returns with the position after the
		/// content, or after a self-closing tag, and leaves the closing tag for the caller when
		/// bScanEndTag is true.
		/// </summary>
		internal static unsafe COUPLING_PORT_REF_CONDITIONALCOUPLING_PORT_REF CoupPortRefConditionalCouplingPortRefFromXml(XmlScanner scanner, out bool bScanEndTag)
		{
			COUPLING_PORT_REF_CONDITIONALCOUPLING_PORT_REF o
				= new COUPLING_PORT_REF_CONDITIONALCOUPLING_PORT_REF();
			// One flag per attribute lets a repeated attribute throw SCAN_DataError with its name
			// instead of silently overwriting.
			bool bHas_DEST = false;
			bool bHas_S = false;
			bool bHas_T = false;
			bool bHas_BASE = false;
			bool bHas_BLUEPRINT_VALUE = false;
			bool bHas_INDEX = false;

			// scan attributes

			for (; ; )
			{
				// Each pass handles one attribute in any order. Names are tested against packed
				// character words at the scan position, and iSafeScanByteIndex is set to the name
				// under test.
				scanner.SkipWhitespaces();
				scanner.ScanBytes(16);
				scanner.iSafeScanByteIndex = "DEST";
				// The single character at offset 1 is a cheap pre-check before the full word
				// comparison of the name plus '='.
				if ((scanner.pch[scanner.iScanBytesIndex + 1] == '\x0045') &&
					(((*(long*)&scanner.pch[scanner.iScanBytesIndex] ^ 0x0054005300450044L) |
					   (scanner.pch[scanner.iScanBytesIndex + 4] ^ '\x003d')) == 0L)) // is="DEST" ?
				{
					// 10 / sizeof(char) = 5 characters, which is the length of the name plus '='.
					scanner.iScanBytesIndex += 10 / sizeof(char); // skip attribute name
					if (bHas_DEST)
						throw new XmlScanException(Error.SCAN_DataError, "DEST", scanner.pchBeginTagSave);
					// GetEnumAttr reads the quoted value and maps it through the same table that
					// WriteXml uses.
					o.m_DEST = (COUPLING_PORT__SUBTYPES_ENUM)scanner.GetEnumAttr(Enums.Coupling_PortSubTypesVals_PREDEFINED_VALUES);
					bHas_DEST = true;
				}
				else
				{
					// START
					scanner.iSafeScanByteIndex = "S";
					// A one-letter name plus '=' is two characters, so one uint compare covers it.
					if (*(uint*)&scanner.pch[scanner.iScanBytesIndex] == 0x003D0053u/*is="S="*/)
					{
						scanner.iScanBytesIndex += sizeof(uint) / sizeof(char); // skip attribute name
						if (bHas_S)
							throw new XmlScanException(Error.SCAN_DataError, "S", scanner.pchBeginTagSave);
						o.m_S = scanner.ScanString();
						bHas_S = true;
					}
					else
					{
						scanner.iSafeScanByteIndex = "T";
						if (*(uint*)&scanner.pch[scanner.iScanBytesIndex] == 0x003D0054u/*is="T="*/)
						{
							scanner.iScanBytesIndex += sizeof(uint) / sizeof(char); // skip attribute name
							if (bHas_T)
								throw new XmlScanException(Error.SCAN_DataError, "T", scanner.pchBeginTagSave);
							o.m_T = scanner.ScanString();
							bHas_T = true;
						}
						else
						{
							scanner.iSafeScanByteIndex = "BASE";
							if (scanner.pch[scanner.iScanBytesIndex + 1] == '\x0041' &&
								(((*(long*)&scanner.pch[scanner.iScanBytesIndex] ^ 0x0045005300410042L) |
								   (scanner.pch[scanner.iScanBytesIndex + 4] ^ '\x003d')) == 0L))/*is'BASE'*/
							{
								scanner.iScanBytesIndex += 10 / sizeof(char); // skip attribute name
								if (bHas_BASE)
									throw new XmlScanException(Error.SCAN_DataError, "BASE", scanner.pchBeginTagSave);
								o.m_BASE = scanner.ScanString();
								bHas_BASE = true;
							}
							else
							{
								scanner.iSafeScanByteIndex = "BLUEPRINT-VALUE";
								if (((scanner.pch[scanner.iScanBytesIndex + 1] == '\x004c')) &&
									(((*(long*)&scanner.pch[scanner.iScanBytesIndex] ^ 0x00450055004C0042L) |
									   (*(long*)&scanner.pch[scanner.iScanBytesIndex + 4] ^ 0x004E004900520050L) |
									   (*(long*)&scanner.pch[scanner.iScanBytesIndex + 8] ^ 0x00410056002D0054L) |
									   (*(long*)&scanner.pch[scanner.iScanBytesIndex + 12] ^ 0x003D00450055004CL)) == 0L))/*is'BLUEPRINT-VALUE'*/
								{
									// 32 / 2 = 16 characters, the fifteen-character name plus '='.
									scanner.iScanBytesIndex += 32 / sizeof(char); // skip attribute name
									if (bHas_BLUEPRINT_VALUE)
										throw new XmlScanException(Error.SCAN_DataError, "BLUEPRINT-VALUE", scanner.pchBeginTagSave);
									o.m_BLUEPRINT_VALUE = scanner.ScanString();
									bHas_BLUEPRINT_VALUE = true;
								}
								else
								{
									scanner.iSafeScanByteIndex = "INDEX";
									if (((scanner.pch[scanner.iScanBytesIndex + 1] == '\x004e')) &&
										(((*(long*)&scanner.pch[scanner.iScanBytesIndex] ^ 0x00450044004E0049L) |
										   (*(uint*)&scanner.pch[scanner.iScanBytesIndex + 4] ^ 0x003D0058u/*is <attrname +3d>*/)) == 0L))/*is'INDEX'*/
									{
										// 12 / 2 = 6 characters, the five-character name plus '='.
										scanner.iScanBytesIndex += 12 / sizeof(char); // skip attribute name
										if (bHas_INDEX)
											throw new XmlScanException(Error.SCAN_DataError, "INDEX", scanner.pchBeginTagSave);
										o.m_INDEX = scanner.ScanString();
										bHas_INDEX = true;
									}
									else
									{
										// The attribute list ends at '>' or '/>'. Anything else is
										// treated as an attribute.
										if (((scanner.pch[scanner.iScanBytesIndex] == '>')) ||
											(((scanner.pch[scanner.iScanBytesIndex] == '/') && (scanner.pch[scanner.iScanBytesIndex + 1] == '>'))))
											break;
										// Attributes not listed above are consumed and ignored, so
										// they are lost on a later write.
										scanner.ScanUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			// Cleared once the attribute list is done, because the remaining steps test no
			// attribute names.
			scanner.iSafeScanByteIndex = null;
			// DEST is checked only after the whole list, so its position among the attributes does
			// not matter.
			if (!bHas_DEST)
				throw new XmlScanException(Error.SCAN_MissingAttribute, "COUPLING-PORT-REF-CONDITIONALCOUPLING-PORT-REF", scanner.pchBeginTagSave);
			// END
			bScanEndTag = true;
			// After a plain '>', content follows. Otherwise ScanBeginTagEnd decides, and a false
			// result leaves m_Value null.
			if (scanner.pch[scanner.iScanBytesIndex] == '>')
				scanner.iScanBytesIndex++;
			else
				bScanEndTag = scanner.ScanBeginTagEnd();
			if (bScanEndTag)
			{
				#region optional
				string sVal = scanner.ScanUntilStartTag();
				// Text up to the next tag plus whatever ScanAccu returns form the value.
				o.m_Value = sVal + scanner.ScanAccu();
				scanner.SkipWhitespaces(); // prepare start of next tag  
										   // END
				#endregion optional
			}
			else
				scanner.SkipWhitespaces(); // prepare start of next tag  
			// The element's own closing tag has not been consumed; the caller does that when
			// bScanEndTag is true.
			return o;
		} // XML-to-object
		#endregion public methods
		#region private methods
		#endregion private methods
	} // class
	public partial class COUPLING_PORT_REF_CONDITIONAL : ARObjectBase
	{
		#region members
		/// <summary>
		/// Serialized as the COUPLING-PORT-REF child; null means the child is omitted.
		/// </summary>
		protected COUPLING_PORT_REF_CONDITIONALCOUPLING_PORT_REF m_COUPLING_PORT_REF;
		/// <summary>
		/// Optional second child, always written and read after COUPLING-PORT-REF.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		#endregion members

		#region public properties
		public COUPLING_PORT_REF_CONDITIONALCOUPLING_PORT_REF COUPLING_PORT_REF
		{
			get { return m_COUPLING_PORT_REF; }
			set { m_COUPLING_PORT_REF = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		#endregion public properties

		#region public methods
		/// <summary>
		/// Same pattern as the reference element, with a trailing line break after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.EnsuresOnThrow<XmlScanException>(true);
			WriteXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		// include suppress string concatenation warning for strings as localized compile time consts by design.
		[SuppressMessage("Microsoft.Performance", "CA1809", Justification = "StringBuilder performance not an issue.")]
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iSum;
			// Only the tag and the S and T attributes are counted here, because each child
			// reserves its own scope. Example: tag "COUPLING-PORT-REF-CONDITIONAL" (29) with S and
			// T null gives 5+29+5+5+29+12 = 85.
			iSum = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 29 + 12;
			sbXml.EnterStringScope((uint)iSum);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "COUPLING-PORT-REF-CONDITIONAL")
				sbXml.Append(" xsi:type=\"COUPLING-PORT-REF-CONDITIONAL\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('\"');
			}
			// The start tag ends with a line break so the children each start on a new line.
			sbXml.Append(">\r\n");
			// Child order here matches the order the parser checks for.
			if (m_COUPLING_PORT_REF != null)
				m_COUPLING_PORT_REF.ToXml(sbXml, "COUPLING-PORT-REF", "COUPLING-PORT-REF-CONDITIONALCOUPLING-PORT-REF");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			sbXml.AppendEndTag(sTag);
		}

		public static COUPLING_PORT_REF_CONDITIONAL FromXml(string sXml)
		{
			Contract.EnsuresOnThrow<XmlScanException>(true);
			// The root tag expected here is the wrapper's own name.
			using (XmlScanner scanner = new XmlScanner(sXml, "COUPLING-PORT-REF-CONDITIONAL", false))
			{
				bool bScanEndTag;
				return CoupPortRefConditionalFromXml(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Parses S and T, then at most one COUPLING-PORT-REF and then at most one VARIATION-POINT,
		/// in that order. If VARIATION-POINT comes first, the COUPLING-PORT-REF check fails and a
		/// later COUPLING-PORT-REF is not read here.
		/// </summary>
		internal static unsafe COUPLING_PORT_REF_CONDITIONAL CoupPortRefConditionalFromXml(XmlScanner scanner, out bool bScanEndTag)
		{
			COUPLING_PORT_REF_CONDITIONAL o
				= new COUPLING_PORT_REF_CONDITIONAL();
			bool bHas_S = false;
			bool bHas_T = false;

			// scan attributes

			for (; ; )
			{
				scanner.SkipWhitespaces();
				// Only two characters are needed to test the one-letter names.
				scanner.ScanBytes(2);

				// START
				scanner.iSafeScanByteIndex = "S";
				if (*(uint*)&scanner.pch[scanner.iScanBytesIndex] == 0x003D0053u/*is="S="*/)
				{
					scanner.iScanBytesIndex += sizeof(uint) / sizeof(char); // skip attribute name
					if (bHas_S)
						throw new XmlScanException(Error.SCAN_DataError, "S", scanner.pchBeginTagSave);
					o.m_S = scanner.ScanString();
					bHas_S = true;
				}
				else
				{
					scanner.iSafeScanByteIndex = "T";
					if (*(uint*)&scanner.pch[scanner.iScanBytesIndex] == 0x003D0054u/*is="T="*/)
					{
						scanner.iScanBytesIndex += sizeof(uint) / sizeof(char); // skip attribute name
						if (bHas_T)
							throw new XmlScanException(Error.SCAN_DataError, "T", scanner.pchBeginTagSave);
						o.m_T = scanner.ScanString();
						bHas_T = true;
					}
					else
					{
						if (((scanner.pch[scanner.iScanBytesIndex] == '>')) ||
							(((scanner.pch[scanner.iScanBytesIndex] == '/') && (scanner.pch[scanner.iScanBytesIndex + 1] == '>'))))
							break;
						scanner.ScanUnknownAttribute();
					}
				}
			}
			// Attribute scanning is finished, so the name under test is cleared.
			scanner.iSafeScanByteIndex = null;
			// END
			bScanEndTag = true;
			if (scanner.pch[scanner.iScanBytesIndex] == '>')
				scanner.iScanBytesIndex++;
			else
				bScanEndTag = scanner.ScanBeginTagEnd();
			// A self-closing wrapper has no children, so both fields stay null.
			if (bScanEndTag)
			{
				scanner.SkipWhitespaces(); // prepare start of next tag  
				// The child's name is pushed on the tag stack before the attempt and popped
				// afterwards, whether or not it matched.
				scanner.iTagStackTop++;
				scanner.ppchTagStack[scanner.iTagStackTop] = "COUPLING-PORT-REF";
				// START
				scanner.ScanBytes(19);
				// Checks '<', the seventeen-character name and the character read by
				// IsBeginTagScanValid(18), which is 19 characters in all.
				if (scanner.pch[scanner.iScanBytesIndex] == '<' && scanner.pch[scanner.iScanBytesIndex + 1] == '\x0043' &&
					((*(long*)&scanner.pch[scanner.iScanBytesIndex + 1] ^ 0x00500055004F0043L) |
					 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 5] ^ 0x0047004E0049004CL) |
					 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 9] ^ 0x0052004F0050002DL) |
					 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 13] ^ 0x00450052002D0054L) |
					 (scanner.pch[scanner.iScanBytesIndex + 17] ^ '\x0046')) == 0L &&
					scanner.IsBeginTagScanValid(18))
				{
					// Skips '<' plus the name (18) so the reference parser starts at its
					// attributes.
					scanner.iScanBytesIndex += 18;
					bool bOptDone;
					o.m_COUPLING_PORT_REF = COUPLING_PORT_REF_CONDITIONALCOUPLING_PORT_REF.CoupPortRefConditionalCouplingPortRefFromXml(scanner, out bOptDone);
					// A true flag means the child had content, so its closing tag must be matched
					// here. A self-closing child has nothing more to consume.
					if (bOptDone)
					{
						// The closing tag needs "</" plus the name (19 characters) plus one more
						// character, so 20 are requested. A mismatch goes to ScanMissingEndTag.
						scanner.ScanBytes(20); // END TAG
						if (((*(uint*)&scanner.pch[scanner.iScanBytesIndex] ^ 0x002F003Cu) |
							 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 2] ^ 0x00500055004F0043L) |
										 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 6] ^ 0x0047004E0049004CL) |
										 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 10] ^ 0x0052004F0050002DL) |
										 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 14] ^ 0x00450052002D0054L) |
										 (scanner.pch[scanner.iScanBytesIndex + 18] ^ '\x0046')) != 0L)
							scanner.ScanMissingEndTag("COUPLING-PORT-REF");
						// else all matched
						scanner.iScanBytesIndex += 19;
						// end tag
						if (scanner.pch[scanner.iScanBytesIndex] == '>')
							scanner.iScanBytesIndex++;
						else
							scanner.AssertBeginTagEnd();
					}
				}
				// Popped before moving on so the next child gets its own stack slot.
				scanner.iTagStackTop--;
				scanner.SkipWhitespaces(); // prepare start of next tag    
				scanner.iTagStackTop++;
				scanner.ppchTagStack[scanner.iTagStackTop] = "VARIATION-POINT";
				// START
				scanner.ScanBytes(17);
				// Same test for the fifteen-character name: '<' plus the name plus one character
				// makes 17.
				if (scanner.pch[scanner.iScanBytesIndex] == '<' && scanner.pch[scanner.iScanBytesIndex + 1] == '\x0056' &&
					((*(long*)&scanner.pch[scanner.iScanBytesIndex + 1] ^ 0x0049005200410056L) |
					 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 5] ^ 0x004F004900540041L) |
					 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 9] ^ 0x004F0050002D004EL) |
					 (*(uint*)&scanner.pch[scanner.iScanBytesIndex + 13] ^ 0x004E0049u) |
					 (scanner.pch[scanner.iScanBytesIndex + 15] ^ '\x0054')) == 0L &&
					scanner.IsBeginTagScanValid(16))
				{
					// 16 is '<' plus the fifteen-character name.
					scanner.iScanBytesIndex += 16;
					bool bOptDone;
					o.m_VARIATION_POINT = VARIATION_POINT.VariationPointFromXml(scanner, out bOptDone);
					if (bOptDone)
					{
						// 18 characters are requested, "</" plus the name is 17, and then '>' is
						// expected or AssertBeginTagEnd runs.
						scanner.ScanBytes(18); // END TAG
						if (((*(uint*)&scanner.pch[scanner.iScanBytesIndex] ^ 0x002F003Cu) |
							 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 2] ^ 0x0049005200410056L) |
										 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 6] ^ 0x004F004900540041L) |
										 (*(long*)&scanner.pch[scanner.iScanBytesIndex + 10] ^ 0x004F0050002D004EL) |
										 (*(uint*)&scanner.pch[scanner.iScanBytesIndex + 14] ^ 0x004E0049u) |
										 (scanner.pch[scanner.iScanBytesIndex + 16] ^ '\x0054')) != 0L)
							scanner.ScanMissingEndTag("VARIATION-POINT");
						// else all matched
						scanner.iScanBytesIndex += 17;
						// end tag
						if (scanner.pch[scanner.iScanBytesIndex] == '>')
							scanner.iScanBytesIndex++;
						else
							scanner.AssertBeginTagEnd();
					}
				}
				// After the last child, whitespace is skipped so the caller sees the wrapper's
				// closing tag next.
				scanner.iTagStackTop--;
				scanner.SkipWhitespaces(); // prepare start of next tag    
			}
			else
			{
				scanner.SkipWhitespaces(); // prepare start of next tag  
			}
			// The wrapper's own closing tag is left for the caller, as signalled through
			// bScanEndTag.
			return o;
		} // XML-to-object
		#endregion public methods
		#region private methods
		#endregion private methods
	} // class
} // namespace
