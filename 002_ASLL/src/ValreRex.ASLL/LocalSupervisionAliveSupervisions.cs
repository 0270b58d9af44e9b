/*
 * Maps an XML element holding a list of ALIVE-SUPERVISION children to and from this class. ToXml
 * writes the open tag, asks each non-null child to write itself, then writes the end tag. FromXml
 * builds a scanner over a string and hands it to FromScan. FromScan starts just after the tag
 * name, matches each child open tag by comparing packed 64-bit words, delegates to
 * ALIVE_SUPERVISION.FromScan, and consumes that child's end tag. The scanner's pos, depth and
 * pathArray are shared and advanced by every nested FromScan in turn.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LocalSupervisionAliveSupervisions;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
	//----------------------------------------------------------
	// Definition of class LOCAL-SUPERVISION-ALIVE-SUPERVISIONS
	//----------------------------------------------------------
	public partial class	LOCAL_SUPERVISIONALIVE_SUPERVISIONS 
	{
		#region Member fields declaration
		
		/// <summary>
		/// Created on the first matched child, so it stays null when no child is read; the writer
		/// treats null like an empty list.
		/// </summary>
		protected List<ALIVE_SUPERVISION>	m_ALIVE_SUPERVISION;
		
		#endregion
	
		#region Properties
		
		public List<ALIVE_SUPERVISION> ALIVE_SUPERVISION
		{
			get { return m_ALIVE_SUPERVISION; }
			set { m_ALIVE_SUPERVISION = value; }
		}

		#endregion
	
		#region Methods
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseGuard.Check();
			ToXmlBody(sbXml, sTag);
			// ToXmlBody stops at the end tag, so only this public entry adds the line break after
			// it.
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
		{
			int			iLen;	// Used for block size calculation of static strings to avoid several append call

			// The open tag is '<', the tag, '>', CR and LF, which is 5 characters plus the tag:
			// for "ALIVE-SUPERVISIONS" that is 5 + 18 = 23.
			iLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');

			// Write current list of ALIVE_SUPERVISION
			if (m_ALIVE_SUPERVISION != null)
			{
				foreach (ALIVE_SUPERVISION tmp in m_ALIVE_SUPERVISION)
				{
					// Null entries are skipped, so they are lost on a write and read round trip.
					if (tmp != null) tmp.ToXml(sbXml, "ALIVE-SUPERVISION", "ALIVE-SUPERVISION");
				}
			}
			

			sbXml.WriteEndTag(sTag);

		}

		// conversion from xml to object
		public static LOCAL_SUPERVISIONALIVE_SUPERVISIONS FromXml(string sXml)
		{
			LicenseGuard.Check();
			using (XmlScan scan = new XmlScan(sXml, "ALIVE-SUPERVISIONS", false))
			{
				// The flag telling whether element content was scanned is not used here.
				return FromScan(scan, out bool s);
			}
		}

		// conversion from XmlScan to object using local scanning method
		internal static unsafe LOCAL_SUPERVISIONALIVE_SUPERVISIONS FromScan(XmlScan cScan, out bool bScanEndTag)
		{
			LOCAL_SUPERVISIONALIVE_SUPERVISIONS	cObj = new LOCAL_SUPERVISIONALIVE_SUPERVISIONS();

			bScanEndTag = true;
			// Callers leave pos just after the tag name, so a '>' there means the tag closes at
			// once; otherwise ScanXmlTag reads the rest, and a false result skips the child loop.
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
				// This depth slot names the child element while the loop runs and is released by
				// the decrement after it.
				cScan.pathArray[cScan.depth] = "ALIVE-SUPERVISION";

				// Locally scan for list of ALIVE_SUPERVISION element(s)
				while(true)
				{
					cScan.SkipBlanks();
					// The 18 characters of the open tag plus the one after it, read by
					// IsNotASCIIAlpha(18u), make 19.
					cScan.EnsureCapacity(19);
					// Match "<ALIVE-SUPERVISION" followed by the end of the tag name
					if (cScan.psScan[cScan.pos] != '<' || cScan.psScan[cScan.pos + 1] != 'A'
						|| (*(long*)(cScan.psScan + cScan.pos + 1) - 24207161534709825L
							| *(long*)(cScan.psScan + cScan.pos + 5) - 23925729505640517L
							| *(long*)(cScan.psScan + cScan.pos + 9) - 24207200188956752L
							| *(long*)(cScan.psScan + cScan.pos + 13) - 22236836698193993L
							| (long)(*(ushort*)(cScan.psScan + cScan.pos + 17) - 'N')) != 0L
						|| !cScan.IsNotASCIIAlpha(18u))
					{
						break;
					}
					// Child parsing starts right after "<ALIVE-SUPERVISION", as this method does
					// for its own tag.
					cScan.pos += 18;
					if (cObj.m_ALIVE_SUPERVISION == null)
					{
						cObj.m_ALIVE_SUPERVISION = new List<ALIVE_SUPERVISION>();
					}
					bool bChildEndTag;
					cObj.m_ALIVE_SUPERVISION.Add(ValreRex.ASLL.ALIVE_SUPERVISION.FromScan(cScan, out bChildEndTag));
					if (bChildEndTag)
					{
						// "</" as one uint, 16 characters as four longs and one ushort make 19
						// characters, and the '>' checked after pos += 19 makes 20.
						cScan.EnsureCapacity(20);
						// Match "</ALIVE-SUPERVISION"
						if (((long)(*(uint*)(cScan.psScan + cScan.pos) - 3080252u)
							| *(long*)(cScan.psScan + cScan.pos + 2) - 24207161534709825L
							| *(long*)(cScan.psScan + cScan.pos + 6) - 23925729505640517L
							| *(long*)(cScan.psScan + cScan.pos + 10) - 24207200188956752L
							| *(long*)(cScan.psScan + cScan.pos + 14) - 22236836698193993L
							| (long)(*(ushort*)(cScan.psScan + cScan.pos + 18) - 'N')) != 0L)
						{
							cScan.ScanXmlEndTag("ALIVE-SUPERVISION");
						}
						cScan.pos += 19;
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

				// Drops spare list capacity once no further child will be added.
				if (cObj.m_ALIVE_SUPERVISION != null) cObj.m_ALIVE_SUPERVISION.TrimExcess();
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
