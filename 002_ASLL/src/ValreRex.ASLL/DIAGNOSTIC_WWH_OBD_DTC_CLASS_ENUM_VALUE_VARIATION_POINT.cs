/*
 * Reads and writes one XML element with attributes S, T, BINDING-TIME, BLUEPRINT-VALUE, SD,
 * SHORT-LABEL, BASE and ENUM-TABLE, and with mixed content made of SYSC-STRING-REF children,
 * SYSC-REF children and text. FromXml wraps the string in a scanner and hands it to
 * FromXmlElement, which fills the fields in two passes: first the attribute loop, then the child
 * loop. ToXmlElement writes those same fields back in a fixed attribute order, followed by the
 * Choice items in list order. The property setters check string values against regular
 * expressions, but the parser writes the backing fields directly.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Text.RegularExpressions;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT : ARObjectBase
	{
		/// <summary>
		/// Assigning through the BINDING_TIME setter also sets the Specified flag, so any value set
		/// this way is serialized.
		/// </summary>
		protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
		public BINDING_TIME_ENUM__SIMPLE BINDING_TIME
		{
			get
			{
				return m_BINDING_TIME;
			}
			set
			{
				m_BINDING_TIME = value;
				m_BINDING_TIMESpecified = true;
			}
		}
		/// <summary>
		/// ToXmlElement writes BINDING-TIME only when this flag is true. Setting it to false hides
		/// the value from output without resetting it.
		/// </summary>
		protected bool m_BINDING_TIMESpecified;
		public bool BINDING_TIMESpecified
		{
			get
			{
				return m_BINDING_TIMESpecified;
			}
			set
			{
				m_BINDING_TIMESpecified = value;
			}
		}
		protected string m_BLUEPRINT_VALUE;
		public string BLUEPRINT_VALUE
		{
			get
			{
				return m_BLUEPRINT_VALUE;
			}
			set
			{
				m_BLUEPRINT_VALUE = value;
			}
		}
		protected string m_SD;
		public string SD
		{
			get
			{
				return m_SD;
			}
			set
			{
				m_SD = value;
			}
		}
		protected string m_SHORT_LABEL;
		/// <summary>
		/// This is the unanchored form of the expression that SHORT_LABELCheck applies with ^ and $
		/// added.
		/// </summary>
		public string SHORT_LABELPattern
		{
			get
			{
				return "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?";
			}
		}
		public string SHORT_LABEL
		{
			get
			{
				return m_SHORT_LABEL;
			}
			set
			{
				// A null value skips validation and clears the label. A non-null value is checked
				// only when XmlSettings.ValidateValues is on, and a mismatch throws before the
				// field is changed.
				if((value != null))
				{
					if((XmlSettings.ValidateValues && (!SHORT_LABELCheck(value))))
					{
						throw new XmlScanException(Error.ValueScanError, "SHORT_LABEL");
					}
				}
				m_SHORT_LABEL = value;
			}
		}
		/// <summary>
		/// The label starts with a letter, and every underscore must be followed by a letter or
		/// digit, except for one optional trailing underscore. So "Ab_c" and "Ab_" pass, while
		/// "A__b" and "_A" fail.
		/// </summary>
		public bool SHORT_LABELCheck(string s)
		{
		    var re = new Regex("^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
		    return re.IsMatch(s);
		}
		protected string m_BASE;
		public string BASEPattern
		{
			get
			{
				return "[a-zA-Z][a-zA-Z0-9_]*";
			}
		}
		public string BASE
		{
			get
			{
				return m_BASE;
			}
			set
			{
				if((value != null))
				{
					if((XmlSettings.ValidateValues && (!BASECheck(value))))
					{
						throw new XmlScanException(Error.ValueScanError, "BASE");
					}
				}
				m_BASE = value;
			}
		}
		/// <summary>
		/// The value starts with a letter, followed by any mix of letters, digits and underscores.
		/// So "a_1" passes and "1a" fails.
		/// </summary>
		public bool BASECheck(string s)
		{
		    var re = new Regex("^[a-zA-Z][a-zA-Z0-9_]*$");
		    return re.IsMatch(s);
		}
		protected string m_ENUM_TABLE;
		public string ENUM_TABLEPattern
		{
			get
			{
				return "/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*";
			}
		}
		public string ENUM_TABLE
		{
			get
			{
				return m_ENUM_TABLE;
			}
			set
			{
				if((value != null))
				{
					if((XmlSettings.ValidateValues && (!ENUM_TABLECheck(value))))
					{
						throw new XmlScanException(Error.ValueScanError, "ENUM_TABLE");
					}
				}
				m_ENUM_TABLE = value;
			}
		}
		/// <summary>
		/// The value is one or more slash-separated segments with an optional leading slash. Each
		/// segment is a letter plus at most 127 more word characters, so "/Pkg/Tbl" passes while
		/// "Pkg//Tbl" and a trailing "/" fail.
		/// </summary>
		public bool ENUM_TABLECheck(string s)
		{
		    var re = new Regex("^/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*$");
		    return re.IsMatch(s);
		}
		/// <summary>
		/// This list holds SYSC_STRING_REF objects, SYSC_REF objects and XString text, in document
		/// order. It stays null when the element has no content.
		/// </summary>
		protected List<object> m_Choice;
		public List<object> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		/// <summary>
		/// Writes the element itself, then a line break after the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DotNetHelper.CheckNamespaceVersion();
			ToXmlElement(sbXml, sTag, sType);
			sbXml.WriteBreakLine();
		}
		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a size estimate covering fixed markup counts plus eight units per character
			// of each string. For example, a one-character sTag with every string null gives 181.
			int capacity =
				5 + sTag.Length
				+ 5
					+ (m_S != null ? m_S.Length * 8 : 0)
					+ 5
					+ (m_T != null ? m_T.Length * 8 : 0)
					+ 16 + 20 + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
					+ 6 + (m_SD != null ? m_SD.Length * 8 : 0)
					+ 15 + (m_SHORT_LABEL != null ? m_SHORT_LABEL.Length * 8 : 0)
					+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
					+ 14 + (m_ENUM_TABLE != null ? m_ENUM_TABLE.Length * 8 : 0)
					+ 55
					+ 12
					;
			// The buffer capacity is checked once up front, before any of the writes below.
			sbXml.CheckCapacity((uint)capacity);
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			// When the caller's declared type differs from this element's own type name, xsi:type
			// records the concrete type.
			if((sType != "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT"))
			{
				sbXml.WriteString(" xsi:type=\"DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT\"");
			}
			if((m_S != null))
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteValue(m_S);
				sbXml.WriteChar('"');
			}
			if((m_T != null))
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteValue(m_T);
				sbXml.WriteChar('"');
			}
			if(m_BINDING_TIMESpecified)
			{
				sbXml.WriteString(" BINDING-TIME=\"");
				// A BINDING_TIME value of 4 or more is not looked up in the strings table, so the
				// attribute is written with empty quotes.
				if((((int)m_BINDING_TIME) < 4))
				{
					sbXml.WriteString(BINDING_TIME_ENUM__SIMPLE_Strings.Values[(int)m_BINDING_TIME]);
				}
				sbXml.WriteChar('"');
			}
			if((m_BLUEPRINT_VALUE != null))
			{
				sbXml.WriteString(" BLUEPRINT-VALUE=\"");
				sbXml.WriteValue(m_BLUEPRINT_VALUE);
				sbXml.WriteChar('"');
			}
			if((m_SD != null))
			{
				sbXml.WriteString(" SD=\"");
				sbXml.WriteValue(m_SD);
				sbXml.WriteChar('"');
			}
			if((m_SHORT_LABEL != null))
			{
				sbXml.WriteString(" SHORT-LABEL=\"");
				sbXml.WriteValue(m_SHORT_LABEL);
				sbXml.WriteChar('"');
			}
			if((m_BASE != null))
			{
				sbXml.WriteString(" BASE=\"");
				sbXml.WriteValue(m_BASE);
				sbXml.WriteChar('"');
			}
			if((m_ENUM_TABLE != null))
			{
				sbXml.WriteString(" ENUM-TABLE=\"");
				sbXml.WriteValue(m_ENUM_TABLE);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChar('>');
			if((m_Choice != null))
			{
				// Each item is matched against the three handled types in turn. An object of any
				// other type writes nothing.
				foreach(var obj in m_Choice)
				{
					var objSYSC_STRING_REF = obj as SYSC_STRING_REF;
					if((objSYSC_STRING_REF != null))
					{
						objSYSC_STRING_REF.ToXmlElement(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
					}
					var objSYSC_REF = obj as SYSC_REF;
					if((objSYSC_REF != null))
					{
						objSYSC_REF.ToXmlElement(sbXml, "SYSC-REF", "SYSC-REF");
					}
					if((obj is XString))
					{
						var sValue0 = (XString)obj;
						sbXml.WriteValue(sValue0);
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed when the method returns. The end-tag flag is discarded here.
		/// </summary>
		public static DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT FromXml(string sXml)
		{
			DotNetHelper.CheckNamespaceVersion();
			using (XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT", false))
			{
				bool bScanEndTag;
				return FromXmlElement(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to be positioned just after the element name. It returns with the
		/// element's own closing tag still unread, and bScanEndTag tells the caller whether that
		/// closing tag must be consumed.
		/// </summary>
		internal static unsafe DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT FromXmlElement(XmlScanner s, out bool bScanEndTag)
		{
			var p = new DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT();
			bool bS = false;
			bool bT = false;
			bool bBINDING_TIME = false;
			bool bBLUEPRINT_VALUE = false;
			bool bSD = false;
			bool bSHORT_LABEL = false;
			bool bBASE = false;
			bool bENUM_TABLE = false;
			// Each pass either consumes one known attribute and continues, or skips one unknown
			// attribute. The loop stops at '>' or '/>'.
			while(true)
			{
				s.SkipAttributeSeperator();
				// Sixteen characters of lookahead cover the widest read below, the BLUEPRINT-VALUE
				// test, which reads 8 bytes from offset 12, that is characters 12 through 15.
				s.CheckCapacity(16);
				s.ScanName = "S";
				// The characters at the scan position are read as one integer and compared with a
				// constant. ScanName is set first so that an error raised during the test names
				// the attribute being tried.
				if((*((uint*)(s.pString + s.iScanPos)) == 3997779u))
				{
					s.iScanPos += 2;
					// A second occurrence of the same attribute throws RedundantAttributeScanError
					// rather than overwriting the first value.
					if(bS)
					{
						throw new XmlScanException(Error.RedundantAttributeScanError, "S", s.sProcessStack);
					}
					// The value is stored straight into the field, so the setter-side checks, such
					// as those on SHORT_LABEL, BASE and ENUM_TABLE, do not run on parsed input.
					p.m_S = s.ScanStringAttributeValue();
					bS = true;
					continue;
				}
				s.ScanName = "T";
				if((*((uint*)(s.pString + s.iScanPos)) == 3997780u))
				{
					s.iScanPos += 2;
					if(bT)
					{
						throw new XmlScanException(Error.RedundantAttributeScanError, "T", s.sProcessStack);
					}
					p.m_T = s.ScanStringAttributeValue();
					bT = true;
					continue;
				}
				s.ScanName = "BINDING-TIME";
				// The single-character test is cheap and rejects most positions before the
				// multi-word comparison. In that comparison, each word is subtracted from its
				// constant and the differences are OR-ed together, so the result is zero only when
				// every word matches.
				if(((s.pString[s.iScanPos + 1] == 'I')
							&& ((*((ulong*)(s.pString + s.iScanPos)) - 19140633428557890uL | *((ulong*)(s.pString + s.iScanPos + 4)) - 12666678899769417uL | *((ulong*)(s.pString + s.iScanPos + 8)) - 19422104110301268uL | ((ulong)*((ushort*)(s.pString + s.iScanPos + 12))) - 61uL) == 0uL)))
				{
					s.iScanPos += 13;
					if(bBINDING_TIME)
					{
						throw new XmlScanException(Error.RedundantAttributeScanError, "BINDING-TIME", s.sProcessStack);
					}
					p.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)s.ScanEnumerationAttributeValue(BINDING_TIME_ENUM__SIMPLE_Strings.Values);
					p.m_BINDING_TIMESpecified = true;
					bBINDING_TIME = true;
					continue;
				}
				s.ScanName = "BLUEPRINT-VALUE";
				if(((s.pString[s.iScanPos + 1] == 'L')
							&& ((*((ulong*)(s.pString + s.iScanPos)) - 19422138470236226uL | *((ulong*)(s.pString + s.iScanPos + 4)) - 21955361721417808uL | *((ulong*)(s.pString + s.iScanPos + 8)) - 18296242856329300uL | *((ulong*)(s.pString + s.iScanPos + 12)) - 17170269937664076uL) == 0uL)))
				{
					s.iScanPos += 16;
					if(bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.RedundantAttributeScanError, "BLUEPRINT-VALUE", s.sProcessStack);
					}
					p.m_BLUEPRINT_VALUE = s.ScanStringAttributeValue();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.ScanName = "SD";
				if(((*((uint*)(s.pString + s.iScanPos)) == 4456531u)
					&& (s.pString[s.iScanPos + 2] == '=')))
				{
					// The SD test checks the '=' explicitly at offset 2, and this advance skips
					// the same three characters.
					s.iScanPos += 3;
					if(bSD)
					{
						throw new XmlScanException(Error.RedundantAttributeScanError, "SD", s.sProcessStack);
					}
					p.m_SD = s.ScanStringAttributeValue();
					bSD = true;
					continue;
				}
				s.ScanName = "SHORT-LABEL";
				if(((s.pString[s.iScanPos + 1] == 'H')
							&& ((*((ulong*)(s.pString + s.iScanPos)) - 23081287397408851uL | *((ulong*)(s.pString + s.iScanPos + 4)) - 18296199906656340uL | *((ulong*)(s.pString + s.iScanPos + 8)) - 17170300001386562uL) == 0uL)))
				{
					s.iScanPos += 12;
					if(bSHORT_LABEL)
					{
						throw new XmlScanException(Error.RedundantAttributeScanError, "SHORT-LABEL", s.sProcessStack);
					}
					p.m_SHORT_LABEL = s.ScanStringAttributeValue();
					bSHORT_LABEL = true;
					continue;
				}
				s.ScanName = "BASE";
				if(((s.pString[s.iScanPos + 1] == 'A')
							&& ((*((ulong*)(s.pString + s.iScanPos)) - 19422129879580738uL | ((ulong)*((ushort*)(s.pString + s.iScanPos + 4))) - 61uL) == 0uL)))
				{
					s.iScanPos += 5;
					if(bBASE)
					{
						throw new XmlScanException(Error.RedundantAttributeScanError, "BASE", s.sProcessStack);
					}
					p.m_BASE = s.ScanStringAttributeValue();
					bBASE = true;
					continue;
				}
				s.ScanName = "ENUM-TABLE";
				if(((s.pString[s.iScanPos + 1] == 'N')
							&& ((*((ulong*)(s.pString + s.iScanPos)) - 21673938284052549uL | *((ulong*)(s.pString + s.iScanPos + 4)) - 18577627641282605uL | ((ulong)(*((uint*)(s.pString + s.iScanPos + 8))) - 4522060uL) | ((ulong)*((ushort*)(s.pString + s.iScanPos + 10))) - 61uL) == 0uL)))
				{
					s.iScanPos += 11;
					if(bENUM_TABLE)
					{
						throw new XmlScanException(Error.RedundantAttributeScanError, "ENUM-TABLE", s.sProcessStack);
					}
					p.m_ENUM_TABLE = s.ScanStringAttributeValue();
					bENUM_TABLE = true;
					continue;
				}
				// On '>' or '/>' the start tag is complete, and the position is left on that
				// character for the end-of-tag handling below.
				if((s.pString[s.iScanPos] == '>'))
				{
					break;
				}
				if(((s.pString[s.iScanPos] == '/')
					&& (s.pString[s.iScanPos + 1] == '>')))
				{
					break;
				}
	            // Attributes that no branch recognizes are passed over without being stored.
	            s.SkipUnknownAttribute();
	        }
	        s.ScanName = null;
			bScanEndTag = false;
	        // '>' means content follows. Otherwise ScanEmptyElementEnd decides the flag for the
	        // '/>' form.
	        if((s.pString[s.iScanPos] == '>'))
	        {
	            s.iScanPos++;
	            bScanEndTag = true;
	        }
			else
			{
				bScanEndTag = s.ScanEmptyElementEnd();
			}
			if(bScanEndTag)
			{
				// Each pass reads at most one item, trying SYSC-STRING-REF first, then SYSC-REF,
				// then text. The loop ends on the first pass that yields nothing, for example when
				// the scanner reaches this element's own closing tag.
				while(true)
				{
					// Pending text is kept here. It becomes the prefix of a following text item,
					// and it is dropped if an element comes next.
					var sIgnoreText = s.ScanAndResetText();
					object item = null;
					// The candidate name is pushed onto the scanner's stack for the duration of
					// the attempt and popped afterwards, so the depth is restored whichever way
					// the test goes.
					s.iStackCount++;
					s.StackArray[s.iStackCount] = "SYSC-STRING-REF";
					s.CheckCapacity(17);
					// A match requires '<', the exact name and a name boundary at offset 16, which
					// is what the 17 characters of lookahead cover.
					if(((s.pString[s.iScanPos] == '<')
								&& (s.pString[s.iScanPos + 6] == 'S')
								&& ((*((ulong*)(s.pString + s.iScanPos + 1)) - 18859179927732307uL | *((ulong*)(s.pString + s.iScanPos + 5)) - 23081308872966189uL | *((ulong*)(s.pString + s.iScanPos + 9)) - 12666678899769417uL | ((ulong)(*((uint*)(s.pString + s.iScanPos + 13))) - 4522066u) | ((ulong)*((ushort*)(s.pString + s.iScanPos + 15))) - 70u) == 0uL)
								&& s.IsElementNameEnd(16)))
					{
						s.iScanPos += 16;
						if(item != null)
						{
							throw new XmlScanException(Error.DuplicateElementScanError, "SYSC-STRING-REF", s.sProcessStack);
						}
						bool bScanEndTagChoiceSYSC_STRING_REF;
						item = SYSC_STRING_REF.FromXmlElement(s, out bScanEndTagChoiceSYSC_STRING_REF);
						// When the child has content, its closing tag must name SYSC-STRING-REF,
						// or ThrowWrongEndTagException is raised. The final '>' is taken directly
						// when present, and otherwise ScanEndTag handles it.
						if(bScanEndTagChoiceSYSC_STRING_REF)
						{
							s.CheckCapacity(18);
							if((((((uint)(*((uint*)(s.pString + s.iScanPos)))) - 3080252u)
										| *((ulong*)(s.pString + s.iScanPos + 2)) - 18859179927732307uL | *((ulong*)(s.pString + s.iScanPos + 6)) - 23081308872966189uL | *((ulong*)(s.pString + s.iScanPos + 10)) - 12666678899769417uL | ((ulong)(*((uint*)(s.pString + s.iScanPos + 14))) - 4522066u) | ((ulong)*((ushort*)(s.pString + s.iScanPos + 16))) - 70u) != 0uL))
							{
								s.ThrowWrongEndTagException("SYSC-STRING-REF");
							}
							s.iScanPos += 17;
							if((s.pString[s.iScanPos] == '>'))
							{
								s.iScanPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.iStackCount--;
					// The SYSC-REF test runs only when the SYSC-STRING-REF test did not produce an
					// item.
					if((item == null))
					{
						s.iStackCount++;
						s.StackArray[s.iStackCount] = "SYSC-REF";
						s.CheckCapacity(10);
						if(((s.pString[s.iScanPos] == '<')
									&& (s.pString[s.iScanPos + 6] == 'R')
									&& ((*((ulong*)(s.pString + s.iScanPos + 1)) - 18859179927732307uL | *((ulong*)(s.pString + s.iScanPos + 5)) - 19703544727863341uL) == 0uL)
									&& s.IsElementNameEnd(9)))
						{
							s.iScanPos += 9;
							if(item != null)
							{
								throw new XmlScanException(Error.DuplicateElementScanError, "SYSC-REF", s.sProcessStack);
							}
							bool bScanEndTagChoiceSYSC_REF;
							item = SYSC_REF.FromXmlElement(s, out bScanEndTagChoiceSYSC_REF);
							if(bScanEndTagChoiceSYSC_REF)
							{
								s.CheckCapacity(11);
								if(((((uint)(*((uint*)(s.pString + s.iScanPos)))) - 3080252u)
										| *((ulong*)(s.pString + s.iScanPos + 2)) - 18859179927732307uL | *((ulong*)(s.pString + s.iScanPos + 6)) - 19703544727863341uL) != 0uL)
								{
									s.ThrowWrongEndTagException("SYSC-REF");
								}
								s.iScanPos += 10;
								if((s.pString[s.iScanPos] == '>'))
								{
									s.iScanPos++;
								}
								else
								{
									s.ScanEndTag();
								}
							}
						}
						s.iStackCount--;
					}
					if((item == null))
					{
						s.iStackCount++;
						s.StackArray[s.iStackCount] = "XString";
						s.CheckCapacity(1);
						// Any character other than '<' starts a text item, so markup that is not a
						// recognized child never becomes text.
						if((s.pString[s.iScanPos] != '<'))
						{
							if((item != null))
							{
								throw new XmlScanException(Error.DuplicateElementScanError, "", s.sProcessStack);
							}
							// For example, pending text "ab" followed by a scanned value "cd"
							// produces one item whose Value is "abcd".
							if((sIgnoreText != null))
							{
								var context = s.ScanString();
								context.Value = (sIgnoreText + context.Value);
								item = context;
							}
							else
							{
								item = s.ScanString();
							}
						}
						s.iStackCount--;
					}
					if((item == null))
					{
						break;
					}
					// The list is created on the first item, so an element with no content leaves
					// Choice null.
					if((p.m_Choice == null))
					{
						p.m_Choice = new List<object>();
					}
					p.m_Choice.Add(item);
				}
				if((p.m_Choice != null))
				{
					// Once the list is complete, spare capacity is released.
					p.m_Choice.TrimExcess();
				}
				s.SkipAttributeSeperator();
			}
			else
			{
				s.SkipAttributeSeperator();
			}
			return p;
		}
	}
}
