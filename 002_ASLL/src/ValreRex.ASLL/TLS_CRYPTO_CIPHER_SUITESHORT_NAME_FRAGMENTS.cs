using XmlScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// List of the short name fragments of a TLS crypto cipher suite.
	/// </summary>
	public unsafe partial class TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// This element is a list of short name fragment elements. Each of these elements adds one short name fragment to the short name of the crypto component build from it.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// This element is a list of short name fragment elements. Each of these elements adds one short name fragment to the short name of the crypto component build from it.
		/// </summary>
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		//===============================================================
		/// <summary>
		/// Class converted to XML
		/// </summary>
		/// <param name="sbXml">Target string</param>
		/// <param name="sTag">Tag (optional)</param>
		//===============================================================
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			this.ToXmlInternal(sbXml,sTag);
			sbXml.Write('\r','\n');
		}
		//===============================================================
		/// <summary>
		/// Class converted to XML
		/// </summary>
		/// <param name="sbXml">Target string</param>
		/// <param name="sTag">Tag (optional)</param>
		//===============================================================
		internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag)
		{
			int nLengthMax = 5 + sTag.Length;
			sbXml.UpdateBufferMaxLength((uint)nLengthMax);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>','\r','\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT tmp in m_SHORT_NAME_FRAGMENT)
				{
					if (tmp != null)
					{
						tmp.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		//===============================================================
		/// <summary>
		/// Converts XML Text into the Object 
		/// </summary>
		/// <param name="sXml">XmlText</param>
		/// <returns>returns the instance of the class</returns>
		//===============================================================
		public static TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS objReturnValue;
			using (XmlScanBuffer s = new XmlScanBuffer(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				objReturnValue = TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS.FromXml(s,out var bScanEndTag);
			}
			return objReturnValue;
		}
		//===============================================================
		/// <summary>
		///  Converts XML to an Object
		/// </summary>
		/// <param name="s">search scanner</param>
		/// <param name="bScanEndTag">returns whether the closing tag must be scanned for this element,
		///   as this might not always be the case e.g. in an "sequence" </param>
		/// <returns>returns a filled instance of this object</returns>
		//===============================================================
		internal static TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS FromXml(XmlScanBuffer s,out bool bScanEndTag)
		{
			TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS objReturnValue = new TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.CharBuffer[s.m_nBufferIndex] == 0x3E)
			{
				s.m_nBufferIndex++;
			}
			else
			{
				bScanEndTag = s.TestEndTag();
			}
			if (bScanEndTag == true)
			{
				s.iTagStackDepth++;
				s.ScanEndTagStack[s.iTagStackDepth] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.SkipWhiteSpace();
					s.EnsureBufferRemaining(21);
					if (s.CharBuffer[s.m_nBufferIndex+0] != '<' || s.CharBuffer[s.m_nBufferIndex+1] != 'S' || s.CharBuffer[s.m_nBufferIndex+2] != 'H'
						|| s.CharBuffer[s.m_nBufferIndex+3] != 'O' || s.CharBuffer[s.m_nBufferIndex+4] != 'R' || s.CharBuffer[s.m_nBufferIndex+5] != 'T'
						|| s.CharBuffer[s.m_nBufferIndex+6] != '-' || s.CharBuffer[s.m_nBufferIndex+7] != 'N' || s.CharBuffer[s.m_nBufferIndex+8] != 'A'
						|| s.CharBuffer[s.m_nBufferIndex+9] != 'M' || s.CharBuffer[s.m_nBufferIndex+10] != 'E' || s.CharBuffer[s.m_nBufferIndex+11] != '-'
						|| s.CharBuffer[s.m_nBufferIndex+12] != 'F' || s.CharBuffer[s.m_nBufferIndex+13] != 'R' || s.CharBuffer[s.m_nBufferIndex+14] != 'A'
						|| s.CharBuffer[s.m_nBufferIndex+15] != 'G' || s.CharBuffer[s.m_nBufferIndex+16] != 'M' || s.CharBuffer[s.m_nBufferIndex+17] != 'E'
						|| s.CharBuffer[s.m_nBufferIndex+18] != 'N' || s.CharBuffer[s.m_nBufferIndex+19] != 'T'
						|| s.CheckEndTagName(20) == false)
					{
						break;
					}
					s.m_nBufferIndex += 20;
					if (objReturnValue.m_SHORT_NAME_FRAGMENT == null)
					{
						objReturnValue.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					objReturnValue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s,out var bScan));
					if (bScan)
					{
						s.EnsureBufferRemaining(22);
						if (s.CharBuffer[s.m_nBufferIndex+0] != '<' || s.CharBuffer[s.m_nBufferIndex+1] != '/' || s.CharBuffer[s.m_nBufferIndex+2] != 'S'
							|| s.CharBuffer[s.m_nBufferIndex+3] != 'H' || s.CharBuffer[s.m_nBufferIndex+4] != 'O' || s.CharBuffer[s.m_nBufferIndex+5] != 'R'
							|| s.CharBuffer[s.m_nBufferIndex+6] != 'T' || s.CharBuffer[s.m_nBufferIndex+7] != '-' || s.CharBuffer[s.m_nBufferIndex+8] != 'N'
							|| s.CharBuffer[s.m_nBufferIndex+9] != 'A' || s.CharBuffer[s.m_nBufferIndex+10] != 'M' || s.CharBuffer[s.m_nBufferIndex+11] != 'E'
							|| s.CharBuffer[s.m_nBufferIndex+12] != '-' || s.CharBuffer[s.m_nBufferIndex+13] != 'F' || s.CharBuffer[s.m_nBufferIndex+14] != 'R'
							|| s.CharBuffer[s.m_nBufferIndex+15] != 'A' || s.CharBuffer[s.m_nBufferIndex+16] != 'G' || s.CharBuffer[s.m_nBufferIndex+17] != 'M'
							|| s.CharBuffer[s.m_nBufferIndex+18] != 'E' || s.CharBuffer[s.m_nBufferIndex+19] != 'N' || s.CharBuffer[s.m_nBufferIndex+20] != 'T')
						{
							s.ThrowScanEndTagException("SHORT-NAME-FRAGMENT");
						}
						s.m_nBufferIndex += 21;
						if (s.CharBuffer[s.m_nBufferIndex] == 0x3E)
						{
							s.m_nBufferIndex++;
						}
						else
						{
							s.TestAndScanEndTag();
						}
					}
				}
				if (objReturnValue.m_SHORT_NAME_FRAGMENT != null)
				{
					objReturnValue.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.iTagStackDepth--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return objReturnValue;
		}
		//===============================================================
	} // class
} // namespace
