/*
 * Holds an ordered list of SHORT-NAME-FRAGMENT children and converts it to and from XML. ToXml
 * writes the wrapper's start tag and CRLF, has each non-null child write itself, writes the end
 * tag and adds one more CRLF. FromXml(string) opens a scanner on the text. The scanner overload
 * consumes the wrapper's '>' and reads one child per '<SHORT-NAME-FRAGMENT', checking each closing
 * tag, until any other content appears. It pushes a path entry on the scanner for that loop and
 * pops it before returning.
 */
using ValreRex.Xml.Dialects.File_LIN_TP_CONFIGSHORT_NAME_FRAGMENTS;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ValreRex.ASLL
{
	public partial class LIN_TP_CONFIGSHORT_NAME_FRAGMENTS
	{
		//-----------------------------------------------------
		//
		//	SHORT-NAME-FRAGMENTS
		//
		//-----------------------------------------------------

		protected	List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;	// SHORT-NAME-FRAGMENT	(SHORT_NAME_FRAGMENT or REF to SHORT_NAME_FRAGMENT subclasses)


		//-----------------------------------------------------
		//
		//	SHORT-NAME-FRAGMENTS
		//
		//-----------------------------------------------------

		public		List<SHORT_NAME_FRAGMENT>	SHORT_NAME_FRAGMENT	// SHORT-NAME-FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		



		//-----------------------------------------------------
		//
		//	SHORT-NAME-FRAGMENTS
		//
		//-----------------------------------------------------

		public void ToXml (Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();

			Size_Xml(sbXml, sTag);

			sbXml.Append('\r','\n');

		}//ToXml()


		/// <summary>
		/// Writes the whole element. The 5 plus tag length reserved here is taken before the start
		/// tag, which ends in '&gt;' and CRLF, is written.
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
			//	SHORT-NAME-FRAGMENTS
			//
			//-------------------------------
			if (m_SHORT_NAME_FRAGMENT != null)		// SHORT-NAME-FRAGMENT
			{
				// Children are written in list order and null entries are skipped, so a list
				// holding only nulls gives an empty wrapper.
				foreach (SHORT_NAME_FRAGMENT avar in m_SHORT_NAME_FRAGMENT)		// If member variables are in sequence
				{																// write them in right order
					if (avar != null)
					{
						avar.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			//</TAG>
			sbXml.AppendEndTag(sTag);

		}//Size_Xml()

	
		public static LIN_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml (string sXml)
		{
			RuntimeCheck.Verify();

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool	bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		
		}//FromXml()


		/// <summary>
		/// Called with the scanner just after the wrapper's name. The list is created when the
		/// first child is found, so an element with no children leaves SHORT_NAME_FRAGMENT null
		/// rather than empty.
		/// </summary>
		internal unsafe static LIN_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml (global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			LIN_TP_CONFIGSHORT_NAME_FRAGMENTS	me;


			me = new LIN_TP_CONFIGSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			// Verify and skip '>'
			if (s.pBuf[s.nPos] == '>')
			{
				s.nPos++;
			}
			else
			{
				// If the start tag is not closed by '>', Check_EndOfTag decides. A false result
				// skips child parsing, and the same value goes back to the caller.
				bScanEndTag = s.Check_EndOfTag();
			}

			if (bScanEndTag == true)
			{
				//-----------------------------------------------------
				//
				//	SHORT-NAME-FRAGMENTS		element
				//
				//-----------------------------------------------------

				// Mark current element
				s.nPathDepth++;
				// The child name is stored at the next path depth while children are read, and the
				// depth is lowered again after the loop.
				s.sPath[s.nPathDepth] = "SHORT-NAME-FRAGMENT";

				for (;;)
				{
					s.SkipWhitespace();

				//-----------------------------------------------------
				//
				//	SHORT-NAME-FRAGMENT		element
				//
				//-----------------------------------------------------

				s.SetMinSize(21);

				// The probe matches '<' plus the 19-character name, 20 characters in all.
				// Check_EndOfName(20) requires the name to stop there, so a longer name such as
				// SHORT-NAME-FRAGMENTS does not match. SetMinSize(21) covers the 20 characters and
				// the one after them.
				if (s.pBuf[s.nPos+0] == '<' && s.pBuf[s.nPos+1] == 'S'
					 && *(long*)&s.pBuf[s.nPos+1] == ('S'<<0)+((long)'H'<<16)+((long)'O'<<32)+((long)'R'<<48)
					 && *(long*)&s.pBuf[s.nPos+5] == ('T'<<0)+((long)'-'<<16)+((long)'N'<<32)+((long)'A'<<48)
					 && *(long*)&s.pBuf[s.nPos+9] == ('M'<<0)+((long)'E'<<16)+((long)'-'<<32)+((long)'F'<<48)
					 && *(long*)&s.pBuf[s.nPos+13] == ('R'<<0)+((long)'A'<<16)+((long)'G'<<32)+((long)'M'<<48)
					 && *(int*)&s.pBuf[s.nPos+17] == 'E'+('N'<<16)
					 && s.pBuf[s.nPos+19] == 'T'
					 && s.Check_EndOfName(20))
				{
					s.nPos += 20;

					if (me.m_SHORT_NAME_FRAGMENT == null)
					{
						me.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					bool	bScanChildEndTag;
					// The child parser starts just after the name and reports whether its own
					// closing tag still has to be read here.
					me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanChildEndTag));	// REPEAT WITHIN ELEMENT

					// Verify and skip '</SHORT-NAME-FRAGMENT>'
					if (bScanChildEndTag == true)
					{
						s.SetMinSize(21+1);
						// '</SHORT-NAME-FRAGMENT' is 21 characters, hence nPos += 21.
						// SetMinSize(22) also covers the '>' tested after it. A mismatch goes to
						// Error_TagIsNot.
						if (*(int*)&s.pBuf[s.nPos+0] != '<'+('/'<<16)
											   || *(long*)&s.pBuf[s.nPos+2] != ('S'<<0)+((long)'H'<<16)+((long)'O'<<32)+((long)'R'<<48)
											   || *(long*)&s.pBuf[s.nPos+6] != ('T'<<0)+((long)'-'<<16)+((long)'N'<<32)+((long)'A'<<48)
											   || *(long*)&s.pBuf[s.nPos+10] != ('M'<<0)+((long)'E'<<16)+((long)'-'<<32)+((long)'F'<<48)
											   || *(long*)&s.pBuf[s.nPos+14] != ('R'<<0)+((long)'A'<<16)+((long)'G'<<32)+((long)'M'<<48)
											   || *(int*)&s.pBuf[s.nPos+18] != 'E'+('N'<<16)
											   || s.pBuf[s.nPos+20] != 'T')
						{
							s.Error_TagIsNot("SHORT-NAME-FRAGMENT");
						}
		
						s.nPos += 21;
					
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
						// Anything other than the next child's start tag ends the loop, including
						// the wrapper's own closing tag. TrimExcess then shrinks the list's
						// capacity to its count.
						if (me.m_SHORT_NAME_FRAGMENT != null)
						{
							me.m_SHORT_NAME_FRAGMENT.TrimExcess();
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
