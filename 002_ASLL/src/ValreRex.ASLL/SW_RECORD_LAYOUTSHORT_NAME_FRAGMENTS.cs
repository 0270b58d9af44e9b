/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from XML. ToXml writes a
 * wrapper tag without attributes, then each non-null list item, then the end tag. ScanInternal
 * reads consecutive SHORT-NAME-FRAGMENT elements until the next text is not one. It creates the
 * list only when the first item is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	//-------------------------------------
	//- Class SW-RECORD-LAYOUTSHORT-NAME-FRAGMENTS -
	//-------------------------------------
	public partial class SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS
	{
		#region Fields
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion Fields

		#region Properties
		///<summary>
		/// Gets or sets SHORT_NAME_FRAGMENT.
		///</summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		#endregion Properties

		#region Xml Serialization
		///<summary>
		/// Serializes this instance to XML.
		///</summary>
		///<param name="sbXml">XmlStreamWriter to write into.</param>
		///<param name="sTag">XML tag to be used for this object.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.EnsureInvariants();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Performs the serialization.
		/// </summary>
		internal unsafe void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space for the wrapper start tag only. For example, a 20-character sTag
			// gives 25; the items reserve their own space.
			int cap = ( 5 + sTag.Length ); // "<" + sTag + ">" + CRLF

			sbXml.EnsureCapacity((uint)cap);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT _objSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null items are skipped, so a list of three with one null is written as two
					// elements and reads back as two.
					if (_objSHORT_NAME_FRAGMENT != null)
					{
						_objSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Deserializes an XML string into a new instance.
		/// </summary>
		public static SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeCheck.EnsureInvariants();
			// The expected root name is "SHORT-NAME-FRAGMENTS", not the class name.
			using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEnd;
				return ScanInternal(scanner, out bScanEnd);
			}
		}

		/// <summary>
		/// Deserializes from an XML scanner into a new instance.
		/// </summary>
		internal static unsafe SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS ScanInternal(XmlScanner scanner, out bool bScanEndTag)
		{
			SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS _objSW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS = new SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if ((scanner.m_pszBuffer[scanner.m_cCurrElem]) == '>')
			{
				scanner.m_cCurrElem += 1;
			}
			else
			{
				// This element takes no attributes, so the start tag is finished by
				// ScanTagEndWithoutAttributes.
				bScanEndTag = scanner.ScanTagEndWithoutAttributes();
			}

			if (bScanEndTag)
			{
				scanner.m_cElemStack += 1;
				// Every item has the same name, so the name is pushed once for the whole loop and
				// popped after it.
				scanner.m_asElemStack[scanner.m_cElemStack] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					scanner.SkipWhiteSpace();
					scanner.Append(21);
					// The loop stops at the first text that is not a SHORT-NAME-FRAGMENT start
					// tag. Three consecutive fragments give a list of 3.
					if ((!CheckName(scanner, "<SHORT-NAME-FRAGMENT"))
						|| (!scanner.StartTag(20)))
					{
						break;
					}

					scanner.m_cCurrElem += 20;
					// Because the list is created lazily, input with no fragments leaves the
					// property null rather than empty. ToXml treats null and empty the same way.
					if (_objSW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT == null)
					{
						_objSW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					bool bScanEnd;
					_objSW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanInternal(scanner, out bScanEnd));
					if (bScanEnd)
					{
						scanner.Append(22);
						if (!CheckName(scanner, "</SHORT-NAME-FRAGMENT"))
						{
							scanner.Unexpected("SHORT-NAME-FRAGMENT");
						}

						// 21 is the length of "</SHORT-NAME-FRAGMENT"; the next character must be
						// '>'.
						scanner.m_cCurrElem += 21;
						if (scanner.m_pszBuffer[scanner.m_cCurrElem] == '>')
						{
							scanner.m_cCurrElem++;
						}
						else
						{
							scanner.ScanMissingCloseTag();
						}
					}
				}

				if (_objSW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's capacity to its count once no more items will be added.
					_objSW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT.TrimExcess();
				}

				scanner.m_cElemStack -= 1;
				scanner.SkipWhiteSpace();
			}
			else
			{
				scanner.SkipWhiteSpace();
			}
			return _objSW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS;
		}

		/// <summary>
		/// Checks whether the scanner buffer continues with the given text at the current position.
		/// </summary>
		private static unsafe bool CheckName(XmlScanner scanner, string sText)
		{
			// Compares sText.Length characters at the current position without moving it, and
			// stops at the first mismatch.
			for (int i = 0; i < sText.Length; i++)
			{
				if (scanner.m_pszBuffer[scanner.m_cCurrElem + (uint)i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
		#endregion Xml Serialization
	}
}
