/*
 * Serializes a wrapper element holding a list of COMPOSITE_NETWORK_REPRESENTATION children to XML
 * and reads it back from a scanner. ToXml writes the open tag, delegates each non-null child to
 * its own ToXml, then writes the close tag. ScanXml reads the child elements directly from the
 * scanner's UTF-16 buffer, hands each child's body to COMPOSITE_NETWORK_REPRESENTATION.ScanXml,
 * and checks the matching closing tag. The list stays null when no child is written or read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	#region Section Class
	public partial class FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
	{
		#region Member
		protected List<COMPOSITE_NETWORK_REPRESENTATION> m_COMPOSITE_NETWORK_REPRESENTATION ;

		#region Property
		public List<COMPOSITE_NETWORK_REPRESENTATION> COMPOSITE_NETWORK_REPRESENTATION
		{
			get
			{
				return m_COMPOSITE_NETWORK_REPRESENTATION;
			}
			set
			{
				m_COMPOSITE_NETWORK_REPRESENTATION=value;
			}
		}
		#endregion // Property
		#endregion // Member

		#region Export
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlEx( sbXml, sTag);
			sbXml.Append("\r\n");
		} // ToXml

		/// <summary>
		/// Writes no trailing line break, so ToXml can add one for top-level output while nested
		/// callers can use this method without it.
		/// </summary>
		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag)
		{
			// Calc size of xml element
			uint max_size = 5 + (uint)sTag.Length;
			// open tag
			sbXml.Resize( max_size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			// Members
			if ( m_COMPOSITE_NETWORK_REPRESENTATION != null)
				foreach( COMPOSITE_NETWORK_REPRESENTATION i in m_COMPOSITE_NETWORK_REPRESENTATION)
					if ( i != null) i.ToXml( sbXml, "COMPOSITE-NETWORK-REPRESENTATION" , "COMPOSITE-NETWORK-REPRESENTATION");
			// close tag
			sbXml.Append('<','/');
			sbXml.Append(sTag);
			sbXml.Append('>');

		} // ToXmlEx
		#endregion // Export

		#region Import
		public static FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS FromXml(string sXml)
		{
			// The scanner is disposed once scanning returns or throws.
			using (XmlScanner s = new XmlScanner(sXml, "COMPOSITE-NETWORK-REPRESENTATIONS", false))

				{
					bool bScanEndTag;
					return ScanXml(s, out bScanEndTag);
				
			}
		} // FromXml

		internal static unsafe FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS res = new FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS();
			bScanEndTag = true;
			// Reads the UTF-16 code unit at the current position; 62 is the code of '>', so a
			// plain tag end is consumed inline and anything else goes to the scanner's slower
			// tag-end scan.
			if (*(ushort*)((long)s.pch + s.pos * 2) == (ushort)62)
	s.pos += 1;
	else
	bScanEndTag = s.ExScanXmlElementTagEnd2();

            if(bScanEndTag)
                          {
                              // The child name is pushed for the duration of the loop and popped
                              // again at the break, so both steps must stay paired.
                              s.name_stack_length += 1;
			s.name_stack[s.name_stack_length] = "COMPOSITE-NETWORK-REPRESENTATION";
			while (true)
				{
					// Scan sub-elements
						s.ScanWS();
						// Ensures 34 code units are readable, enough for '<' and the 33 positions
						// that the following match and CheckNameEnd(33) inspect.
						s.CheckAndReallocBuffer(34);
						// Each 64-bit read covers four UTF-16 code units; XOR with a constant
						// gives zero only on an exact match, and OR-ing all results means a single
						// zero test covers all eight reads.
						if (*(ushort*)((long)s.pch + s.pos * 2) == '<' && *(ushort*)((long)s.pch + (s.pos + 1) * 2) == 'C' && ((*(long*)((long)s.pch + (s.pos + 1) * 2) ^ 0x0050004D004F0043L) | (*(long*)((long)s.pch + (s.pos + 5) * 2) ^ 0x005400490053004FL) | (*(long*)((long)s.pch + (s.pos + 9) * 2) ^ 0x0045004E002D0045L) | (*(long*)((long)s.pch + (s.pos + 13) * 2) ^ 0x0052004F00570054L) | (*(long*)((long)s.pch + (s.pos + 17) * 2) ^ 0x00450052002D004BL) | (*(long*)((long)s.pch + (s.pos + 21) * 2) ^ 0x0053004500520050L) | (*(long*)((long)s.pch + (s.pos + 25) * 2) ^ 0x00410054004E0045L) | (*(long*)((long)s.pch + (s.pos + 29) * 2) ^ 0x004E004F00490054L)) == 0 && s.CheckNameEnd(33))
										{
											s.pos += 33;
							if (res.m_COMPOSITE_NETWORK_REPRESENTATION == null)
							res.m_COMPOSITE_NETWORK_REPRESENTATION = new List<COMPOSITE_NETWORK_REPRESENTATION>();
						bool bScaned;
						// The child is added even when bScaned is false; only its closing tag is
						// skipped then.
						res.m_COMPOSITE_NETWORK_REPRESENTATION.Add( ValreRex.ASLL.COMPOSITE_NETWORK_REPRESENTATION.ScanXml( s, out bScaned));
						if ( bScaned)
						{
							s.CheckAndReallocBuffer(35);
							// A 32-bit read covers two code units and the eight 64-bit reads cover
							// 32 more, which gives the 34 units that are skipped next.
							if ((((long)*(uint*)((long)s.pch + s.pos * 2) ^ 0x002F003CL) | (*(long*)((long)s.pch + (s.pos + 2) * 2) ^ 0x0050004D004F0043L) | (*(long*)((long)s.pch + (s.pos + 6) * 2) ^ 0x005400490053004FL) | (*(long*)((long)s.pch + (s.pos + 10) * 2) ^ 0x0045004E002D0045L) | (*(long*)((long)s.pch + (s.pos + 14) * 2) ^ 0x0052004F00570054L) | (*(long*)((long)s.pch + (s.pos + 18) * 2) ^ 0x00450052002D004BL) | (*(long*)((long)s.pch + (s.pos + 22) * 2) ^ 0x0053004500520050L) | (*(long*)((long)s.pch + (s.pos + 26) * 2) ^ 0x00410054004E0045L) | (*(long*)((long)s.pch + (s.pos + 30) * 2) ^ 0x004E004F00490054L)) != 0)
												 s.ThrowClosingTagExp("COMPOSITE-NETWORK-REPRESENTATION");
							 s.pos += 34;
							if (*(ushort*)((long)s.pch + s.pos * 2) == (ushort)62)
	s.pos += 1;
	else
	s.ExScanXmlElementTagEndFailed();
	}
	}
		else
		{
		// Any other input ends the list, and TrimExcess drops spare capacity once reading is
		// finished.
		if ( res.m_COMPOSITE_NETWORK_REPRESENTATION != null)
		res.m_COMPOSITE_NETWORK_REPRESENTATION.TrimExcess();
		s.name_stack_length--;
	s.ScanWS();
		break;
	}
	}
	}
	else
	{
 // When the tag-end scan returns false, no children are read and the object comes back with a null
 // list.
 s.ScanWS();
                              }
		return res;
		} // ScanXml
		#endregion // Import
		} // class FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
		#endregion // Section Class
		} // ValreRex.ASLL
		// EoF //
