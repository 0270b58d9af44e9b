/*
 * Writes and reads an XML element that holds a list of LIN_SLAVE_CONFIG children. ToXml writes the
 * opening tag, then each non-null child under a fixed child tag, then the closing tag and a CRLF.
 * FromXml opens a scanner on the string, and FromXmlRes_Internal walks it. The walk finishes the
 * parent's start tag, then for each child matches its start tag, hands the body to
 * LIN_SLAVE_CONFIG.FromXmlRes_Internal, and consumes its closing tag. The child parser uses the
 * same scanner position, level and tag stack.
 */
using XmlStringsScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_MASTER_CONDITIONALLIN_SLAVES;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
    public partial class  LIN_MASTER_CONDITIONALLIN_SLAVES
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned, so an element with no children
        /// reads back as null, not as an empty list.
        /// </summary>
        protected List<LIN_SLAVE_CONFIG> m_LIN_SLAVE_CONFIG = null ;

        public List<LIN_SLAVE_CONFIG> LIN_SLAVE_CONFIG
        {
            get { return m_LIN_SLAVE_CONFIG; }
            set { m_LIN_SLAVE_CONFIG = value; }
        }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		try
		{
			ToXml_Internal(sbXml, sTag);
			sbXml.Append((char)13, (char)10) ;
			
		}
		catch (System.Exception ex)
		{
			throw;
		}
	}

	internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, int indent = 0)
	{
		sbXml.Indent(indent); sbXml.Append( "<"); sbXml.Append( sTag) ; sbXml.Append(">",(char)13, (char)10) ; 
		if (m_LIN_SLAVE_CONFIG != null )
		{
			var lst1=m_LIN_SLAVE_CONFIG;
			foreach (var  obj in lst1)
			{
				if (obj != null)
					obj.ToXml(sbXml, "LIN-SLAVE-CONFIG", "LIN-SLAVE-CONFIG");
			}
		}
		sbXml.Indent( indent); sbXml.Append( "</"); sbXml.Append( sTag) ; sbXml.Append( ">"); 
	}

	public static LIN_MASTER_CONDITIONALLIN_SLAVES FromXml(string sXml)
	{
		try
		{
			using (XmlStringsScan oS = new XmlStringsScan(sXml, "LIN-SLAVES", false))
				return FromXmlRes_Internal(oS, out _);
			
		}
		catch ( System.Exception ex)
		{
			throw;
		}
	}

	internal static LIN_MASTER_CONDITIONALLIN_SLAVES FromXmlRes_Internal(XmlStringsScan oS, out bool  bScanEndTag)
	{
		LIN_MASTER_CONDITIONALLIN_SLAVES retObj = new LIN_MASTER_CONDITIONALLIN_SLAVES() ;
		bScanEndTag = true ;
		// A '>' here completes the start tag; otherwise scanTagEnd reads the rest, and a false
		// result skips child parsing entirely.
		if (oS.PeekUShort(0) == '>')
			oS.m_nCurrCharPos += 1;
		else
			bScanEndTag = oS.scanTagEnd();
		if ( bScanEndTag)
		{
			oS.m_nLevel += 1;
			oS.m_TagStack[(Int32)oS.m_nLevel] = "LIN-SLAVE-CONFIG";
			while (true)
			{
				oS.scanWhite();
				oS.ensureCharAreValid(18);
				// Subtracts fixed constants from four 64-bit reads and ORs the differences, so any
				// mismatch makes the result nonzero; '>' must also sit at offset 17, or the loop
				// ends.
				if ( oS.PeekUShort( 0)== '<' && oS.PeekUShort(1) == 'L' && ( (oS.PeekUlng(1) - 12666708964212812UL) | (oS.PeekUlng(1+4) - 24207127174971475UL) | (oS.PeekUlng(1+8) - 22236810925899845UL) | (oS.PeekUlng(1+0xc) - 19985036883656782UL))== 0 && oS.PeekUShort(17) == '>')
				{
					oS.m_nCurrCharPos += 17;
					if (retObj.m_LIN_SLAVE_CONFIG == null) retObj.m_LIN_SLAVE_CONFIG = new List<LIN_SLAVE_CONFIG>();
					bool bChildEndTag;
					retObj.m_LIN_SLAVE_CONFIG.Add(ValreRex.ASLL.LIN_SLAVE_CONFIG.FromXmlRes_Internal(oS, out bChildEndTag));
					if (bChildEndTag)
					{
                        oS.ensureCharAreValid(19);
						// Same test for the closing tag, shifted two characters for the leading
						// '<' and '/'; a mismatch throws through PeekChk_throw.
						if (oS.PeekUint(0) != 0x2F003C || ((oS.PeekUlng(2) - 12666708964212812UL) | (oS.PeekUlng(6) - 24207127174971475UL) | (oS.PeekUlng(10) - 22236810925899845UL) | (oS.PeekUlng(14) - 19985036883656782UL)) != 0)
                            oS.PeekChk_throw("LIN-SLAVE-CONFIG");
						oS.m_nCurrCharPos += 18;
						if (oS.PeekUShort(0) == '>')
							oS.m_nCurrCharPos += 1;
						else
							oS.scanTagEnd_andWhite();
					}
					continue;
				}
				break;
			}
			// Drops spare list capacity once no further child matches.
			if (retObj.m_LIN_SLAVE_CONFIG != null ) retObj.m_LIN_SLAVE_CONFIG.TrimExcess();
			oS.m_nLevel -= 1;
			oS.scanWhite();
		}
		else
		{
			oS.scanWhite();
		}
		return retObj;
	}
}
}
