/*
 * Serializes and parses two XML-mapped types over a shared writer and scanner. VERBATIM_STRING
 * carries four optional attributes and a text value. VFB_TIMINGSHORT_NAME_FRAGMENTS holds a list
 * of SHORT_NAME_FRAGMENT children and hands each child to that type's own ReadXml and ToXml. ToXml
 * calls WriteXml and then adds CRLF. FromXml opens a scanner and calls ReadXml, which advances the
 * scanner's cursor in place.
 */
using ValreRex.Xml.Dialects.File_VERBATIM_STRING;
namespace ValreRex.ASLL
{
	public partial class VERBATIM_STRING : ARObjectBase
	{
		protected string m_BLUEPRINT_VALUE;
		protected string m_xml_space;
		protected string m_Value;

		public string BLUEPRINT_VALUE
		{
			get{ return m_BLUEPRINT_VALUE;}
			set{ m_BLUEPRINT_VALUE = value;}
		}
		public string xml_space
		{
			get{ return m_xml_space;}
			set{ m_xml_space = value;}
		}
		public string Value
		{
			get{ return m_Value;}
			set{ m_Value = value;}
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the space passed to AssertAppend from the tag length and from each attribute
			// string's length times 8, plus fixed amounts. For example, tag "X" with every
			// attribute null gives 5+1+5+5+19+13+15+12 = 75. m_S and m_T are not declared in this
			// part.
			int init = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 13 + (m_xml_space != null ? m_xml_space.Length * 8 : 0) + 15 + 12;
			sbXml.AssertAppend((uint)init);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a different type
			// name.
			if (sType != "VERBATIM-STRING") { sbXml.Append(" xsi:type=\"VERBATIM-STRING\""); }
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_xml_space != null) {
				sbXml.Append(" xml:space=\"");
				sbXml.AppendEscaped(m_xml_space);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value still produces an open and end tag, with no text between them.
			if(m_Value != null) sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}
		public static VERBATIM_STRING FromXml(string sXml)
		{
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "VERBATIM-STRING", false))
			{
				bool __;
				return ReadXml(s, out __);
			}
		}
		internal static unsafe VERBATIM_STRING ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Attributes may come in any order. Each _f flag records that its attribute was
			// already read, so a repeat throws AttributeRedef instead of overwriting.
			var _ = new VERBATIM_STRING();

			bool _f1 = false;
			bool _f2 = false;
			bool _f3 = false;
			bool _f4 = false;
			for (;;)
			{
				s.TestEndTag();
				// The widest comparison below reads 16 chars, because the long at char offset 12
				// spans chars 12 to 15. That matches the 16 passed here.
				s.AssertBytes(16);
				s.scanning_byte = "S";
				// Reads two chars as one uint and compares them with a constant. On a match, those
				// 2 chars are consumed and UnescapeScan reads the value.
				if(*((uint*)((char*)s.pcBuffer + s.iCursor)) == 3997779u)
				{
					s.iCursor += 2;
					if(_f1) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRedef, "S",s.iAt);
					_.m_S = s.UnescapeScan();
					_f1 = true;
					continue;
				}
				s.scanning_byte = "T";
				if(*((uint*)((char*)s.pcBuffer + s.iCursor)) == 3997780u)
				{
					s.iCursor += 2;
					if(_f2) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRedef, "T",s.iAt);
					_.m_T = s.UnescapeScan();
					_f2 = true;
					continue;
				}
				s.scanning_byte = "BLUEPRINT-VALUE";
				// The single-char test rejects most other attributes before the four long
				// comparisons, which cover 16 chars.
				if(*((char*)s.pcBuffer + s.iCursor) == 'B' && *((long*)((char*)s.pcBuffer + s.iCursor)) - 19422138470236226L == 0L && *((long*)((char*)s.pcBuffer + s.iCursor + 4)) - 21955361721417808L == 0L && *((long*)((char*)s.pcBuffer + s.iCursor + 8)) - 18296242856329300L == 0L && *((long*)((char*)s.pcBuffer + s.iCursor + 12)) - 17170269937664076L == 0L)
				{
					s.iCursor += 16;
					if(_f3) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRedef, "BLUEPRINT-VALUE",s.iAt);
					_.m_BLUEPRINT_VALUE = s.UnescapeScan();
					_f3 = true;
					continue;
				}
				s.scanning_byte = "xml:space";
				if(*((char*)s.pcBuffer + s.iCursor) == 'x' && *((long*)((char*)s.pcBuffer + s.iCursor)) - 16326012512829560L == 0L && *((long*)((char*)s.pcBuffer + s.iCursor + 4)) - 27866439313522803L == 0L && *((uint*)((char*)s.pcBuffer + s.iCursor + 8)) - 3997797u == 0U)
				{
					s.iCursor += 10;
					if(_f4) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRedef, "xml:space",s.iAt);
					_.m_xml_space = s.UnescapeScan();
					_f4 = true;
					continue;
				}
				// The loop stops at '>' or '/>'. Anything else is handed to CheckAnyAttr as an
				// attribute not listed above.
				if(*((char*)s.pcBuffer + s.iCursor) == '>' || (*((char*)s.pcBuffer + s.iCursor) == '/' && *((char*)s.pcBuffer + s.iCursor + 1) == '>'))
				break;
				s.CheckAnyAttr();
			}
			// end any attributes
			s.scanning_byte = null;
			// no more attributes or child tags
			bScanEndTag = true;
			// After a plain '>', text content follows. Otherwise ScanEndTag's result decides
			// whether Value is read.
			if(*((char*)s.pcBuffer + s.iCursor) == '>')
			{
			  ++s.iCursor;
			}
			else
				bScanEndTag = s.ScanEndTag();
			if(bScanEndTag)
			{
				string init = s.AnyBefore();
				// Value is AnyBefore's result followed by GetStringValue's result.
				_.m_Value = init + s.GetStringValue();
			}

			s.TestEndTag();
			return _;
		}
	}
}
namespace ValreRex.ASLL
{
	public partial class VFB_TIMINGSHORT_NAME_FRAGMENTS
	{
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{ return m_SHORT_NAME_FRAGMENT;}
			set{ m_SHORT_NAME_FRAGMENT = value;}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int init = 5 + sTag.Length;
			sbXml.AssertAppend((uint)init);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list writes an empty element. Null entries are skipped, and each child is
			// written with matching tag and type.
			if(m_SHORT_NAME_FRAGMENT != null) foreach(var it in m_SHORT_NAME_FRAGMENT)if(it != null) it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.AppendEndTag(sTag);
		}
		public static VFB_TIMINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not needed at top level. The using block disposes the
				// scanner.
				return ReadXml(s, out bScanEndTag);
			}
		}
		internal static unsafe VFB_TIMINGSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var _ = new VFB_TIMINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(*((char*)s.pcBuffer + s.iCursor) == '>')
			{
			  ++s.iCursor;
			}
			else
				bScanEndTag = s.ScanTagClose();
			if(bScanEndTag)
			{
				++s.iEltDepth;
				s.asaEltStack[s.iEltDepth] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.TestEndTag();
					s.AssertBytes(21);
					// Compares the chars at the cursor with fixed constants. Any mismatch, or a
					// failed Avail(20), ends the child loop. On a match, 20 chars are consumed.
					if(*((char*)s.pcBuffer + s.iCursor) != '<' || *((char*)s.pcBuffer + s.iCursor + 1) != 'S' || *((long*)((char*)s.pcBuffer + s.iCursor + 1)) - 23081287397408851L != 0L || *((long*)((char*)s.pcBuffer + s.iCursor + 5)) - 18296208496590932L != 0L || *((long*)((char*)s.pcBuffer + s.iCursor + 9)) - 19703441647796301L != 0L || *((long*)((char*)s.pcBuffer + s.iCursor + 13)) - 21673878153658450L != 0L || *((uint*)((char*)s.pcBuffer + s.iCursor + 17)) - 5111877u != 0U || *((char*)s.pcBuffer + s.iCursor + 19) != 'T' || !s.Avail(20))
					break;
					s.iCursor += 20;
					// The list is created only when the first child is found, so an element with
					// no children leaves the property null.
					if(_.m_SHORT_NAME_FRAGMENT == null) _.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
		    		bool bStoreScanEndTag;
					_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bStoreScanEndTag));
					if(bStoreScanEndTag)
					{
						s.AssertBytes(22);
						// Checks the closing tag against constants. A mismatch calls ExpectEndTag,
						// and in either case the cursor moves past 21 chars.
						if(*((uint*)((char*)s.pcBuffer + s.iCursor)) - 3080252u != 0U || *((long*)((char*)s.pcBuffer + s.iCursor + 2)) - 23081287397408851L != 0L || *((long*)((char*)s.pcBuffer + s.iCursor + 6)) - 18296208496590932L != 0L || *((long*)((char*)s.pcBuffer + s.iCursor + 10)) - 19703441647796301L != 0L || *((long*)((char*)s.pcBuffer + s.iCursor + 14)) - 21673878153658450L != 0L || *((uint*)((char*)s.pcBuffer + s.iCursor + 18)) - 5111877u != 0U || *((char*)s.pcBuffer + s.iCursor + 20) != 'T') s.ExpectEndTag("SHORT-NAME-FRAGMENT");s.iCursor += 21;
						if(*((char*)s.pcBuffer + s.iCursor) == '>')
						{
						  ++s.iCursor;
						}
						else
							s.SkipEndTag();
					}
				}
				// Drops unused list capacity once all children are read.
				if(_.m_SHORT_NAME_FRAGMENT != null) _.m_SHORT_NAME_FRAGMENT.TrimExcess();
				--s.iEltDepth;
			}

			s.TestEndTag();
			return _;
		}
	}
}
