/*
 * Maps an XML element holding a list of DEADLINE-SUPERVISION children to and from this class.
 * Writing emits the open tag, lets each non-null child write itself, and closes the tag. Reading
 * goes through FromXml, which wraps a string in a scanner, into FromScan, which begins after the
 * tag name. FromScan repeatedly recognises a child open tag by comparing packed 64-bit words, lets
 * DEADLINE_SUPERVISION.FromScan read the child, and consumes the matching end tag. The shared
 * scanner state (pos, depth, pathArray) is moved forward by each nested call.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LocalSupervisionDeadlineSupervisions;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
	//----------------------------------------------------------
	// Definition of class LOCAL-SUPERVISION-DEADLINE-SUPERVISIONS
	//----------------------------------------------------------
	public partial class	LOCAL_SUPERVISIONDEADLINE_SUPERVISIONS 
	{
		#region Member fields declaration
		
		/// <summary>
		/// Remains null until a child is matched, and the writer writes only the enclosing tags
		/// when it is null.
		/// </summary>
		protected List<DEADLINE_SUPERVISION>	m_DEADLINE_SUPERVISION;
		
		#endregion
	
		#region Properties
		
		public List<DEADLINE_SUPERVISION> DEADLINE_SUPERVISION
		{
			get { return m_DEADLINE_SUPERVISION; }
			set { m_DEADLINE_SUPERVISION = value; }
		}

		#endregion
	
		#region Methods
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseGuard.Check();
			ToXmlBody(sbXml, sTag);
			// The trailing line break is added only here, not in ToXmlBody.
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
		{
			int			iLen;	// Used for block size calculation of static strings to avoid several append call

			// Five fixed characters ('<', '>', CR, LF plus the one for '<'… i.e. '<', '>', CR, LF
			// and the tag) are reserved: a tag of "DEADLINE-SUPERVISIONS" needs 5 + 21 = 26.
			iLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');

			// Write current list of DEADLINE_SUPERVISION
			if (m_DEADLINE_SUPERVISION != null)
			{
				foreach (DEADLINE_SUPERVISION tmp in m_DEADLINE_SUPERVISION)
				{
					// Null list entries are written as nothing at all.
					if (tmp != null) tmp.ToXml(sbXml, "DEADLINE-SUPERVISION", "DEADLINE-SUPERVISION");
				}
			}
			

			sbXml.WriteEndTag(sTag);

		}

		// conversion from xml to object
		public static LOCAL_SUPERVISIONDEADLINE_SUPERVISIONS FromXml(string sXml)
		{
			LicenseGuard.Check();
			using (XmlScan scan = new XmlScan(sXml, "DEADLINE-SUPERVISIONS", false))
			{
				// The flag reporting whether content was scanned is discarded.
				return FromScan(scan, out bool s);
			}
		}

		// conversion from XmlScan to object using local scanning method
		internal static unsafe LOCAL_SUPERVISIONDEADLINE_SUPERVISIONS FromScan(XmlScan cScan, out bool bScanEndTag)
		{
			LOCAL_SUPERVISIONDEADLINE_SUPERVISIONS	cObj = new LOCAL_SUPERVISIONDEADLINE_SUPERVISIONS();

			bScanEndTag = true;
			// A '>' right after the name means the open tag ended without attributes; any other
			// character lets ScanXmlTag finish the tag, and its false result skips child reading.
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
				// While children are read this depth slot holds their name; depth is restored
				// afterwards.
				cScan.pathArray[cScan.depth] = "DEADLINE-SUPERVISION";

				// Locally scan for list of DEADLINE_SUPERVISION element(s)
				while(true)
				{
					cScan.SkipBlanks();
					// 21 characters of open tag (longs at offsets 1, 5, 9, 13 and 17 cover
					// characters 1 to 20) plus the following character checked by
					// IsNotASCIIAlpha(21u) give 22.
					cScan.EnsureCapacity(22);
					// Match "<DEADLINE-SUPERVISION" followed by the end of the tag name
					if (cScan.psScan[cScan.pos] != '<' || cScan.psScan[cScan.pos + 1] != 'D'
						|| (*(long*)(cScan.psScan + cScan.pos + 1) - 19140577593720900L
							| *(long*)(cScan.psScan + cScan.pos + 5) - 19422108405268556L
							| *(long*)(cScan.psScan + cScan.pos + 9) - 22518363214512173L
							| *(long*)(cScan.psScan + cScan.pos + 13) - 20548042672439365L
							| *(long*)(cScan.psScan + cScan.pos + 17) - 21955387490631763L) != 0L
						|| !cScan.IsNotASCIIAlpha(21u))
					{
						// Anything other than a full child tag name, such as the parent's end tag,
						// ends the list.
						break;
					}
					cScan.pos += 21;
					if (cObj.m_DEADLINE_SUPERVISION == null)
					{
						cObj.m_DEADLINE_SUPERVISION = new List<DEADLINE_SUPERVISION>();
					}
					bool bChildEndTag;
					cObj.m_DEADLINE_SUPERVISION.Add(ValreRex.ASLL.DEADLINE_SUPERVISION.FromScan(cScan, out bChildEndTag));
					if (bChildEndTag)
					{
						// 2 characters read as a uint and 20 as five longs make the 22-character
						// "</DEADLINE-SUPERVISION", plus one for the '>' checked after pos += 22.
						cScan.EnsureCapacity(23);
						// Match "</DEADLINE-SUPERVISION"
						if (((long)(*(uint*)(cScan.psScan + cScan.pos) - 3080252u)
							| *(long*)(cScan.psScan + cScan.pos + 2) - 19140577593720900L
							| *(long*)(cScan.psScan + cScan.pos + 6) - 19422108405268556L
							| *(long*)(cScan.psScan + cScan.pos + 10) - 22518363214512173L
							| *(long*)(cScan.psScan + cScan.pos + 14) - 20548042672439365L
							| *(long*)(cScan.psScan + cScan.pos + 18) - 21955387490631763L) != 0L)
						{
							cScan.ScanXmlEndTag("DEADLINE-SUPERVISION");
						}
						cScan.pos += 22;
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

				// No further children can be added, so unused capacity is released.
				if (cObj.m_DEADLINE_SUPERVISION != null) cObj.m_DEADLINE_SUPERVISION.TrimExcess();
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
