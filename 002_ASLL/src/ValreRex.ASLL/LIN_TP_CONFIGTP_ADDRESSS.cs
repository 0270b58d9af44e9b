/*
 * Holds an ordered list of TP-ADDRESS children and converts it to and from XML. ToXml writes the
 * start tag and CRLF, then each non-null child, then the end tag and a final CRLF. FromXml
 * consumes the wrapper's '>' and reads children until other content appears, checking each child's
 * closing tag. It pushes a path entry on the scanner while reading and pops it afterwards.
 */
using ValreRex.Xml.Dialects.File_LIN_TP_CONFIGTP_ADDRESSS;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ValreRex.ASLL
{
	public partial class LIN_TP_CONFIGTP_ADDRESSS
	{
		//-----------------------------------------------------
		//
		//	TP-ADDRESSS
		//
		//-----------------------------------------------------

		protected	List<TP_ADDRESS>	m_TP_ADDRESS;	// TP-ADDRESS	(TP_ADDRESS or REF to TP_ADDRESS subclasses)


		//-----------------------------------------------------
		//
		//	TP-ADDRESSS
		//
		//-----------------------------------------------------

		public		List<TP_ADDRESS>	TP_ADDRESS	// TP-ADDRESS
		{
			get { return m_TP_ADDRESS; }
			set { m_TP_ADDRESS = value; }
		}

		



		//-----------------------------------------------------
		//
		//	TP-ADDRESSS
		//
		//-----------------------------------------------------

		public void ToXml (Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();

			Size_Xml(sbXml, sTag);

			sbXml.Append('\r','\n');

		}//ToXml()


		/// <summary>
		/// The 5 plus tag length reserved here is taken before the start tag, which ends in '&gt;'
		/// and CRLF, is written.
		/// </summary>
		internal void Size_Xml (Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nSize;


			nSize =
			/*<TAG>\r\n</TAG>*/	5
			/*TAG*/	+	sTag.Length;
	


			//HelperOut
			sbXml.Ensure((uint)nSize);

			//<TAG
			sbXml.Append('<');
			sbXml.Append(sTag);

			//>
			sbXml.Append('>', '\r', '\n');

			//-------------------------------
			//
			//	TP-ADDRESSS
			//
			//-------------------------------
			if (m_TP_ADDRESS != null)		// TP-ADDRESS
			{
				// Children are written in list order, and null entries are skipped.
				foreach (TP_ADDRESS avar in m_TP_ADDRESS)		// If member variables are in sequence
				{																// write them in right order
					if (avar != null)
					{
						avar.ToXml(sbXml, "TP-ADDRESS", "TP-ADDRESS");
					}
				}
			}

			//</TAG>
			sbXml.AppendEndTag(sTag);

		}//Size_Xml()

	
		public static LIN_TP_CONFIGTP_ADDRESSS FromXml (string sXml)
		{
			RuntimeCheck.Verify();

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TP-ADDRESSS", false))
			{
				bool	bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		
		}//FromXml()


		/// <summary>
		/// The list is created only when the first TP-ADDRESS child is found, so an empty wrapper
		/// leaves TP_ADDRESS null.
		/// </summary>
		internal unsafe static LIN_TP_CONFIGTP_ADDRESSS FromXml (global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			LIN_TP_CONFIGTP_ADDRESSS	me;


			me = new LIN_TP_CONFIGTP_ADDRESSS();

			bScanEndTag = true;

			// Verify and skip '>'
			if (s.pBuf[s.nPos] == '>')
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.Check_EndOfTag();
			}

			if (bScanEndTag == true)
			{
				//-----------------------------------------------------
				//
				//	TP-ADDRESSS		element
				//
				//-----------------------------------------------------

				// Mark current element
				s.nPathDepth++;
				s.sPath[s.nPathDepth] = "TP-ADDRESS";

				for (;;)
				{
					s.SkipWhitespace();

				//-----------------------------------------------------
				//
				//	TP-ADDRESS		element
				//
				//-----------------------------------------------------

				s.SetMinSize(12);

				// '<TP-ADDRESS' is 11 characters. It is tested as '<', one 64-bit read of T,P,-,A
				// at offset 1, one of D,D,R,E at offset 5, and an int read of S,S at offset 9.
				// Check_EndOfName(11) rejects longer names, and SetMinSize(12) covers the probe
				// plus the next character.
				if (s.pBuf[s.nPos+0] == '<' && s.pBuf[s.nPos+1] == 'T'
					 && *(long*)&s.pBuf[s.nPos+1] == ('T'<<0)+((long)'P'<<16)+((long)'-'<<32)+((long)'A'<<48)
					 && *(long*)&s.pBuf[s.nPos+5] == ('D'<<0)+((long)'D'<<16)+((long)'R'<<32)+((long)'E'<<48)
					 && *(int*)&s.pBuf[s.nPos+9] == 'S'+('S'<<16)
					 && s.Check_EndOfName(11))
				{
					s.nPos += 11;

					if (me.m_TP_ADDRESS == null)
					{
						me.m_TP_ADDRESS = new List<TP_ADDRESS>();
					}

					bool	bScanChildEndTag;
					me.m_TP_ADDRESS.Add(ValreRex.ASLL.TP_ADDRESS.FromXml(s, out bScanChildEndTag));	// REPEAT WITHIN ELEMENT

					// Verify and skip '</TP-ADDRESS>'
					if (bScanChildEndTag == true)
					{
						s.SetMinSize(12+1);
						// '</TP-ADDRESS' is 12 characters, hence nPos += 12. SetMinSize(13) also
						// covers the '>' tested after it.
						if (*(int*)&s.pBuf[s.nPos+0] != '<'+('/'<<16)
											   || *(long*)&s.pBuf[s.nPos+2] != ('T'<<0)+((long)'P'<<16)+((long)'-'<<32)+((long)'A'<<48)
											   || *(long*)&s.pBuf[s.nPos+6] != ('D'<<0)+((long)'D'<<16)+((long)'R'<<32)+((long)'E'<<48)
											   || *(int*)&s.pBuf[s.nPos+10] != 'S'+('S'<<16))
						{
							s.Error_TagIsNot("TP-ADDRESS");
						}
		
						s.nPos += 12;
					
						// Verify and skip '>'
						if (s.pBuf[s.nPos] == '>')
						{
							s.nPos++;
						}
						else
						{
							s.Check_CloseTag();
						}
					}
				}
					else
					{
						// Any content other than a TP-ADDRESS start tag ends the loop, and
						// TrimExcess shrinks the list's capacity to its count.
						if (me.m_TP_ADDRESS != null)
						{
							me.m_TP_ADDRESS.TrimExcess();
						}

						break;
					}
				}


				// Unmark current element
				s.nPathDepth--;

				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}		
			
			return me;

		}//FromXml()


	}
}
