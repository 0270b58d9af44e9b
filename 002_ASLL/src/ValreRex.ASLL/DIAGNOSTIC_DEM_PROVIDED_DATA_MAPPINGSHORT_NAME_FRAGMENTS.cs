/*
 * Writes and parses two ASLL XML elements: a list wrapper holding SHORT_NAME_FRAGMENT children,
 * and a data-element reference with a mandatory DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. Each public ToXml and FromXml calls
 * VToolbox.INSTANCE.require() and then hands off to an internal worker: dvt or dvu for the list,
 * __n2db1beb22c24b1d2b270bcc3 or dvv for the reference. Nested parsers call these workers directly
 * on a shared scanner, as dvu does with SHORT_NAME_FRAGMENT.aef. Parsing reads the scanner's char
 * buffer at a shared position index and compares several chars at once through unsafe pointer
 * casts. It then advances the index past each match.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS;
using N_ASLL = ValreRex.ASLL;
#pragma warning disable CS0108 // suppress "new" keyword missing
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;
	/// <summary>
	///ASLL.DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING.SHORT_NAME_FRAGMENTS: List of SHORT-NAME-FRAGMENT
	/// </summary>
	public partial class DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS
	{
		// Serializable content
		/// <summary>
		///Serialized content: List of SHORT-NAME-FRAGMENT
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		///List of SHORT_NAME_FRAGMENT
		/// </summary>
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{ get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
		/// <summary>
		///Create serialized XML, using sXmlTag as element tag  
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter to write into</param>
		/// <param name="sTag">Tag of start and end tag</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The guard runs before any output, so a failing requirement leaves the writer
			// untouched.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// Create XML
			dvt(sbXml, sTag);
			// End of file header
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}


		internal void dvt(XmlStreamWriter sbXml, string sTag)
		{	// Element from collection
			// Worked example: a 20-char tag gives 5 + 20 = 25, which is passed on before any char
			// is written.
			int iHeaderLength = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iHeaderLength);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list and an empty list both produce just the start tag, CRLF and the closing
			// call.
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT _V in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped and are lost on a write and read round trip.
					if (_V != null) {
						// Write mandatory element 
						_V.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			// The element is closed with a call that takes sTag.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		/// <summary>
		///Deserialize from XML stream
		/// </summary>
		/// <param name="sXml">XML stream to scan</param>
		/// <returns>Element content as deserialized object</returns>
		public static DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// The using block disposes the scanner even when parsing throws; the end-tag flag from
			// dvu is discarded.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return dvu(scanner, out var _);
			}
		}


		internal static unsafe DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS dvu(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{ // Define default return value object
			// The list stays null unless at least one child is found, so an empty wrapper parses
			// back with a null list.
			DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS _ret = new DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS();
			// Test for immediate end tag
			bScanEndTag = true;
			// A '>' at the cursor means the start tag has content, so the cursor steps past it and
			// bScanEndTag stays true. Otherwise the scanner call decides whether a body follows.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{ // Begin scanning collection elements
				// This counter and the slot it indexes are set before the loop and the counter is
				// decremented after it, so the increment and decrement must stay paired.
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					// The argument is one more than the number of chars the following test reads
					// from the cursor (indices 0 through 19).
					s.__n25847212264bcb4a2fbc2383(21);

					// Element SHORT_NAME_FRAGMENT
					if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<')
						|| (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'S')
						|| ((*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) - 23081287397408851L)
						| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) - 18296208496590932L)
						| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) - 19703441647796301L)
						| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) - 21673878153658450L)
						| (*(System.UInt32*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17]) - 0x4e0045u)
						| (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 19] - 'T')) != 0
						|| !s.__nc8d19c0233e2ff22d8e08c18(20u))
					{
						// Any char or word that differs ends the loop, because subtracting each
						// expected constant and OR-ing the results leaves a nonzero value. The
						// wrapper's own closing text is left for the caller.
						break;
					}
					// Skips the 20 chars just matched so that aef starts right after the child's
					// name.
					s.__nfbf985a0b409cfd823ca7453 += 20;
					if (_ret.m_SHORT_NAME_FRAGMENT == null)
					{
						_ret.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}

					// aef parses one child at the cursor. Its flag reports whether the child had a
					// body whose close tag must be consumed here.
					_ret.m_SHORT_NAME_FRAGMENT.Add(N_ASLL.SHORT_NAME_FRAGMENT.aef(s, out var bScanEndTag_X));
					if (bScanEndTag_X)
					{
						// Again one more than the chars read: the close-tag test reads indices 0
						// through 20.
						s.__n25847212264bcb4a2fbc2383(22);
						if (((*(System.UInt32*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 0x2F003Cu)
							| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) - 23081287397408851L)
							| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) - 18296208496590932L)
							| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) - 19703441647796301L)
							| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) - 21673878153658450L)
							| (*(System.UInt32*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18]) - 0x4e0045u)
							| (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 20] - 'T')) != 0)
						{ // Throw exception
							// A mismatched child close tag is reported through this scanner call
							// with the child's element name.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						// Skips the 21 matched chars. A following '>' is consumed directly;
						// anything else goes to another scanner call.
						s.__nfbf985a0b409cfd823ca7453 += 21;
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
						{
							s.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (_ret.m_SHORT_NAME_FRAGMENT != null) {
					// TrimExcess shrinks the list's capacity to its count once parsing is done.
					_ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				// The same scanner call ends both branches, so the cursor is treated alike whether
				// or not a body was scanned.
				s.__n5e747b5623309ecb8547ce49();
				// End scanning collection elements
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return _ret;
		}
	}
}
#pragma warning disable CS0108	// suppress "new" keyword missing
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;
	/// <summary>
	///ASLL.DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING.DATA_ELEMENT_REF: DATA-ELEMENT-REF 
	/// </summary>
	public partial class DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF : ARRefBase
	{	/// Serialized attribute: DEST
		/// <summary>
		/// The enum value is written as an index into c.e.io, so only values below that array's
		/// length can be serialized.
		/// </summary>
		protected DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		///Serialized attribute: DEST
		/// </summary>
		public DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM DEST
		{ get => m_DEST; set => m_DEST = value; }	/// Text string
		/// <summary>
		/// A null value writes no text between the start tag and the close.
		/// </summary>
		protected string m_Value;
		/// <summary>
		///Serialized element string
		/// </summary>
		public string Value
		{ get => m_Value; set => m_Value = value; }
		/// <summary>
		///Create serialized XML, using sXmlTag as element tag and sType as value of type attribut. 
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter to write into</param>
		/// <param name="sTag">Tag of start and end tag</param>
		/// <param name="sType">Type value of type attribut. If it is equal to base type name, the type attribut is omitted</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// Create XML
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// End of file header
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}


		#pragma warning disable CA1501	// suppress "should not be too deep"
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{	// Element
			// With no optional attributes set and a 16-char tag, the total is
			// 5+16+8+23+5+5+8+19+9+52+12 = 162. Each non-null optional attribute adds 8 per char,
			// so an S of 3 chars raises it to 186.
			int iHeaderLength = 5 + sTag.Length
				+ 8
				+ 23
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 52
				+ 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iHeaderLength);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when sType differs from this class's own type
			// name, and it always names this class.
			if (sType != "DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF\"");
			}// Mandatory enum attribute
			if (true)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
				// Enum values at or above c.e.io.Length throw ArgumentException after " DEST=\""
				// has already been written to the writer.
				if ((int)m_DEST < c.e.io.Length) {
					sbXml.__nb34cdb7d35bdf9c33b336216(c.e.io[(int)m_DEST]);
				}
				else {
					throw new ArgumentException("ASLL.DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING.DATA-ELEMENT-REF: unknown enum constant for attribute m_DEST", "DEST");
				}
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}// Write Origin m_S attribute 
			// Each optional attribute is written only when it is non-null, in a fixed order: S, T,
			// BASE, BLUEPRINT-VALUE, INDEX.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}// Write registered simple type m_T attribute 
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}// Write registered class m_BASE attribute 
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}// Write registered simple type m_BLUEPRINT_VALUE attribute 
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}// Write Origin m_INDEX attribute 
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');

			// Write registered simple type m_Value 
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		/// <summary>
		///Deserialize from XML stream
		/// </summary>
		/// <param name="sXml">XML stream to scan</param>
		/// <returns>Element content as deserialized object</returns>
		public static DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// The scanner is built with this element's tag name; the end-tag flag from dvv is
			// discarded.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DATA-ELEMENT-REF", false))
			{
				return dvv(scanner, out var _);
			}
		}


		#pragma warning disable CA1501	// suppress "should not be too deep"
		internal static unsafe DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF dvv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{ // Define default return value object
			DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF _ret = new DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF();
			// These locals shadow the field names and act as seen-flags. Inside this static
			// method, _ret.m_X is the field and m_X is the flag.
			bool m_DEST = false;
			bool m_S = false;
			bool m_T = false;
			bool m_BASE = false;
			bool m_BLUEPRINT_VALUE = false;
			bool m_INDEX = false;

			while (true)
			{ // Scan attribute
				s.__n5e747b5623309ecb8547ce49();
				// 16 matches the longest attribute test below, which reads indices 0 through 15.
				s.__n25847212264bcb4a2fbc2383(16);
				#pragma warning disable CS0183	// suppress "Given expression is always of the provided type"
				// This scanner member is set before the attribute tests and cleared to null once
				// the attribute loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The single char at +1 filters cheaply before the wider comparison: four packed
				// chars, and '=' at +4, hence the advance of 5.
				if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E')
					&& (
						(*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 23644254530502724L)
						| (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=')
						) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					// A repeated attribute throws XmlScanException with Error.c29 and the
					// attribute name. The check comes after the advance, so the exception carries
					// the scanner state past the name.
					if (m_DEST)
					{ // Throw exception
						throw new XmlScanException(Error.c29, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The parsed value, read against c.e.io, is cast straight to the enum.
					_ret.m_DEST = (DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(c.e.io));
					m_DEST = true;
				}
				else if (
					(*(System.UInt32*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 'S' - ('=' * 0x10000))
					== 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (m_S)
					{ // Throw exception
						throw new XmlScanException(Error.c29, "S", s.__nc56c8504fd170a4b9af90909);
					}
					_ret.m_S = s.__n895a7a184db74916e849a5ff();
					m_S = true;
				}
				else if (
					(*(System.UInt32*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 'T' - ('=' * 0x10000))
					== 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (m_T)
					{ // Throw exception
						throw new XmlScanException(Error.c29, "T", s.__nc56c8504fd170a4b9af90909);
					}
					_ret.m_T = s.__n895a7a184db74916e849a5ff();
					m_T = true;
				}
				else if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A')
					&& (
						(*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 19422129879580738L)
						| (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=')
						) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (m_BASE)
					{ // Throw exception
						throw new XmlScanException(Error.c29, "BASE", s.__nc56c8504fd170a4b9af90909);
					}
					_ret.m_BASE = s.__n895a7a184db74916e849a5ff();
					m_BASE = true;
				}
				else if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L')
					&& (
						(*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 19422138470236226L)
						| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4]) - 21955361721417808L)
						| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8]) - 18296242856329300L)
						| (*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12]) - 17170269937664076L)
						) == 0)
				{
					// Skips the 16 chars compared, which include the '=' sign for this longer
					// attribute.
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (m_BLUEPRINT_VALUE)
					{ // Throw exception
						throw new XmlScanException(Error.c29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}
					_ret.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					m_BLUEPRINT_VALUE = true;
				}
				else if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N')
					&& (
						(*(System.Int64*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 19422065455923273L)
						| (*(System.UInt32*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4]) - 'X' - ('=' * 0x10000))
						) == 0)
				{
					// Four packed chars plus a UInt32 pair, six chars in all, ending in 'X' and
					// '='.
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (m_INDEX)
					{ // Throw exception
						throw new XmlScanException(Error.c29, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}
					_ret.m_INDEX = s.__n895a7a184db74916e849a5ff();
					m_INDEX = true;
				}
				else if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
					|| ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/')
					&& (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')))
				{
					// The loop stops on '>' or "/>" and leaves the cursor on it for the body check
					// below.
					break;
				}
				else
				{
					// An unrecognised attribute goes to this scanner call, and the loop then
					// continues with the next attribute.
					s.__n81a45d805e05f83160c284ff();
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is mandatory: if it is missing after all attributes, XmlScanException is thrown
			// with Error.c8 and the element's type name.
			if (!(m_DEST))
			{ // Throw exception
				throw new XmlScanException(Error.c8, "DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF", s.__nc56c8504fd170a4b9af90909);
			}


			bScanEndTag = true;
			// A '>' means a text body follows. Otherwise the scanner call decides, and when it
			// returns false m_Value stays null.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				// Text string 
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string sString = s.__n07a82d4871b7af9b64a27f37();
				// The value is the concatenation of the results of two scanner calls made in this
				// order.
				_ret.m_Value = sString + s.__n2b556f842dd784d15915e97c();

				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// The same scanner call runs on both paths before the object is returned.
				s.__n5e747b5623309ecb8547ce49();
			}
			return _ret;
		}
	}
}
