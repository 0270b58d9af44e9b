/*
 * Converts the SOCKET-ADDRESS-REF reference element, which the conditional socket-address element
 * uses as a child, to and from XML. Writing emits a start tag with a DEST attribute that is always
 * written, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the escaped text value
 * as element content. Reading scans those attributes in a loop, requires DEST, and takes the
 * element text as the value when a body follows. Like the parent, _FromXml leaves the closing tag
 * to its caller, sharing the scanner's offset.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF;
namespace ValreRex.ASLL
{
	using System;
	using System.Runtime.CompilerServices;
	using ValreRex;
	using ValreRex.Xml;
	using ValreRex.Xml.Helper;

	public class SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF : ARRefBase
	{
		/// <summary>
		/// Target kind of the reference; a parse throws if it is missing, and output always writes
		/// it.
		/// </summary>
		protected SOCKET_ADDRESS__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text content; stays null when no body is scanned.
		/// </summary>
		protected string m_Value;

		public SOCKET_ADDRESS__SUBTYPES_ENUM DEST
		{
			get
			{
				return  this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return  this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Writes the element followed by a line break, which puts each reference on its own line
		/// inside the parent.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryLoader.EnsureLoaded();
			this.__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room up front, counting eight units per attribute character. For example,
			// with the 18-character tag and all optional attributes null:
			// 5+18+8+14+5+5+8+19+9+48+12 = 151.
			int num = 5 + sTag.Length + 8 + 14 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 48 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects another type name; the parent
			// passes this exact name.
			if (sType != "SOCKET-ADDRESS-REF-CONDITIONALSOCKET-ADDRESS-REF")
			{
				sbXml.Append(" xsi:type=\"SOCKET-ADDRESS-REF-CONDITIONALSOCKET-ADDRESS-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// DEST is always written, but its text comes from the EnumStrings table only when the
			// integer value is below 1. For example, value 0 writes table entry 0, and value 1
			// leaves the quotes empty.
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendRaw(EnumStrings.SOCKET_ADDRESS__SUBTYPES_ENUM[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			// No line break follows the start tag, so the value sits directly between the tags. A
			// null value yields an empty element that still has a closing tag.
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendXmlLowerThanSlash(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root is SOCKET-ADDRESS-REF; the scanner is disposed on
		/// return.
		/// </summary>
		public static SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF FromXml(string sXml)
		{
			LibraryLoader.EnsureLoaded();
			using (XmlStreamReader reader = new XmlStreamReader(sXml, "SOCKET-ADDRESS-REF", false))
			{
				return SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF._FromXml(reader, out bool bEndTag);
			}
		}

		internal unsafe static SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF _FromXml(XmlStreamReader scanner, out bool bScanEndTag)
		{
			SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF result = new SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF();
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;
			while (true)
			{
				scanner.__SkipWS();
				// 16 units are secured because the widest test, BLUEPRINT-VALUE, reads 16 units
				// from the offset.
				scanner.__m_ScanSpaceNeeded(16);
				scanner.__m_sLastAttribute = "DEST";
				// A one-unit check at offset+1 rejects most non-matches before the wider compare.
				// On a match five units are consumed and __ScanEnum looks the value up in the same
				// table the writer uses.
				if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) == 69 && (*(long*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 4L) * 2)) - 61)) == 0L)
				{
					scanner.__s_nOffset += 5u;
					if (bHasDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", scanner.__s_nAttributeOffset);
					}
					result.m_DEST = (SOCKET_ADDRESS__SUBTYPES_ENUM)scanner.__ScanEnum(EnumStrings.SOCKET_ADDRESS__SUBTYPES_ENUM);
					bHasDEST = true;
				}
				else
				{
					scanner.__m_sLastAttribute = "S";
					// S and T are each matched by one two-unit read and consume two units.
					if (*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 3997779)
					{
						scanner.__s_nOffset += 2u;
						if (bHasS)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.__s_nAttributeOffset);
						}
						result.m_S = scanner.__ScanString();
						bHasS = true;
					}
					else
					{
						scanner.__m_sLastAttribute = "T";
						if (*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 3997780)
						{
							scanner.__s_nOffset += 2u;
							if (bHasT)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.__s_nAttributeOffset);
							}
							result.m_T = scanner.__ScanString();
							bHasT = true;
						}
						else
						{
							scanner.__m_sLastAttribute = "BASE";
							// BASE is matched like DEST: a one-unit precheck, then five units
							// compared and consumed.
							if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) == 65 && (*(long*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 4L) * 2)) - 61)) == 0L)
							{
								scanner.__s_nOffset += 5u;
								if (bHasBASE)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", scanner.__s_nAttributeOffset);
								}
								result.m_BASE = scanner.__ScanString();
								bHasBASE = true;
							}
							else
							{
								scanner.__m_sLastAttribute = "BLUEPRINT-VALUE";
								// Four eight-byte reads cover 16 units; the ORed differences are
								// zero only if all four match.
								if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) == 76 && (*(long*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) - 19422138470236226L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 4L) * 2)) - 21955361721417808L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 8L) * 2)) - 18296242856329300L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 12L) * 2)) - 17170269937664076L) == 0L)
								{
									scanner.__s_nOffset += 16u;
									if (bHasBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scanner.__s_nAttributeOffset);
									}
									result.m_BLUEPRINT_VALUE = scanner.__ScanString();
									bHasBLUEPRINT_VALUE = true;
								}
								else
								{
									scanner.__m_sLastAttribute = "INDEX";
									// One eight-byte and one four-byte read cover six units, which
									// are consumed on a match.
									if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) == 78 && (*(long*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) - 19422065455923273L | (long)(ulong)(*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 4L) * 2)) - 3997784)) == 0L)
									{
										scanner.__s_nOffset += 6u;
										if (bHasINDEX)
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scanner.__s_nAttributeOffset);
										}
										result.m_INDEX = scanner.__ScanString();
										bHasINDEX = true;
									}
									else
									{
										// Stops at one of the start-tag end forms; any other
										// attribute is consumed by __ScanAttribute.
										if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 62 || *(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 47 && *(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) == 62)
										{
											break;
										}
										scanner.__ScanAttribute();
									}
								}
							}
						}
					}
				}
			}
			scanner.__m_sLastAttribute = null;
			// DEST is checked only after all attributes are read, so it may appear in any
			// position. The error names this type rather than the attribute.
			if (!bHasDEST)
			{
				throw new XmlScanException(Error.MissingRequiredAttribute, "SOCKET-ADDRESS-REF-CONDITIONALSOCKET-ADDRESS-REF", scanner.__s_nAttributeOffset);
			}
			bScanEndTag = true;
			// The single-unit form is consumed here; otherwise __ScanEndTagGreaterThan decides
			// whether a body follows.
			if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 62)
			{
				scanner.__s_nOffset++;
			}
			else
			{
				bScanEndTag = scanner.__ScanEndTagGreaterThan();
			}
			if (bScanEndTag)
			{
				// The text is built from two scanner calls joined in order. C# concatenation
				// treats a null part as empty, so once a body is scanned the value is never null.
				string sCData = scanner.___ScanCDataBeginEndTag();
				result.m_Value = sCData + scanner.__ScanDataEndTag();
				scanner.__SkipWS();
			}
			else
			{
				// Without a body m_Value remains null.
				scanner.__SkipWS();
			}
			return result;
		}

		public SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF()
		{
		}
	}
}
