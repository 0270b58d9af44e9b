/*
 * Writes and reads an XML element that holds a list of cipher-suite children. ToXml writes the
 * opening tag, each non-null list entry through the child's own ToXml, the end tag and a CRLF.
 * FromXml(string) wraps the text in a scanner and hands it to the internal unsafe parser. That
 * parser reads child elements in a loop until the next text is no longer a matching child start
 * tag, collecting them into a list it creates lazily.
 */
using PreOsiXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Klasse
    /// </summary>
    public partial class TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES
    {
        /// <summary>
        /// Protected Variable
        /// </summary>
        protected List<TLS_CRYPTO_CIPHER_SUITE> m_TLS_CRYPTO_CIPHER_SUITE;
        /// <summary>
        /// Liste von TLS_CRYPTO_CIPHER_SUITE
        /// </summary>
        public List<TLS_CRYPTO_CIPHER_SUITE> TLS_CRYPTO_CIPHER_SUITE
        {
            get { return m_TLS_CRYPTO_CIPHER_SUITE; }
            // A null list is allowed; WriteXml then writes an element with no children.
            set { m_TLS_CRYPTO_CIPHER_SUITE = value; }
        }
        /// <summary>
        /// Serialisiert die Klasse
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			this.WriteXml(sbXml, sTag);
			// CRLF
			sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the element without the trailing CRLF that ToXml appends.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
            // Reserves room for the opening tag and its line break before appending; a 17-letter
            // tag reserves 22 letters.
            int length = 5 + sTag.Length;
			// check if the amount of the string's letters will fit into the remaining address space of the StreamWriter
			sbXml.EnoughRemainderCheck((uint)length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// Null lists and null entries are skipped, so the element may contain only its opening
			// and end tags.
			if (m_TLS_CRYPTO_CIPHER_SUITE != null)
			{
				foreach (TLS_CRYPTO_CIPHER_SUITE item in m_TLS_CRYPTO_CIPHER_SUITE)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "TLS-CRYPTO-CIPHER-SUITE", "TLS-CRYPTO-CIPHER-SUITE");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Erstellt eine Instanz der Klasse aus der Xml - Beschreibung
		/// </summary>
		/// <param name="sXml"></param>
		/// <returns></returns>
		public static TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES FromXml(string sXml)
		{			
			// The scanner is disposed once parsing returns, and the end-tag flag is discarded.
			using (PreOsiXmlParser pxp = new PreOsiXmlParser(sXml, "TLS-CIPHER-SUITES", false))
			{
				bool bScanEndTag;
				return FromXml(pxp, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects s.Pos just after the element's tag name. bScanEndTag comes back false when Scan
		/// finds no content, and then no children are read.
		/// </summary>
		internal static unsafe TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES FromXml(PreOsiXmlParser s, out bool bScanEndTag)
		{
			TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES retval = new TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES();
			bool _Sub_Class_TLS_CRYPTO_CIPHER_SUITE = false;
			bScanEndTag = true;
			if (*(s.LetterPointer + s.Pos) == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.Scan();
			}
			if (bScanEndTag == true)
			{
				// Pushes the expected child tag name onto the tag history; it is popped again
				// after the loop.
				s.TagHistory[++s.TagHistoryPosition] = "TLS-CRYPTO-CIPHER-SUITE";
				// Repetitive Tag 1 only
				while(true)
				{
					#region Scan
					s.ScanForward();
					// Ensures enough letters remain for the unchecked pointer reads below.
					s.EnoughRemainderCheck(25);
					// "<TLS-CRYPTO-CIPHER-SUITE"
					if (*(s.LetterPointer + s.Pos) != '<'
						|| *(s.LetterPointer + s.Pos + 1) != 'T'
						|| ((*((long*)(s.LetterPointer + s.Pos + 1)) ^ 12666730439245908L)
						| (*((long*)(s.LetterPointer + s.Pos + 5)) ^ 22518380394315843L)
						| (*((long*)(s.LetterPointer + s.Pos + 9)) ^ 18859016718319700L)
						| (*((long*)(s.LetterPointer + s.Pos + 13)) ^ 19422082635923529L)
						| (*((long*)(s.LetterPointer + s.Pos + 17)) ^ 23925729505640530L)
						| (*((uint*)(s.LetterPointer + s.Pos + 21)) ^ 5505097u)
						| (*(s.LetterPointer + s.Pos + 23) ^ 'E')) != 0
						|| !s.HasRemainder(24))
					{
						// Each XOR is zero only when the letters read equal the expected ones, and
						// ORing them makes any mismatch nonzero, so the loop ends at the first
						// element that is not a child start tag.
						break;
					}
					// Leaves the scanner after the tag name so the child parser can read
					// attributes or '>'.
					s.Pos += 24;
					#endregion
					#region SubClass
					// The list is created only when a first child is found, so an element with no
					// children keeps a null list.
					if (retval.m_TLS_CRYPTO_CIPHER_SUITE == null)
					{
						retval.m_TLS_CRYPTO_CIPHER_SUITE = new List<TLS_CRYPTO_CIPHER_SUITE>();
					}			
					retval.m_TLS_CRYPTO_CIPHER_SUITE.Add(ValreRex.ASLL.TLS_CRYPTO_CIPHER_SUITE.FromXml(s, out _Sub_Class_TLS_CRYPTO_CIPHER_SUITE));
					#region Loop End Tag
					// When the child reports content, its closing tag must come next; otherwise
					// ErrorWPos is called.
					if (_Sub_Class_TLS_CRYPTO_CIPHER_SUITE)
					{
						s.EnoughRemainderCheck(26);
						// "</TLS-CRYPTO-CIPHER-SUITE"
						if (((*((uint*)(s.LetterPointer + s.Pos)) ^ 3080252u)
						| (*((long*)(s.LetterPointer + s.Pos + 2)) ^ 12666730439245908L)
						| (*((long*)(s.LetterPointer + s.Pos + 6)) ^ 22518380394315843L)
						| (*((long*)(s.LetterPointer + s.Pos + 10)) ^ 18859016718319700L)
						| (*((long*)(s.LetterPointer + s.Pos + 14)) ^ 19422082635923529L)
						| (*((long*)(s.LetterPointer + s.Pos + 18)) ^ 23925729505640530L)
						| (*((uint*)(s.LetterPointer + s.Pos + 22)) ^ 5505097u)
						| (*(s.LetterPointer + s.Pos + 24) ^ 'E')) != 0)
						{
							s.ErrorWPos("TLS-CRYPTO-CIPHER-SUITE");
						}
						// Skips the closing tag without its '>', then consumes '>' directly or
						// lets ScanCTag handle whatever comes before it.
						s.Pos += 25;
						if (*(s.LetterPointer + s.Pos) == '>')
						{
							s.Pos++;
						}
						else
						{
							s.ScanCTag();
						}
					}
					#endregion
					#endregion
				}
				#region Loop End Tag
				if (retval.m_TLS_CRYPTO_CIPHER_SUITE != null)
				{
					retval.m_TLS_CRYPTO_CIPHER_SUITE.TrimExcess();
				}			
				s.TagHistoryPosition--;
				s.ScanForward();
				#endregion
			}
			else
			{
				s.ScanForward();
			}
			return retval;
		}
	}
}
