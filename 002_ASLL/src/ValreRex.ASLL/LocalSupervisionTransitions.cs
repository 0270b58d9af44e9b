/*
 * Reads and writes an XML element whose children are CHECKPOINT-TRANSITION elements, held as a
 * list. The write path produces the open tag, each non-null child as written by that child, and
 * the end tag. The read path goes from FromXml, which scans a string, into FromScan, which starts
 * after the tag name. There each child open tag is matched by comparing packed 64-bit words,
 * CHECKPOINT_TRANSITION.FromScan reads the child, and the child's end tag is consumed before the
 * next loop turn. All these calls advance one shared scanner position and depth.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LocalSupervisionTransitions;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
	//----------------------------------------------------------
	// Definition of class LOCAL-SUPERVISION-TRANSITIONS
	//----------------------------------------------------------
	public partial class	LOCAL_SUPERVISIONTRANSITIONS 
	{
		#region Member fields declaration
		
		/// <summary>
		/// Stays null until a child is parsed; a null list writes only the enclosing tags.
		/// </summary>
		protected List<CHECKPOINT_TRANSITION>	m_CHECKPOINT_TRANSITION;
		
		#endregion
	
		#region Properties
		
		public List<CHECKPOINT_TRANSITION> CHECKPOINT_TRANSITION
		{
			get { return m_CHECKPOINT_TRANSITION; }
			set { m_CHECKPOINT_TRANSITION = value; }
		}

		#endregion
	
		#region Methods
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseGuard.Check();
			ToXmlBody(sbXml, sTag);
			// Line break after the end tag, added only by this public entry.
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
		{
			int			iLen;	// Used for block size calculation of static strings to avoid several append call

			// Reserves '<', '>', CR, LF and the tag: "TRANSITIONS" needs 5 + 11 = 16 characters.
			iLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');

			// Write current list of CHECKPOINT_TRANSITION
			if (m_CHECKPOINT_TRANSITION != null)
			{
				foreach (CHECKPOINT_TRANSITION tmp in m_CHECKPOINT_TRANSITION)
				{
					// Null children are dropped from the output.
					if (tmp != null) tmp.ToXml(sbXml, "CHECKPOINT-TRANSITION", "CHECKPOINT-TRANSITION");
				}
			}
			

			sbXml.WriteEndTag(sTag);

		}

		// conversion from xml to object
		public static LOCAL_SUPERVISIONTRANSITIONS FromXml(string sXml)
		{
			LicenseGuard.Check();
			using (XmlScan scan = new XmlScan(sXml, "TRANSITIONS", false))
			{
				// The content flag returned through s is ignored.
				return FromScan(scan, out bool s);
			}
		}

		// conversion from XmlScan to object using local scanning method
		internal static unsafe LOCAL_SUPERVISIONTRANSITIONS FromScan(XmlScan cScan, out bool bScanEndTag)
		{
			LOCAL_SUPERVISIONTRANSITIONS	cObj = new LOCAL_SUPERVISIONTRANSITIONS();

			bScanEndTag = true;
			// pos sits just after the name, so '>' closes the open tag at once; otherwise
			// ScanXmlTag finishes it, and a false result means no child loop.
			if (cScan.psScan[cScan.pos] == (ushort)'>')
			{
				cScan.pos++;
			}
			else
			{
				bScanEndTag = cScan.ScanXmlTag();
			}

			if (bScanEndTag)
			{
				cScan.depth++;
				// The slot at the raised depth names the child element during the loop.
				cScan.pathArray[cScan.depth] = "CHECKPOINT-TRANSITION";

				// Locally scan for list of CHECKPOINT_TRANSITION element(s)
				while(true)
				{
					cScan.SkipBlanks();
					// 22 characters for "<CHECKPOINT-TRANSITION" (five longs from offset 1 plus a
					// ushort at 21) and one more for IsNotASCIIAlpha(22u) give 23.
					cScan.EnsureCapacity(23);
					// Match "<CHECKPOINT-TRANSITION" followed by the end of the tag name
					if (cScan.psScan[cScan.pos] != '<' || cScan.psScan[cScan.pos + 1] != 'C'
						|| (*(long*)(cScan.psScan + cScan.pos + 1) - 18859119797076035L
							| *(long*)(cScan.psScan + cScan.pos + 5) - 20548012607537227L
							| *(long*)(cScan.psScan + cScan.pos + 9) - 23644091322728526L
							| *(long*)(cScan.psScan + cScan.pos + 13) - 23362758078693458L
							| *(long*)(cScan.psScan + cScan.pos + 17) - 22236836698259529L
							| (long)(*(ushort*)(cScan.psScan + cScan.pos + 21) - 'N')) != 0L
						|| !cScan.IsNotASCIIAlpha(22u))
					{
						// Stops at the first thing that is not a complete child tag name.
						break;
					}
					cScan.pos += 22;
					if (cObj.m_CHECKPOINT_TRANSITION == null)
					{
						cObj.m_CHECKPOINT_TRANSITION = new List<CHECKPOINT_TRANSITION>();
					}
					bool bChildEndTag;
					cObj.m_CHECKPOINT_TRANSITION.Add(ValreRex.ASLL.CHECKPOINT_TRANSITION.FromScan(cScan, out bChildEndTag));
					if (bChildEndTag)
					{
						// A 2-character uint, five longs and a ushort cover 23 characters of end
						// tag, and the '>' read after pos += 23 makes 24.
						cScan.EnsureCapacity(24);
						// Match "</CHECKPOINT-TRANSITION"
						if (((long)(*(uint*)(cScan.psScan + cScan.pos) - 3080252u)
							| *(long*)(cScan.psScan + cScan.pos + 2) - 18859119797076035L
							| *(long*)(cScan.psScan + cScan.pos + 6) - 20548012607537227L
							| *(long*)(cScan.psScan + cScan.pos + 10) - 23644091322728526L
							| *(long*)(cScan.psScan + cScan.pos + 14) - 23362758078693458L
							| *(long*)(cScan.psScan + cScan.pos + 18) - 22236836698259529L
							| (long)(*(ushort*)(cScan.psScan + cScan.pos + 22) - 'N')) != 0L)
						{
							cScan.ScanXmlEndTag("CHECKPOINT-TRANSITION");
						}
						cScan.pos += 23;
						if (cScan.psScan[cScan.pos] == '>')
						{
							cScan.pos++;
						}
						else
						{
							cScan.UnexpectedDataRaise();
						}
					}
				}

				// Frees extra capacity once the list is complete.
				if (cObj.m_CHECKPOINT_TRANSITION != null) cObj.m_CHECKPOINT_TRANSITION.TrimExcess();
				cScan.depth--;

				cScan.SkipBlanks();
			}
			else
			{
				cScan.SkipBlanks();
			}

			return cObj;
		}
		#endregion
	}

}
