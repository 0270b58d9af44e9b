/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from XML. __ToXml writes the
 * start tag, then each non-null child through its own ToXml under fixed tag names, then the end
 * tag. __FromXml, reached through FromXml or a parent parser, pushes the child tag name on the
 * scanner's element-list stack. It reads consecutive matching child elements through
 * SHORT_NAME_FRAGMENT.__FromXml, checks each child's closing tag, and then pops the stack.
 */
using XmlSpanScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS
	{
		#region Properties
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion

		#region Protected Fields
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion

		#region ToXml Methods
		/// <summary>
		/// Serializes the object into XML.
		/// </summary>
		/// <param name="sbXml">Reference to the <see cref="XmlStreamWriter"/> Object.</param>
		/// <param name="sTag">XML identification tag name for XSD type.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Specification.RegisterRead();
			__ToXml(sbXml, sTag);
			sbXml.Put('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Covers only this element's own markup: '<', the tag, '>' and CRLF. With tag
			// "SHORT-NAME-FRAGMENTS" (20 chars) that is 25. Each child's ToXml does its own
			// sizing.
			int iCapacity = 5 + sTag.Length;
			sbXml.Ensure((uint)iCapacity);
			sbXml.Put('<');
			sbXml.Put(sTag);
			sbXml.Put('>', '\r', '\n');
			// A null list and null entries are skipped. A null or empty list writes just the start
			// tag, a CRLF and the end tag.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (SHORT_NAME_FRAGMENT m_SHORT_NAME_FRAGMENTElement in m_SHORT_NAME_FRAGMENT)
					if (m_SHORT_NAME_FRAGMENTElement != null) 
						m_SHORT_NAME_FRAGMENTElement.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.PutEnd(sTag);
		}
		#endregion

		#region FromXml Methods
		/// <summary>
		/// Creates an object from its corresponding XML string.
		/// </summary>
		/// <param name="sXml">String containing compatible XML definition.</param>
		/// <returns>Instance of SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS.</returns>
		/// <exception cref="XmlScanException">Invalid XML.</exception>
		public static SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Specification.RegisterRead();
			using (XmlSpanScanner xOS = new XmlSpanScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return __FromXml(xOS, out bScanEndTag);
			}
		}

		#pragma warning disable 164
		internal static unsafe SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(XmlSpanScanner xOS, out bool bScanEndTag)
		{
			SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS xSEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTSResult = new SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A single-character close is stepped over and children are scanned. Otherwise
			// ScanTagEnd reports whether content follows.
			if (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset] == 62) xOS.m_iTagSpanStartOffset++;
			else bScanEndTag = xOS.ScanTagEnd();
			if (bScanEndTag)
			{
				// This push must be matched by the decrement after the loop. The two steps bracket
				// the child scans that nest inside.
				xOS.m_iElementListIndex++;
				xOS.m_cElementListStack[xOS.m_iElementListIndex] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					xOS.ScanWhitespace();
					// The start-tag test reads UTF-16 units 0 through 19 past the cursor.
					xOS.Ensure(21);
					// The loop ends at the first element that does not match the child start
					// sequence, or when CanScan(20) fails. Any other sibling is therefore left for
					// the caller.
					if (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset] != 60 || ((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 1] != 83 || ((*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 1)) ^ 23081287397408851L) | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 5)) ^ 18296208496590932L) | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 9)) ^ 19703441647796301L) | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 13)) ^ 21673878153658450L) | (*((uint*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 17)) ^ 5111877U) | ((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 19] ^ 84) != 0 || !xOS.CanScan(20)) break;
					// Moves past the 20 matched units so the child parser starts in its attribute
					// area.
					xOS.m_iTagSpanStartOffset += 20;
					// The list is created only on the first child. An element with no children
					// therefore parses to a null list, not an empty one.
					if (xSEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTSResult.m_SHORT_NAME_FRAGMENT == null) xSEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTSResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bScanEndTag2;
					SHORT_NAME_FRAGMENT xSHORT_NAME_FRAGMENT = ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(xOS, out bScanEndTag2);
					xSEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTSResult.m_SHORT_NAME_FRAGMENT.Add(xSHORT_NAME_FRAGMENT);
					// When the child read a body, its closing tag must follow. ScanTagFail is
					// raised if the 21 packed units do not match, and ScanTagEndFail if the next
					// unit is not the closing character.
					if (bScanEndTag2)
					{
						// The check reads 21 units for the closing tag and then one more for the
						// closing character, hence 22.
						xOS.Ensure(22);
						if ((*((uint*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset)) ^ 3080252U | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 2)) ^ 23081287397408851L) | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 6)) ^ 18296208496590932L) | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 10)) ^ 19703441647796301L) | (*((long*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 14)) ^ 21673878153658450L) | (*((uint*)(((ushort*)xOS.m_pTagSpanStart) + xOS.m_iTagSpanStartOffset + 18)) ^ 5111877U) | ((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset + 20] ^ 84) != 0) xOS.ScanTagFail("SHORT-NAME-FRAGMENT");
						xOS.m_iTagSpanStartOffset += 21;
						if (((ushort*)xOS.m_pTagSpanStart)[xOS.m_iTagSpanStartOffset] == 62) xOS.m_iTagSpanStartOffset++;
						else xOS.ScanTagEndFail();
					}
				}
				// Shrinks the list's capacity to its count once parsing is done.
				if (xSEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTSResult.m_SHORT_NAME_FRAGMENT != null) xSEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTSResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
				xOS.m_iElementListIndex--;
				xOS.ScanWhitespace();
			}
			else xOS.ScanWhitespace();
			return xSEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTSResult;
		}
		#pragma warning restore 164
		#endregion
	}
}
