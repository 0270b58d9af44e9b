/*
 * Writes and reads a list of SHORT-NAME-FRAGMENT children inside one wrapping element, and
 * SHORT_NAME_FRAGMENT handles each child's own content. Writing emits the wrapper tag, then each
 * non-null child in list order, then the closing tag. Parsing shares one StreamIn cursor with the
 * parent and child parsers. It consumes the end of the wrapper's opening tag and matches child
 * opening tags by comparing raw characters. Each child body goes to the child parser, and then the
 * child's closing tag is consumed here.
 */
using StreamIn = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_INSTANTIATIONNETWORK_HANDLES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	///<summary><para>This is a container for several NM-NETWORK-HANDLEs.</para>
	///<para>The NM-NETWORK-HANDLEs are written to and read from XML in the order of the list.</para></summary>	
	public partial class NM_INSTANTIATIONNETWORK_HANDLES
	{
		/// <summary>
		/// Null until a child is parsed or a list is assigned; a null list is written as an empty
		/// wrapper element.
		/// </summary>
		protected List< NM_NETWORK_HANDLE> m_NM_NETWORK_HANDLE;
		public List< NM_NETWORK_HANDLE> NM_NETWORK_HANDLE
		{
			get	{
			return m_NM_NETWORK_HANDLE;
			}
			set {
				m_NM_NETWORK_HANDLE = value;
			}
		} //prop NM_NETWORK_HANDLE

	#region methods
	//ToXml
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlItg(sbXml, sTag);
			// Only the public entry point adds CR LF after the closing tag.
			sbXml.Append((char) '\r', (char) '\n');
		}

		internal void ToXmlItg(XmlStreamWriter sbXml, string sTag)
		{
			// Room for '<', the name, '>' and CR LF; for "NETWORK-HANDLES" (15 characters) that
			// reserves 20.
			var ibegin = 5 + sTag.Length;
			sbXml.CheckCapacity((uint) ibegin );
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// Null entries are skipped, so they are lost on a write and read back.
			if(m_NM_NETWORK_HANDLE!=null)
				foreach(var oTmp in m_NM_NETWORK_HANDLE)
					if (oTmp !=null)
						oTmp.ToXml(sbXml, "NM-NETWORK-HANDLE", "NM-NETWORK-HANDLE");
			sbXml.EndAnXmlTag(sTag);
		}


	//FromXml
		public static NM_INSTANTIATIONNETWORK_HANDLES FromXml(string sXml)
		{
			// The out flag is not needed at top level and is discarded.
			using (var streamIn = new StreamIn(sXml, "NETWORK-HANDLES", false))
				return FromXmlItg(streamIn, out var bScanEndTag);
		}

	//FromXml
		unsafe internal static NM_INSTANTIATIONNETWORK_HANDLES FromXmlItg(StreamIn streamIn, out bool bScanEndTag)
		{
			var me = new NM_INSTANTIATIONNETWORK_HANDLES();
			bScanEndTag = true;
			// A '>' right after the tag name means a body follows; otherwise ScanEndTag decides,
			// and false skips the child loop, leaving the list null.
			if (streamIn.PsStream[streamIn.IPs] == 0x3E ) streamIn.IPs += 1;
			else bScanEndTag = streamIn.ScanEndTag();
			if( bScanEndTag )
			{
				// Pushes the expected child name onto the scanner's tag stack; the decrement after
				// the loop pops it again.
				streamIn.IdTags += 1;
				streamIn.ASTag[streamIn.IdTags  ] = "NM-NETWORK-HANDLE";
				for(; ;)
				{
					streamIn.XmlAPt();
					streamIn.CheckCapacity(19);
		// Matches "<NM-NETWORK-HANDLE", 18 characters: first '<' and 'N', then 64-bit reads of
		// four characters each, XORed with the expected text and ORed together, which is zero only
		// if all agree; EndsString(18) must also succeed. Anything else ends the loop.
		if( *(UInt16*) ( streamIn.PsStream + streamIn.IPs ) == '<' && *(UInt16*) (streamIn.PsStream + streamIn.IPs + 1 ) ==        0x4E /*'N'*/ && 
		(*(Int64*) ( streamIn.PsStream + streamIn.IPs + 1 ) ^        21955241462005838L /*'NM-N'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 5 ) ^        22236896827801669L /*'ETWO'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 9 ) ^        20266391601610834L /*'RK-H'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 13) ^        21392390292897857L /*'ANDL'*/ |
                    *(UInt16*) (streamIn.PsStream + streamIn.IPs + 17) ^ (UInt16) 0x45 /*'E'*/ )         == 0x0 && streamIn.EndsString(18))
		{
					// Moves past the 18 matched characters so the child parser starts after the
					// tag name.
					streamIn.IPs += 18;
					if (me.m_NM_NETWORK_HANDLE == null) me.m_NM_NETWORK_HANDLE = new List< NM_NETWORK_HANDLE>();
					bool bScanEndTag1;
					me.m_NM_NETWORK_HANDLE.Add(ValreRex.ASLL.NM_NETWORK_HANDLE.FromXmlItg(streamIn, out bScanEndTag1));
                    if (bScanEndTag1)
                    {
						streamIn.CheckCapacity(20);
                        // Requires "</NM-NETWORK-HANDLE" at the cursor (2 + 17 = 19 characters),
                        // otherwise XmlErr is raised.
                        if((*(UInt32*) ( streamIn.PsStream + streamIn.IPs ) ^        0x2F003C /*'</'*/ |
                         *(Int64*) (streamIn.PsStream + streamIn.IPs + 2 ) ^        21955241462005838L /*'NM-N'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 6 ) ^        22236896827801669L /*'ETWO'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 10) ^        20266391601610834L /*'RK-H'*/ |
                    *(Int64*) (streamIn.PsStream + streamIn.IPs + 14) ^        21392390292897857L /*'ANDL'*/ |
                    *(UInt16*) (streamIn.PsStream + streamIn.IPs + 18) ^ (UInt16) 0x45 /*'E'*/ ) != 0x0) streamIn.XmlErr("NM-NETWORK-HANDLE");
                        streamIn.IPs += 19;
                        if (streamIn.PsStream[streamIn.IPs] == 0x3E ) streamIn.IPs += 1;
						else streamIn.ScanExcEndTag();
					} // if (bScanEndTag1)
				} // if( tag )
				else break;
			} // for(;;)
				if (me.m_NM_NETWORK_HANDLE != null) me.m_NM_NETWORK_HANDLE.TrimExcess();
                streamIn.IdTags -= 1;
                streamIn.XmlAPt();
			} //if (bScanEndTag)
			else streamIn.XmlAPt();
			return me;
		}

	#endregion //methods
	} //class NM_INSTANTIATIONNETWORK_HANDLES
} //ns ValreRex.ASLL
