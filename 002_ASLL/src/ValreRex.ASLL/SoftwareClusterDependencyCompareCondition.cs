/*
 * Reads and writes one XML element with optional S and T attributes and up to four optional child
 * elements, held in the fields below. ToXml writes the start tag and then each non-null child in a
 * fixed order. FromXml reads the same children back in that same order by comparing raw UTF-16
 * characters through the scanner's pointer. Each child type serializes itself through its own
 * ToXml/FromXml pair, with the tag name passed in. The writer and the parser must keep the same
 * child order, because the parser only tries each child at its fixed position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SoftwareClusterDependencyCompareCondition;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION : ARObjectBase
    {
        /// <summary>
        /// A null field means the child element is absent: __ToXml skips it, and FromXml leaves it
        /// null when the tag is not found at its position.
        /// </summary>
        protected SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM m_COMPARE_TYPE;
        protected BOOLEAN m_CONSIDER_BUILD_NUMBER;
        protected SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF m_SOFTWARE_CLUSTER_REF;
        protected STRONG_REVISION_LABEL_STRING m_VERSION;

        public SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM COMPARE_TYPE
        {
            get { return m_COMPARE_TYPE; }
            set { m_COMPARE_TYPE = value; }
        }

        public BOOLEAN CONSIDER_BUILD_NUMBER
        {
            get { return m_CONSIDER_BUILD_NUMBER; }
            set { m_CONSIDER_BUILD_NUMBER = value; }
        }
        
        public SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF SOFTWARE_CLUSTER_REF
        {
            get { return m_SOFTWARE_CLUSTER_REF; }
            set { m_SOFTWARE_CLUSTER_REF = value; }
        }
        
        public STRONG_REVISION_LABEL_STRING VERSION
        {
            get { return m_VERSION; }
            set { m_VERSION = value; }
        }

        /// <summary>
        /// Writes the element through __ToXml and then ends it with CRLF, after
        /// VToolbox.INSTANCE.require() has run.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			__ToXml(sbXml, sTag, sType);
            sbXml.__append('\r', '\n');

        }

        /// <summary>
        /// Writes the start tag, attributes and children without a trailing newline.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			const int bmllen = 45 + 12;
			// Reserves capacity up front: 5 + tag length + 5 + 8 per S character + 5 + 8 per T
			// character + bmllen. For example, a 10-character tag, a 3-character S and a null T
			// give 5+10+5+24+5+0+57 = 106.
			uint len = (uint)(5 + sTag.Length + 5 + (m_S==null?0:m_S.Length * 8) + 5 + (m_T==null?0:m_T.Length * 8) + bmllen);
			sbXml.__assert_capacity(len);
			sbXml.__append('<');
			sbXml.__append(sTag);
			// xsi:type is written only when the type the caller expects differs from this
			// element's own type name.
			if(sType != "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION")
			{
				sbXml.__append(" xsi:type=\"SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION\"");
			}
			if (m_S != null)
			{
				sbXml.__append(" S=\"");
				sbXml.__append_xml(m_S);
				sbXml.__append('\"');
			}
			if (m_T != null)
			{
				sbXml.__append(" T=\"");
				sbXml.__append_xml(m_T);
				sbXml.__append('\"');
			}
			sbXml.__append('>', '\r', '\n');
			// Children are written in the same order FromXml expects: COMPARE-TYPE,
			// CONSIDER-BUILD-NUMBER, SOFTWARE-CLUSTER-REF, VERSION.
			if(m_COMPARE_TYPE != null)
			{
				m_COMPARE_TYPE.ToXml(sbXml, "COMPARE-TYPE", "SOFTWARE-CLUSTER-DEPENDENCY-OPERATOR-ENUM");
			}
			
			if(m_CONSIDER_BUILD_NUMBER != null)
			{
				m_CONSIDER_BUILD_NUMBER.ToXml(sbXml, "CONSIDER-BUILD-NUMBER", "BOOLEAN");
			}
			
			if(m_SOFTWARE_CLUSTER_REF != null)
			{
				m_SOFTWARE_CLUSTER_REF.ToXml(sbXml, "SOFTWARE-CLUSTER-REF", "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITIONSOFTWARE-CLUSTER-REF");
			}
			
			if(m_VERSION != null)
			{
				m_VERSION.ToXml(sbXml, "VERSION", "STRONG-REVISION-LABEL-STRING");
			}
			
			sbXml.__append_end_tag(sTag);
        }
		
        /// <summary>
        /// Scans a whole string whose root element is this type, and disposes the scanner through
        /// using. The end-tag flag is discarded.
        /// </summary>
        public static SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION FromXml(string sXml)
        {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using ( XmlScanner s = new XmlScanner(sXml, "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION", false) )
            {
				return FromXml(s, out _);
            }
        }

		/// <summary>
		/// Starts with the scanner positioned in the start tag's attribute area and returns a new
		/// object. bScanEndTag reports whether the element had a body, which means a separate end
		/// tag was scanned.
		/// </summary>
		internal static unsafe SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION FromXml(XmlScanner s, out bool bScanEndTag)
        {
		
			SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION _o = new SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION();

				// These flags track attributes already seen, so that a repeated S or T throws
				// XmlScanException with Error.MultiNamed.
				bool __B_S = false;
				bool __B_T = false;

			while(true)
			{
				s.__asserts();
				s.__assert_capacity(2);
				s.__scan_tag_name = "S";
				// Packs '=' into the high half and the attribute letter into the low half, so one
				// 32-bit read of two UTF-16 characters matches the letter followed by '='.
				const uint bmc = ((uint)'=' << 16) | 'S';
				if( (*((uint*)(s.__p + (s.__psrc*2))) == bmc))
				{
					s.__psrc = s.__psrc+ 2;
					if(__B_S)
					{
						throw new XmlScanException(Error.MultiNamed, s.__scan_tag_name, s.__s);
					}
					_o.m_S = s.__xml_attr_value();
					__B_S = true;
				}
				else
				{
					// Any attribute other than S or T is consumed by __xml_attr_scan. The loop
					// exits on '>' or "/>" without advancing past either.
					s.__scan_tag_name = "T";
					const uint bmd = ((uint)'=' << 16) | 'T';
					if( (*((uint*)(s.__p + (s.__psrc*2))) == bmd))
					{
						s.__psrc = s.__psrc+ 2;
						if(__B_T)
						{
							throw new XmlScanException(Error.MultiNamed, s.__scan_tag_name, s.__s);
						}
						_o.m_T = s.__xml_attr_value();
						__B_T = true;
					}
					else
						if ((*((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('>')) || ((*((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('/')) && (*((ushort*)(s.__p + ((s.__psrc+1) * 2))) == (ushort)('>'))))
						{
							break;	//	domain object tag closed
						}
					else
						s.__xml_attr_scan();
				}
			}	//attributes loop

			s.__scan_tag_name = null;
			// With '>', the element has content and children are scanned. Otherwise
			// __xml_attr_close decides whether a body follows.
			bScanEndTag = true;
			
			if( *((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('>') )
			{
				s.__psrc++;
			}else
			{
				bScanEndTag = s.__xml_attr_close();
			}
				
			if( bScanEndTag )
			{
				s.__asserts();
				// Each child raises __scan_level and records its expected tag name in
				// __tag_name_array, then lowers the level again afterwards, so the level is
				// unchanged between children.
				s.__scan_level++;
				s.__tag_name_array[s.__scan_level] = "COMPARE-TYPE";
				s.__assert_capacity(14 );
				// Matches the opening tag by checking '<' and one character, then OR-ing the
				// differences of 64-bit reads of four characters each against packed constants.
				// The result is zero only if every group matches, and __assert_tag_end(13) then
				// checks what follows the name.
				if( (*((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('<')) && (*((ushort*)(s.__p + ((s.__psrc+3) * 2))) == (ushort)('M')) &&  (((*(ulong*)(s.__p + ((s.__psrc + 1)*2)) - 0x0050004D004F0043) | (*(ulong*)(s.__p + ((s.__psrc + 5)*2)) - 0x002D004500520041) | (*(ulong*)(s.__p + ((s.__psrc + 9)*2)) - 0x0045005000590054)) == 0)  && s.__assert_tag_end(13))
				{
					// 13 is '<' plus the 12 characters of COMPARE-TYPE. The child's FromXml starts
					// right after the name.
					s.__psrc = s.__psrc + 13;

					_o.m_COMPARE_TYPE = SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM.FromXml(s, out bool pScanOk);
					// pScanOk from the child means a closing tag must follow. A mismatch goes to
					// __xml_tag_closing with the expected name.
					if(pScanOk)
					{
						s.__assert_capacity(15);

                        if((
                            ((ulong)(*((uint*)(s.__p + (s.__psrc*2))) - 0x2F003Cu)) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 2)*2))) - 0x0050004D004F0043) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 6)*2))) - 0x002D004500520041) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 10)*2))) - 0x0045005000590054)
                            ) != 0)
                        {
                            s.__xml_tag_closing("COMPARE-TYPE");
                        }
						// 14 skips "</" plus the 12-character name. Then either a '>' is consumed
						// or __xml_tag_close handles the remainder.
						s.__psrc = s.__psrc + 14;
						if( *((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('>') )
						{
							s.__psrc++;
						}else
						{
							s.__xml_tag_close();
						}
					}
				}

				s.__scan_level--;
				s.__asserts();
				s.__scan_level++;
				s.__tag_name_array[s.__scan_level] = "CONSIDER-BUILD-NUMBER";
				s.__assert_capacity(23 );
				// Uses the same matching pattern for the 21-character name CONSIDER-BUILD-NUMBER:
				// 22 characters for the opening tag and 23 for the closing one, with a final
				// 16-bit read for the last character.
				if( (*((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('<')) && (*((ushort*)(s.__p + ((s.__psrc+3) * 2))) == (ushort)('N')) &&  (((*(ulong*)(s.__p + ((s.__psrc + 1)*2)) - 0x0053004E004F0043) | (*(ulong*)(s.__p + ((s.__psrc + 5)*2)) - 0x0052004500440049) | (*(ulong*)(s.__p + ((s.__psrc + 9)*2)) - 0x004900550042002D) | (*(ulong*)(s.__p + ((s.__psrc + 13)*2)) - 0x004E002D0044004C) | (*(ulong*)(s.__p + ((s.__psrc + 17)*2)) - 0x00450042004D0055) | (ulong)(uint)(*((ushort*)(s.__p + ((s.__psrc + 21)*2))) - 0x0052)) == 0)  && s.__assert_tag_end(22))
				{
					s.__psrc = s.__psrc + 22;

					_o.m_CONSIDER_BUILD_NUMBER = BOOLEAN.FromXml(s, out bool pScanOk);
					if(pScanOk)
					{
						s.__assert_capacity(24);

                        if((
                            ((ulong)(*((uint*)(s.__p + (s.__psrc*2))) - 0x2F003Cu)) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 2)*2))) - 0x0053004E004F0043) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 6)*2))) - 0x0052004500440049) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 10)*2))) - 0x004900550042002D) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 14)*2))) - 0x004E002D0044004C) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 18)*2))) - 0x00450042004D0055) | 
                            ((ulong)(uint)(*((ushort*)(s.__p + ((s.__psrc + 22)*2))) - 0x0052))
                            ) != 0)
                        {
                            s.__xml_tag_closing("CONSIDER-BUILD-NUMBER");
                        }
						s.__psrc = s.__psrc + 23;
						if( *((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('>') )
						{
							s.__psrc++;
						}else
						{
							s.__xml_tag_close();
						}
					}
				}

				s.__scan_level--;
				s.__asserts();
				s.__scan_level++;
				s.__tag_name_array[s.__scan_level] = "SOFTWARE-CLUSTER-REF";
				s.__assert_capacity(22 );
				// SOFTWARE-CLUSTER-REF has 20 characters, so the parser advances 21 past the
				// opening name and 22 past the closing one.
				if( (*((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('<')) && (*((ushort*)(s.__p + ((s.__psrc+3) * 2))) == (ushort)('F')) &&  (((*(ulong*)(s.__p + ((s.__psrc + 1)*2)) - 0x00540046004F0053) | (*(ulong*)(s.__p + ((s.__psrc + 5)*2)) - 0x0045005200410057) | (*(ulong*)(s.__p + ((s.__psrc + 9)*2)) - 0x0055004C0043002D) | (*(ulong*)(s.__p + ((s.__psrc + 13)*2)) - 0x0052004500540053) | (*(ulong*)(s.__p + ((s.__psrc + 17)*2)) - 0x004600450052002D)) == 0)  && s.__assert_tag_end(21))
				{
					s.__psrc = s.__psrc + 21;

					_o.m_SOFTWARE_CLUSTER_REF = SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF.FromXml(s, out bool pScanOk);
					if(pScanOk)
					{
						s.__assert_capacity(23);

                        if((
                            ((ulong)(*((uint*)(s.__p + (s.__psrc*2))) - 0x2F003Cu)) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 2)*2))) - 0x00540046004F0053) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 6)*2))) - 0x0045005200410057) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 10)*2))) - 0x0055004C0043002D) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 14)*2))) - 0x0052004500540053) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 18)*2))) - 0x004600450052002D)
                            ) != 0)
                        {
                            s.__xml_tag_closing("SOFTWARE-CLUSTER-REF");
                        }
						s.__psrc = s.__psrc + 22;
						if( *((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('>') )
						{
							s.__psrc++;
						}else
						{
							s.__xml_tag_close();
						}
					}
				}

				s.__scan_level--;
				s.__asserts();
				s.__scan_level++;
				s.__tag_name_array[s.__scan_level] = "VERSION";
				s.__assert_capacity(9 );
				// VERSION has 7 characters, which one 64-bit, one 32-bit and one 16-bit read
				// cover. The parser advances 8 for the opening tag and 9 for the closing one.
				if( (*((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('<')) && (*((ushort*)(s.__p + ((s.__psrc+3) * 2))) == (ushort)('R')) &&  (((*(ulong*)(s.__p + ((s.__psrc + 1)*2)) - 0x0053005200450056) | ((ulong)(*((uint*)(s.__p + ((s.__psrc + 5)*2))) - 0x004F0049u)) | ((ulong)(uint)(*((ushort*)(s.__p + ((s.__psrc + 7)*2))) - 0x004E))) == 0)  && s.__assert_tag_end(8))
				{
					s.__psrc = s.__psrc + 8;

					_o.m_VERSION = STRONG_REVISION_LABEL_STRING.FromXml(s, out bool pScanOk);
					if(pScanOk)
					{
						s.__assert_capacity(10);

                        if((
                            ((ulong)(*((uint*)(s.__p + (s.__psrc*2))) - 0x2F003Cu)) | 
                            (*((ulong*)(s.__p + ((s.__psrc + 2)*2))) - 0x0053005200450056) | 
                            ((ulong)(*((uint*)(s.__p + ((s.__psrc + 6)*2))) - 0x004F0049u)) | 
                            ((ulong)(uint)(*((ushort*)(s.__p + ((s.__psrc + 8)*2))) - 0x004E))
                            ) != 0)
                        {
                            s.__xml_tag_closing("VERSION");
                        }
						s.__psrc = s.__psrc + 9;
						if( *((ushort*)(s.__p + (s.__psrc*2))) == (ushort)('>') )
						{
							s.__psrc++;
						}else
						{
							s.__xml_tag_close();
						}
					}
				}

				s.__scan_level--;
				s.__asserts();
			}else
				s.__asserts();
					
			// Children whose tags were not found at their expected position stay null, as do all
			// four when the element had no body.
			return _o;
        }
    }
}
