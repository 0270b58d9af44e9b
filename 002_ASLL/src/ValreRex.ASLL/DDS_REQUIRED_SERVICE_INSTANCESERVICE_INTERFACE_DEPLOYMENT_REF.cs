/*
 * Reads and writes a reference element with a required DEST attribute stored as an enum index, the
 * optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content held in Value. ToXml
 * and __ToXml write the start tag with the attributes in a fixed order, then the escaped text,
 * then the end tag. FromXml and __FromXml accept the attributes in any order, reject repeated
 * ones, skip unknown ones and require DEST before reading the text. Each step advances the shared
 * scanner's character index and sets its last-scanned-attribute name.
 */
using DML_Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF : ARRefBase
	{

		/// <summary>
		/// Used as an index into EnumText.sDEST, both when writing and when parsing.
		/// </summary>
		protected SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Text between the tags. It stays null when the parsed start tag has no body, and a null
		/// value writes nothing between the tags.
		/// </summary>
		protected string										m_Value;

		public SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM		DEST
		{
			get{return m_DEST;}
			set{m_DEST = value;}
		}
		public string											Value
		{
			get{return m_Value;}
			set{m_Value = value;}
		}

		/// <summary>
		/// Public entry point that counts the call, writes the element, and adds a line break after
		/// the end tag.
		/// </summary>
		public override 
		void	ToXml (XmlStreamWriter sbXml, string sTag, string sType)
		{
			InstrumentZone.CountCall();
			this.__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}


		internal
		unsafe void __ToXml (XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each present string attribute is sized at eight units per character, plus fixed
			// amounts for the tag and attribute text. For example, a 10-character tag with S =
			// "ab" and the other attributes null reserves 5+10+8+41+5+16+5+8+19+9+61+12 = 199.
			sbXml.CheckIncrement((uint)(	5 +sTag.Length + 8 + 41 + 5 + (m_S != null ? m_S.Length * 8 : 0) 
								 + 5 + (m_T != null ? m_T.Length * 8 : 0) 
								 + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) 
								 + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) 
								 + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
								 + 61 + 12));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the requested type name differs from this class's own
			// element type.
			if (sType != "DDS-REQUIRED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF")
			{
				sbXml.Append(" xsi:type=\"DDS-REQUIRED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF\"");
			}
			{
				sbXml.Append(" DEST=\"");
				// Values of 4 or more are written as an empty DEST="".
				if ((int)m_DEST < 4)
				{
					sbXml.AppendRaw(EnumText.sDEST[(int)m_DEST]);
				}
				sbXml.Append('"');
			}
			// Each optional attribute is omitted when null. An empty string is still written, so
			// null and empty stay distinct.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}


		public static 
		DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF FromXml (string sXml)
		{
			InstrumentZone.CountCall();
			// The out flag is discarded because there is no enclosing element whose end tag must
			// be checked.
			using (DML_Scan dml = new DML_Scan(sXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", false))
			{
				return __FromXml(dml, out _);
			}
		}


		internal unsafe static DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF __FromXml (DML_Scan dml, out bool bScanEndTag)
		{
			DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF obj = new DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF();
			// These flags make a repeated attribute throw ElementAttributNotUnique. The DEST flag
			// is also checked after the loop to enforce that DEST is required.
			bool		b0existeddds_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REFDEST = false;
			bool		boptionaladded_S = false;
			bool		boptionaladded_T = false;
			bool		boptionaladded_BASE = false;
			bool		boptionaladded_BLUEPRINT_VALUE = false;
			bool		boptionaladded_INDEX = false;

			while (true)
			{
				dml.SkipWhiteChars();
				// The longest comparison below, for BLUEPRINT-VALUE, reads 16 characters.
				dml.CheckRemainingLength(16);
				// Records which attribute is being tested before each comparison. It is cleared
				// once the attribute loop ends.
				dml.m_sLastScannedAttribute = "DEST";
				// Checks the second character first, then one 8-byte load and one 2-byte load. The
				// five matched characters are consumed before the value is read.
				if ((((*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 1) * sizeof(ushort))) == 'E') && ((*(Int64*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) - 23644254530502724L | (*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 4) * sizeof(ushort))) - 61L) == 0))
				{
					dml.m_nCharIndex += 5;
					if (b0existeddds_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REFDEST)
					{
						throw new XmlScanException(Error.ElementAttributNotUnique, "DEST", dml.m_nLine);
					}
					// GetXmlAttributeCode matches the attribute text against EnumText.sDEST, and
					// the result is cast to the enum.
					obj.m_DEST = (SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM)dml.GetXmlAttributeCode(EnumText.sDEST);
					b0existeddds_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REFDEST = true;
				}
				else
				{
					dml.m_sLastScannedAttribute = "S";
					// A single 4-byte load compares two characters at once. On a match, both are
					// consumed.
					if ((*(UInt32*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) == 3997779)
					{
						dml.m_nCharIndex += 2;
						if (boptionaladded_S)
						{
							throw new XmlScanException(Error.ElementAttributNotUnique, "S", dml.m_nLine);
						}
						obj.m_S = dml.ReadXmlAttributeCString();
						boptionaladded_S = true;
					}
					else
					{
						dml.m_sLastScannedAttribute = "T";
						if ((*(UInt32*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) == 3997780)
						{
							dml.m_nCharIndex += 2;
							if (boptionaladded_T)
							{
								throw new XmlScanException(Error.ElementAttributNotUnique, "T", dml.m_nLine);
							}
							obj.m_T = dml.ReadXmlAttributeCString();
							boptionaladded_T = true;
						}
						else
						{
							dml.m_sLastScannedAttribute = "BASE";
							if ((((*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 1) * sizeof(ushort))) == 'A') && ((*(Int64*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) - 19422129879580738L | (*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 4) * sizeof(ushort))) - 61L) == 0))
							{
								dml.m_nCharIndex += 5;
								if (boptionaladded_BASE)
								{
									throw new XmlScanException(Error.ElementAttributNotUnique, "BASE", dml.m_nLine);
								}
								obj.m_BASE = dml.ReadXmlAttributeCString();
								boptionaladded_BASE = true;
							}
							else
							{
								dml.m_sLastScannedAttribute = "BLUEPRINT-VALUE";
								// !(x != 0) is the same test as x == 0: all four 8-byte chunks
								// must match before the 16 characters are consumed.
								if ((((*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 1) * sizeof(ushort))) == 'L') && !(((*(Int64*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) - 19422138470236226L | (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 4) * sizeof(ushort))) - 21955361721417808L |
																																  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 8) * sizeof(ushort))) - 18296242856329300L |
																																  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 12) * sizeof(ushort))) - 17170269937664076L) != 0)))
								{
									dml.m_nCharIndex += 16;
									if (boptionaladded_BLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.ElementAttributNotUnique, "BLUEPRINT-VALUE", dml.m_nLine);
									}
									obj.m_BLUEPRINT_VALUE = dml.ReadXmlAttributeCString();
									boptionaladded_BLUEPRINT_VALUE = true;
								}
								else
								{
									dml.m_sLastScannedAttribute = "INDEX";
									if ((((*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 1) * sizeof(ushort))) == 'N') && !(((*(Int64*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) - 19422065455923273L | (*(UInt32*)(dml.m_pAllignedData + (dml.m_nCharIndex + 4) * sizeof(ushort))) - 3997784L) != 0)))
									{
										dml.m_nCharIndex += 6;
										if (boptionaladded_INDEX)
										{
											throw new XmlScanException(Error.ElementAttributNotUnique, "INDEX", dml.m_nLine);
										}
										obj.m_INDEX = dml.ReadXmlAttributeCString();
										boptionaladded_INDEX = true;
									}
									else
									{
										// The loop ends only at '>' or "/>". Any other
										// unrecognised attribute is skipped and scanning
										// continues.
										if (((*(ushort*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) == '>') || ((((*(ushort*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) == '/') && ((*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 1) * sizeof(ushort))) == '>'))))
										{
											break;
										}
										dml.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			dml.m_sLastScannedAttribute = null;

			// Runs only after all attributes have been seen, so DEST may appear in any position.
			if (!b0existeddds_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REFDEST)
			{
				throw new XmlScanException(Error.RequiredAttributMissing, "DDS-REQUIRED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF", dml.m_nLine);
			}
			bScanEndTag = true;
			// If SkipStartTagWithoutClosing returns false, there is no body and Value stays null.
			if ((*(ushort*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) == '>')
			{
				dml.m_nCharIndex += 1;
			}
			else
			{
				// unexpected format
				bScanEndTag = dml.SkipStartTagWithoutClosing();
			}
			if (bScanEndTag)
			{
				// The text is whatever the scanner has already buffered, joined with the rest read
				// up to the end tag. The end tag itself is left for the caller, as the returned
				// flag signals.
				string sValue = dml.GetScanBuffer();
				obj.m_Value = sValue + dml.ReadTagString();
				dml.SkipWhiteChars();
			}
			else
			{
				dml.SkipWhiteChars();
			}
			return obj;
		}

	}
}
