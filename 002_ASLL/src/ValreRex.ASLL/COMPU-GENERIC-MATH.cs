/*
 * Maps one XML element to an object with optional S, T and LEVEL attributes plus text content, and
 * back. ToXml_ writes the attributes that are non-null in a fixed order, followed by the escaped
 * text. FromXml_ reads from a shared scanner positioned just after the element name. It matches
 * known attribute names by comparing raw characters in the buffer, skips unknown attributes, and
 * collects the text up to the end tag. The public ToXml and FromXml wrappers call
 * VToolbox.INSTANCE.require() before doing their work.
 */
using ValreRex.Xml.Dialects.File_COMPU_GENERIC_MATH;
using System.Text.RegularExpressions;
using htm = ValreRex.Xml.Helper;
using tag = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	#region public class COMPU_GENERIC_MATH : ARObjectBase
	public partial class COMPU_GENERIC_MATH : ARObjectBase
	{
		#region Properties

		#region LEVEL

		protected string m_LEVEL;

		public string LEVELPattern {
			// Must start with a letter. Each underscore must be followed by a letter or digit,
			// except for one optional trailing underscore. So "Ab_1_" matches but "A__b" and "_A"
			// do not.
			get { return @"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"; }
		}

		public string LEVEL {
			get
			{
				return m_LEVEL;
			}
			set
			{
				// Null is always accepted. A non-null value is validated only while
				// XmlSettings.CheckPatterns is on, and a failure throws before the field changes.
				if (value is object && htm.XmlSettings.CheckPatterns && !this.LEVELCheck(value))
				    throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)ASLLError.LEVEL, "LEVEL");
				m_LEVEL = value; }
		}

		public bool LEVELCheck(string s)
		{
			// Anchors the pattern so the whole string must match. A new Regex is built on every
			// call.
			Regex re = new Regex("^" + LEVELPattern + "$");
			return re.IsMatch(s);
		}

		#endregion

		#region Value

		protected string m_Value;

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#endregion

		#region public void ToXml(...)

		public override void ToXml(
			htm.XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
		    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml_(sbXml, sTag, sType);
			// The CRLF comes after the whole element, so consecutive elements land on separate
			// lines.
			sbXml.WriteByte__('\r', '\n');
		}

		#endregion

		#region internal override void ToXml_(...)

		internal void ToXml_(
			htm.XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			// Size hint for the writer: tag plus fixed markup, plus 8 per character of each
			// attribute present. For example, tag "COMPU-GENERIC-MATH" (18) with only T = "ab"
			// gives 5+18+5+0+5+16+9+0+18+12 = 88.
			int nLen=
				5 + sTag.Length +
				5 + (null!=(m_S)? m_S.Length*8: 0) +
				5 + (null!=(m_T)? m_T.Length*8: 0) +
				9 + (null!=(m_LEVEL)? m_LEVEL.Length*8: 0) +
				18 +
				12;
			sbXml.SetGrow_((uint)nLen);
			sbXml.WriteByte__('<');
			sbXml.WriteASCII_(sTag);
			// When the caller's declared type differs, xsi:type records the concrete type so a
			// reader can tell which class to create.
			if("COMPU-GENERIC-MATH" != sType)
				sbXml.WriteASCII_(@" xsi:type=""COMPU-GENERIC-MATH""");
			if(null != m_S) 
			{
				sbXml.WriteASCII_(" S=\"");
				sbXml.WriteXmlString_(m_S);
				sbXml.WriteByte__('\"');
			}
			if(null != m_T) 
			{
				sbXml.WriteASCII_(" T=\"");
				sbXml.WriteXmlString_(m_T);
				sbXml.WriteByte__('\"');
			}
			if(null != m_LEVEL) 
			{
				sbXml.WriteASCII_(" LEVEL=\"");
				sbXml.WriteXmlString_(m_LEVEL);
				sbXml.WriteByte__('\"');
			}
			sbXml.WriteByte__('>');
			if(null != m_Value)
				sbXml.WriteXmlString_(m_Value);
			sbXml.WriteEndTag(sTag);
		}

		#endregion

		#region public static COMPU_GENERIC_MATH FromXml(...)

		public static COMPU_GENERIC_MATH FromXml(string sXml)
		{
		    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The third argument of the scanner is passed as false. The end-tag flag returned by
			// FromXml_ is discarded here.
			using(tag s = new tag(sXml,"COMPU-GENERIC-MATH",false))
				return FromXml_(s, out bool bScanEndTag);
		}

		#endregion

		#region internal unsafe static FromXml_(XmlScanner_)

		internal unsafe static COMPU_GENERIC_MATH FromXml_(
			tag s, out bool bScanEndTag)
		{
			COMPU_GENERIC_MATH item = new COMPU_GENERIC_MATH();
			bool S = false;
			bool T = false;
			bool LEVEL = false;
			for(;;)
			{
				s.SkipWhiteSpace_();
				// The longest comparison below, "LEVEL=", reads 6 characters from Pos.
				s.UngetCharChecked_(6);
				s.CurrentAttribute = "S";
				// "S="
				if(*((uint *)((char *)s.pBuffer + s.Pos)) == 3997779u)
				{
					s.Pos += 2;
					// A repeated attribute throws TagAlreadySet with the current line number
					// instead of overwriting the first value.
					if (S)
						throw new htm.XmlScanException((ValreRex.Xml.Helper.Error)ValreRex.Xml.Helper.Error.TagAlreadySet, "S", s.LineNumber);
					item.m_S = s.ReadAttributeValue_();
					S = true;
					continue;
				}
				s.CurrentAttribute = "T";
				// "T="
				if(*((uint *)((char *)s.pBuffer + s.Pos)) == 3997780u)
				{
					s.Pos += 2;
					if (T)
						throw new htm.XmlScanException((ValreRex.Xml.Helper.Error)ValreRex.Xml.Helper.Error.TagAlreadySet, "T", s.LineNumber);
					item.m_T = s.ReadAttributeValue_();
					T = true;
					continue;
				}
				s.CurrentAttribute = "LEVEL";
				// "LEVE" + "L="
				if(*((ushort *)((char *)s.pBuffer + s.Pos)) == 'L' &&
					(*((long *)((char *)s.pBuffer + s.Pos)) - 19422142764744780L |
						*((uint *)((char *)s.pBuffer + s.Pos + 4)) - 3997772u) == 0)
				{
					s.Pos += 6;
					if (LEVEL)
						throw new htm.XmlScanException((ValreRex.Xml.Helper.Error)ValreRex.Xml.Helper.Error.TagAlreadySet, "LEVEL", s.LineNumber);
					item.m_LEVEL = s.ReadAttributeValue_();
					LEVEL = true;
					continue;
				}
				// Either '>' or "/>" ends the attribute list. Anything else that is not a known
				// attribute is passed to SkipAttribute_.
				if(*((ushort *)((char *)s.pBuffer + s.Pos)) == '>' ||
					*((ushort *)((char *)s.pBuffer + s.Pos)) == '/' &&
					*((ushort *)((char *)s.pBuffer + s.Pos + 1)) == '>' )
					break;
				s.SkipAttribute_();
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanTagEnd_ decides whether there is
			// content to read.
			if(*((ushort *)((char *)s.pBuffer + s.Pos)) == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd_();
			}
			if(bScanEndTag)
			{
				string sValue = s.GetValue_();
				// The text is the scanner's current value plus whatever ScanRestOfValue_ reads
				// after it. If there is no content, m_Value stays null.
				item.m_Value = sValue + s.ScanRestOfValue_();
				s.SkipWhiteSpace_();
			}
			else
				s.SkipWhiteSpace_();
			return item;
		}

		#endregion

	}
	#endregion
}
