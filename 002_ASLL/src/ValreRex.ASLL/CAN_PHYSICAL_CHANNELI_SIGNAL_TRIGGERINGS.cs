/*
 * Converts a list of I-SIGNAL-TRIGGERING child elements to and from XML. WriteXml writes an
 * enclosing element and one child per non-null list item. FromXml reads consecutive children with
 * that name and appends each parsed item, stopping at the first child with any other name. The
 * public overloads wrap the internal ones: ToXml adds a trailing line break, and FromXml(string)
 * creates and disposes a scanner.
 */
using ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime;

namespace ValreRex.ASLL
{
	public partial class CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
	{
		/// <summary>
		/// Null means no children. Parsing leaves it null when the first child does not match, and
		/// writing then produces an empty enclosing element.
		/// </summary>
		protected System.Collections.Generic.List<I_SIGNAL_TRIGGERING> m_I_SIGNAL_TRIGGERING;
		
		public System.Collections.Generic.List<I_SIGNAL_TRIGGERING> I_SIGNAL_TRIGGERING
		{
			get { return m_I_SIGNAL_TRIGGERING; }
			set { m_I_SIGNAL_TRIGGERING = value; }
		}	
		
		/// <summary>Serializes an instance of this class into an XmlStreamWriter</summary>
		/// <param name="sbXml">The XmlStreamWriter to write the serialized instance to</param>
		/// <param name="sTag">The name of the XML root element for this serialization</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			VelveBex.Util.Check_License(); 
			this.WriteXml(sbXml, sTag);
			sbXml.Append((char) '\r', (char) '\n');
		}
		
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag. For example, "I-SIGNAL-TRIGGERINGS" (20
			// characters) reserves 25.
			int nLength = 5 /*<  >\r\n*/ + sTag.Length;
			sbXml.EnsureCapacity((uint) nLength);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			sbXml.Append((char) '>', (char) '\r', (char) '\n');
			if (this.m_I_SIGNAL_TRIGGERING != null)
			{
				foreach (ValreRex.ASLL.I_SIGNAL_TRIGGERING o in this.m_I_SIGNAL_TRIGGERING)
				if (o != null)
				{
					// Null items are skipped, so a list holding only nulls writes the same output
					// as a null list.
					o.ToXml(sbXml, "I-SIGNAL-TRIGGERING", "I-SIGNAL-TRIGGERING");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>Creates and returns initialized objects from serialized XML instances</summary>
		/// <param name="sXml">XML to deserialize</param>
		public static CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS FromXml(string sXml)
		{
			VelveBex.Util.Check_License(); 
			using (global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner (sXml, "I-SIGNAL-TRIGGERINGS", false)) 
			return FromXml(oScanner, out bool bScanEndTag);
		}
		
		/// <summary>
		/// Expects the scanner to sit just past this element's start-tag name, and leaves it at the
		/// tag following this element's content.
		/// </summary>
		internal unsafe static CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS _xOut = new CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS(); 
			bScanEndTag = true;
			if (s.m_pBuffer[s.m_nPos] == (ushort) '>')
			{
				++s.m_nPos;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			
			if (bScanEndTag)
			{
				// The tag stack entry is pushed once for the whole loop, since every child has the
				// same name, and popped after the loop ends.
				++s.m_nTagLevel;
				s.m_asTagStack[(int) s.m_nTagLevel] = "I-SIGNAL-TRIGGERING";
				while(true)
				{
					s.ScanStartTag();
					// The last wide read at offset 13 ends at character 16, and later reads reach
					// character 19. EnsureNonAlphaNum checks character 20, so 21 characters are
					// buffered.
					s.EnsureData(21u);
					// Any mismatch in the bracket, the first letter, the wide reads, or a name
					// character continuing past the end ends the list. The mismatching tag is left
					// unconsumed for the caller.
					if (s.m_pBuffer[s.m_nPos] != (ushort) '<' || s.m_pBuffer[s.m_nPos + 1u] != (ushort) 'I'
						|| (*(long*) (s.m_pBuffer + s.m_nPos + 1u) - 20548029785112649L
						| *(long*) (s.m_pBuffer + s.m_nPos + 5u) - 21392377407995975L
						| *(long*) (s.m_pBuffer + s.m_nPos + 9u) - 20548025492701229L
						| *(long*) (s.m_pBuffer + s.m_nPos + 13u) - 23081244447670343L
						| (long) (*(uint*) (s.m_pBuffer + s.m_nPos + 17u) - 5111881u)
						| (long) (uint) (s.m_pBuffer[s.m_nPos + 19u] - 71)) != 0L
						|| !s.EnsureNonAlphaNum(20u))
					{
					break;
					}
					
					// Steps over the bracket and the 19-character name (1 + 19 = 20).
					s.m_nPos += 20u;
					if ((_xOut.m_I_SIGNAL_TRIGGERING == null))
					_xOut.m_I_SIGNAL_TRIGGERING = new System.Collections.Generic.List<I_SIGNAL_TRIGGERING>();
					bool bScanEndTag_I_SIGNAL_TRIGGERING; 
					_xOut.m_I_SIGNAL_TRIGGERING.Add(ValreRex.ASLL.I_SIGNAL_TRIGGERING.FromXml(s, out bScanEndTag_I_SIGNAL_TRIGGERING));
					if (bScanEndTag_I_SIGNAL_TRIGGERING) 
					{
						// Closing-tag check: two characters plus the name. The last read is at
						// offset 20, so 21 characters are buffered and 22 are requested.
						s.EnsureData(22u);
						if (((long) (*(uint*) (s.m_pBuffer + s.m_nPos) - 3080252u)
							| *(long*) (s.m_pBuffer + s.m_nPos + 2u) - 20548029785112649L
							| *(long*) (s.m_pBuffer + s.m_nPos + 6u) - 21392377407995975L
							| *(long*) (s.m_pBuffer + s.m_nPos + 10u) - 20548025492701229L
							| *(long*) (s.m_pBuffer + s.m_nPos + 14u) - 23081244447670343L
							| (long) (*(uint*) (s.m_pBuffer + s.m_nPos + 18u) - 5111881u)
							| (long) (uint) (s.m_pBuffer[s.m_nPos + 20u] - 71)) != 0L)
						{
							s.HandleMismatchedTag("I-SIGNAL-TRIGGERING");
						}
						// Advances 2 + 19 = 21 characters past the closing name.
						s.m_nPos += 21u;
						if (s.m_pBuffer[s.m_nPos] == (ushort) '>')
						{
							++s.m_nPos;
						}
						else
						{
							s.ScanCloseTag();
						}
						
					}
					
				} /* while (true) */
				if ((_xOut.m_I_SIGNAL_TRIGGERING != null))
				{
					_xOut.m_I_SIGNAL_TRIGGERING.TrimExcess();
				}
				--s.m_nTagLevel;
				// Moves to the next start tag after the loop, matching the path where no content
				// followed.
				s.ScanStartTag();
			}
			else
			{
				s.ScanStartTag();
			}
			
			return _xOut;
		}
	} /* class definition */
}
