/*
 * Two reference types serialize to and parse from XML in the same way and differ only in their
 * element type name. Each holds a DEST enum value and a text Value, and uses five optional string
 * attributes: S, T, BASE, BLUEPRINT-VALUE and INDEX. ToXml writes one element, with DEST always
 * present and the optional attributes only when non-null, followed by CRLF. FromXml wraps a string
 * in an XmlScanner and passes it to the Pdc_ method, which reads the start-tag attributes in any
 * order, rejects duplicates and requires DEST. It then optionally reads the element content into
 * Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_TP_CONNECTIONDATA_PDU_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Xml;

namespace ValreRex.ASLL
{
	public partial class LIN_TP_CONNECTIONDATA_PDU_REF : ARRefBase
	{
		/// <summary>
		/// The enum's integer value indexes N_PDU__SUBTYPES_ENEN.en, the same name table that
		/// GetEnumValue parses with, so writing and reading use one mapping.
		/// </summary>
		protected N_PDU__SUBTYPES_ENUM	m_DEST			;
		/// <summary>
		/// Null until it is set or parsed; a parse that scans content makes it non-null, because
		/// concatenating null strings yields "".
		/// </summary>
		protected string				m_Value			;

		public N_PDU__SUBTYPES_ENUM DEST
		{
			get	{ return m_DEST		; }
			set { m_DEST = value	; }
		}
		public string Value
		{
			get	{ return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// ToXmlImpl writes no line break of its own; this wrapper adds the CRLF after the closing
		/// tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,
		                           string          sTag,
		                           string          sType)
		{
			ToXmlImpl(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlImpl(XmlStreamWriter sbXml,
		                                 string          sTag, string sType)
		{
			// This is an upfront size estimate for the whole element. Each present optional string
			// counts 8 characters per character of its value, and the 29 equals the length of
			// "LIN-TP-CONNECTIONDATA-PDU-REF" written in xsi:type. With tag "DATA-PDU-REF" (12
			// chars) and every optional string null, the estimate is 117.
			int nRemainingCharsInBuffer =	(5+sTag.Length+8
											+5+(5)					//DEST
											+(m_S!=null?m_S.Length:0)*8	//ST-XpADt
											+5+(m_T!=null?m_T.Length:0)*8	//ST-XpADt
											+8+(m_BASE!=null?m_BASE.Length:0)*8	//ST-XpADt
											+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length:0)*8	//ST-XpADt
											+9+(m_INDEX!=null?m_INDEX.Length:0)*8	//ST-XpADt
											+29+12);

			// Reserves the estimate once so the appends below need not grow the buffer piecemeal.
			sbXml.EnsureCapacity((uint)nRemainingCharsInBuffer);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller's expected type differs from this type's
			// own name.
			if(sType!=@"LIN-TP-CONNECTIONDATA-PDU-REF")
				sbXml.Append(@" xsi:type=""LIN-TP-CONNECTIONDATA-PDU-REF""");

			//DEST Attribute
			sbXml.Append(@" DEST=""");
			// DEST="..." is always written. Only integer value 0 is looked up in the name table;
			// any other value leaves the quotes empty.
			if((int)m_DEST < 1)
				sbXml.Append(N_PDU__SUBTYPES_ENEN.en[(int)m_DEST]);
			sbXml.Append('"');

			//S Attribute
			if(m_S != null)
			{
				// Optional attributes are written in a fixed order (S, T, BASE, BLUEPRINT-VALUE,
				// INDEX) and only when non-null; an empty string still produces the attribute.
				sbXml.Append(@" S=""");
				sbXml.Append(m_S);
				sbXml.Append('"');
			} //if(m_S!=null)

			//T Attribute
			if(m_T != null)
			{
				sbXml.Append(@" T=""");
				sbXml.Append(m_T);
				sbXml.Append('"');
			} //if(m_T!=null)

			//BASE Attribute
			if(m_BASE != null)
			{
				sbXml.Append(@" BASE=""");
				sbXml.Append(m_BASE);
				sbXml.Append('"');
			} //if(m_BASE!=null)

			//BLUEPRINT_VALUE Attribute
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(@" BLUEPRINT-VALUE=""");
				sbXml.Append(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			} //if(m_BLUEPRINT_VALUE!=null)

			//INDEX Attribute
			if(m_INDEX != null)
			{
				sbXml.Append(@" INDEX=""");
				sbXml.Append(m_INDEX);
				sbXml.Append('"');
			} //if(m_INDEX!=null)

			// The start tag is never self-closed, so a null Value gives "<tag ...></tag>".
			sbXml.Append('>');

			// Value is appended as stored, without any change at this point.
			if(m_Value != null)
				sbXml.Append(m_Value);

			// The closing tag reuses sTag, so it always matches the opening tag.
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		} //ToXmlImpl





		/// <summary>
		/// The scanner is disposed by the using block even if parsing throws. The end-tag flag from
		/// the parser is discarded here.
		/// </summary>
		public static LIN_TP_CONNECTIONDATA_PDU_REF FromXml(string sXml)
		{
			using(var s = new XmlScanner(sXml, "DATA-PDU-REF", false))
				return Pdc_LIN_TP_CONNECTIONDATA_PDU_REF(s, out _);
		} //Parse LIN-TP-CONNECTIONDATA-PDU-REF


		/// <summary>
		/// Returns a new instance filled from the scanner's current start tag. bScanEndTag reports
		/// whether content was scanned after the start tag; the scanner is left after trailing
		/// whitespace.
		/// </summary>
		internal static unsafe LIN_TP_CONNECTIONDATA_PDU_REF Pdc_LIN_TP_CONNECTIONDATA_PDU_REF(XmlScanner xml,
		                                                                                out  bool       bScanEndTag)
		{
			var New					= new LIN_TP_CONNECTIONDATA_PDU_REF();
			bool bFoundAttrib_DEST	= false;
			bool bFoundAttrib_S		= false;
			bool bFoundAttrib_T		= false;
			bool bFoundAttrib_BASE	= false;
			bool bFoundAttrib_BV1	= false;
			bool bFoundAttrib_INDEX	= false;

			// Each pass consumes one attribute or stops at the tag end. Every match ends with
			// continue, so attributes may appear in any order.
			while(true)
			{
				xml.SkipWS();
				// 16 is the length of the longest prefix tested below, "BLUEPRINT-VALUE=", so
				// every character comparison stays inside buffered data.
				xml.Ensure(16);

				// The name is set before each test so that an exception thrown while reading the
				// value can report which attribute was being scanned.
				xml.m_sCurrentScanAttrName	= "DEST";
				// Each test matches the attribute name together with its '=' and then skips
				// exactly that many characters, here 5.
				if(xml.xData[xml.OFfset]=='D' && xml.xData[xml.OFfset+1]=='E' && xml.xData[xml.OFfset+2]=='S' && xml.xData[xml.OFfset+3]=='T' && xml.xData[xml.OFfset+4]=='=')
				{
					xml.OFfset += 5;
					if(bFoundAttrib_DEST == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					// The quoted text is resolved against the same name table that the writer
					// indexes.
					New.m_DEST = (N_PDU__SUBTYPES_ENUM)xml.GetEnumValue(N_PDU__SUBTYPES_ENEN.en);
					bFoundAttrib_DEST			= true;
					continue;
				}

				xml.m_sCurrentScanAttrName = "S";
				// Single-letter names include the '=' in the match, so S and T cannot be confused
				// with longer names that start with the same letter.
				if(xml.xData[xml.OFfset]=='S' && xml.xData[xml.OFfset+1]=='=')
				{
					xml.OFfset += 2;
					if(bFoundAttrib_S == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_S = xml.ScanForStringTagValue();
					bFoundAttrib_S			= true;
					continue;
				}

				xml.m_sCurrentScanAttrName = "T";
				if(xml.xData[xml.OFfset]=='T' && xml.xData[xml.OFfset+1]=='=')
				{
					xml.OFfset += 2;
					if(bFoundAttrib_T == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_T = xml.ScanForStringTagValue();
					bFoundAttrib_T			= true;
					continue;
				}

				xml.m_sCurrentScanAttrName	= "BASE";
				// BASE and BLUEPRINT-VALUE share the first letter; the second character ('A' or
				// 'L') separates them.
				if(xml.xData[xml.OFfset]=='B' && xml.xData[xml.OFfset+1]=='A' && xml.xData[xml.OFfset+2]=='S' && xml.xData[xml.OFfset+3]=='E' && xml.xData[xml.OFfset+4]=='=')
				{
					xml.OFfset += 5;
					if(bFoundAttrib_BASE == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_BASE = xml.ScanForStringTagValue();
					bFoundAttrib_BASE			= true;
					continue;
				}

				xml.m_sCurrentScanAttrName	= "BLUEPRINT-VALUE";
				if(xml.xData[xml.OFfset]=='B' && xml.xData[xml.OFfset+1]=='L' && xml.xData[xml.OFfset+2]=='U' && xml.xData[xml.OFfset+3]=='E' && xml.xData[xml.OFfset+4]=='P' && xml.xData[xml.OFfset+5]=='R' && xml.xData[xml.OFfset+6]=='I'
					&& xml.xData[xml.OFfset+7]=='N' && xml.xData[xml.OFfset+8]=='T' && xml.xData[xml.OFfset+9]=='-' && xml.xData[xml.OFfset+10]=='V' && xml.xData[xml.OFfset+11]=='A' && xml.xData[xml.OFfset+12]=='L'
				    && xml.xData[xml.OFfset+13]=='U' && xml.xData[xml.OFfset+14]=='E' && xml.xData[xml.OFfset+15]=='=')
				{
					// Skips the 16 characters of "BLUEPRINT-VALUE=" before reading the quoted
					// value.
					xml.OFfset += 16;
					if(bFoundAttrib_BV1 == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_BLUEPRINT_VALUE	= xml.ScanForStringTagValue();
					bFoundAttrib_BV1		= true;
					continue;
				}

				xml.m_sCurrentScanAttrName	= "INDEX";
				if(xml.xData[xml.OFfset]=='I' && xml.xData[xml.OFfset+1]=='N' && xml.xData[xml.OFfset+2]=='D' && xml.xData[xml.OFfset+3]=='E' && xml.xData[xml.OFfset+4]=='X' && xml.xData[xml.OFfset+5]=='=')
				{
					xml.OFfset += 6;
					if(bFoundAttrib_INDEX == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_INDEX				= xml.ScanForStringTagValue();
					bFoundAttrib_INDEX		= true;
					continue;
				}

				// The loop ends only at '>' or "/>"; anything else that matched no known name is
				// handed to SkipUnknownAttr.
				if(xml.xData[xml.OFfset]=='>' || ((xml.xData[xml.OFfset]=='/') && (xml.xData[xml.OFfset+1]=='>')))
					break;
				xml.SkipUnknownAttr();
			}
			// Cleared so later errors are not attributed to the last attribute tried.
			xml.m_sCurrentScanAttrName = null;

			// DEST is checked only after the whole start tag has been read, so unknown or
			// duplicate attributes later in the tag are handled first.
			if(!bFoundAttrib_DEST)
				throw new XmlScanException(Error.RequiredAttrMissing, "LIN-TP-CONNECTIONDATA-PDU-REF", xml.m_sCurrentGroupStackTop);

			// A plain '>' means content follows and is consumed here. At "/>", the result of
			// ScanForBool decides whether content is scanned.
			bScanEndTag = true;
			if(xml.xData[xml.OFfset]=='>')
				++xml.OFfset;
			else
				bScanEndTag = xml.ScanForBool();

			if(bScanEndTag)
			{
				// The enclosed and unenclosed parts are joined. If both are null the result is "",
				// so Value is never null on this path.
				string ss				= xml.ScanForEnclosedValue();
				New.m_Value				= ss + xml.ScanForUnenclosedValue();
				xml.SkipWS();
			}
			else
				xml.SkipWS();
			// Whitespace after the element has already been skipped on both paths, so the caller
			// continues at the next token.
			return New;
		} //Parse LIN-TP-CONNECTIONDATA-PDU-REF
	} //class LIN_TP_CONNECTIONDATA_PDU_REF
} //namespace ValreRex.ASLL





namespace ValreRex.ASLL
{
	public partial class LIN_TP_CONNECTIONFLOW_CONTROL_REF : ARRefBase
	{
		/// <summary>
		/// Same DEST mapping as the data-PDU reference: the integer value indexes
		/// N_PDU__SUBTYPES_ENEN.en.
		/// </summary>
		protected N_PDU__SUBTYPES_ENUM	m_DEST			;
		/// <summary>
		/// Becomes non-null ("" at least) whenever the parser scans content.
		/// </summary>
		protected string				m_Value			;

		public N_PDU__SUBTYPES_ENUM DEST
		{
			get	{ return m_DEST		; }
			set { m_DEST = value	; }
		}
		public string Value
		{
			get	{ return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Appends CRLF after the element; ToXmlImpl by itself ends at the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,
		                           string          sTag,
		                           string          sType)
		{
			ToXmlImpl(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlImpl(XmlStreamWriter sbXml,
		                                 string          sTag, string sType)
		{
			// Same estimate as the data-PDU reference, except that 33 is the length of
			// "LIN-TP-CONNECTIONFLOW-CONTROL-REF". With tag "FLOW-CONTROL-REF" (16 chars) and no
			// optional strings, the estimate is 125.
			int nRemainingCharsInBuffer =	(5+sTag.Length+8
											+5+(5)					//DEST
											+(m_S!=null?m_S.Length:0)*8	//ST-XpADt
											+5+(m_T!=null?m_T.Length:0)*8	//ST-XpADt
											+8+(m_BASE!=null?m_BASE.Length:0)*8	//ST-XpADt
											+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length:0)*8	//ST-XpADt
											+9+(m_INDEX!=null?m_INDEX.Length:0)*8	//ST-XpADt
											+33+12);

			sbXml.EnsureCapacity((uint)nRemainingCharsInBuffer);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when the expected type name differs from this one.
			if(sType!=@"LIN-TP-CONNECTIONFLOW-CONTROL-REF")
				sbXml.Append(@" xsi:type=""LIN-TP-CONNECTIONFLOW-CONTROL-REF""");

			//DEST Attribute
			sbXml.Append(@" DEST=""");
			// Only DEST value 0 writes a name; other values give DEST="".
			if((int)m_DEST < 1)
				sbXml.Append(N_PDU__SUBTYPES_ENEN.en[(int)m_DEST]);
			sbXml.Append('"');

			//S Attribute
			if(m_S != null)
			{
				sbXml.Append(@" S=""");
				sbXml.Append(m_S);
				sbXml.Append('"');
			} //if(m_S!=null)

			//T Attribute
			if(m_T != null)
			{
				sbXml.Append(@" T=""");
				sbXml.Append(m_T);
				sbXml.Append('"');
			} //if(m_T!=null)

			//BASE Attribute
			if(m_BASE != null)
			{
				sbXml.Append(@" BASE=""");
				sbXml.Append(m_BASE);
				sbXml.Append('"');
			} //if(m_BASE!=null)

			//BLUEPRINT_VALUE Attribute
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(@" BLUEPRINT-VALUE=""");
				sbXml.Append(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			} //if(m_BLUEPRINT_VALUE!=null)

			//INDEX Attribute
			if(m_INDEX != null)
			{
				sbXml.Append(@" INDEX=""");
				sbXml.Append(m_INDEX);
				sbXml.Append('"');
			} //if(m_INDEX!=null)

			sbXml.Append('>');

			if(m_Value != null)
				sbXml.Append(m_Value);

			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		} //ToXmlImpl





		/// <summary>
		/// Wraps the string in a scanner named "FLOW-CONTROL-REF"; the end-tag flag is discarded.
		/// </summary>
		public static LIN_TP_CONNECTIONFLOW_CONTROL_REF FromXml(string sXml)
		{
			using(var s = new XmlScanner(sXml, "FLOW-CONTROL-REF", false))
				return Pdc_LIN_TP_CONNECTIONFLOW_CONTROL_REF(s, out _);
		} //Parse LIN-TP-CONNECTIONFLOW-CONTROL-REF


		/// <summary>
		/// Reads the start tag with the same attribute loop, duplicate checks and required-DEST
		/// rule as the data-PDU parser.
		/// </summary>
		internal static unsafe LIN_TP_CONNECTIONFLOW_CONTROL_REF Pdc_LIN_TP_CONNECTIONFLOW_CONTROL_REF(XmlScanner xml,
		                                                                                        out  bool       bScanEndTag)
		{
			var New					= new LIN_TP_CONNECTIONFLOW_CONTROL_REF();
			bool bFoundAttrib_DEST	= false;
			bool bFoundAttrib_S		= false;
			bool bFoundAttrib_T		= false;
			bool bFoundAttrib_BASE	= false;
			bool bFoundAttrib_BV1	= false;
			bool bFoundAttrib_INDEX	= false;

			while(true)
			{
				xml.SkipWS();
				// Buffers 16 characters, enough for the "BLUEPRINT-VALUE=" comparison.
				xml.Ensure(16);

				xml.m_sCurrentScanAttrName	= "DEST";
				if(xml.xData[xml.OFfset]=='D' && xml.xData[xml.OFfset+1]=='E' && xml.xData[xml.OFfset+2]=='S' && xml.xData[xml.OFfset+3]=='T' && xml.xData[xml.OFfset+4]=='=')
				{
					xml.OFfset += 5;
					if(bFoundAttrib_DEST == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_DEST = (N_PDU__SUBTYPES_ENUM)xml.GetEnumValue(N_PDU__SUBTYPES_ENEN.en);
					bFoundAttrib_DEST			= true;
					continue;
				}

				xml.m_sCurrentScanAttrName = "S";
				if(xml.xData[xml.OFfset]=='S' && xml.xData[xml.OFfset+1]=='=')
				{
					xml.OFfset += 2;
					if(bFoundAttrib_S == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_S = xml.ScanForStringTagValue();
					bFoundAttrib_S			= true;
					continue;
				}

				xml.m_sCurrentScanAttrName = "T";
				if(xml.xData[xml.OFfset]=='T' && xml.xData[xml.OFfset+1]=='=')
				{
					xml.OFfset += 2;
					if(bFoundAttrib_T == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_T = xml.ScanForStringTagValue();
					bFoundAttrib_T			= true;
					continue;
				}

				xml.m_sCurrentScanAttrName	= "BASE";
				if(xml.xData[xml.OFfset]=='B' && xml.xData[xml.OFfset+1]=='A' && xml.xData[xml.OFfset+2]=='S' && xml.xData[xml.OFfset+3]=='E' && xml.xData[xml.OFfset+4]=='=')
				{
					xml.OFfset += 5;
					if(bFoundAttrib_BASE == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_BASE = xml.ScanForStringTagValue();
					bFoundAttrib_BASE			= true;
					continue;
				}

				xml.m_sCurrentScanAttrName	= "BLUEPRINT-VALUE";
				// Matches all 16 characters, including the hyphen and the '=', before skipping
				// them.
				if(xml.xData[xml.OFfset]=='B' && xml.xData[xml.OFfset+1]=='L' && xml.xData[xml.OFfset+2]=='U' && xml.xData[xml.OFfset+3]=='E' && xml.xData[xml.OFfset+4]=='P' && xml.xData[xml.OFfset+5]=='R' && xml.xData[xml.OFfset+6]=='I'
					&& xml.xData[xml.OFfset+7]=='N' && xml.xData[xml.OFfset+8]=='T' && xml.xData[xml.OFfset+9]=='-' && xml.xData[xml.OFfset+10]=='V' && xml.xData[xml.OFfset+11]=='A' && xml.xData[xml.OFfset+12]=='L'
				    && xml.xData[xml.OFfset+13]=='U' && xml.xData[xml.OFfset+14]=='E' && xml.xData[xml.OFfset+15]=='=')
				{
					xml.OFfset += 16;
					if(bFoundAttrib_BV1 == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_BLUEPRINT_VALUE	= xml.ScanForStringTagValue();
					bFoundAttrib_BV1		= true;
					continue;
				}

				xml.m_sCurrentScanAttrName	= "INDEX";
				if(xml.xData[xml.OFfset]=='I' && xml.xData[xml.OFfset+1]=='N' && xml.xData[xml.OFfset+2]=='D' && xml.xData[xml.OFfset+3]=='E' && xml.xData[xml.OFfset+4]=='X' && xml.xData[xml.OFfset+5]=='=')
				{
					xml.OFfset += 6;
					if(bFoundAttrib_INDEX == true)
						throw new XmlScanException(Error.DuplicateAttr, xml.m_sCurrentScanAttrName, xml.m_sCurrentGroupStackTop);
					New.m_INDEX				= xml.ScanForStringTagValue();
					bFoundAttrib_INDEX		= true;
					continue;
				}

				// Stops at '>' or "/>"; unrecognised attributes are skipped one per pass.
				if(xml.xData[xml.OFfset]=='>' || ((xml.xData[xml.OFfset]=='/') && (xml.xData[xml.OFfset+1]=='>')))
					break;
				xml.SkipUnknownAttr();
			}
			xml.m_sCurrentScanAttrName = null;

			// Reports the missing DEST under this element's type name.
			if(!bFoundAttrib_DEST)
				throw new XmlScanException(Error.RequiredAttrMissing, "LIN-TP-CONNECTIONFLOW-CONTROL-REF", xml.m_sCurrentGroupStackTop);

			bScanEndTag = true;
			// At '>' content follows; at "/>" ScanForBool's result sets the flag.
			if(xml.xData[xml.OFfset]=='>')
				++xml.OFfset;
			else
				bScanEndTag = xml.ScanForBool();

			if(bScanEndTag)
			{
				string ss				= xml.ScanForEnclosedValue();
				// Concatenation turns null parts into "", so scanned content always yields a
				// non-null Value.
				New.m_Value				= ss + xml.ScanForUnenclosedValue();
				xml.SkipWS();
			}
			else
				xml.SkipWS();
			return New;
		} //Parse LIN-TP-CONNECTIONFLOW-CONTROL-REF
	} //class LIN_TP_CONNECTIONFLOW_CONTROL_REF
} //namespace ValreRex.ASLL
