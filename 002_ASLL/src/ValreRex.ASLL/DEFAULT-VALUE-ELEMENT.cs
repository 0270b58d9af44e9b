/*
 * Reads and writes a DEFAULT-VALUE-ELEMENT XML element made of the S and T attributes and two
 * optional INTEGER children. ToXml writes the start tag, the attributes, each non-null child in
 * fixed order and then the end tag to an XmlStreamWriter. FromXml wraps a string in a scanner and
 * passes it to FromXmlC, which moves the scanner position k through its character buffer using
 * unsafe pointer comparisons. Children are recognized only in the order ELEMENT-BYTE-VALUE, then
 * ELEMENT-POSITION.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEFAULT_VALUE_ELEMENT;
using System;

using System.Xml.Serialization;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	// AUTOSAR XML XSD Class: DEFAULT-VALUE-ELEMENT
	public partial class DEFAULT_VALUE_ELEMENT : ARObjectBase
	{
		 #region " Attributes "

		/// <summary>
		/// A null field means the child is absent, and __ToXml skips it.
		/// </summary>
		protected INTEGER m_ELEMENT_BYTE_VALUE = null;
		protected INTEGER m_ELEMENT_POSITION = null;


		#endregion // Attributes

		 #region " Children "

		public INTEGER ELEMENT_BYTE_VALUE
		{
			get { return m_ELEMENT_BYTE_VALUE; }
			set { m_ELEMENT_BYTE_VALUE = value; }
		}

		public INTEGER ELEMENT_POSITION
		{
			get { return m_ELEMENT_POSITION; }
			set { m_ELEMENT_POSITION = value; }
		}

		#endregion // Children

		#region " Serialization "

		/// <summary>
		/// The element is written first, and CR LF is appended after its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            this.__ToXml(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// The capacity is a size estimate. With a 21-character tag and no S or T attribute it is
		/// 5+21+5+5+21+12 = 69 characters. The xsi:type attribute is written only when the caller
		/// passes a type name other than DEFAULT-VALUE-ELEMENT.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// tag + type + attributes + children end tag + CR
			int kCapacity = 5 + sTag.Length + 5 + 
				(m_S == null ? 0 : m_S.Length * 8) + 
				5 + 
				(m_T == null ? 0 : m_T.Length * 8) + 21 + 12;

            sbXml.EnsureCapacity((uint)kCapacity);

            sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "DEFAULT-VALUE-ELEMENT")
				sbXml.Append(" xsi:type=\"DEFAULT-VALUE-ELEMENT\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');

			if (m_ELEMENT_BYTE_VALUE != null)
				m_ELEMENT_BYTE_VALUE.ToXml(sbXml, "ELEMENT-BYTE-VALUE", "INTEGER");

			if (m_ELEMENT_POSITION != null)
				m_ELEMENT_POSITION.ToXml(sbXml, "ELEMENT-POSITION", "INTEGER");

			sbXml.EndTag(sTag);
		}



		public static DEFAULT_VALUE_ELEMENT FromXml(string sXml)
		{
			unsafe
			{
                global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				DEFAULT_VALUE_ELEMENT   _this;

                // The scanner is given the expected root name, and the using block disposes of it
                // once parsing ends.
                using (XmlScanner xs = new XmlScanner(sXml, "DEFAULT-VALUE-ELEMENT", false))
				{
					bool bScanEndTag;	// just to make the call work
					_this = FromXmlC(xs, out bScanEndTag);
				}
				return _this;
			}
		}

		internal unsafe static DEFAULT_VALUE_ELEMENT FromXmlC(XmlScanner s, out bool bScanEndTag)
		{
			DEFAULT_VALUE_ELEMENT   _this = new DEFAULT_VALUE_ELEMENT();

			// These flags make a repeated S or T attribute throw twice_on_tag instead of
			// overwriting the first value.
			bool bS = false;
			bool bT = false;;

			// scan the attributes of the start tag
			for (; ; )
			{
				s.SkipWhite();
				s.Need(2);
				s._sTag = "S";
				// The buffer holds 16-bit characters, so one UInt32 read tests two characters at
				// once: 'S' in the low half and '=' in the high half, which matches "S=" in
				// little-endian memory order.
				if (*(UInt32*)(s.sbcXml + s.k) == 'S' + ('=' << 16))
				{
					s.k += 2;
					if (bS) throw new XmlScanException(Error.twice_on_tag, "S", s.sFile);
					_this.m_S = s.ReadZAttribute();
					bS = true;
					continue;
				}
				s._sTag = "T";
				if (*(UInt32*)(s.sbcXml + s.k) == 'T' + ('=' << 16))
				{
					s.k += 2;
					if (bT) throw new XmlScanException(Error.twice_on_tag, "T", s.sFile);
					_this.m_T = s.ReadZAttribute();
					bT = true;
					continue;
				}
				// && binds tighter than ||, so the loop stops on either ">" or "/>". Any other
				// attribute is skipped.
				if (*(UInt16*)(s.sbcXml + s.k) == '>' || *(UInt16*)(s.sbcXml + s.k) == '/' && 
					*(UInt16*)(s.sbcXml + s.k + 1) == '>')
					break;
				s.SkipAttribute();				
			}
			s._sTag = null;

			// CLOSE atg
			bScanEndTag = true;
			// After ">" the content follows. For "/>", ClassAttributeLinkEndTag decides whether
			// children are scanned.
			if (*(UInt16*)(s.sbcXml + s.k) == '>')
				s.k++;
			else
				bScanEndTag = s.ClassAttributeLinkEndTag();

			// LOOP children
			if (bScanEndTag)
			{
				s.SkipWhite();
				s.iLevel++;
				s.aTags[s.iLevel] = "ELEMENT-BYTE-VALUE";
				// INTEGER
				s.Need(20);
				if (*(UInt16*)(s.sbcXml + s.k) == '<' && *(UInt16*)(s.sbcXml + s.k + 9) == 'B' &&
					*(UInt64*)(s.sbcXml + s.k + 1) == 'E' + ('L' << 16) + ((UInt64)'E' << 32) + ((UInt64)'M' << 48) &&
					*(UInt64*)(s.sbcXml + s.k + 5) == 'E' + ('N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'-' << 48) &&
					*(UInt64*)(s.sbcXml + s.k + 9) == 'B' + ('Y' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48) &&
					*(UInt64*)(s.sbcXml + s.k + 13) == '-' + ('V' << 16) + ((UInt64)'A' << 32) + ((UInt64)'L' << 48) &&
					*(UInt32*)(s.sbcXml + s.k + 17) == 'U' + ('E' << 16) &&
					s.Have(19))
				{
					s.k += 19;
					bool _bScanEndTag;
					_this.m_ELEMENT_BYTE_VALUE = INTEGER.FromXmlC(s, out _bScanEndTag);
					if (_bScanEndTag)
					{
						// The closing-tag compare is shifted by one character for the '/'. On any
						// mismatch the tag is passed to ClassCheckCloseTag. The position then
						// skips all 20 characters of "</ELEMENT-BYTE-VALUE".
						s.Need(20 + 1);
						if (*(UInt16*)(s.sbcXml + s.k) != '<' || *(UInt16*)(s.sbcXml + s.k + 1) != '/' ||
						    *(UInt64*)(s.sbcXml + s.k + 1 + 1) != 'E' + ('L' << 16) + ((UInt64)'E' << 32) + ((UInt64)'M' << 48) ||
							*(UInt64*)(s.sbcXml + s.k + 1 + 5) != 'E' + ('N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'-' << 48) ||
							*(UInt64*)(s.sbcXml + s.k + 1 + 9) != 'B' + ('Y' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48) ||
							*(UInt64*)(s.sbcXml + s.k + 1 + 13) != '-' + ('V' << 16) + ((UInt64)'A' << 32) + ((UInt64)'L' << 48) ||
							*(UInt32*)(s.sbcXml + s.k + 1 + 17) != 'U' + ('E' << 16))
							s.ClassCheckCloseTag("ELEMENT-BYTE-VALUE");
						s.k += 1 + 19;
						if (*(UInt16*)(s.sbcXml + s.k) == '>')
							s.k += 1;
						else
							s.ClassAttributeLinkEndTag();
					}
				}
				// iLevel is restored whether or not the child was present, so a missing child
				// leaves the nesting unchanged.
				s.iLevel--;
				s.SkipWhite();
				s.iLevel++;
				s.aTags[s.iLevel] = "ELEMENT-POSITION";
				// INTEGER
				s.Need(18);
				// "<ELEMENT-POSITION" is 17 characters, and Need(18) covers one more. The quick
				// test is the 'P' at offset 9.
				if (*(UInt16*)(s.sbcXml + s.k) == '<' && *(UInt16*)(s.sbcXml + s.k + 9) == 'P' &&
					*(UInt64*)(s.sbcXml + s.k + 1) == 'E' + ('L' << 16) + ((UInt64)'E' << 32) + ((UInt64)'M' << 48) &&
					*(UInt64*)(s.sbcXml + s.k + 5) == 'E' + ('N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'-' << 48) &&
					*(UInt64*)(s.sbcXml + s.k + 9) == 'P' + ('O' << 16) + ((UInt64)'S' << 32) + ((UInt64)'I' << 48) &&
					*(UInt64*)(s.sbcXml + s.k + 13) == 'T' + ('I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48) &&
					s.Have(17))
				{
					s.k += 17;
					bool _bScanEndTag;
					_this.m_ELEMENT_POSITION = INTEGER.FromXmlC(s, out _bScanEndTag);
					if (_bScanEndTag)
					{
						s.Need(18 + 1);
						if (*(UInt16*)(s.sbcXml + s.k) != '<' || *(UInt16*)(s.sbcXml + s.k + 1) != '/' ||
						    *(UInt64*)(s.sbcXml + s.k + 1 + 1) != 'E' + ('L' << 16) + ((UInt64)'E' << 32) + ((UInt64)'M' << 48) ||
							*(UInt64*)(s.sbcXml + s.k + 1 + 5) != 'E' + ('N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'-' << 48) ||
							*(UInt64*)(s.sbcXml + s.k + 1 + 9) != 'P' + ('O' << 16) + ((UInt64)'S' << 32) + ((UInt64)'I' << 48) ||
							*(UInt64*)(s.sbcXml + s.k + 1 + 13) != 'T' + ('I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48))
							s.ClassCheckCloseTag("ELEMENT-POSITION");
						s.k += 1 + 17;
						if (*(UInt16*)(s.sbcXml + s.k) == '>')
							s.k += 1;
						else
							s.ClassAttributeLinkEndTag();
					}
				}
				s.iLevel--;
				s.SkipWhite();

			}
			else
			{
				// A self-closing element has no children, so both INTEGER fields stay null.
				s.SkipWhite();
			}

			// The element's own closing tag is not consumed here. Callers use bScanEndTag for
			// that, just as this method does for its INTEGER children.
			return _this;
		}
		#endregion // Serialization

		public DEFAULT_VALUE_ELEMENT()
        {
		}
	};


}
