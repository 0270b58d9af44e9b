/*
 * Writes and reads a container element that holds a run of SHORT-NAME-FRAGMENT child elements.
 * ToXml writes the start tag, each non-null list entry through that entry's own ToXml, and the end
 * tag. FromXml wraps the string in a scanner and calls FromXml2. FromXml2 keeps reading children
 * while the next tag matches and hands each child's body to SHORT_NAME_FRAGMENT.FromXml2. The
 * scanner's pData pointer is shared state: every step advances it past what it consumed, so the
 * checks must run in the order shown.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// May be null, which means no children; null entries inside the list are skipped on
		/// output.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			set { m_SHORT_NAME_FRAGMENT = value; }
			get { return(m_SHORT_NAME_FRAGMENT); }				
		} // SHORT_NAME_FRAGMENT

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		

		/// <summary>
		/// Generierung ab Startelement
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml2(sbXml, sTag);
			sbXml.Add('\r','\n');		// LineFeed am Schluss des Elements
		} // ToXml()

		internal void ToXml2(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CR LF; for example, a 20-character tag
			// reserves 25.
			int iLen = 5+sTag.Length;

			sbXml.Ensure((uint)iLen);

			sbXml.Add('<',sTag);
			sbXml.Add('>','\r','\n');

		// A null list still produces an element, made of only the opening line and the closing
		// tag.
		if (m_SHORT_NAME_FRAGMENT!=null)
		{
			foreach (var x in m_SHORT_NAME_FRAGMENT)
			{
				if (x!=null)
					x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
		}

			sbXml.Add("</",sTag,">");
		} // ToXml2


		#region Initialisierung der Klasse aus XML-String

		/// <summary>
		/// Initialisierung der Klasse aus XML-String
		/// </summary>
		public static DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
				return(FromXml2(s, out bool bDummy));
		} // FromXml()
		#endregion 


		/// <summary>
		/// ab Startelement
		/// </summary>
		internal static unsafe DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS FromXml2(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS xo = new DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;	// vorbesetzung fuer opt. Element
			// A '>' right after the tag name ends the start tag at once; otherwise
			// SymbHeadIsEndTag consumes the rest, and its result decides whether children and an
			// end tag are read at all.
			if (*s.pData==(ushort)'>')
				s.pData++;
			else
				bScanEndTag = s.SymbHeadIsEndTag();

			if (bScanEndTag)
			{
				// Pairs with the Pop below, which brackets the scanning of the children.
				s.Push("SHORT-NAME-FRAGMENT");

				while (true)
				{
					s.ScanBlanks();
					// Makes 21 UTF-16 units available, enough for '<' and the 20 units tested
					// below.
					s.Ensure(21);

					// Testing the second character first rejects most other tags cheaply. The loop
					// ends at the first tag that is not SHORT-NAME-FRAGMENT, or where HasOpt(20)
					// fails, so the parent's end tag stops the collection.
					if (*s.pData!=(ushort)'<' ||
						*(UInt16*)(s.pData+1)!=(ushort)'S' ||
						(
						*(UInt64*)(s.pData+1)!=0x0052004F00480053/*'S'+((UInt64)'H'<<16)+((UInt64)'O'<<32)+((UInt64)'R'<<48)*/ ||
						*(UInt64*)(s.pData+5)!=0x0041004E002D0054/*'T'+((UInt64)'-'<<16)+((UInt64)'N'<<32)+((UInt64)'A'<<48)*/ ||
						*(UInt64*)(s.pData+9)!=0x0046002D0045004D/*'M'+((UInt64)'E'<<16)+((UInt64)'-'<<32)+((UInt64)'F'<<48)*/ ||
						*(UInt64*)(s.pData+13)!=0x004D004700410052/*'R'+((UInt64)'A'<<16)+((UInt64)'G'<<32)+((UInt64)'M'<<48)*/ ||
						*(UInt32*)(s.pData+17)!=0x004E0045/*'E'+((UInt32)'N'<<16)*/ ||
						*(UInt16*)(s.pData+19)!=(ushort)'T'
						) ||
						!s.HasOpt(20)) break;
					// Skips '<' plus the 19-character name, leaving pData on the child's
					// attributes or '>'.
					s.pData += 20;

					// Creates the list only when needed, so an element without children keeps it
					// null.
					if (xo.m_SHORT_NAME_FRAGMENT==null)
						xo.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bScanEndTag_SHORT_NAME_FRAGMENT;
xo.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out bScanEndTag_SHORT_NAME_FRAGMENT));

					// The closing tag is checked only when the child reported that a separate end
					// tag follows.
					if (bScanEndTag_SHORT_NAME_FRAGMENT)
					{
						s.Ensure(22);
						if (*(UInt32*)s.pData!=0x002F003C /*'<'+((UInt32)'/'<<16)*/ || // lead in SHORT_NAME_FRAGMENT
							(
							*(UInt64*)(s.pData+2)!=0x0052004F00480053/*'S'+((UInt64)'H'<<16)+((UInt64)'O'<<32)+((UInt64)'R'<<48)*/ ||
							*(UInt64*)(s.pData+6)!=0x0041004E002D0054/*'T'+((UInt64)'-'<<16)+((UInt64)'N'<<32)+((UInt64)'A'<<48)*/ ||
							*(UInt64*)(s.pData+10)!=0x0046002D0045004D/*'M'+((UInt64)'E'<<16)+((UInt64)'-'<<32)+((UInt64)'F'<<48)*/ ||
							*(UInt64*)(s.pData+14)!=0x004D004700410052/*'R'+((UInt64)'A'<<16)+((UInt64)'G'<<32)+((UInt64)'M'<<48)*/ ||
							*(UInt32*)(s.pData+18)!=0x004E0045/*'E'+((UInt32)'N'<<16)*/ ||
							*(UInt16*)(s.pData+20)!=(ushort)'T')
						) s.ElementClosingTagError("SHORT-NAME-FRAGMENT");
						// Skips "</" (2 units) plus the 19-character name, which makes 21.
						s.pData += 21;

						// A '>' right away is consumed directly; anything else, such as blanks, is
						// left to EndElement.
						if (*s.pData==(ushort)'>')
							s.pData++;
						else
							s.EndElement();

					} // bScanEndTag_SHORT_NAME_FRAGMENT/SHORT_NAME_FRAGMENT
				} // for

				// Drops spare capacity, because the list is not grown further after parsing.
				if (xo.m_SHORT_NAME_FRAGMENT!=null)
					xo.m_SHORT_NAME_FRAGMENT.TrimExcess();


				s.Pop();
				s.ScanBlanks();
			}
			else
				s.ScanBlanks();

			return(xo);
		} // FromXml2()


	} // DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
