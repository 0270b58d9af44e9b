/*
 * Serializes and parses the SHORT-NAME-FRAGMENT entries of one wrapper element, keeping their list
 * order in both directions. The writer opens the wrapper, lets each non-null SHORT_NAME_FRAGMENT
 * write itself and closes the wrapper. The parser reads from a StreamIn cursor shared with the
 * enclosing parser. It pushes the child tag name on the scanner's tag stack and loops while the
 * next tag is a SHORT-NAME-FRAGMENT opening tag, checking each closing tag. It pops the name when
 * no further child matches.
 */
using StreamIn = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_INSTANTIATIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	///<summary><para>This is a container for several SHORT-NAME-FRAGMENTs.</para>
	///<para>The SHORT-NAME-FRAGMENTs are written to and read from XML in the order of the list.</para></summary>	
	public partial class NM_INSTANTIATIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Remains null if the input had no children; callers must allow for that.
		/// </summary>
		protected List< SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List< SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get	{
			return m_SHORT_NAME_FRAGMENT;
			}
			set {
				m_SHORT_NAME_FRAGMENT = value;
			}
		} //prop SHORT_NAME_FRAGMENT

	#region methods
	//ToXml
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlItg(sbXml, sTag);
			// The internal writer stops at the closing tag; this entry point adds the line break.
			sbXml.Append((char) '\r', (char) '\n');
		}

		internal void ToXmlItg(XmlStreamWriter sbXml, string sTag)
		{
			// '<', name, '>', CR and LF need 4 + length characters, within the reserved 5 +
			// length; "SHORT-NAME-FRAGMENTS" (20 characters) reserves 25.
			var ibegin = 5 + sTag.Length;
			sbXml.CheckCapacity((uint) ibegin );
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list gives an empty wrapper, and null items are left out.
			if(m_SHORT_NAME_FRAGMENT!=null)
				foreach(var oTmp in m_SHORT_NAME_FRAGMENT)
					if (oTmp !=null)
						oTmp.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.EndAnXmlTag(sTag);
		}


	//FromXml
		public static NM_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			// The scanner is opened with the wrapper name, and the out flag is dropped.
			using (var streamIn = new StreamIn(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXmlItg(streamIn, out var bScanEndTag);
		}

	//FromXml
		unsafe internal static NM_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXmlItg(StreamIn streamIn, out bool bScanEndTag)
		{
			var me = new NM_INSTANTIATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// After the tag name, '>' means a body follows; otherwise ScanEndTag's result decides
			// whether children are read at all.
			if (streamIn.PsStream[streamIn.IPs] == 0x3E ) streamIn.IPs += 1;
			else bScanEndTag = streamIn.ScanEndTag();
			if( bScanEndTag )
			{
				// The stack entry must be removed after the loop, so the decrement below must be
				// kept in step with this increment.
				streamIn.IdTags += 1;
				streamIn.ASTag[streamIn.IdTags  ] = "SHORT-NAME-FRAGMENT";
				for(; ;)
				{
					streamIn.XmlAPt();
					streamIn.CheckCapacity(21);
		// Tests for "<SHORT-NAME-FRAGMENT", 20 characters: '<' and 'S' first, then four 64-bit
		// reads of four characters, one 32-bit read of two and one 16-bit read of one, each XORed
		// with the expected text. The OR of all results is zero only on a full match, and
		// EndsString(20) must hold too.
		if( *(UInt16*) ( streamIn.PsStream + streamIn.IPs ) == '<' && *(UInt16*) (streamIn.PsStream + streamIn.IPs + 1 ) ==        0x53 /*'S'*/ && 
		(*(Int64*) ( streamIn.PsStream + streamIn.IPs + 1 ) ^        23081287397408851L /*'SHOR'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 5 ) ^        18296208496590932L /*'T-NA'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 9 ) ^        19703441647796301L /*'ME-F'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 13) ^        21673878153658450L /*'RAGM'*/ |
                    *(UInt32*) (streamIn.PsStream + streamIn.IPs + 17) ^ (UInt32) 5111877UL /*'EN'*/ |
                    *(UInt16*) (streamIn.PsStream + streamIn.IPs + 19) ^ (UInt16) 0x54 /*'T'*/ )         == 0x0 && streamIn.EndsString(20))
		{
					// Steps over '<' and the 19-character name.
					streamIn.IPs += 20;
					if (me.m_SHORT_NAME_FRAGMENT == null) me.m_SHORT_NAME_FRAGMENT = new List< SHORT_NAME_FRAGMENT>();
					bool bScanEndTag1;
					me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlItg(streamIn, out bScanEndTag1));
                    if (bScanEndTag1)
                    {
						streamIn.CheckCapacity(22);
                        // The closing tag "</SHORT-NAME-FRAGMENT" spans 2 + 19 = 21 characters; a
                        // mismatch is reported via XmlErr.
                        if((*(UInt32*) ( streamIn.PsStream + streamIn.IPs ) ^        0x2F003C /*'</'*/ |
                         *(Int64*) (streamIn.PsStream + streamIn.IPs + 2 ) ^        23081287397408851L /*'SHOR'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 6 ) ^        18296208496590932L /*'T-NA'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 10) ^        19703441647796301L /*'ME-F'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 14) ^        21673878153658450L /*'RAGM'*/ |
                    *(UInt32*) (streamIn.PsStream + streamIn.IPs + 18) ^ (UInt32) 5111877UL /*'EN'*/ |
                    *(UInt16*) (streamIn.PsStream + streamIn.IPs + 20) ^ (UInt16) 0x54 /*'T'*/ ) != 0x0) streamIn.XmlErr("SHORT-NAME-FRAGMENT");
                        streamIn.IPs += 21;
                        // A '>' is consumed directly; otherwise ScanExcEndTag handles what follows
                        // the closing name.
                        if (streamIn.PsStream[streamIn.IPs] == 0x3E ) streamIn.IPs += 1;
						else streamIn.ScanExcEndTag();
					} // if (bScanEndTag1)
				} // if( tag )
				else break;
			} // for(;;)
				// Cuts spare list capacity once parsing ends.
				if (me.m_SHORT_NAME_FRAGMENT != null) me.m_SHORT_NAME_FRAGMENT.TrimExcess();
                streamIn.IdTags -= 1;
                streamIn.XmlAPt();
			} //if (bScanEndTag)
			else streamIn.XmlAPt();
			return me;
		}

	#endregion //methods
	} //class NM_INSTANTIATIONSHORT_NAME_FRAGMENTS
} //ns ValreRex.ASLL
