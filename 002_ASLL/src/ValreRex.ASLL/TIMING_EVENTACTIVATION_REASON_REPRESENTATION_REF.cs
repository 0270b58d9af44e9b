/*
 * Maps one reference element to and from XML: a required DEST enumeration attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml wraps
 * ToXmlInternal, which writes the open tag, the attributes and the escaped text. FromXml(string)
 * opens a scanner on the string and delegates to @FromXml(XmlString, out bool), which reads the
 * attributes and the text. When that method returns a true flag, the caller must still consume the
 * end tag.
 */
using XmlString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	/// <summary>
	/// The S, T, BASE, BLUEPRINT-VALUE and INDEX values are kept in m_S, m_T, m_BASE,
	/// m_BLUEPRINT_VALUE and m_INDEX, which come from ARRefBase; only DEST and the text Value are
	/// declared here.
	/// </summary>
	public class TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
	{
		protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
		public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		/// <summary>
		/// FromXml leaves this null for a self-closing element, and ToXmlInternal writes no text
		/// when it is null.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Adds CRLF after the element; ToXmlInternal alone writes none, so the line break is left
		/// to the caller.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			this.ToXmlInternal( sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// The value passed to Indent adds fixed counts to eight times the length of each
			// non-null attribute string: a one-character tag with every optional attribute null
			// gives 155, and S = "abc" adds 24.
			sbXml.Indent(5 + sTag.Length + 8 + (35) + 5 + (m_S!=null?(m_S.Length*8):0) + 5 + (m_T!=null?(m_T.Length*8):0) + 8 + (m_BASE!=null?(m_BASE.Length*8):0) + 19 + (m_BLUEPRINT_VALUE!=null?(m_BLUEPRINT_VALUE.Length*8):0) + 9 + (m_INDEX!=null?(m_INDEX.Length*8):0) + (48) + 6*2);
			sbXml.Add('<');
			sbXml.Add(sTag);

			// xsi:type is written only when the type the caller expects differs from this
			// element's type name, so the concrete type is recorded.
			if (sType != "TIMING-EVENTACTIVATION-REASON-REPRESENTATION-REF")
			{
				sbXml.Add(" xsi:type=\"TIMING-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
			}

			sbXml.Add(" DEST=\"");
			if ((int)this.m_DEST < 1)
			{
				sbXml.Add(EnumNames.Tables.ExecutableEntityActivationReasonSubtypes[(int)this.m_DEST]);
			}
			sbXml.Add('"');
			// Each optional attribute is written only when it is non-null, escaped through AddAmp,
			// and always in the order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (this.m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddAmp(this.m_S);
				sbXml.Add('"');
			}

			if (this.m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddAmp(this.m_T);
				sbXml.Add('"');
			}

			if (this.m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.AddAmp(this.m_BASE);
				sbXml.Add('"');
			}

			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.AddAmp(this.m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}

			if (this.m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.AddAmp(this.m_INDEX);
				sbXml.Add('"');
			}

			sbXml.Add('>');
			if (this.m_Value != null)
			{
				sbXml.AddAmp(this.m_Value);
			}
			sbXml.Remove(sTag);
		}

		/// <summary>
		/// The end-tag flag is not used by this entry point.
		/// </summary>
		public static TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml( string sXml )
		{
			using( XmlString s = new XmlString(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false) )
			{
				bool bScanEndTag;
				return @FromXml(s, out bScanEndTag);
			}
		}

		internal static unsafe TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF @FromXml( XmlString s, out bool bScanEndTag )
		{
			TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF @this = new TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF();

			bool bAttributeDEST = false;
			bool bAttributeS = false;
			bool bAttributeT = false;
			bool bAttributeBASE = false;
			bool bAttributeBLUEPRINT_VALUE = false;
			bool bAttributeINDEX = false;


			// Attributes may appear in any order; each pass skips whitespace and tests the name
			// prefixes one after another, and PointerCheck(16) covers the longest of them, the
			// 16-character BLUEPRINT-VALUE=.
			while(true)
			{
				s.ScanWhiteSpace();
				s.PointerCheck(16);
				// sAttrName is set before each test so that a duplicate error names the attribute
				// just matched.
				s.sAttrName = "DEST";
				if (("DEST=").EqualsAt(s.cp, s.iCp))
				{
					// Skips the name and its equals sign (5 characters for DEST=) so the scanner
					// sits on the quoted value; seeing the same name twice throws
					// SCAN_DUPLICATE_ATTRIBUTE.
					s.iCp+=5;
					if (bAttributeDEST == true)
					{
						throw new XmlScanException(Error.SCAN_DUPLICATE_ATTRIBUTE, s.sAttrName, s.iLine);
					}
					@this.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ScanEnum(EnumNames.Tables.ExecutableEntityActivationReasonSubtypes);
					bAttributeDEST = true;
				}
				else 
				{
				s.sAttrName = "S";
				if (("S=").EqualsAt(s.cp, s.iCp))
				{
					s.iCp+=2;
					if (bAttributeS == true)
					{
						throw new XmlScanException(Error.SCAN_DUPLICATE_ATTRIBUTE, s.sAttrName, s.iLine);
					}
					@this.m_S = s.ScanStringAttr();
					bAttributeS = true;
				}
				else 
				{
				s.sAttrName = "T";
				if (("T=").EqualsAt(s.cp, s.iCp))
				{
					s.iCp+=2;
					if (bAttributeT == true)
					{
						throw new XmlScanException(Error.SCAN_DUPLICATE_ATTRIBUTE, s.sAttrName, s.iLine);
					}
					@this.m_T = s.ScanStringAttr();
					bAttributeT = true;
				}
				else 
				{
				s.sAttrName = "BASE";
				if (("BASE=").EqualsAt(s.cp, s.iCp))
				{
					s.iCp+=5;
					if (bAttributeBASE == true)
					{
						throw new XmlScanException(Error.SCAN_DUPLICATE_ATTRIBUTE, s.sAttrName, s.iLine);
					}
					@this.m_BASE = s.ScanStringAttr();
					bAttributeBASE = true;
				}
				else 
				{
				s.sAttrName = "BLUEPRINT-VALUE";
				if (("BLUEPRINT-VALUE=").EqualsAt(s.cp, s.iCp))
				{
					s.iCp+=16;
					if (bAttributeBLUEPRINT_VALUE == true)
					{
						throw new XmlScanException(Error.SCAN_DUPLICATE_ATTRIBUTE, s.sAttrName, s.iLine);
					}
					@this.m_BLUEPRINT_VALUE = s.ScanStringAttr();
					bAttributeBLUEPRINT_VALUE = true;
				}
				else 
				{
				s.sAttrName = "INDEX";
				if (("INDEX=").EqualsAt(s.cp, s.iCp))
				{
					s.iCp+=6;
					if (bAttributeINDEX == true)
					{
						throw new XmlScanException(Error.SCAN_DUPLICATE_ATTRIBUTE, s.sAttrName, s.iLine);
					}
					@this.m_INDEX = s.ScanStringAttr();
					bAttributeINDEX = true;
				}
				else 
				{
				// The loop exits only on > or />; any other character goes to
				// UnknownAttrException.
				if (s.cp[s.iCp] == '>' || (s.cp[s.iCp] == '/' && s.cp[s.iCp + 1]=='>'))
				{
					break;
				}
				else
				{
					s.UnknownAttrException();
				}
				}
				}
				}
				}
				}
				}
			}

			s.sAttrName = null;
			// DEST is the only required attribute; the other attributes stay null when they are
			// absent.
			if (bAttributeDEST == false)
			{ 
				throw new XmlScanException(Error.SCAN_EXPECTED_ATTRIBUTE_MISSING, "TIMING-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.iLine);
			}


			// On > the body follows and the flag stays true; otherwise the scanner is at /> and
			// ScanAttributeEnd sets the flag, and a false flag leaves Value null.
			bScanEndTag = true;
			if (s.cp[s.iCp] == '>')
			{
				s.iCp++;
			}
			else
			{
				bScanEndTag = s.ScanAttributeEnd();
			}

			if (bScanEndTag)
			{
				// Value joins ReadContent's result with the text up to the next tag start; the end
				// tag is left for the caller.
				string sT0 = s.ReadContent();
				@this.m_Value = string.Concat(sT0,s.ScanUpToBeginTag());
				s.ScanWhiteSpace();
			}
			else
			{
				s.ScanWhiteSpace();
			}

			return @this;
		}

	}
}
#pragma warning restore 1591
