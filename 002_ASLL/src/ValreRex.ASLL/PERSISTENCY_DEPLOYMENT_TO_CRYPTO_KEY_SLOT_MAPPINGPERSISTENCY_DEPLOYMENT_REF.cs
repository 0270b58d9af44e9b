/*
 * Writes and reads one XML reference element that carries a required DEST attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and optional text content. ToXml hands output to
 * __n2db1beb22c24b1d2b270bcc3, which writes the whole element into a XmlStreamWriter. FromXml
 * opens a scanner over a string and passes it to jhr, which walks the attributes into the m_
 * fields and then reads the content into m_Value. Both directions share these fields, so a value
 * parsed by jhr is written back by the same attribute checks.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF;
using d;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF : ARRefBase
	{
		/// <summary>
		/// Set from the DEST attribute when parsing; if it is never assigned it keeps the enum's
		/// zero value.
		/// </summary>
		protected PERSISTENCY_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
		
		/// <summary>
		/// Element text content; null means nothing is written between the start and end tags.
		/// </summary>
		protected string m_Value;
		public PERSISTENCY_DEPLOYMENT__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
		
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before anything is written.
			h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// Ends the element with a carriage return and a line feed, so consecutive elements
			// written this way land on separate lines.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
	
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for the element: fixed counts for tags and attribute names, plus eight
			// per character of each non-null attribute string (the shift by 3). For a tag of
			// length 1 with all optional attributes null it comes to 176; a four-character m_S
			// adds 32, giving 208. m_Value is not counted.
			int capacity = 5 + sTag.Length + 8 + 29 + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_BASE != null ? m_BASE.Length << 3 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0) + 75 + 12;
			// The estimate is passed to the writer as an unsigned count before any output.
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPINGPERSISTENCY-DEPLOYMENT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPINGPERSISTENCY-DEPLOYMENT-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The DEST value is written only when its integer is below 3; for other values the
			// attribute is still emitted, with empty quotes.
			if ((int)m_DEST < 3)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.qt[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			// Each optional attribute is written only when its field is non-null, so an empty
			// string still produces the attribute while null omits it.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// The end tag is written even when there is no content.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
	
		public static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF FromXml(string sXml)
		{
			h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed when parsing ends, even if jhr throws.
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "PERSISTENCY-DEPLOYMENT-REF", false))
			{
				bool scanEndTag;
				// The end-tag flag is not needed by this caller and is dropped.
				return jhr(scanner, out scanEndTag);
			}
		}

		unsafe internal static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF jhr(__n6045912dfca806d1449910ff scanner, out bool bScanEndTag)
		{
			PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF result = new PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF();
			// One flag per attribute, used to reject repeats and, for DEST, to require presence.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				scanner.__n5e747b5623309ecb8547ce49();
				// Runs at the start of every pass, before the position is read for attribute
				// names.
				scanner.__n25847212264bcb4a2fbc2383(16u);
				// The scanner field is set to each attribute name just before its test, so an
				// error raised during that test or its value read can refer to it.
				scanner.__n24ab43d3dfc57203cd8291af = "DEST";
				// Reads the text at the scanner position as 16-bit units and compares a packed run
				// of them in one expression; a match moves the position forward by the length of
				// the matched run.
				if (*(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 69 && (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 << 1)) - 23644254530502724L | 61 - *(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 4u) << 1))) == 0L)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						// A second occurrence of the same attribute throws rather than overwriting
						// the first value.
						throw new XmlScanException(Error.tagDubbleError, "DEST", scanner.__nc56c8504fd170a4b9af90909);
					}
					// DEST is read by passing c.e.qt to the scanner and casting the returned
					// integer to the enum.
					result.m_DEST = (PERSISTENCY_DEPLOYMENT__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.qt);
					hasDest = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "S";
				if (*(global::System.UInt32*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.tagDubbleError, "S", scanner.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = scanner.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "T";
				if (*(global::System.UInt32*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.tagDubbleError, "T", scanner.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = scanner.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "BASE";
				if (*(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 65 && (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 << 1)) - 19422129879580738L | 61 - *(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 4u) << 1))) == 0L)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.tagDubbleError, "BASE", scanner.__nc56c8504fd170a4b9af90909);
					}
					result.m_BASE = scanner.__n895a7a184db74916e849a5ff();
					hasBase = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// The longest name is checked as four 64-bit words combined by OR, so all four
				// must match exactly for the branch to be taken.
				if (*(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 76 && (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 << 1)) - 19422138470236226L | *(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 21955361721417808L | *(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 8u) << 1)) - 18296242856329300L | *(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 12u) << 1)) - 17170269937664076L) == 0L)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.tagDubbleError, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
					}
					result.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
					hasBlueprintValue = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (*(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) == 78 && (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 << 1)) - 19422065455923273L | *(global::System.UInt32*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 4u) << 1)) - 3997784) == 0L)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.tagDubbleError, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
					}
					result.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
					hasIndex = true;
					continue;
				}
				else if (*(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 << 1)) != 62 && (*(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 << 1)) != 47 || *(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + ((scanner.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) != 62))
				{
					scanner.__n81a45d805e05f83160c284ff();
					continue;
				}
				break;
			}
			// Clears the attribute name now that attribute scanning is finished.
			scanner.__n24ab43d3dfc57203cd8291af = null;
			// DEST is mandatory: a missing DEST throws tagMissing even when every other attribute
			// was read.
			if (!hasDest)
			{
				throw new XmlScanException(Error.tagMissing, "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPINGPERSISTENCY-DEPLOYMENT-REF", scanner.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// When the current unit matches the first terminating pattern, the position steps past
			// it and content is expected; otherwise __nfe493f531edc16447b242354 decides whether
			// content follows.
			if (*(global::System.UInt16*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
			{
				scanner.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = scanner.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// The two scanner results are joined into m_Value in call order.
				string text = scanner.__n07a82d4871b7af9b64a27f37();
				result.m_Value = text + scanner.__n2b556f842dd784d15915e97c();
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Both branches make the same final scanner call before returning the filled
				// object.
				scanner.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
