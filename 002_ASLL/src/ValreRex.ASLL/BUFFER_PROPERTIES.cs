/*
 * Maps a BUFFER-PROPERTIES element to an object with three optional children, and back. ToXml
 * writes the start tag with the optional S and T attributes, then each non-null child in a fixed
 * order, then the closing tag. FromXml reads the attributes in any order and then probes for the
 * children in that same fixed order by comparing raw UTF-16 characters at nIndex in the scanner
 * buffer. Each child type parses its own content through the shared scanner, and this class then
 * consumes that child's closing tag. The scanner position and the forward-tag stack therefore pass
 * back and forth between parent and child.
 */
using ValreRex.Xml.Dialects.File_BUFFER_PROPERTIES;
using System;
using System.Linq;



using ValreRex.Xml.Helper;
// using Xml = ValreRex.Xml.Bridge.ASLL;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Class generated from specification element BUFFER-PROPERTIES
    /// </summary>
    public class BUFFER_PROPERTIES : ARObjectBase
	{
		#region Members

		/// <summary>
		/// Each child field stays null when its element is absent. ToXml skips null fields, and
		/// FromXml leaves a field null unless its child tag is found.
		/// </summary>
		protected COMPU_SCALE m_BUFFER_COMPUTATION;
		protected INTEGER m_HEADER_LENGTH;
		protected BOOLEAN m_IN_PLACE;

		#endregion //Members

		#region Properties

		//--------------------------------------------------------------------------
		//BUFFER_COMPUTATION  0..1
		public COMPU_SCALE BUFFER_COMPUTATION
		{
			get { return m_BUFFER_COMPUTATION; }
			set { m_BUFFER_COMPUTATION = value; }
		}
		//--------------------------------------------------------------------------
		//HEADER_LENGTH  0..1
		public INTEGER HEADER_LENGTH
		{
			get { return m_HEADER_LENGTH; }
			set { m_HEADER_LENGTH = value; }
		}
		//--------------------------------------------------------------------------
		//IN_PLACE  0..1
		public BOOLEAN IN_PLACE
		{
			get { return m_IN_PLACE; }
			set { m_IN_PLACE = value; }
		}

		#endregion //Properties

        //----------------------------------------------------------------------
		#region Xml

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
			ToXmlIntern(sbXml, sTag, sType);
			// The public entry appends a CRLF after the element written by ToXmlIntern, which
			// itself ends with End(sTag).
			sbXml.Append((char)0x0d, (char)0x0a);
        }

        //----------------------------------------------------------------------
        internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space is reserved up front as fixed overhead plus 8 per character of each attribute
            // value. Example: the tag BUFFER-PROPERTIES (17 chars), no S, and a T of 2 chars give
            // 5+17+5+0+5+16+17+12 = 77.
            int nLen = 5 + sTag.Length + 5 + (m_S != null ? 8 * m_S.Length : 0) + 5 + (m_T != null ? 8 * m_T.Length : 0) + 17 + 12;
            sbXml.EnsureFreeSpace((uint)nLen);

            sbXml.Append('<');
			sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs, so a
            // slot typed BUFFER-PROPERTIES gets no type attribute.
            if(sType != "BUFFER-PROPERTIES")
                sbXml.Append(" xsi:type=\"BUFFER-PROPERTIES\"");

			// Attribute values pass through AppendEscaped, and a null value omits the attribute
			// entirely.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			} //if
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			} //if
			// The start tag is closed with '>' even when every child is null, so an empty object
			// still writes a start tag followed by End(sTag).
			sbXml.Append('>', '\r', '\n');

			//BUFFER_COMPUTATION  0..1
			if(m_BUFFER_COMPUTATION != null)
				m_BUFFER_COMPUTATION.ToXml(sbXml, "BUFFER-COMPUTATION", "COMPU-SCALE");
			//HEADER_LENGTH  0..1
			if(m_HEADER_LENGTH != null)
				m_HEADER_LENGTH.ToXml(sbXml, "HEADER-LENGTH", "INTEGER");
			//IN_PLACE  0..1
			if(m_IN_PLACE != null)
				m_IN_PLACE.ToXml(sbXml, "IN-PLACE", "BOOLEAN");


			//End of <tag>
			sbXml.End(sTag);
        }

		#endregion //Xml

		//----------------------------------------------------------------------

		#region from Xml

		public static BUFFER_PROPERTIES FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is created for the BUFFER-PROPERTIES root and disposed after parsing.
			// The end-tag flag is discarded because no parent element has to be closed.
			using (var xs = new global::Native.XmlStreamScanner(sXml, "BUFFER-PROPERTIES", false))
				return FromXml(xs, out _);
		}

		//----------------------------------------------------------------------
		internal static unsafe BUFFER_PROPERTIES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Attributes are read first, in any order, until '>' or '/>'. The bSet flags make a
			// repeated S or T throw ATTRIBUTE_DOUBLE instead of overwriting the earlier value.
			BUFFER_PROPERTIES obj = new BUFFER_PROPERTIES();

			bool bSet_S = false;
			bool bSet_T = false;

			for (;;)
			{
				s.ScanAttributesAndWhiteSpace();

				// Two characters must be buffered because the next test reads them as one 32-bit
				// value. The first character sits in the low half and the second in the high half,
				// so ('S') + ('=' << 16) matches the text S= in little-endian layout.
				s.AssureFreeSpace(2);
				#region Attribute S
				s.mstrCurrentElement = "S";
				if(*(uint*)&((ushort*)s.m_cStart)[s.nIndex] == ('S') + ('=' << 16))
				{
					// Skips the name and the '=' so that Scan starts at the value.
					s.nIndex += 2;
					if(bSet_S) //Double
						throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, "S", s.mstrTag);
					obj.m_S = s.Scan();
					bSet_S = true;
				}
				#endregion //Attribute S
				else
				{
					#region Attribute T
					s.mstrCurrentElement = "T";
					if(*(uint*)&((ushort*)s.m_cStart)[s.nIndex] == ('T') + ('=' << 16))
					{
						s.nIndex += 2;
						if(bSet_T) //Double
							throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, "T", s.mstrTag);
						obj.m_T = s.Scan();
						bSet_T = true;
					}
					#endregion //Attribute T
					else
					{
						// Neither S= nor T= matched. The loop stops at '>' or '/>'; any other
						// attribute is skipped and the loop continues.
						if(((ushort*)s.m_cStart)[s.nIndex] == ('>') || (((ushort*)s.m_cStart)[s.nIndex] == ('/') && ((ushort*)s.m_cStart)[s.nIndex + 1] == ('>')))
							break;
						//accept undocumented attribute
						s.SkipAttribute();
					} //else
				} //else
			} //for
			s.mstrCurrentElement = null;


			// A '>' means content follows and is consumed here. Otherwise ScanEndTag handles the
			// remaining form, and its result decides whether children are scanned.
			bScanEndTag = true;
			if(((ushort*)s.m_cStart)[s.nIndex] == '>')
				s.nIndex++;
			else
				bScanEndTag = s.ScanEndTag(); //element is empty

			if(bScanEndTag)
			{
				s.ScanAttributesAndWhiteSpace();

				// The expected child tag is pushed on mstrForwardTags only for the probe and
				// popped right after, whether or not the child was present.
				s.mstrForwardTags[++s.nForwardTags] = "BUFFER-COMPUTATION"; //AddLast
				s.AssureFreeSpace(20);
				// Each child is probed once, in the order BUFFER-COMPUTATION, HEADER-LENGTH,
				// IN-PLACE, so a child appearing out of that order is not matched by its probe.
				// The single-character test short-circuits before the wide reads, and
				// CheckSurroundingChars(19) is consulted only after the 19 characters of the
				// opening tag match.
				if(((ushort*)s.m_cStart)[s.nIndex] == '<' && ((ushort*)s.m_cStart)[s.nIndex + 1] == 'B' && *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1] == 0x0046004600550042l && *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 4] == 0x0043002D00520045l && *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 8] == 0x00550050004D004Fl && *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 12] == 0x0049005400410054l && *(uint*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 16] == (('O') + ('N' << 16)) && s.CheckSurroundingChars(19))
				{
					s.nIndex += 19; //<BUFFER-COMPUTATION
					bool bScanEndInner;
					// The child parser continues at the attributes of its start tag and reports
					// through bScanEndInner whether a closing tag still has to be consumed here.
					obj.m_BUFFER_COMPUTATION = COMPU_SCALE.FromXml(s, out bScanEndInner);
					//if the element is empty scanning can omit this
					if(bScanEndInner)
					{
						s.AssureFreeSpace(21);
						// The closing tag is '</' plus the 18-character name, which is 20
						// characters, with '>' as the 21st. That is why 21 are buffered and the
						// index advances by 20.
						if(*(uint*)&((ushort*)s.m_cStart)[s.nIndex] != (('<') + ('/' << 16)) /*</tag*/
							|| *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2] != 0x0046004600550042l || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 4] != 0x0043002D00520045l || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 8] != 0x00550050004D004Fl || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 12] != 0x0049005400410054l || *(uint*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 16] != (('O') + ('N' << 16)))
							s.ScanEndTagFailed("BUFFER-COMPUTATION");
						s.nIndex += 20;
						if(((ushort*)s.m_cStart)[s.nIndex] == '>')
							s.nIndex++;
						else
							s.ScanEndBracketFailed();
					} //if
				} //if

				s.nForwardTags--; //remove last item

				s.ScanAttributesAndWhiteSpace();

				s.mstrForwardTags[++s.nForwardTags] = "HEADER-LENGTH"; //AddLast
				s.AssureFreeSpace(15);
				// This is the same probe as above for the 13-character HEADER-LENGTH: 14
				// characters including '<', and 15 buffered.
				if(((ushort*)s.m_cStart)[s.nIndex] == '<' && ((ushort*)s.m_cStart)[s.nIndex + 1] == 'H' && *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1] == 0x0044004100450048l && *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 4] == 0x004C002D00520045l && *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 8] == 0x00540047004E0045l && ((ushort*)s.m_cStart)[s.nIndex + 1 + 12] == ('H') && s.CheckSurroundingChars(14))
				{
					s.nIndex += 14; //<HEADER-LENGTH
					bool bScanEndInner;
					obj.m_HEADER_LENGTH = INTEGER.FromXml(s, out bScanEndInner);
					//if the element is empty scanning can omit this
					if(bScanEndInner)
					{
						s.AssureFreeSpace(16);
						// '</' plus 13 characters gives the advance of 15, with '>' as the 16th
						// character.
						if(*(uint*)&((ushort*)s.m_cStart)[s.nIndex] != (('<') + ('/' << 16)) /*</tag*/
							|| *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2] != 0x0044004100450048l || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 4] != 0x004C002D00520045l || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 8] != 0x00540047004E0045l || ((ushort*)s.m_cStart)[s.nIndex + 2 + 12] != ('H'))
							s.ScanEndTagFailed("HEADER-LENGTH");
						s.nIndex += 15;
						if(((ushort*)s.m_cStart)[s.nIndex] == '>')
							s.nIndex++;
						else
							s.ScanEndBracketFailed();
					} //if
				} //if

				s.nForwardTags--; //remove last item

				s.ScanAttributesAndWhiteSpace();

				s.mstrForwardTags[++s.nForwardTags] = "IN-PLACE"; //AddLast
				s.AssureFreeSpace(10);
				// IN-PLACE has 8 characters, so 9 are matched including '<', and 10 are buffered.
				if(((ushort*)s.m_cStart)[s.nIndex] == '<' && ((ushort*)s.m_cStart)[s.nIndex + 1] == 'I' && *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1] == 0x0050002D004E0049l && *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 4] == 0x004500430041004Cl && s.CheckSurroundingChars(9))
				{
					s.nIndex += 9; //<IN-PLACE
					bool bScanEndInner;
					obj.m_IN_PLACE = BOOLEAN.FromXml(s, out bScanEndInner);
					//if the element is empty scanning can omit this
					if(bScanEndInner)
					{
						s.AssureFreeSpace(11);
						// '</' plus 8 characters gives the advance of 10, with '>' as the 11th
						// character.
						if(*(uint*)&((ushort*)s.m_cStart)[s.nIndex] != (('<') + ('/' << 16)) /*</tag*/
							|| *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2] != 0x0050002D004E0049l || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 4] != 0x004500430041004Cl)
							s.ScanEndTagFailed("IN-PLACE");
						s.nIndex += 10;
						if(((ushort*)s.m_cStart)[s.nIndex] == '>')
							s.nIndex++;
						else
							s.ScanEndBracketFailed();
					} //if
				} //if

				s.nForwardTags--; //remove last item

				// This leaves nIndex at the next markup, which the caller then checks as this
				// element's closing tag when bScanEndTag is true, as this method does for its own
				// children.
				s.ScanAttributesAndWhiteSpace();
			} //if
			else
				s.ScanAttributesAndWhiteSpace();

			return obj;
		}

		#endregion //from Xml
	} //class BUFFER_PROPERTIES
} //namespace ValreRex.ASLL
