/*
 * Reads and writes one reference element with a mandatory enum attribute DEST, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXmlInternal writes the start
 * tag, adds an xsi:type attribute when the caller's type name differs from this class's own, and
 * then writes DEST, each non-null optional attribute, the text and the end tag. FromXmlInternal
 * accepts the attributes in any order and throws when one repeats or when DEST is missing. Text is
 * read only when the start tag is not self-closed.
 */
using xml_scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>Defines class BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF</summary>
	public partial class BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF : ARRefBase
	{
/// <summary>Defines attribute <c>DEST</c></summary>
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

/// <summary>The value of xml tag contents.</summary>
		protected string m_Value;


/// <summary>Gets or sets <c>DEST</c> attribute.</summary>
		/// <value>The <c>DEST</c> value.</value>
		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get => m_DEST;
			set { m_DEST = value; }
		}

		/// <summary>Gets or sets xml tag value content.</summary>
		/// <value>The value of xml tag contents.</value>
		public string Value
		{
			get => m_Value;
			set { m_Value = value; }
		}


		/// <summary>Writes instance of element BSW-DEBUG-INFOVARIABLE-ACCESSED-FOR-DEBUG-REFSVARIABLE-ACCESSED-FOR-DEBUG-REF as xml.</summary>
		/// <param name="sbXml">XML stream for output.</param>
		/// <param name="sTag">Tag name for XML ('-': as class name).</param>
		/// <param name="sType">'-': the same as <paramref name="sTag"/>.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.DirectXml();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write("\r\n");
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The reservation is a fixed sum plus eight per character of each non-null optional
			// attribute. With all optional attributes null and a 30-character tag, it is 5 + 30 +
			// 166 = 201, and a 3-character S adds 24.
			int _r1 = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 12 + 65 + 12;
			sbXml.PreAlloc((uint)_r1);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// Only the exact class type name suppresses xsi:type; any other sType, including "-",
			// writes it.
			if (sType != "BSW-DEBUG-INFOVARIABLE-ACCESSED-FOR-DEBUG-REFSVARIABLE-ACCESSED-FOR-DEBUG-REF") { sbXml.Write(" xsi:type=\"BSW-DEBUG-INFOVARIABLE-ACCESSED-FOR-DEBUG-REFSVARIABLE-ACCESSED-FOR-DEBUG-REF\""); }
			// DEST is always written, even when no name is emitted between the quotes.
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.WriteXmlAttributeValueWithoutWhiteSpace(EnumNameTables.VariableDataPrototypeSubtypes[(int)(m_DEST)]);
			}
			sbXml.Write('"');
			// Optional attributes are written only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, whatever order they were read in.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.Write(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.Write(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.Write(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.Write(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.Write(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value gives an element with nothing between its tags.
			if (m_Value != null)
			{
				sbXml.Write(m_Value);
			}
			sbXml.Write("</" + sTag + ">");
		}
		/// <summary>Scans instance from xml text.</summary>
		/// <param name="sXml">XML text for input.</param>
		/// <returns>Instance or <see langword="null"/> if scanning failed.</returns>
		public static BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF FromXml(string sXml)
		{
			XmlRuntime.DirectXml();
			using (xml_scanner s = new xml_scanner(sXml, "VARIABLE-ACCESSED-FOR-DEBUG-REF", false))
			{
				bool _r1c;

				return FromXmlInternal(s, out _r1c);
			}
		}
		internal static unsafe BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF FromXmlInternal(xml_scanner s, out Boolean bScanEndTag)
		{
			BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF _r37 = new BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF();
			// Each flag belongs to one attribute, from DEST down to INDEX, and is set on its first
			// read so a repeat can be rejected.
			bool _r38 = false;
			bool _r39 = false;
			bool _r3a = false;
			bool _r3b = false;
			bool _r3c = false;
			bool _r3d = false;
			while (true)
			{
				s.SkipXmlSpace();
				s.PreReadXmlContent(16);
				// lastParsedAttribName is set before each attribute test and cleared to null after
				// the loop.
				s.lastParsedAttribName = "DEST";
				// The two leading characters are checked first, then one 64-bit read and one
				// 16-bit read are compared with fixed constants; on a match five characters are
				// consumed.
				if ('D' == s.p[s.i] && 'E' == s.p[s.i + 1] && 0 == ((*(Int64*)(s.p + s.i) - 23644254530502724L) | ((Int64)(UInt32)(*(UInt16*)(s.p + s.i + 4) - 0x3d))))
				{
					// The repeat check runs after advancing, so a duplicate throws
					// StartTagContentParsedTwice with the current line.
					s.i += 5; if (_r38) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.StartTagContentParsedTwice, "DEST", s.line); }
					// ScanEnum maps the attribute text through the VariableDataPrototypeSubtypes
					// name table.
					_r37.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(EnumNameTables.VariableDataPrototypeSubtypes);
					_r38 = true;
				}
				else
				{
					s.lastParsedAttribName = "S";
					// A single 32-bit read covers both characters compared here.
					if ('S' == s.p[s.i] && 0 == (*(UInt32*)(s.p + s.i) - 0x3d0053U))
					{
						s.i += 2; if (_r39) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.StartTagContentParsedTwice, "S", s.line); }
						_r37.m_S = s.ScanAttValue();
						_r39 = true;
					}
					else
					{
						s.lastParsedAttribName = "T";
						if ('T' == s.p[s.i] && 0 == (*(UInt32*)(s.p + s.i) - 0x3d0054U))
						{
							s.i += 2; if (_r3a) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.StartTagContentParsedTwice, "T", s.line); }
							_r37.m_T = s.ScanAttValue();
							_r3a = true;
						}
						else
						{
							s.lastParsedAttribName = "BASE";
							if ('B' == s.p[s.i] && 'A' == s.p[s.i + 1] && 0 == ((*(Int64*)(s.p + s.i) - 19422129879580738L) | ((Int64)(UInt32)(*(UInt16*)(s.p + s.i + 4) - 0x3d))))
							{
								s.i += 5; if (_r3b) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.StartTagContentParsedTwice, "BASE", s.line); }
								_r37.m_BASE = s.ScanAttValue();
								_r3b = true;
							}
							else
							{
								s.lastParsedAttribName = "BLUEPRINT-VALUE";
								if ('B' == s.p[s.i] && 'L' == s.p[s.i + 1] && 0 == ((*(Int64*)(s.p + s.i) - 19422138470236226L) | (*(Int64*)(s.p + s.i + 4) - 21955361721417808L) | (*(Int64*)(s.p + s.i + 8) - 18296242856329300L) | (*(Int64*)(s.p + s.i + 12) - 17170269937664076L)))
								{
									s.i += 16; if (_r3c) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.StartTagContentParsedTwice, "BLUEPRINT-VALUE", s.line); }
									_r37.m_BLUEPRINT_VALUE = s.ScanAttValue();
									_r3c = true;
								}
								else
								{
									s.lastParsedAttribName = "INDEX";
									if ('I' == s.p[s.i] && 'N' == s.p[s.i + 1] && 0 == ((*(Int64*)(s.p + s.i) - 19422065455923273L) | ((Int64)(UInt64)(*(UInt32*)(s.p + s.i + 4) - 3997784U))))
									{
										s.i += 6; if (_r3d) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.StartTagContentParsedTwice, "INDEX", s.line); }
										_r37.m_INDEX = s.ScanAttValue();
										_r3d = true;
									}
									else
									{
										// '>' or "/>" ends the attribute loop; anything unmatched
										// goes to SkipXmlSpace_ParseAtt and the loop tries the
										// attribute tests again.
										if ('>' == s.p[s.i] || '/' == s.p[s.i] && '>' == s.p[s.i + 1])
										{
											break;
										}
										else
										{
											s.SkipXmlSpace_ParseAtt();
										}
									}
								}
							}
						}
					}
				}
			}
			s.lastParsedAttribName = null;
			// DEST is mandatory, and its absence throws MissingMandatoryAttribute naming this
			// element type.
			if (!_r38) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryAttribute, "BSW-DEBUG-INFOVARIABLE-ACCESSED-FOR-DEBUG-REFSVARIABLE-ACCESSED-FOR-DEBUG-REF", s.line); }
			bScanEndTag = true;
			// A '>' means content follows; otherwise ScanAttClosedEnd decides, and when it returns
			// false Value stays null.
			if (s.p[s.i] == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanAttClosedEnd();
			}
			if (bScanEndTag)
			{
				string _r4e = s.ScanTextIn();
				// Value is the text from ScanTextIn joined with the text from ScanTextOut; C#
				// concatenation treats a null part as empty.
				_r37.m_Value = (_r4e + s.ScanTextOut());
				s.SkipXmlSpace();
			}
			else
			{
				s.SkipXmlSpace();
			}
			return _r37;
		}
	}
}
