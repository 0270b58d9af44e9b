/*
 * Holds a bus-off recovery record of one positive-integer count and four time values, and converts
 * it to and from XML. Writing emits a start tag with optional S and T attributes, then each
 * non-null child element in a fixed order, then the end tag. Reading consumes the attributes, then
 * tries each child in that same order by comparing raw characters in the scanner buffer, so a
 * child is recognised only at its expected position. Each child's name sits on the scanner's name
 * stack while it is read, and is popped again whether or not it matched. Both public entry points
 * call AssemblyGuard.FromAssemblyCheck before doing any work.
 */
using ValreRex.Xml.Dialects.File_CAN_CLUSTER_BUS_OFF_RECOVERY;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;
	
	public partial class CAN_CLUSTER_BUS_OFF_RECOVERY : ARObjectBase
	{
		/// <summary>
		/// Every child field is optional: null means the element was absent on read and is left out
		/// on write.
		/// </summary>
		protected POSITIVE_INTEGER m_BOR_COUNTER_L_1_TO_L_2;
		protected TIME_VALUE m_BOR_TIME_L_1;
		protected TIME_VALUE m_BOR_TIME_L_2;
		protected TIME_VALUE m_BOR_TIME_TX_ENSURED;
		protected TIME_VALUE m_MAIN_FUNCTION_PERIOD;
		/// <summary>
		/// These accessors and the four below store and return the field with no checks, so setting
		/// null removes that element from the next ToXml output.
		/// </summary>
		public POSITIVE_INTEGER BOR_COUNTER_L_1_TO_L_2
		{
			get
			{
				return m_BOR_COUNTER_L_1_TO_L_2;
			}
			set
			{
				m_BOR_COUNTER_L_1_TO_L_2 = value;
			}
		}
		public TIME_VALUE BOR_TIME_L_1
		{
			get
			{
				return m_BOR_TIME_L_1;
			}
			set
			{
				m_BOR_TIME_L_1 = value;
			}
		}
		public TIME_VALUE BOR_TIME_L_2
		{
			get
			{
				return m_BOR_TIME_L_2;
			}
			set
			{
				m_BOR_TIME_L_2 = value;
			}
		}
		public TIME_VALUE BOR_TIME_TX_ENSURED
		{
			get
			{
				return m_BOR_TIME_TX_ENSURED;
			}
			set
			{
				m_BOR_TIME_TX_ENSURED = value;
			}
		}
		public TIME_VALUE MAIN_FUNCTION_PERIOD
		{
			get
			{
				return m_MAIN_FUNCTION_PERIOD;
			}
			set
			{
				m_MAIN_FUNCTION_PERIOD = value;
			}
		}
		/// <summary>
		/// Adds a CR LF after the element, which ToXmlElement itself does not write, so nested
		/// calls through ToXmlElement produce no line break of their own.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AssemblyGuard.FromAssemblyCheck();
			ToXmlElement(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}
		
		internal void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			unsafe
			{
				// Estimates only this element's own start and end markup. Child elements are sized
				// by their own ToXml calls. Example: with the tag "CAN-CLUSTER-BUS-OFF-RECOVERY"
				// (28 characters) and both S and T null, this gives 5+28+5+0+5+0+28+12 = 83, and
				// that value is passed to Size.
				int iXmlStringSize =
				5 + sTag.Length + 5 + 
				(((m_S!=null))?(8* m_S.Length):0) + 5 + 
				(((m_T!=null))?(8* m_T.Length):0) + 
				28 + 
				12;
				sbXml.Size(((uint)iXmlStringSize));
				sbXml.Add('<');
				sbXml.Add(sTag);
				// The xsi:type attribute appears only when the caller's expected type name
				// differs, so passing the exact type name keeps the output free of it.
				if (sType != "CAN-CLUSTER-BUS-OFF-RECOVERY")
				{
					sbXml.Add(" xsi:type=\"CAN-CLUSTER-BUS-OFF-RECOVERY\"");
				}

				if (m_S != null)
				{
					sbXml.Add(" S=\"");
					sbXml.AddAttributeString(m_S);
					sbXml.Add('\"');
				}

				if (m_T != null)
				{
					sbXml.Add(" T=\"");
					sbXml.AddAttributeString(m_T);
					sbXml.Add('\"');
				}

				// The start tag is always closed with '>' and a line break, even when every child
				// is null, so an empty record is written as an open and close tag pair, never as a
				// self-closing tag.
				sbXml.Add(">\r\n");
				// Children are written in the same order that FromXml expects them, and changing
				// this order would make the output unreadable by the parser below.
				if (null!=m_BOR_COUNTER_L_1_TO_L_2)
				{
					m_BOR_COUNTER_L_1_TO_L_2.ToXml(sbXml, "BOR-COUNTER-L-1-TO-L-2", "POSITIVE-INTEGER");
				}

				if (null!=m_BOR_TIME_L_1)
				{
					m_BOR_TIME_L_1.ToXml(sbXml, "BOR-TIME-L-1", "TIME-VALUE");
				}

				if (null!=m_BOR_TIME_L_2)
				{
					m_BOR_TIME_L_2.ToXml(sbXml, "BOR-TIME-L-2", "TIME-VALUE");
				}

				if (null!=m_BOR_TIME_TX_ENSURED)
				{
					m_BOR_TIME_TX_ENSURED.ToXml(sbXml, "BOR-TIME-TX-ENSURED", "TIME-VALUE");
				}

				if (null!=m_MAIN_FUNCTION_PERIOD)
				{
					m_MAIN_FUNCTION_PERIOD.ToXml(sbXml, "MAIN-FUNCTION-PERIOD", "TIME-VALUE");
				}

				sbXml.AddEndTag(sTag);
			}
		}
		
		public static CAN_CLUSTER_BUS_OFF_RECOVERY FromXml(string sXml)
		{
			unsafe
			{
				AssemblyGuard.FromAssemblyCheck();
				// The scanner is disposed by the using block when parsing ends. The end-tag flag
				// from the root call is not used here.
				using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"CAN-CLUSTER-BUS-OFF-RECOVERY", false))
				{
					bool bScanEndTag;
					return FromXml(s, out bScanEndTag);
				}
			}
		}
		
		/// <summary>
		/// The scanner must already be positioned just past this element's name, as the child calls
		/// below show when they advance past '&lt;' and the name before calling FromXml.
		/// bScanEndTag is true when the element has a body, and the caller must then consume the
		/// matching end tag itself.
		/// </summary>
		internal static CAN_CLUSTER_BUS_OFF_RECOVERY FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CAN_CLUSTER_BUS_OFF_RECOVERY xCAN_CLUSTER_BUS_OFF_RECOVERY = new CAN_CLUSTER_BUS_OFF_RECOVERY();
			bool bis_S_scanned = false;
			bool bis_T_scanned = false;

			unsafe
			{
				// Reads attributes until '>' or '/>' is reached. A second S or a second T throws
				// XmlScanException instead of overwriting the first value.
				while(true)
				{
					s.ScanWhitespace();
					s.Scan(2);
					s.scanning = "S";
					if (*(uint*)(s.p + s.iScanning) == 3997779u)
					{
						s.iScanning += 2;
						if (bis_S_scanned)
						{
							throw new XmlScanException(Error.ATTRIBUTE_S_SPECIFIED_TWICE, "S", s.sOriginalString);
						}

						xCAN_CLUSTER_BUS_OFF_RECOVERY.m_S = s.sAttributeScanString();
						bis_S_scanned=true;
						continue;
					}
					s.scanning = "T";
					if( *(uint*)(s.p + s.iScanning) == 3997780u )
					{
						s.iScanning += 2;
						if (bis_T_scanned)
						{
							throw new XmlScanException(Error.ATTRIBUTE_S_SPECIFIED_TWICE, "T", s.sOriginalString);
						}

						xCAN_CLUSTER_BUS_OFF_RECOVERY.m_T = s.sAttributeScanString();
						bis_T_scanned=true;
						continue;
					}
					if (*(ushort*)(s.p + s.iScanning) == '>' || 
						(*(ushort*)(s.p + s.iScanning) == '/' && 
						*(ushort*)(s.p + s.iScanning+1) == '>'))
					{
						break;
					}
					s.UnscanWhitespace();
					continue;
				}
				s.scanning = null;
				
				// With '>' a body follows. Otherwise the element ends in '/', and the result of
				// ScanNoAbbrevTag decides whether children are scanned.
				bScanEndTag = true;
				if (*(ushort*)(s.p + s.iScanning) == '>')
				{
					s.iScanning+=1;
				}
				else
				{
					bScanEndTag = s.ScanNoAbbrevTag();
				}

				if (bScanEndTag)
				{
					s.ScanWhitespace();
					// The child name is pushed before the match attempt and popped after it, so
					// the stack depth is the same whether or not the child was present.
					s.iQnameStackTop++;
					s.sQnameStack[s.iQnameStackTop] = "BOR-COUNTER-L-1-TO-L-2";
					s.Scan(24);
					// The difference terms ORed together are zero only when every compared word
					// equals its constant. The single character at offset 11 is a cheap early
					// filter. IsNameFollower(23) checks the position just after '<' plus the
					// 22-character name.
					if( *(ushort*)(s.p + s.iScanning) == '<' &&
						*(ushort*)(s.p + s.iScanning+11) == 'R' &&
						(((*(long*)(s.p + s.iScanning+ 1))-12666726144475202L)|
						((*(long*)(s.p + s.iScanning+ 5))-21955413260828739L)|
						((*(long*)(s.p + s.iScanning+ 9))-12666726143819860L)|
						((*(long*)(s.p + s.iScanning+13))-12666584408326220L)|
						((*(long*)(s.p + s.iScanning+17))-21392291508715604L)|
						((*(uint*)(s.p + s.iScanning+21))-3276845u))==0&&s.IsNameFollower(23))
					{
						// Advances past '<' and the 22 name characters, so the child parser starts
						// at its own attributes.
						s.iScanning+=23;
						bool bScanEndTag_POSITIVE_INTEGER;
						xCAN_CLUSTER_BUS_OFF_RECOVERY.m_BOR_COUNTER_L_1_TO_L_2 = POSITIVE_INTEGER.FromXml(s,out bScanEndTag_POSITIVE_INTEGER);
						if (bScanEndTag_POSITIVE_INTEGER)
						{
							// Runs only when the child had a body. The following check compares
							// the closing tag, and the advance of 24 covers two leading characters
							// plus the 22-character name, after which a '>' must follow.
							s.Scan(25);
							if( (((*(uint*)(s.p + s.iScanning))-3080252u)|
								((*(long*)(s.p + s.iScanning+ 2))-12666726144475202L)|
								((*(long*)(s.p + s.iScanning+ 6))-21955413260828739L)|
								((*(long*)(s.p + s.iScanning+10))-12666726143819860L)|
								((*(long*)(s.p + s.iScanning+14))-12666584408326220L)|
								((*(long*)(s.p + s.iScanning+18))-21392291508715604L)|
								((*(uint*)(s.p + s.iScanning+22))-3276845u)) != 0)
							{
								s.ExpectedEndTag("BOR-COUNTER-L-1-TO-L-2");
							}

							s.iScanning+=24;
							if (*(ushort*)(s.p + s.iScanning) == '>')
							{
								s.iScanning+=1;
							}
							else
							{
								s.XmlScanException();
							}
						}
					}
					s.iQnameStackTop--;
					s.ScanWhitespace();
					s.iQnameStackTop++;
					s.sQnameStack[s.iQnameStackTop] = "BOR-TIME-L-1";
					s.Scan(14);
					// Same pattern for the 12-character name: match at offset 13, advance 13, then
					// check and skip a 14-character closing tag plus '>'.
					if( *(ushort*)(s.p + s.iScanning) == '<' &&
						*(ushort*)(s.p + s.iScanning+11) == '-' &&
						(((*(long*)(s.p + s.iScanning+ 1))-12666726144475202L)|
						((*(long*)(s.p + s.iScanning+ 5))-19422104110301268L)|
						((*(long*)(s.p + s.iScanning+ 9))-13792467137331245L))==0&&s.IsNameFollower(13))
					{
						s.iScanning+=13;
						bool bScanEndTag_TIME_VALUE;
						xCAN_CLUSTER_BUS_OFF_RECOVERY.m_BOR_TIME_L_1 = TIME_VALUE.FromXml(s,out bScanEndTag_TIME_VALUE);
						if (bScanEndTag_TIME_VALUE)
						{
							s.Scan(15);
							if( (((*(uint*)(s.p + s.iScanning))-3080252u)|
								((*(long*)(s.p + s.iScanning+ 2))-12666726144475202L)|
								((*(long*)(s.p + s.iScanning+ 6))-19422104110301268L)|
								((*(long*)(s.p + s.iScanning+10))-13792467137331245L)) != 0)
							{
								s.ExpectedEndTag("BOR-TIME-L-1");
							}

							s.iScanning+=14;
							if (*(ushort*)(s.p + s.iScanning) == '>')
							{
								s.iScanning+=1;
							}
							else
							{
								s.XmlScanException();
							}
						}
					}
					s.iQnameStackTop--;
					s.ScanWhitespace();
					s.iQnameStackTop++;
					s.sQnameStack[s.iQnameStackTop] = "BOR-TIME-L-2";
					s.Scan(14);
					// Differs from the previous child only in the last compared word, which is
					// where the two names differ.
					if( *(ushort*)(s.p + s.iScanning) == '<' &&
						*(ushort*)(s.p + s.iScanning+11) == '-' &&
						(((*(long*)(s.p + s.iScanning+ 1))-12666726144475202L)|
						((*(long*)(s.p + s.iScanning+ 5))-19422104110301268L)|
						((*(long*)(s.p + s.iScanning+ 9))-14073942114041901L))==0&&s.IsNameFollower(13))
					{
						s.iScanning+=13;
						bool bScanEndTag_TIME_VALUE;
						xCAN_CLUSTER_BUS_OFF_RECOVERY.m_BOR_TIME_L_2 = TIME_VALUE.FromXml(s,out bScanEndTag_TIME_VALUE);
						if (bScanEndTag_TIME_VALUE)
						{
							s.Scan(15);
							if( (((*(uint*)(s.p + s.iScanning))-3080252u)|
								((*(long*)(s.p + s.iScanning+ 2))-12666726144475202L)|
								((*(long*)(s.p + s.iScanning+ 6))-19422104110301268L)|
								((*(long*)(s.p + s.iScanning+10))-14073942114041901L)) != 0)
							{
								s.ExpectedEndTag("BOR-TIME-L-2");
							}

							s.iScanning+=14;
							if (*(ushort*)(s.p + s.iScanning) == '>')
							{
								s.iScanning+=1;
							}
							else
							{
								s.XmlScanException();
							}
						}
					}
					s.iQnameStackTop--;
					s.ScanWhitespace();
					s.iQnameStackTop++;
					s.sQnameStack[s.iQnameStackTop] = "BOR-TIME-TX-ENSURED";
					s.Scan(21);
					// The 19-character name needs an extra uint and ushort term to cover its tail.
					// It matches at offset 20, and its closing tag is advanced by 21.
					if( *(ushort*)(s.p + s.iScanning) == '<' &&
						*(ushort*)(s.p + s.iScanning+11) == 'X' &&
						(((*(long*)(s.p + s.iScanning+ 1))-12666726144475202L)|
						((*(long*)(s.p + s.iScanning+ 5))-19422104110301268L)|
						((*(long*)(s.p + s.iScanning+ 9))-12666751914606637L)|
						((*(long*)(s.p + s.iScanning+13))-23925729507803205L)|
						((*(uint*)(s.p + s.iScanning+17))-4522066u)|
						((uint)((*(ushort*)(s.p + s.iScanning+19))-68)))==0&&s.IsNameFollower(20))
					{
						s.iScanning+=20;
						bool bScanEndTag_TIME_VALUE;
						xCAN_CLUSTER_BUS_OFF_RECOVERY.m_BOR_TIME_TX_ENSURED = TIME_VALUE.FromXml(s,out bScanEndTag_TIME_VALUE);
						if (bScanEndTag_TIME_VALUE)
						{
							s.Scan(22);
							if( (((*(uint*)(s.p + s.iScanning))-3080252u)|
								((*(long*)(s.p + s.iScanning+ 2))-12666726144475202L)|
								((*(long*)(s.p + s.iScanning+ 6))-19422104110301268L)|
								((*(long*)(s.p + s.iScanning+10))-12666751914606637L)|
								((*(long*)(s.p + s.iScanning+14))-23925729507803205L)|
								((*(uint*)(s.p + s.iScanning+18))-4522066u)|
								((uint)((*(ushort*)(s.p + s.iScanning+20))-68))) != 0)
							{
								s.ExpectedEndTag("BOR-TIME-TX-ENSURED");
							}

							s.iScanning+=21;
							if (*(ushort*)(s.p + s.iScanning) == '>')
							{
								s.iScanning+=1;
							}
							else
							{
								s.XmlScanException();
							}
						}
					}
					s.iQnameStackTop--;
					s.ScanWhitespace();
					s.iQnameStackTop++;
					s.sQnameStack[s.iQnameStackTop] = "MAIN-FUNCTION-PERIOD";
					s.Scan(22);
					// The 20-character name is covered exactly by five longs, so it matches at
					// offset 21 and its closing tag is advanced by 22.
					if( *(ushort*)(s.p + s.iScanning) == '<' &&
						*(ushort*)(s.p + s.iScanning+11) == 'I' &&
						(((*(long*)(s.p + s.iScanning+ 1))-21955361720303693L)|
						((*(long*)(s.p + s.iScanning+ 5))-21955413260238893L)|
						((*(long*)(s.p + s.iScanning+ 9))-22236836698259523L)|
						((*(long*)(s.p + s.iScanning+13))-19422116993368142L)|
						((*(long*)(s.p + s.iScanning+17))-19140637723525202L))==0&&s.IsNameFollower(21))
					{
						s.iScanning+=21;
						bool bScanEndTag_TIME_VALUE;
						xCAN_CLUSTER_BUS_OFF_RECOVERY.m_MAIN_FUNCTION_PERIOD = TIME_VALUE.FromXml(s,out bScanEndTag_TIME_VALUE);
						if (bScanEndTag_TIME_VALUE)
						{
							s.Scan(23);
							if( (((*(uint*)(s.p + s.iScanning))-3080252u)|
								((*(long*)(s.p + s.iScanning+ 2))-21955361720303693L)|
								((*(long*)(s.p + s.iScanning+ 6))-21955413260238893L)|
								((*(long*)(s.p + s.iScanning+10))-22236836698259523L)|
								((*(long*)(s.p + s.iScanning+14))-19422116993368142L)|
								((*(long*)(s.p + s.iScanning+18))-19140637723525202L)) != 0)
							{
								s.ExpectedEndTag("MAIN-FUNCTION-PERIOD");
							}

							s.iScanning+=22;
							if (*(ushort*)(s.p + s.iScanning) == '>')
							{
								s.iScanning+=1;
							}
							else
							{
								s.XmlScanException();
							}
						}
					}
					s.iQnameStackTop--;
					s.ScanWhitespace();
				}
				else
				{
					// A body-less element has no children to scan, so only the S and T attributes
					// can be set on the result.
					s.ScanWhitespace();
				}
				
			}
			// Children that were not matched stay null, so writing the result out again omits them
			// just as they were absent in the input.
			return xCAN_CLUSTER_BUS_OFF_RECOVERY;
		}
	}
}
