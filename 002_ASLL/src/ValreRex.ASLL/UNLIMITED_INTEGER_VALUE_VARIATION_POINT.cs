/*
 * Maps one UNLIMITED-INTEGER-VALUE-VARIATION-POINT XML element to and from an object. Attribute
 * values are kept in string and enum fields, and the element's mixed content is kept in the Choice
 * list as SYSC-STRING-REF items, SYSC-REF items or text. ToXml writes the start tag with only the
 * attributes that are set, then each Choice item in list order, then the end tag. FromXml wraps a
 * string in a scanner and calls Scan, which reads attributes up to '>' or '/>' and then reads
 * child items until none of the three kinds matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNLIMITED_INTEGER_VALUE_VARIATION_POINT;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class UNLIMITED_INTEGER_VALUE_VARIATION_POINT:ARObjectBase
	{
		protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
		/// <summary>
		/// True only when BINDING-TIME is present. The BINDING_TIME setter turns it on, and
		/// ToXmlCore writes the attribute only while it is true, so even the default enum value can
		/// be written or left out.
		/// </summary>
		protected bool m_BINDING_TIMESpecified;
		
		protected string m_BLUEPRINT_VALUE;

		protected string m_SD;

		protected string m_SHORT_LABEL;

		/// <summary>
		/// Ordered mixed content. It stays null when no recognised child item was read, because
		/// Scan allocates it on the first item.
		/// </summary>
		protected List<object> m_Choice;

		public BINDING_TIME_ENUM__SIMPLE BINDING_TIME { get { return m_BINDING_TIME; } set { m_BINDING_TIME=value; m_BINDING_TIMESpecified=true; } }
		public bool BINDING_TIMESpecified { get { return m_BINDING_TIMESpecified; } set { m_BINDING_TIMESpecified=value; } }
		public string BLUEPRINT_VALUE { get { return m_BLUEPRINT_VALUE; } set { m_BLUEPRINT_VALUE=value; } }
		public string SD { get { return m_SD; } set { m_SD=value; } }
		public string SHORT_LABELPattern { get { return "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"; } }
		/// <summary>
		/// A null value is always accepted. A non-null value is checked against the pattern only
		/// while XmlSettings.CheckOnSet is on, and a mismatch throws before the field changes.
		/// </summary>
		public string SHORT_LABEL { get { return m_SHORT_LABEL; } set { if (value!=null && XmlSettings.CheckOnSet && SHORT_LABELCheck(value)==false) throw new XmlScanException(Error.Pattern, "SHORT_LABEL"); m_SHORT_LABEL=value; 
			  } 
		}
		/// <summary>
		/// A new Regex is built on every call, anchored at both ends. For example, "ab_" and "a_b"
		/// match, while "_a" and "a__b" fail, because each underscore must be followed by a letter
		/// or digit unless it is the last character.
		/// </summary>
		public bool SHORT_LABELCheck(string s)
		{
			var regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
			return regex.IsMatch(s);
		}
		public List<object> Choice{ get{ return m_Choice; } set{ m_Choice=value; } }
		/// <summary>
		/// Validates the settings first, then writes the element and a trailing CRLF; ToXmlCore on
		/// its own leaves out the CRLF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlSettingsGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the buffer size as fixed counts plus 8 characters for each character of
			// every string attribute that is set. For example, with tag "X" and only SD = "abc"
			// set, the estimate is 5+5+1+5+16+20+19+6+15+39+12 = 143 plus 24, giving 167.
			int nCapacity = 5 // <'.sTag.'
			+ 5 + sTag.Length
			+ (null!=m_S?(m_S.Length<<3):0) // S
			+ 5
			+ (null!=m_T?(m_T.Length<<3):0) // T
			+ 16 + 20 + 19
			+ (null!=m_BLUEPRINT_VALUE?(m_BLUEPRINT_VALUE.Length<<3):0) // BLUEPRINT-VALUE
			+ 6
			+ (null!=m_SD?(m_SD.Length<<3):0) // SD
			+ 15
			+ (null!=m_SHORT_LABEL?(m_SHORT_LABEL.Length<<3):0) // SHORT-LABEL
			+ 39 // Choice and end-tag
			+ 12; // end Tag, CRLF
			sbXml.Capacity((uint)nCapacity);
			sbXml.Append('<'); // open-tag
			sbXml.Append(sTag); // #
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType!="UNLIMITED-INTEGER-VALUE-VARIATION-POINT")
			{
				sbXml.Append(" xsi:type=\"UNLIMITED-INTEGER-VALUE-VARIATION-POINT\""); // '
			}
			if (null!=m_S)
			{
				sbXml.Append(" S=\""); // _S
				sbXml.AppendEscaped(m_S); // S
				sbXml.Append('\"'); // dq
			}
			if (null!=m_T)
			{
				sbXml.Append(" T=\""); // ob T
				sbXml.AppendEscaped(m_T); // T
				sbXml.Append('\"'); // dq
			}
			if (m_BINDING_TIMESpecified)
			{
				sbXml.Append(" BINDING-TIME=\""); // &.BINDI
				// Values of 4 or more have no entry in the table and produce an empty attribute
				// value.
				if ((int)m_BINDING_TIME < 4) sbXml.AppendRaw(ArchEnums.BINDING_TIME_ENUM._s[(int)m_BINDING_TIME]); // s
				sbXml.Append('\"'); // self-end
			}
			if (null!=m_BLUEPRINT_VALUE)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\""); // &.BLUE
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE); // BLUEPRINT-VALUE
				sbXml.Append('\"'); // self-end
			}
			if (null!=m_SD)
			{
				sbXml.Append(" SD=\""); // &.SD
				sbXml.AppendEscaped(m_SD); // SD
				sbXml.Append('\"'); // self-end
			}
			if (null!=m_SHORT_LABEL)
			{
				sbXml.Append(" SHORT-LABEL=\""); // &.SHOR
				sbXml.AppendEscaped(m_SHORT_LABEL); // SHORT-LABEL
				sbXml.Append('\"'); // self-end
			}
			sbXml.Append('>'); // cb
			if (null!=m_Choice)
			{
				// Items are written in list order. An item that is none of SYSC_STRING_REF,
				// SYSC_REF or XString is not written.
				foreach(var item in m_Choice)
				{
					SYSC_STRING_REF stringRef = item as SYSC_STRING_REF;
					if (stringRef != null)
					{
						stringRef.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
					}
					SYSC_REF sysRef = item as SYSC_REF;
					if (sysRef != null)
					{
						sysRef.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
					}
					if (item is XString)
					{
						XString text = (XString)item;
						sbXml.AppendEscaped(text);
					}
				}
			}
			sbXml.EndTag(sTag);
		}
		public new static UNLIMITED_INTEGER_VALUE_VARIATION_POINT FromXml(string sXml)
		{
			XmlSettingsGuard.Check();

			using (var rd = new XmlScanner(sXml, "UNLIMITED-INTEGER-VALUE-VARIATION-POINT", false))
			{
				return Scan(rd, out _);
			}
		}
		/// <summary>
		/// Compares sText with the buffer at the current position plus nOffset, without moving the
		/// position or checking bounds. That is why each group of probes in Scan is preceded by a
		/// Capacity request.
		/// </summary>
		private static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
		{
			char* p = (char*)s.m_pBuf + s.m_nPos + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i]) return false;
			}
			return true;
		}
		internal static UNLIMITED_INTEGER_VALUE_VARIATION_POINT Scan(XmlScanner s, out bool bScanEndTag)
		{
			UNLIMITED_INTEGER_VALUE_VARIATION_POINT result = new UNLIMITED_INTEGER_VALUE_VARIATION_POINT();

			bool S=false;
			bool T=false;
			bool BINDING_TIME=false;
			bool BLUEPRINT_VALUE=false;
			bool SD=false;
			bool SHORT_LABEL=false;
			
			while(true)
			{
				s.SkipWs();
				// 16 is the length of "BLUEPRINT-VALUE=", the longest attribute probe in this
				// loop.
				s.Capacity(16);

				s.sTag="S"; // xml-tag "S"
				// The '=' keeps this probe from matching "SD=" or "SHORT-LABEL=", since their
				// second character is not '='.
				if (IsAt(s, 0, "S="))
				{
					s.m_nPos+=2;
					// An attribute that appears twice throws TagOccured instead of overwriting the
					// first value.
					if (S) throw new XmlScanException(Error.TagOccured, "S", s.sFile);
					result.m_S = s.ScanString();
					S=true;
					continue;
				}
				s.sTag="T"; // xml-tag "T"
				if (IsAt(s, 0, "T="))
				{
					s.m_nPos+=2;
					if (T) throw new XmlScanException(Error.TagOccured, "T", s.sFile);
					result.m_T = s.ScanString();
					T=true;
					continue;
				}
				s.sTag="BINDING-TIME"; // xml-tag "BINDING-TIME"
				if (IsAt(s, 0, "BINDING-TIME="))
				{
					// 13 is the length of "BINDING-TIME=", so the scanner is left at the quoted
					// value.
					s.m_nPos+=13;
					if (BINDING_TIME) throw new XmlScanException(Error.TagOccured, "BINDING-TIME", s.sFile);
					result.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)s.ScanEnum(ArchEnums.BINDING_TIME_ENUM._s);
					result.m_BINDING_TIMESpecified = true;
					BINDING_TIME=true;
					continue;
				}
				s.sTag="BLUEPRINT-VALUE"; // xml-tag "BLUEPRINT-VALUE"
				if (IsAt(s, 0, "BLUEPRINT-VALUE="))
				{
					s.m_nPos+=16;
					if (BLUEPRINT_VALUE) throw new XmlScanException(Error.TagOccured, "BLUEPRINT-VALUE", s.sFile);
					result.m_BLUEPRINT_VALUE = s.ScanString();
					BLUEPRINT_VALUE=true;
					continue;
				}
				s.sTag="SD"; // xml-tag "SD"
				if (IsAt(s, 0, "SD="))
				{
					s.m_nPos+=3;
					if (SD) throw new XmlScanException(Error.TagOccured, "SD", s.sFile);
					result.m_SD = s.ScanString();
					SD=true;
					continue;
				}
				s.sTag="SHORT-LABEL"; // xml-tag "SHORT-LABEL"
				if (IsAt(s, 0, "SHORT-LABEL="))
				{
					s.m_nPos+=12;
					if (SHORT_LABEL) throw new XmlScanException(Error.TagOccured, "SHORT-LABEL", s.sFile);
					// The field is assigned directly, so a SHORT-LABEL read from XML skips the
					// pattern check in the setter.
					result.m_SHORT_LABEL = s.ScanString();
					SHORT_LABEL=true;
					continue;
				}
				if (IsAt(s, 0, ">") || IsAt(s, 0, "/>")) break;
				// Any attribute that matches none of the probes above is skipped without being
				// stored.
				s.SkipUnknown();
			}
			s.sTag=null;	// No xml-tag any more

			// After '>', content and a closing tag follow. In the '/>' case, ScanAttributes
			// decides, and the caller uses the flag to know whether it must consume the end tag.
			bScanEndTag=true;	// In this case, we need the closing tag
			if (IsAt(s, 0, ">"))
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag=s.ScanAttributes();
			}
			if (bScanEndTag==true)
			{
				while(true)
				{
					// Text returned here is prepended to the next text item, so it is kept only
					// when text follows.
					string sPs = s.ScanPs();
					object item = null;

					// The child tag name is pushed at the next depth while it is being scanned,
					// and popped again whatever the outcome.
					s.m_nDepth++;
					s.m_asTags[s.m_nDepth] = "SYSC-STRING-REF";
					s.Capacity(17);
					if (IsAt(s, 0, "<SYSC-STRING-REF") && s.SearchTo(16))
					{
						s.m_nPos+=16;
						if (item!=null)
						{
							throw new XmlScanException(Error.ElementExists, "SYSC-STRING-REF", s.sFile);
						}
						bool bSubScanEndTag;
						item = SYSC_STRING_REF.Scan(s, out bSubScanEndTag);
						// When the child has content, its closing text "</SYSC-STRING-REF" (17
						// characters) must come next. It is followed by '>', or EndOfTag handles
						// the rest of the tag.
						if (bSubScanEndTag==true)
						{
							s.Capacity(18);
							if (!IsAt(s, 0, "</SYSC-STRING-REF")) s.EndTagError("SYSC-STRING-REF");
							s.m_nPos+=17;
							if (IsAt(s, 0, ">")) // self-end
							{
								s.m_nPos++;
							}
							else
							{
								s.EndOfTag();
							}
						}
					}
					s.m_nDepth--;

					if (item==null)
					{
						s.m_nDepth++;
						s.m_asTags[s.m_nDepth] = "SYSC-REF";
						s.Capacity(10);
						if (IsAt(s, 0, "<SYSC-REF") && s.SearchTo(9))
						{
							s.m_nPos+=9;
							if (item!=null)
							{
								throw new XmlScanException(Error.ElementExists, "SYSC-REF", s.sFile);
							}
							bool bSubScanEndTag;
							item = SYSC_REF.Scan(s, out bSubScanEndTag);
							if (bSubScanEndTag==true)
							{
								s.Capacity(11);
								if (!IsAt(s, 0, "</SYSC-REF")) s.EndTagError("SYSC-REF");
								s.m_nPos+=10;
								if (IsAt(s, 0, ">")) // self-end
								{
									s.m_nPos++;
								}
								else
								{
									s.EndOfTag();
								}
							}
						}
						s.m_nDepth--;
					}

					if (item==null)
					{
						s.m_nDepth++;
						s.m_asTags[s.m_nDepth] = "XString";
						s.Capacity(1);
						// Only input that does not start with '<' is read as text or CDATA.
						if (!IsAt(s, 0, "<"))
						{
							if (sPs!=null)
							{
								XString x = s.ScanTextOrCData();
								x.Text = string.Concat(sPs, x.Text);
								item = x;
							}
							else
							{
								item = s.ScanTextOrCData();
							}
						}
						s.m_nDepth--;
					}

					// The loop ends at the first position where no child element or text matched,
					// such as a closing tag or an unknown element.
					if (item==null)
					{
						break;
					}
					if (result.m_Choice==null)
					{
						result.m_Choice = new List<object>();
					}
					result.m_Choice.Add(item);
				}
				if (result.m_Choice!=null)
				{
					// Shrinks the list's capacity to its item count once all items have been read.
					result.m_Choice.TrimExcess();
				}
				s.SkipWs();
			}
			else
			{
				s.SkipWs();
			}
			return result;
		}
	}
}
