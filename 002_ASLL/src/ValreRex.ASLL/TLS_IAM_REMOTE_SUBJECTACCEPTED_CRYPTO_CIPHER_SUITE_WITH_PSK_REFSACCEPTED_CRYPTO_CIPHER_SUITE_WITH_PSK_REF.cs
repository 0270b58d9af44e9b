/*
 * Writes and reads one XML element that carries a required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content kept in Value. ToXml writes
 * the element through the internal writer and then appends CRLF. FromXml wraps a string in a
 * scanner and hands it to the internal parser. The parser loops over the attributes, storing each
 * one it recognises and rejecting repeats, then requires DEST and reads any content into Value.
 * Its out flag tells a calling parent whether the element had content whose closing tag the caller
 * must still consume.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF;
using System;
using System.Xml.Serialization;
using ValreRex.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public	partial class	TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF : ARRefBase
	{
		protected	TLS_CRYPTO_CIPHER_SUITE__SUBTYPES_ENUM	m_DEST;
		protected	string	m_Value;
        public TLS_CRYPTO_CIPHER_SUITE__SUBTYPES_ENUM DEST
        {
			get { return m_DEST; }
			set { m_DEST = value; }
        }
        public string Value
        {
			get { return m_Value; }
			set { m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
				sbXml_TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFToXml(sbXml,sTag,sType);
				sbXml.Write('\r', '\n');
            }
		}

#pragma warning disable CS0219 // Variable ist zugewiesen, der Wert wird jedoch niemals verwendet.
		internal void	sbXml_TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// The buffer size is estimated as fixed counts plus 8 per character of each optional
			// string. For example, a 10-character tag with every optional attribute null gives
			// 5+10+8+23+5+5+8+19+9+105+12 = 209.
			int	_iLength = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 105 + 12;
			sbXml.EnsureCapacity((uint)_iLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is emitted only when the element is written under a type name
			// other than its own.
			if(sType != "TLS-IAM-REMOTE-SUBJECTACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFSACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF") sbXml.Write(" xsi:type=\"TLS-IAM-REMOTE-SUBJECTACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFSACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF\"");
			sbXml.Write(" DEST=\"");
			// The DEST text is looked up in AppData.Aa_TLS_CRYPTO_CIPHER_SUITE only when m_DEST is
			// below 1. Any larger value writes DEST="" with nothing between the quotes.
			if(m_DEST < (TLS_CRYPTO_CIPHER_SUITE__SUBTYPES_ENUM)1) sbXml.Write(AppData.Aa_TLS_CRYPTO_CIPHER_SUITE[(int)m_DEST]);
			sbXml.Write('"');

			// Each optional attribute is written only when it is non-null, so a null field and an
			// absent attribute round-trip alike.
			if(m_S != null) 
			{
				sbXml.Write(" S=\"");
				sbXml.Write(m_S);
				sbXml.Write('"');
			}

			if(m_T != null) 
			{
				sbXml.Write(" T=\"");
				sbXml.Write(m_T);
				sbXml.Write('"');
			}

			if(m_BASE != null) 
			{
				sbXml.Write(" BASE=\"");
				sbXml.Write(m_BASE);
				sbXml.Write('"');
			}

			if(m_BLUEPRINT_VALUE != null) 
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.Write(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}

			if(m_INDEX != null) 
			{
				sbXml.Write(" INDEX=\"");
				sbXml.Write(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value still produces a start and end tag pair, never the self-closing form.
			if(m_Value != null)
			{
			sbXml.Write(m_Value);
			}
			sbXml.Write("</", sTag, '>');
		}

		public	static	TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF FromXml(string sXml)
        {
			unsafe
            {
				// The scanner is created for this element's tag name, and the parser's end-tag
				// flag is discarded because no parent needs it here.
				using (XmlTextScanner scanner = new XmlTextScanner(sXml, "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF", false))
				{ return sbXml_TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF_FromXml(scanner,out bool c_inner_scanEnd); }
			}
        }
#pragma warning disable CS0219 // Variable ist zugewiesen, der Wert wird jedoch niemals verwendet.
		internal static	unsafe TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF	sbXml_TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF_FromXml(XmlTextScanner pS, out bool bScanEndTag)
		{
			TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF	X = new TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF();
			// Attribute
			bool b_DEST = false;
			// The per-attribute flags let a repeated attribute be rejected and let a missing DEST
			// be detected after the loop.
			bool b_S = false;
			bool b_T = false;
			bool b_BASE = false;
			bool b_BLUEPRINT_VALUE = false;
			bool b_INDEX = false;
			for (;;)
			{
				// tag ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF
				pS.M_scan_tmsg_recurring();
				// Requests 16 bytes of lookahead before the fixed-width raw comparisons below.
				// Each branch names the attribute on the scanner before it tests the bytes.
				pS.EnsureSpan(16);
				pS.pszAttribute = "DEST";
				if((*(ulong*) &(pS.aUChar[pS.iPosition]) == (ulong)23644254530502724) && (*(ushort*) &(pS.aUChar[pS.iPosition + 4]) == (ushort) 61))
				{
					// On a match the cursor skips the matched bytes. M_ScanEnum then maps the
					// value through the same table the writer uses.
					pS.iPosition += 5;
					// Attribute DEST
					if(b_DEST == true) throw new XmlScanException(Error.ParseError,"DEST", pS.s_all_content);
					X.m_DEST = (TLS_CRYPTO_CIPHER_SUITE__SUBTYPES_ENUM)pS.M_ScanEnum(AppData.Aa_TLS_CRYPTO_CIPHER_SUITE);
					b_DEST = true;
				}
				else 
				{
					pS.pszAttribute = "S";
					if(*(uint*) &(pS.aUChar[pS.iPosition]) == (uint) 3997779)
					{
						pS.iPosition += 2;
						// Attribute S
						if(b_S == true) throw new XmlScanException(Error.ParseError,"S", pS.s_all_content);
						X.m_S = pS.M_scanString();
						b_S = true;
					}
				else 
				{
					pS.pszAttribute = "T";
					if(*(uint*) &(pS.aUChar[pS.iPosition]) == (uint) 3997780)
					{
						pS.iPosition += 2;
						// Attribute T
						if(b_T == true) throw new XmlScanException(Error.ParseError,"T", pS.s_all_content);
						X.m_T = pS.M_scanString();
						b_T = true;
					}
				else 
				{
					pS.pszAttribute = "BASE";
					if((*(ulong*) &(pS.aUChar[pS.iPosition]) == (ulong)19422129879580738) && (*(ushort*) &(pS.aUChar[pS.iPosition + 4]) == (ushort) 61))
					{
						pS.iPosition += 5;
						// Attribute BASE
						if(b_BASE == true) throw new XmlScanException(Error.ParseError,"BASE", pS.s_all_content);
						X.m_BASE = pS.M_scanString();
						b_BASE = true;
					}
				else 
				{
					pS.pszAttribute = "BLUEPRINT-VALUE";
					if((*(ulong*) &(pS.aUChar[pS.iPosition]) == (ulong)19422138470236226) && (*(ulong*) &(pS.aUChar[pS.iPosition + 4]) == (ulong)21955361721417808) && (*(ulong*) &(pS.aUChar[pS.iPosition + 8]) == (ulong)18296242856329300) && (*(ulong*) &(pS.aUChar[pS.iPosition + 12]) == (ulong)17170269937664076))
					{
						pS.iPosition += 16;
						// Attribute BLUEPRINT_VALUE
						if(b_BLUEPRINT_VALUE == true) throw new XmlScanException(Error.ParseError,"BLUEPRINT-VALUE", pS.s_all_content);
						X.m_BLUEPRINT_VALUE = pS.M_scanString();
						b_BLUEPRINT_VALUE = true;
					}
				else 
				{
					pS.pszAttribute = "INDEX";
					if((*(ulong*) &(pS.aUChar[pS.iPosition]) == (ulong)19422065455923273) && (*(uint*) &(pS.aUChar[pS.iPosition + 4]) == (uint) 3997784))
					{
						pS.iPosition += 6;
						// Attribute INDEX
						if(b_INDEX == true) throw new XmlScanException(Error.ParseError,"INDEX", pS.s_all_content);
						X.m_INDEX = pS.M_scanString();
						b_INDEX = true;
					}
				else 
				{
					// Unrecognised attributes are consumed by M_scanAttribute and ignored. The
					// loop ends only at byte 62 or the pair 47, 62, which end the start tag.
					if(pS.aUChar[pS.iPosition] == 62 || (pS.aUChar[pS.iPosition] == 47 && pS.aUChar[pS.iPosition + 1] == 62)) break;
					pS.M_scanAttribute();
				}}}}}}

			}
			// END Attribute
			pS.pszAttribute = null;
			// DEST is mandatory, so the parse fails even when every other attribute was read.
			if(b_DEST == false) throw new XmlScanException(Error.MissingAttribute,"TLS-IAM-REMOTE-SUBJECTACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFSACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF", pS.s_all_content);

			bScanEndTag = true;
			// A start tag ending in 62 has content; otherwise M_scanEmptyTag decides, and false
			// means an empty element whose Value stays null.
			if( pS.aUChar[pS.iPosition] == 62 ) { pS.iPosition++; }
			else { bScanEndTag = pS.M_scanEmptyTag(); }
			// END FullTag
			if ( bScanEndTag == true)
			{
				string	s_tmp = pS.M_scanContent();
				// Value is the concatenation of M_scanContent and M_scanNEString, read in that
				// order.
				X.m_Value = s_tmp + pS.M_scanNEString();

				// tag ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF
				pS.M_scan_tmsg_recurring();
			}
			else
				pS.M_scan_tmsg_recurring();
			// END FullTag

			return X;
		}
#pragma warning restore CS0219 // Variable ist zugewiesen, der Wert wird jedoch niemals verwendet.
	}
}
