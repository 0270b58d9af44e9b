/*
 * Writes and reads a container element that holds a list of SHORT_NAME_FRAGMENT children. ToXml
 * writes an opening tag, each non-null child and a closing tag. FromXml opens a scanner on a
 * string and passes it to the internal parser. That parser reads child elements in a row until one
 * fails to match, hands each child's body to SHORT_NAME_FRAGMENT's parser and consumes the child's
 * closing tag itself.
 */
using ValreRex.Xml.Dialects.File_TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;



namespace ValreRex.ASLL
{
	public partial class TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is set; both writer and parser check for
		/// null.
		/// </summary>
		protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}
		#region ToXml
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInner(sbXml, sTag);
			sbXml.Append("\r\n");
		} // End ToXml

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.EnsureEnoughCapacity(5+sTag.Length);
			sbXml.Append('<').Append(sTag).Append('>').Append("\r\n");
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var dhi in this.m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped rather than written.
					if (dhi != null)
						dhi.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.Append("</").Append(sTag).Append('>');
			return;
		} // End ToXmlInner

		#endregion ToXml

		#region FromXml
		public static ValreRex.ASLL.TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner xmld = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return aef_WELTEVIK_TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS(xmld, out bScanEndTag);
			}
		} // End FromXml
		internal static unsafe TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS aef_WELTEVIK_TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner xmld, out bool bScanEndTag)
		{
			TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS X = new TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// Byte 62 ('>') means the opening tag closed plainly; otherwise blEndOfTag decides
			// whether content follows.
			if (xmld.s[0] == 62)
			{
				xmld.s += 1;
			}
			else
			{
				bScanEndTag = xmld.blEndOfTag();
			}
			// Children are scanned only when the element has content; otherwise X returns with a
			// null list.
			if (bScanEndTag)
			{
				xmld.iTagDepth += 1;
				xmld.tagStack[xmld.iTagDepth] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					xmld.end();
					xmld.EnsureEnoughBufferSizeIfPossible(21);
					// A mismatch at any fixed offset ends the loop, so the first non-matching
					// element stops the list.
					if (xmld.s[0] == 60 && xmld.s[1] == 83 && xmld.L(1) == 23081287397408851 && xmld.L(5) == 18296208496590932 && xmld.L(9) == 19703441647796301 && xmld.L(13) == 21673878153658450 && xmld.I(17) == 5111877 && xmld.S(19) == 84 && xmld.RemainingFrom(20))
					{
						xmld.s += 20;
						if (X.m_SHORT_NAME_FRAGMENT == null)
						{
							X.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool baviA;
						X.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef_WELTEVIK_SHORT_NAME_FRAGMENT(xmld, out baviA));
						// When baviA is true the child had content, so its closing tag is matched
						// here with the same values shifted one place after "</".
						if (baviA)
						{
							xmld.EnsureEnoughBufferSizeIfPossible(22);
							if (xmld.s[0]!='<' || xmld.s[1]!='/' || xmld.L(2) != 23081287397408851 || xmld.L(6) != 18296208496590932 || xmld.L(10) != 19703441647796301 || xmld.L(14) != 21673878153658450 || xmld.I(18) != 5111877 || xmld.S(20) != 84)
							{
								xmld.EndTagError("SHORT-NAME-FRAGMENT");
							}
							xmld.s += 21;
							if (xmld.s[0] == 62)
							{
								xmld.s += 1;
							}
							else
							{
								// A closing tag not ended directly by '>' is reported as an error.
								xmld.cEndTagError();
							}
						} // End if (baviA)
					}
					else
					{
						break;
					}
				} // End loop
				if (X.m_SHORT_NAME_FRAGMENT != null)
				{
					X.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the level pushed before the loop, so the caller sees its own depth again.
				xmld.iTagDepth -= 1;
				xmld.end();
			}
			else
			{
				xmld.end();
			}
			return X;
		} // End aef_WELTEVIK_TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS
		#endregion FromXml

	} // End class TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS
}
