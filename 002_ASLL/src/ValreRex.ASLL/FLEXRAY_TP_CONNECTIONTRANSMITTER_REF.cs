/*
 * Converts a FlexRay TP transmitter reference element, whose DEST holds a FlexRay TP node subtype,
 * to and from XML text. Output goes through ToXml and ToXmlCT: start tag, optional xsi:type, DEST,
 * whichever of S, T, BASE, BLUEPRINT-VALUE and INDEX are non-null, escaped Value, close tag. Input
 * goes through FromXml, which builds a scanner over the string, and FromXmlCT, which loops over
 * attributes by comparing raw characters at the scan position, throws on duplicates or a missing
 * DEST, and reads the element text last.
 */
using UnsafeXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONTRANSMITTER_REF;
using System;
using System.Xml;








using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class FLEXRAY_TP_CONNECTIONTRANSMITTER_REF : ARRefBase
	{
		/// <summary>
		/// Mapped to and from text through FLEXRAY_TP_NODE__SUBTYPES_ENUM_Text_Values; required
		/// when parsing.
		/// </summary>
		protected FLEXRAY_TP_NODE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text between start and close tags; left null if parsing does not reach the text branch.
		/// </summary>
		protected String m_Value;
		public FLEXRAY_TP_NODE__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
		public String Value { get { return this.m_Value; } set { this.m_Value = value; } }
		/// <summary>
		/// Same output as ToXmlCT followed by a CR LF line break.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
			Valrerex.TraceStackFunctionCall();
			ToXmlCT(sbXml, sTag, sType);
			sbXml.Write((char)0x0D, (char)0x0A);
			return;
		}
		internal unsafe void ToXmlCT(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Capacity estimate passed to XmlReserve; with sTag "X" and all optional strings null
			// it sums to 123, and each non-null optional string adds 8 per character.
			int iLength = 5 + sTag.Length + 8 + 15 + 5 + (this.m_S != null ? (this.m_S.Length * 8) : 0) + 5 + (this.m_T != null ? (this.m_T.Length * 8) : 0) + 8 + (this.m_BASE != null ? (this.m_BASE.Length * 8) : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (this.m_INDEX != null ? (this.m_INDEX.Length * 8) : 0) + 36 + 12;
			sbXml.XmlReserve(iLength);
			sbXml.Write((char)'<');
			sbXml.Write(sTag);
			// Skips xsi:type when the caller already expects this type name.
			if(sType != "FLEXRAY-TP-CONNECTIONTRANSMITTER-REF")
			{
				sbXml.Write(" xsi:type=\"FLEXRAY-TP-CONNECTIONTRANSMITTER-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// The text table is indexed only for values below 1; other values produce DEST="".
			if ((int)(this.m_DEST) < 1)
			{
				sbXml.Write(FLEXRAY_TP_NODE__SUBTYPES_ENUM_Text.FLEXRAY_TP_NODE__SUBTYPES_ENUM_Text_Values[(int)(this.m_DEST)]);
			}
			sbXml.Write('"');
			// Optional attributes appear only when their fields are non-null, in this fixed order,
			// with escaped values.
			if(this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.XmlWriteEscape(this.m_S);
				sbXml.Write('"');
			}
			if(this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.XmlWriteEscape(this.m_T);
				sbXml.Write('"');
			}
			if(this.m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.XmlWriteEscape(this.m_BASE);
				sbXml.Write('"');
			}
			if(this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.XmlWriteEscape(this.m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(this.m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.XmlWriteEscape(this.m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value yields an element with no text before its close tag.
			if (this.m_Value != null)
			{
				sbXml.XmlWriteEscape(this.m_Value);
			}
			sbXml.XmlCloseTag(sTag);
		}
		/// <summary>
		/// The scanner is built for the element name "TRANSMITTER-REF" and disposed when parsing
		/// ends or throws.
		/// </summary>
		public static FLEXRAY_TP_CONNECTIONTRANSMITTER_REF FromXml(String sXml)
		{
			Valrerex.TraceStackFunctionCall();
			using (UnsafeXmlScan s = new UnsafeXmlScan(sXml, "TRANSMITTER-REF", false))
			{
				bool bScanEndTag;
				return FromXmlCT(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Attributes may come in any order; each is accepted at most once, and unknown ones are
		/// skipped.
		/// </summary>
		internal unsafe static FLEXRAY_TP_CONNECTIONTRANSMITTER_REF FromXmlCT(UnsafeXmlScan s, out bool bScanEndTag)
		{
			FLEXRAY_TP_CONNECTIONTRANSMITTER_REF oXml = new FLEXRAY_TP_CONNECTIONTRANSMITTER_REF();
			bool fFound_DEST = false;
			bool fFound_S = false;
			bool fFound_T = false;
			bool fFound_BASE = false;
			bool fFound_BLUEPRINT_VALUE = false;
			bool fFound_INDEX = false;
			while (true)
			{
				s.XmlScanWhiteSpace();
				// Called before the unchecked pointer reads, which reach as far as 16 characters
				// ahead.
				s.XmlScanInRange(16);
				s.sCurrentXmlTag = "DEST";
				if((*(ushort*)(s.pXmlScan + (((s.uXmlScanPos + 1)) * 2)) == 69) && ((*(long*)(s.pXmlScan + ((s.uXmlScanPos) * 2)) - ((long)23644254530502724) | (*(ushort*)(s.pXmlScan + (((s.uXmlScanPos + 4)) * 2)) - 61)) == 0))
				{
					s.uXmlScanPos += 5;
					if (fFound_DEST == true)
					{
						throw new XmlScanException(Error.XmlDuplicateAttribute, s.sCurrentXmlTag, s.sCurrentXmlFile);
					}
					oXml.m_DEST = (FLEXRAY_TP_NODE__SUBTYPES_ENUM)(s.XmlScanEnum(FLEXRAY_TP_NODE__SUBTYPES_ENUM_Text.FLEXRAY_TP_NODE__SUBTYPES_ENUM_Text_Values));
					fFound_DEST = true;
				}
				else
				{
					// Attribute names set here label any duplicate-attribute exception thrown in
					// the matching branch.
					s.sCurrentXmlTag = "S";
					if(*(uint*)(s.pXmlScan + ((s.uXmlScanPos) * 2)) == 3997779)
					{
						// Skips the one-letter name plus the character after it before reading the
						// value.
						s.uXmlScanPos += 2;
						if (fFound_S == true)
						{
							throw new XmlScanException(Error.XmlDuplicateAttribute, s.sCurrentXmlTag, s.sCurrentXmlFile);
						}
						oXml.m_S = s.XmlScanString();
						fFound_S = true;
					}
					else
					{
						s.sCurrentXmlTag = "T";
						if(*(uint*)(s.pXmlScan + ((s.uXmlScanPos) * 2)) == 3997780)
						{
							s.uXmlScanPos += 2;
							if (fFound_T == true)
							{
								throw new XmlScanException(Error.XmlDuplicateAttribute, s.sCurrentXmlTag, s.sCurrentXmlFile);
							}
							oXml.m_T = s.XmlScanString();
							fFound_T = true;
						}
						else
						{
							s.sCurrentXmlTag = "BASE";
							if((*(ushort*)(s.pXmlScan + (((s.uXmlScanPos + 1)) * 2)) == 65) && ((*(long*)(s.pXmlScan + ((s.uXmlScanPos) * 2)) - ((long)19422129879580738) | (*(ushort*)(s.pXmlScan + (((s.uXmlScanPos + 4)) * 2)) - 61)) == 0))
							{
								s.uXmlScanPos += 5;
								if (fFound_BASE == true)
								{
									throw new XmlScanException(Error.XmlDuplicateAttribute, s.sCurrentXmlTag, s.sCurrentXmlFile);
								}
								oXml.m_BASE = s.XmlScanString();
								fFound_BASE = true;
							}
							else
							{
								s.sCurrentXmlTag = "BLUEPRINT-VALUE";
								// All 16 characters are checked in one expression by OR-ing four
								// 8-byte differences; only an exact match gives zero.
								if((*(ushort*)(s.pXmlScan + (((s.uXmlScanPos + 1)) * 2)) == 76) && (*(long*)(s.pXmlScan + ((s.uXmlScanPos) * 2)) - ((long)19422138470236226) | *(long*)(s.pXmlScan + (((s.uXmlScanPos + 4)) * 2)) - 21955361721417808 | *(long*)(s.pXmlScan + (((s.uXmlScanPos + 8)) * 2)) - 18296242856329300 | *(long*)(s.pXmlScan + (((s.uXmlScanPos + 12)) * 2)) - 17170269937664076) == 0)
								{
									s.uXmlScanPos += 16;
									if (fFound_BLUEPRINT_VALUE == true)
									{
										throw new XmlScanException(Error.XmlDuplicateAttribute, s.sCurrentXmlTag, s.sCurrentXmlFile);
									}
									oXml.m_BLUEPRINT_VALUE = s.XmlScanString();
									fFound_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.sCurrentXmlTag = "INDEX";
									// An 8-byte and a 4-byte compare cover six characters; a match
									// moves the position 6.
									if((*(ushort*)(s.pXmlScan + (((s.uXmlScanPos + 1)) * 2)) == 78) && (*(long*)(s.pXmlScan + ((s.uXmlScanPos) * 2)) - ((long)19422065455923273) | *(uint*)(s.pXmlScan + (((s.uXmlScanPos + 4)) * 2)) - 3997784) == 0)
									{
										s.uXmlScanPos += 6;
										if (fFound_INDEX == true)
										{
											throw new XmlScanException(Error.XmlDuplicateAttribute, s.sCurrentXmlTag, s.sCurrentXmlFile);
										}
										oXml.m_INDEX = s.XmlScanString();
										fFound_INDEX = true;
									}
									else
									{
										// Loop exit: the tag-closing characters tested here;
										// otherwise XmlScanSkipParameter moves past an
										// unrecognised attribute so the loop can continue.
										if((*(ushort*)(s.pXmlScan + ((s.uXmlScanPos) * 2)) == 62) || ((*(ushort*)(s.pXmlScan + ((s.uXmlScanPos) * 2)) == 47) && (*(ushort*)(s.pXmlScan + (((s.uXmlScanPos + 1)) * 2)) == 62)))
										{
											break;
										}
										s.XmlScanSkipParameter();
									}
								}
							}
						}
					}
				}
			}
			s.sCurrentXmlTag = null;
			// DEST must have been seen; no other attribute is checked for presence.
			if (fFound_DEST == false)
			{
				throw new XmlScanException((Error.XmlScanMissingRequiredAttribute), "FLEXRAY-TP-CONNECTIONTRANSMITTER-REF", s.sCurrentXmlFile);
			}
			bScanEndTag = true;
			// Either steps over the closing character directly or lets XmlScanToChilds report
			// whether element text should be read.
			if(*(ushort*)(s.pXmlScan + ((s.uXmlScanPos) * 2)) == 62)
			{
				s.uXmlScanPos++;
			}
			else
			{
				bScanEndTag = s.XmlScanToChilds();
			}
			if(bScanEndTag == true)
			{
				String _XmlScanString;
				_XmlScanString = s.XmlScanString();
				// Stores the scanned text followed by whatever XmlScanEndTag returns, leaving the
				// scanner after the end tag.
				oXml.m_Value = _XmlScanString + s.XmlScanEndTag();
				s.XmlScanWhiteSpace();
			}
			else
			{
				s.XmlScanWhiteSpace();
			}
			// Returned object holds only the attributes that appeared; absent optional fields stay
			// null.
			return oXml;
		}
	}
}
