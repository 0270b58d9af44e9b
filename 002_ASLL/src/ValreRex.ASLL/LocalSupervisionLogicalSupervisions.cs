/*
 * Converts an XML element containing LOGICAL-SUPERVISION children into this class and back. ToXml
 * and ToXmlBody write the open tag, each non-null child in list order, and the end tag. FromXml
 * creates a scanner for a string and calls FromScan, which expects pos right after the element
 * name. FromScan matches every child open tag with packed 64-bit word comparisons, calls
 * LOGICAL_SUPERVISION.FromScan for the child, and then consumes that child's end tag. pos, depth
 * and pathArray of the scanner are shared with every nested FromScan.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LocalSupervisionLogicalSupervisions;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
	//----------------------------------------------------------
	// Definition of class LOCAL-SUPERVISION-LOGICAL-SUPERVISIONS
	//----------------------------------------------------------
	public partial class	LOCAL_SUPERVISIONLOGICAL_SUPERVISIONS 
	{
		#region Member fields declaration
		
		/// <summary>
		/// Allocated lazily on the first matched child, so an element with no children leaves it
		/// null.
		/// </summary>
		protected List<LOGICAL_SUPERVISION>	m_LOGICAL_SUPERVISION;
		
		#endregion
	
		#region Properties
		
		public List<LOGICAL_SUPERVISION> LOGICAL_SUPERVISION
		{
			get { return m_LOGICAL_SUPERVISION; }
			set { m_LOGICAL_SUPERVISION = value; }
		}

		#endregion
	
		#region Methods
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseGuard.Check();
			ToXmlBody(sbXml, sTag);
			// ToXml alone appends CR LF after the end tag; internal callers use ToXmlBody without
			// it.
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
		{
			int			iLen;	// Used for block size calculation of static strings to avoid several append call

			// '<', '>', CR and LF plus the tag itself: "LOGICAL-SUPERVISIONS" needs 5 + 20 = 25
			// characters.
			iLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');

			// Write current list of LOGICAL_SUPERVISION
			if (m_LOGICAL_SUPERVISION != null)
			{
				foreach (LOGICAL_SUPERVISION tmp in m_LOGICAL_SUPERVISION)
				{
					// Null entries produce no output.
					if (tmp != null) tmp.ToXml(sbXml, "LOGICAL-SUPERVISION", "LOGICAL-SUPERVISION");
				}
			}
			

			sbXml.WriteEndTag(sTag);

		}

		// conversion from xml to object
		public static LOCAL_SUPERVISIONLOGICAL_SUPERVISIONS FromXml(string sXml)
		{
			LicenseGuard.Check();
			using (XmlScan scan = new XmlScan(sXml, "LOGICAL-SUPERVISIONS", false))
			{
				// Whether element content was scanned is not needed at the top level.
				return FromScan(scan, out bool s);
			}
		}

		// conversion from XmlScan to object using local scanning method
		internal static unsafe LOCAL_SUPERVISIONLOGICAL_SUPERVISIONS FromScan(XmlScan cScan, out bool bScanEndTag)
		{
			LOCAL_SUPERVISIONLOGICAL_SUPERVISIONS	cObj = new LOCAL_SUPERVISIONLOGICAL_SUPERVISIONS();

			bScanEndTag = true;
			// A '>' at pos ends the open tag directly; otherwise ScanXmlTag consumes the
			// remainder, and when it returns false no children are read.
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
				// Names the child element at the new depth for as long as the loop runs.
				cScan.pathArray[cScan.depth] = "LOGICAL-SUPERVISION";

				// Locally scan for list of LOGICAL_SUPERVISION element(s)
				while(true)
				{
					cScan.SkipBlanks();
					// The tag is 20 characters, checked as four longs, a uint and a ushort, and
					// IsNotASCIIAlpha(20u) reads one more, so 21 must be available.
					cScan.EnsureCapacity(21);
					// Match "<LOGICAL-SUPERVISION" followed by the end of the tag name
					if (cScan.psScan[cScan.pos] != '<' || cScan.psScan[cScan.pos + 1] != 'L'
						|| (*(long*)(cScan.psScan + cScan.pos + 1) - 20547978247733324L
							| *(long*)(cScan.psScan + cScan.pos + 5) - 12666700373753923L
							| *(long*)(cScan.psScan + cScan.pos + 9) - 19422116995989587L
							| *(long*)(cScan.psScan + cScan.pos + 13) - 23362736605233234L
							| (long)(*(uint*)(cScan.psScan + cScan.pos + 17) - 5177417u)
							| (long)(*(ushort*)(cScan.psScan + cScan.pos + 19) - 'N')) != 0L
						|| !cScan.IsNotASCIIAlpha(20u))
					{
						// The loop ends at the first thing that is not a complete child tag name.
						break;
					}
					// Leaves pos just after the name, where the child FromScan expects it.
					cScan.pos += 20;
					if (cObj.m_LOGICAL_SUPERVISION == null)
					{
						cObj.m_LOGICAL_SUPERVISION = new List<LOGICAL_SUPERVISION>();
					}
					bool bChildEndTag;
					cObj.m_LOGICAL_SUPERVISION.Add(ValreRex.ASLL.LOGICAL_SUPERVISION.FromScan(cScan, out bChildEndTag));
					if (bChildEndTag)
					{
						// "</" and the 19-character name take 21 characters, and the '>' read
						// after pos += 21 needs a 22nd.
						cScan.EnsureCapacity(22);
						// Match "</LOGICAL-SUPERVISION"
						if (((long)(*(uint*)(cScan.psScan + cScan.pos) - 3080252u)
							| *(long*)(cScan.psScan + cScan.pos + 2) - 20547978247733324L
							| *(long*)(cScan.psScan + cScan.pos + 6) - 12666700373753923L
							| *(long*)(cScan.psScan + cScan.pos + 10) - 19422116995989587L
							| *(long*)(cScan.psScan + cScan.pos + 14) - 23362736605233234L
							| (long)(*(uint*)(cScan.psScan + cScan.pos + 18) - 5177417u)
							| (long)(*(ushort*)(cScan.psScan + cScan.pos + 20) - 'N')) != 0L)
						{
							cScan.ScanXmlEndTag("LOGICAL-SUPERVISION");
						}
						cScan.pos += 21;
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

				// Trimming is done once, after the last child has been added.
				if (cObj.m_LOGICAL_SUPERVISION != null) cObj.m_LOGICAL_SUPERVISION.TrimExcess();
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
