/*
 * Holds the TGROUP data model: an optional ALIGN enum with a flag telling whether it was set,
 * three string attributes checked against regular expressions, a list of COLSPEC children and
 * three TBODY-typed children named THEAD, TFOOT and TBODY. The scanner in FromXmlStr writes the
 * protected fields directly, so pattern checks in the property setters apply only to values
 * assigned through the properties. ToXml writes the element back with attributes and children in
 * the same order the scanner expects, so a parsed object writes out in that order again.
 */
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using System.Text.RegularExpressions;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class TGROUP : ARObjectBase
	{
		protected ALIGN_ENUM__SIMPLE  m_ALIGN  ;
		/// <summary>
		/// Tells ToXml whether ALIGN is written; an enum has no null, so this flag stands in for
		/// absence.
		/// </summary>
		protected	bool								m_ALIGNSpecified;
		// DefaultValuesPatterns
		protected	string								m_COLS																	;
		protected	string								m_COLSEP																;
		protected	string								m_ROWSEP																;
		// Child Objects
		protected List<COLSPEC>				m_COLSPEC													;
		protected TBODY								m_THEAD															;
		protected TBODY								m_TFOOT															;
		protected TBODY								m_TBODY															;

		public ALIGN_ENUM__SIMPLE ALIGN
		{
			set
			{
				// Assigning ALIGN always marks it as specified; clearing ALIGNSpecified afterwards
				// leaves the value but omits it from the output.
				m_ALIGN			= value;
				m_ALIGNSpecified = true;
			}
			get
			{
				return m_ALIGN;
			}
		}

		public bool ALIGNSpecified
		{
			set
			{
				m_ALIGNSpecified = value;
			}
			get
			{
				return m_ALIGNSpecified;
			}
		}

		/// <summary>
		/// Accepts 0, signed decimals without leading zeros, hex with 0x, binary with 0b, and octal
		/// with a leading 0; for example "0x1F", "-12" and "017" match, while "-0" and "08" do not.
		/// </summary>
		public string	COLSPattern {get{return @"0|[\+\-]?[1-9][0-9]*|0[xX][0-9a-fA-F]+|0[bB][0-1]+|0[0-7]+";}}
		public string COLS                 
		{                                   
			set                               
			{                                 
				// Null is always accepted, which clears the attribute; a non-null value is checked
				// only when XmlSettings.PatternCheckEnabled is on, and failure throws
				// PropertyFormat without changing the field.
				if(XmlSettings.PatternCheckEnabled && value!=null && !COLSCheck(value))	throw new XmlScanException(Error.PropertyFormat,"COLS");
				m_COLS = value;               
			}                                 
			get {return m_COLS;}             
		}

		public bool COLSCheck(string s)
		{
			// The group keeps the anchors around the whole alternation; without it only the first
			// and last alternatives would be anchored. A new Regex is built on each call.
			Regex regex = new Regex("^(?:"+COLSPattern+")$");
			return regex.IsMatch(s);
		}

		public string	COLSEPPattern {get{return @"[0-1]";}}
		public string COLSEP                 
		{                                   
			set                               
			{                                 
				if(XmlSettings.PatternCheckEnabled && value!=null && !COLSEPCheck(value))	throw new XmlScanException(Error.PropertyFormat,"COLSEP");
				m_COLSEP = value;               
			}                                 
			get {return m_COLSEP;}             
		}

		public bool COLSEPCheck(string s)
		{
			// This pattern is a single character class, so anchoring without a group already
			// limits values to exactly "0" or "1".
			Regex regex = new Regex("^"+COLSEPPattern+"$");
			return regex.IsMatch(s);
		}

		public string	ROWSEPPattern {get{return @"[0-1]";}}
		public string ROWSEP                 
		{                                   
			set                               
			{                                 
				if(XmlSettings.PatternCheckEnabled && value!=null && !ROWSEPCheck(value))	throw new XmlScanException(Error.PropertyFormat,"ROWSEP");
				m_ROWSEP = value;               
			}                                 
			get {return m_ROWSEP;}             
		}

		public bool ROWSEPCheck(string s)
		{
			Regex regex = new Regex("^"+ROWSEPPattern+"$");
			return regex.IsMatch(s);
		}

		public List<COLSPEC> COLSPEC
		{
			set
			{
				m_COLSPEC = value;
			}
			get
			{
				return m_COLSPEC;
			}
		}

		public TBODY THEAD
		{
			set
			{
				m_THEAD = value;
			}
			get
			{
				return m_THEAD;
			}
		}

		public TBODY TFOOT
		{
			set
			{
				m_TFOOT = value;
			}
			get
			{
				return m_TFOOT;
			}
		}

		public TBODY TBODY
		{
			set
			{
				m_TBODY = value;
			}
			get
			{
				return m_TBODY;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml,string sTag="TGROUP",string sType="TGROUP")
		{
			#pragma warning restore 1591
			d.h.oop.__n27e57941036901c1dd22e0d4();
			#pragma warning disable 1591
			// The element itself is written by the internal method; this method only adds the line
			// break after its end tag.
			this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
			sbXml.Append('\r','\n');
		}

		internal  void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
		{
			int	uiEstimatedSize;
			#pragma warning disable 1591

			// Reserves an upper estimate before writing, scaling each string value by eight per
			// character; for tag TGROUP with all strings null it comes to 5+6+5+5+9+7+8+10+10+6+12
			// = 83.
			uiEstimatedSize=

				// Len for tag (in+out) and space after tag.
				5+sTag.Length+5
				// Element for S attribute
				+(m_S!=null ? m_S.Length*8 : 0)
				//  for T attribute
				+5+(m_T!=null ? m_T.Length*8 : 0)
				+ 9  // len  for ALIGN
				+ 7  // len  for COLS
				+ 8+(m_COLS!=null ? m_COLS.Length*8 : 0)
				+ 10+(m_COLSEP!=null ? m_COLSEP.Length*8 : 0)  // len  for COLSEP + length of value
				+ 10+(m_ROWSEP!=null ? m_ROWSEP.Length*8 : 0)  // len  for ROWSEP + length of value
				+6
				+12
				;
			sbXml.SafeAppendMax((uint)uiEstimatedSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller passes a type other than TGROUP.
			if(sType!="TGROUP") sbXml.Append(" xsi:type=\"TGROUP\"");
			//
			// define S attributes
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeValue(m_S);
				sbXml.Append('"');
			}
			//
			// define T attributes
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeValue(m_T);
				sbXml.Append('"');
			}
			// ALIGN

			if(m_ALIGNSpecified)
			{
				sbXml.Append(" ALIGN=\"");
				// Only enum values below 4 are looked up in c.e.fm; any other value writes an
				// empty ALIGN attribute.
				if((int)m_ALIGN<4)	sbXml.SafeAppend(c.e.fm[(int)m_ALIGN]);
				sbXml.Append('"');
			}
			// COLS

			if(m_COLS!=null)
			{
				sbXml.Append(" COLS=\"");
				sbXml.AppendAttributeValue(m_COLS);
				sbXml.Append('"');
			}
			// COLSEP

			if(m_COLSEP!=null)
			{
				sbXml.Append(" COLSEP=\"");
				sbXml.AppendAttributeValue(m_COLSEP);
				sbXml.Append('"');
			}
			// ROWSEP

			if(m_ROWSEP!=null)
			{
				sbXml.Append(" ROWSEP=\"");
				sbXml.AppendAttributeValue(m_ROWSEP);
				sbXml.Append('"');
			}
			// The start tag is always closed with a separate end tag at the end, even when there
			// are no children.
			sbXml.Append('>','\r','\n');
			//
			// Write down Child elements
			if(m_COLSPEC!=null)
			{
				foreach(COLSPEC mc in m_COLSPEC)
				{
					// Null entries in the COLSPEC list are skipped rather than written.
					if(mc!=null)	mc.ToXml(sbXml,"COLSPEC","COLSPEC");
				}
			}
			// THEAD
			if(m_THEAD!=null)	m_THEAD.ToXml(sbXml,"THEAD","TBODY");
			// TFOOT
			if(m_TFOOT!=null)	m_TFOOT.ToXml(sbXml,"TFOOT","TBODY");
			// TBODY
			if(m_TBODY!=null)	m_TBODY.ToXml(sbXml,"TBODY","TBODY");
			// close tag
			sbXml.AppendEndTag(sTag);
		}
	} // class
} // namespace
