/*
 * Converts an element with optional S and T attributes and two optional child references between
 * object form and XML. ToXml checks preconditions, and __ToXml0 writes the start tag and
 * attributes, then hands each non-null child to its own ToXml before writing the end tag. FromXml
 * wraps the string in a scanner and calls __FromXml0, which reads the attributes, then the two
 * children in a fixed order by calling each child type's __FromXml0 on the same scanner. All steps
 * share one writer or scanner, so each step starts where the previous one stopped.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Referencing to a P-MODE-GROUP that is instantiated via an inner port in an
	/// atomic SW component inside a composition SW component.
	/// </summary>
	public partial class P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF : ARObjectBase
	{
		/// <summary>
		/// Reference to the first port in the chain of connected inner ports.
		/// </summary>
		protected P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF m_CONTEXT_P_PORT_REF;
		/// <summary>
		/// A null child is neither written nor found, and the reader leaves it null when its
		/// element is absent.
		/// </summary>
		public P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF CONTEXT_P_PORT_REF
		{
			get { return m_CONTEXT_P_PORT_REF;}
			set { m_CONTEXT_P_PORT_REF = value; }
		}
		/// <summary>
		/// Reference to the model-element in an atomic SW Instance. The value of the child element is a the path
		/// to the model-element via composition of shortnames.
		/// E.g.:
		/// /MyDemoRoot/MyDemoCompositionSWC/MyDemoAtomicSW_const_1.
		/// </summary>
		protected P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF m_TARGET_MODE_GROUP_REF;
		public P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF TARGET_MODE_GROUP_REF
		{
			get { return m_TARGET_MODE_GROUP_REF;}
			set { m_TARGET_MODE_GROUP_REF = value; }
		}
		/// <summary>
		/// Gibt ein ELEMENT ueber Konvertierung aller Membervariablen in das XML-Format aus.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">Tag des Elements</param>
		/// <param name="sType">Type-Tag des Elements, oder NULL (fuer Polymorphie)</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region Precondition-Check
			// The precondition check runs before any output, and the trailing CRLF comes from this
			// wrapper, not from __ToXml0.
			Precondition.Check();
			#endregion
			__ToXml0(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void __ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// calculate buffer size: text length * 8 bytes per char
			int cbBuffer =
				5 + sTag.Length
				+ 5 + (m_S == null ? 0 : m_S.Length * 8)
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 39
				+ 12;
			// Reserves an upper bound made of fixed overhead per part plus 8 per attribute
			// character: a 3-character tag, no S and a 4-character T give 5+3+5+0+5+32+39+12 =
			// 101.
			sbXml.Reserve((uint)cbBuffer);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// Any other sType, null included, adds an xsi:type attribute naming this type.
			if (sType != "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF")
			{
				sbXml.Write(" xsi:type=\"P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteUEncoded(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteUEncoded(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			// Children are written in the order __FromXml0 reads them, and each child's ToXml ends
			// its own line.
			if (m_CONTEXT_P_PORT_REF != null)
			{
				m_CONTEXT_P_PORT_REF.ToXml(sbXml, "CONTEXT-P-PORT-REF", "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-P-PORT-REF");
			}
			if (m_TARGET_MODE_GROUP_REF != null)
			{
				m_TARGET_MODE_GROUP_REF.ToXml(sbXml, "TARGET-MODE-GROUP-REF", "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-GROUP-REF");
			}
			sbXml.WriteUE(sTag);
		}
		/// <summary>
		/// Liest ein ELEMENT ueber Konvertierung des XML-Formats in eine neue Instanz.
		/// </summary>
		/// <param name="sXml">XML-Representation</param>
		/// <returns>Neue Instanz</returns>
		public static P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF FromXml(string sXml)
		{
			#region Precondition-Check
			Precondition.Check();
			#endregion
			// The scanner is disposed when parsing ends, and the end-tag flag is discarded.
			using (XmlStreamReader s = new XmlStreamReader(sXml, "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", false))
			{
				bool bScanEndTag0;
				return __FromXml0(s, out bScanEndTag0);
			}
		}
		/// <summary>
		/// Reads one element whose name has already been consumed. bScanEndTag tells the caller
		/// whether content and an end tag follow, so the caller consumes the closing tag, as this
		/// method does for its own children.
		/// </summary>
		internal static unsafe P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF __FromXml0(XmlStreamReader s, out bool bScanEndTag)
		{
			P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF o = new P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF();
			// Each attribute may appear at most once, and a repeat throws a duplicate error.
			bool bFoundS = false;
			bool bFoundT = false;
			while (true)
			{
				s.__SkipWhite();
				s.__Reserve(2);
				s.m_ScanTag = "S";
				// m_ScanTag names the attribute being tried. When the constant matches at the
				// current position, the scanner advances 2 before scanning the value.
				if (0 == (*(uint*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 3997779u))
				{
					s.m_lPositionBuffer += 2;
					if (bFoundS)
					{
						throw new XmlScanException(Error.__Duplicate,"S",s.m_lPositionError);
					}
					o.m_S = s.__ScanValue();
					bFoundS = true;
				} else {
					s.m_ScanTag = "T";
					if (0 == (*(uint*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 3997780u))
					{
						s.m_lPositionBuffer += 2;
						if (bFoundT)
						{
							throw new XmlScanException(Error.__Duplicate,"T",s.m_lPositionError);
						}
						o.m_T = s.__ScanValue();
						bFoundT = true;
					} else {
						// A match with either start-tag end constant ends the loop, and any other
						// attribute is skipped.
						if (0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 62) || 0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 47) && 0 == (s.m_pBuffer[s.m_lPositionBuffer + 1] ^ 62))
						{
							break;
						}
						s.__SkipAttribute();
					}
				}
			}
			s.m_ScanTag = null;
			bScanEndTag = true;
			// One end form consumes a single position and means content follows; otherwise
			// __HasEmpty decides.
			if (0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 62))
			{
				s.m_lPositionBuffer++;
			} else {
				bScanEndTag = s.__HasEmpty();
			}
			if (bScanEndTag)
			{
				s.__SkipWhite();
				// Depth rises and the expected name is stored before the check. Depth drops again
				// afterwards whether or not the child was there.
				s.m_lDepthTag++;
				s.m_aTags[s.m_lDepthTag] = "CONTEXT-P-PORT-REF";
				s.__Reserve(20);
				// The child is optional: only when every comparison matches and __TestBF(19) holds
				// does the scanner move past the name and read the child; otherwise nothing is
				// consumed.
				if (0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 60) && 0 == (s.m_pBuffer[s.m_lPositionBuffer + 1] ^ 67) && 0 == ((*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 1) ^ 23644233056321603L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 5) ^ 12666734734999621L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 9) ^ 22236866760474704L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 13) ^ 23081141369307218L) | (*(uint*)(s.m_pBuffer + s.m_lPositionBuffer + 17) ^ 4587589u)) && s.__TestBF(19))
				{
					s.m_lPositionBuffer += 19;
					bool bScanEndTag0;
					o.m_CONTEXT_P_PORT_REF = P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF.__FromXml0(s, out bScanEndTag0);
					// When the child reports content, this method handles its end tag. A mismatch
					// goes to __ExpectEndTag, then the position moves past the tag, and either one
					// closing position is consumed or __SkipElement runs.
					if (bScanEndTag0)
					{
						s.__Reserve(21);
						if (0 != ((*(uint*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 3080252u) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 2) ^ 23644233056321603L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 6) ^ 12666734734999621L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 10) ^ 22236866760474704L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 14) ^ 23081141369307218L) | (*(uint*)(s.m_pBuffer + s.m_lPositionBuffer + 18) ^ 4587589u)))
						{
							s.__ExpectEndTag("CONTEXT-P-PORT-REF");
						}
						s.m_lPositionBuffer += 20;
						if (0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 62))
						{
							s.m_lPositionBuffer++;
						} else {
							s.__SkipElement();
						}
					}
				}
				s.m_lDepthTag--;
				s.__SkipWhite();
				s.m_lDepthTag++;
				s.m_aTags[s.m_lDepthTag] = "TARGET-MODE-GROUP-REF";
				s.__Reserve(23);
				// The same optional pattern applies here with lengths 22 and 23. Because
				// CONTEXT-P-PORT-REF is checked first, a document that lists the two children in
				// reverse order leaves that child unread.
				if (0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 60) && 0 == (s.m_pBuffer[s.m_lPositionBuffer + 1] ^ 84) && 0 == ((*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 1) ^ 19985075538034772L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 5) ^ 21673766485753925L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 9) ^ 12666670309179471L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 13) ^ 23925712328196167L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 17) ^ 19422125583302736L) | (s.m_pBuffer[s.m_lPositionBuffer + 21] ^ 70)) && s.__TestBF(22))
				{
					s.m_lPositionBuffer += 22;
					bool bScanEndTag0;
					o.m_TARGET_MODE_GROUP_REF = P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF.__FromXml0(s, out bScanEndTag0);
					if (bScanEndTag0)
					{
						s.__Reserve(24);
						if (0 != ((*(uint*)(s.m_pBuffer + s.m_lPositionBuffer) ^ 3080252u) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 2) ^ 19985075538034772L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 6) ^ 21673766485753925L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 10) ^ 12666670309179471L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 14) ^ 23925712328196167L) | (*(long*)(s.m_pBuffer + s.m_lPositionBuffer + 18) ^ 19422125583302736L) | (s.m_pBuffer[s.m_lPositionBuffer + 22] ^ 70)))
						{
							s.__ExpectEndTag("TARGET-MODE-GROUP-REF");
						}
						s.m_lPositionBuffer += 23;
						if (0 == (s.m_pBuffer[s.m_lPositionBuffer] ^ 62))
						{
							s.m_lPositionBuffer++;
						} else {
							s.__SkipElement();
						}
					}
				}
				s.m_lDepthTag--;
				s.__SkipWhite();
			} else {
				s.__SkipWhite();
			}
			// Absent attributes and children stay null in the returned object.
			return o;
		}
	}
}
