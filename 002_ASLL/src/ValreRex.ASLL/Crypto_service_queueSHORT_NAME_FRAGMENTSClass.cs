using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Crypto_service_queueSHORT_NAME_FRAGMENTSClass;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	///<summary>
	/// Represents XML tag SHORT-NAME-FRAGMENTS.
	///</summary>

	public partial class CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS
	{
		#region public or protected variables

		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

		#endregion

		#region Public methods

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag); sbXml.WriteChars('\r', '\n');
		}

		#endregion



		#region IO methods

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int nCapacity = 5 + sTag.Length;
			sbXml.EnsureCapacity(nCapacity);

			sbXml.WriteChar('<'); sbXml.WriteString(sTag); sbXml.WriteChars('>', '\r', '\n');

			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT value in m_SHORT_NAME_FRAGMENT)
				{
					if(value != null)
						value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}


			sbXml.WriteEndTag(sTag);
		}

		///<summary>
		/// Deserializes XML text into a new instance of CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS class.
		///</summary>
		///<param name="sXml">XML text to be deserialized.</param>
		///<returns> A new instance of CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS object.</returns>

		public static CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using(XmlScanner xscanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(xscanner, out bScanEndTag);
			}
		}

		///<summary>
		/// Deserializes XmlScanner into a new instance of CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS class.
		///</summary>
		///<param name="xscanner">XML scanner object that encapsulates XML text to be deserialized.</param>
		///<param name="bScanEndTag">If true and object is empty, this function will scan to close tag; otherwise end element's tag is already found.</param>
		///<returns> A new instance of CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS object.</returns>

		internal static CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS FromXml(XmlScanner xscanner, out bool bScanEndTag)
		{
			// Create a new instance
			CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS value = new CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// Make sure there is no attribute.
			if(xscanner.CompareChar(0, '>'))
			{
				xscanner.Rp++;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = xscanner.IsTagClose();
			}

			// Make sure this instance is not empty.
			if(bScanEndTag)
			{
				// Save current tag for messages.
				xscanner.CurrentTagLevel++;
				xscanner.CurrentTags[xscanner.CurrentTagLevel] = "SHORT-NAME-FRAGMENT";

				// Parse all sub-nodes
				while(true)
				{
					// Skip white-spaces if any.
					xscanner.SkipSpaces();

					// Make sure there is some room for sub-nodes.
					xscanner.EnsureScanChars(21);

					// Read element value
					if(('<' | 'S' << 0x08 | 'H' << 0x10 | 'O' << 0x18) != xscanner.ToUInt32(null, 0) ||
						('R' | 'T' << 0x08 | '-' << 0x10 | 'N' << 0x18) != xscanner.ToUInt32(null, 4) ||
						('A' | 'M' << 0x08 | 'E' << 0x10 | '-' << 0x18) != xscanner.ToUInt32(null, 8) ||
						('F' | 'R' << 0x08 | 'A' << 0x10 | 'G' << 0x18) != xscanner.ToUInt32(null, 12) ||
						('M' | 'E' << 0x08 | 'N' << 0x10 | 'T' << 0x18) != xscanner.ToUInt32(null, 16) ||
						!xscanner.IsTagNameEnd(20))
					{
						break;
					}

					// Skip begin-of-element.
					xscanner.Rp += 20;

					if(value.m_SHORT_NAME_FRAGMENT == null)
						value.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

					// Get current element, and then add it to parent object.
					bool bScanChildEndTag;
					value.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xscanner, out bScanChildEndTag));

					// Check end element </SHORT-NAME-FRAGMENT>
					if(bScanChildEndTag)
					{
						// Ensure there is some room for the closing tag
						xscanner.EnsureScanChars(22);

						if(('<' | '/' << 0x08 | 'S' << 0x10 | 'H' << 0x18) != xscanner.ToUInt32(null, 0) ||
							('O' | 'R' << 0x08 | 'T' << 0x10 | '-' << 0x18) != xscanner.ToUInt32(null, 4) ||
							('N' | 'A' << 0x08 | 'M' << 0x10 | 'E' << 0x18) != xscanner.ToUInt32(null, 8) ||
							('-' | 'F' << 0x08 | 'R' << 0x10 | 'A' << 0x18) != xscanner.ToUInt32(null, 12) ||
							('G' | 'M' << 0x08 | 'E' << 0x10 | 'N' << 0x18) != xscanner.ToUInt32(null, 16) ||
							'T' != xscanner.ToChar(20))
						{
							xscanner.ThrowInvalidClosingTagException("SHORT-NAME-FRAGMENT");
						}

						// Skip </SHORT-NAME-FRAGMENT
						xscanner.Rp += 21;

						// Skip tag end if any.
						if(xscanner.CompareChar(0, '>'))
							xscanner.Rp++;
						else
							xscanner.ScanEndEmptyTag();
					}
				}

				// Optimize capacity
				if(value.m_SHORT_NAME_FRAGMENT != null)
					value.m_SHORT_NAME_FRAGMENT.TrimExcess();

				// Restore current level
				xscanner.CurrentTagLevel--;

				// Skip white-spaces if any.
				xscanner.SkipSpaces();
			}
			else
			{
				xscanner.SkipSpaces();
			}

			return value;
		}



		#endregion
	}
}
