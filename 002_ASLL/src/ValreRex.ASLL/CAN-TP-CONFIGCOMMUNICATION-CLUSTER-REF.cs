/*
 * Serializes and parses a reference element whose required DEST attribute is an enum, with
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value. ToXml adds a line
 * break after ToXml2, which writes the element with escaped attributes and text. FromXml wraps a
 * scanner around a string and hands it to FromXml2. FromXml2 loops over attributes until the tag
 * closes, then reads the text content. It reports through bScanEndTag whether the caller still has
 * to match a closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF class
	/// </summary>
	public partial class CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF : ARRefBase
	{
		/* local variables */
		/// <summary>
		///	DEST storage variable
		/// </summary>
		protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;

		/// <summary>
		///	Value storage variable
		/// </summary>
		protected string m_Value;
		/*	Getter and setter	*/

		public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/*	Xml methods	*/

		/// <summary>
		/// writes this data structure as xml.
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag"></param>
		/// <param name="sType"></param>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			/* Create XML string */
			ToXml2(sbXml,sTag,sType);

			/* finish */
			sbXml.Append('\r', '\n');
		}//
		internal void ToXml2(XmlStreamWriter sbXml,string sTag,string sType)
		{
			/* prepare */
			int iLength = 5 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 38 + 12;
			// The reserve counts the fixed text plus eight units per character of each optional
			// attribute. With a 3-character tag and every optional attribute null it is 133, and a
			// 4-character S adds 32.
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs, so an element
			// written under its own type has no type attribute.
			if (sType != "CAN-TP-CONFIGCOMMUNICATION-CLUSTER-REF")
			{
				sbXml.Append(" xsi:type=\"CAN-TP-CONFIGCOMMUNICATION-CLUSTER-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only values below 9 are looked up in asNames. Any other value still writes the DEST
			// attribute, but with nothing between the quotes.
			if ((int)m_DEST < 9)
				sbXml.AppendName(cCOMMUNICATION_CLUSTER__SUBTYPES.asNames[(int)m_DEST]);
			sbXml.Append('"');
			/*append atributte S*/
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
			/* append atributte T*/
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
			/* append atributte BASE*/
			if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('\"'); }
			/* append atributte BLUEPRINT-VALUE*/
			if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('\"'); }
			/* append atributte INDEX*/
			if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('\"'); }
			sbXml.Append('>');
			// A null m_Value gives an element with no text, but it still gets a separate end tag.
			if (m_Value != null) { sbXml.AppendEscaped(m_Value); }
			sbXml.AppendEndTag(sTag);
		} /*ToXml2*/

		/*	FromXml methods	*/

		/// <summary>
		/// converts an xml string into this data structure.
		/// </summary>
		/// <param name="sXml">xml string</param>
		/// <returns>the read structure</returns>

		public static CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
		{
			// The using block disposes the scanner whether parsing returns or throws. The end-tag
			// flag is dropped because nothing is parsed after this element.
			using (XmlScanner xml = new XmlScanner(sXml, "COMMUNICATION-CLUSTER-REF", false))
			{
				bool bScanEndTag;
				return FromXml2(xml,out bScanEndTag);
			}
		} /*FromXml*/

		internal unsafe static CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml2(XmlScanner xml,out bool bScanEndTag)
		{
			/* local variables */
			/// <summary>
			///	instance of read structure
			/// </summary>
			CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF	me = new CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF();
			// There is one flag per attribute, so a repeated attribute throws Doubleattribute
			// instead of overwriting the first value.
			bool bDESTread = false;bool bSread = false;bool bTread = false;bool bBASEread = false;bool bBLUEPRINT_VALUEread = false;bool bINDEXread = false;
			while (true)
			{
				xml.SkipWhitespace();
				// The longest test below, for BLUEPRINT-VALUE, reads 64-bit words up to character
				// offset 15, so 16 characters must be in the buffer before any raw read.
				xml.EnsureAvailable(16);
				xml.sPreScanName = "DEST";
				// The buffer is read in 2-byte characters, so each offset is iScan times 2. One
				// character is compared first as a cheap filter, then the differences of the wider
				// reads are ORed so that any mismatch leaves a nonzero result.
				if (*((ushort*)(xml.pBuffer + ((xml.iScan + 1) * 2))) == 69 && (*((long*)(xml.pBuffer + (xml.iScan * 2))) - 23644254530502724L | (long)(uint)(*((ushort*)(xml.pBuffer + ((xml.iScan + 4) * 2))) - 61)) == 0L)
				{
					// Advancing past the matched characters leaves the scanner where NewEnum reads
					// the value.
					xml.iScan += 5;
					if (bDESTread)
					{
						throw new XmlScanException(Error.Doubleattribute, "DEST", xml.sLine);
					} /* if (bDESTread), parsed by COMMUNICATION_CLUSTER__SUBTYPES */
					// NewEnum resolves the value against the same asNames table that ToXml2 uses
					// for writing, so both directions share one mapping.
					me.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)xml.NewEnum(cCOMMUNICATION_CLUSTER__SUBTYPES.asNames);
					bDESTread = true;
				}
				else
				{
					// sPreScanName is updated before each test and set back to null once the
					// attribute loop ends.
					xml.sPreScanName = "S";
					if (*((uint*)(xml.pBuffer + (xml.iScan * 2))) == 3997779u)
					{
						xml.iScan += 2;
						if (bSread)
						{
							throw new XmlScanException(Error.Doubleattribute, "S", xml.sLine);
						}
						me.m_S = xml.NewString();
						bSread = true;
					}
					else
					{
						xml.sPreScanName = "T";
						if (*((uint*)(xml.pBuffer + (xml.iScan * 2))) == 3997780u)
						{
							xml.iScan += 2;
							if (bTread)
							{
								throw new XmlScanException(Error.Doubleattribute, "T", xml.sLine);
							}
							me.m_T = xml.NewString();
							bTread = true;
						}
						else
						{
							xml.sPreScanName = "BASE";
							// The packed test for BASE has the same shape as the DEST test, and a
							// match also skips 5 characters.
							if (*((ushort*)(xml.pBuffer + ((xml.iScan + 1) * 2))) == 65 && (*((long*)(xml.pBuffer + (xml.iScan * 2))) - 19422129879580738L | (long)(uint)(*((ushort*)(xml.pBuffer + ((xml.iScan + 4) * 2))) - 61)) == 0L)
							{
								xml.iScan += 5;
								if (bBASEread)
								{
									throw new XmlScanException(Error.Doubleattribute, "BASE", xml.sLine);
								}
								me.m_BASE = xml.NewString();
								bBASEread = true;
							}
							else
							{
								xml.sPreScanName = "BLUEPRINT-VALUE";
								// BLUEPRINT-VALUE needs four 64-bit reads, and the match skips 16
								// characters.
								if (*((ushort*)(xml.pBuffer + ((xml.iScan + 1) * 2))) == 76 && (*((long*)(xml.pBuffer + (xml.iScan * 2))) - 19422138470236226L | *((long*)(xml.pBuffer + ((xml.iScan + 4) * 2))) - 21955361721417808L | *((long*)(xml.pBuffer + ((xml.iScan + 8) * 2))) - 18296242856329300L | *((long*)(xml.pBuffer + ((xml.iScan + 12) * 2))) - 17170269937664076L) == 0L)
								{
									xml.iScan += 16;
									if (bBLUEPRINT_VALUEread)
									{
										throw new XmlScanException(Error.Doubleattribute, "BLUEPRINT-VALUE", xml.sLine);
									}
									me.m_BLUEPRINT_VALUE = xml.NewString();
									bBLUEPRINT_VALUEread = true;
								}
								else
								{
									xml.sPreScanName = "INDEX";
									// For INDEX, a 32-bit read replaces the final 16-bit one, and
									// the match skips 6 characters.
									if (*((ushort*)(xml.pBuffer + ((xml.iScan + 1) * 2))) == 78 && (*((long*)(xml.pBuffer + (xml.iScan * 2))) - 19422065455923273L | (long)(*((uint*)(xml.pBuffer + ((xml.iScan + 4) * 2))) - 3997784u)) == 0L)
									{
										xml.iScan += 6;
										if (bINDEXread)
										{
											throw new XmlScanException(Error.Doubleattribute, "INDEX", xml.sLine);
										}
										me.m_INDEX = xml.NewString();
										bINDEXread = true;
									}
									else if (*((ushort*)(xml.pBuffer + (xml.iScan * 2))) == 62 || *((ushort*)(xml.pBuffer + (xml.iScan * 2))) == 47 && *((ushort*)(xml.pBuffer + ((xml.iScan + 1) * 2))) == 62) break;
									else
									{
										// Any other attribute is passed over by
										// SkipUnknownAttribute, so it is dropped and not kept for
										// writing.
										xml.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			} /* foreach Attribute */
			xml.sPreScanName = null;
			// DEST is the only required attribute. Without it parsing fails with Missing, naming
			// the element.
			if (!bDESTread)
			{
				throw new XmlScanException(Error.Missing, "CAN-TP-CONFIGCOMMUNICATION-CLUSTER-REF", xml.sLine);
			} /* if (!bDESTread), parsed by COMMUNICATION_CLUSTER__SUBTYPES */
			bScanEndTag = true;
			// A single close character is consumed here and leaves bScanEndTag true. Otherwise
			// ScanStartTagCloseEx decides whether the element has content.
			if (*((ushort*)(xml.pBuffer + (xml.iScan * 2))) == 62)
			{
				xml.iScan += 1;
			}
			else
			{
				bScanEndTag = xml.ScanStartTagCloseEx();
			}
			// This method never consumes its own closing tag. A true bScanEndTag tells the caller
			// to match it, as CAN_TP_CONFIGSHORT_NAME_FRAGMENTS.FromXml2 does for its children.
			if (bScanEndTag)
			{
				string sText = xml.ScanText();
				// The value is ScanText's result followed by NewText's result.
				me.m_Value = sText + xml.NewText();
				xml.SkipWhitespace();
			}
			else
			{
				xml.SkipWhitespace();
			} /*if (!bScanEndTag)*/
			return me;
		} /*FromXml2*/
	} /*CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF class*/
} /*ValreRex.ASLL namespace*/
