/*
 * Writes and parses a wrapper element that holds a list of conditional cluster reference children.
 * Writing emits a caller-named tag around the non-null children, each written by its own ToXml.
 * Reading starts with FromXml or with Read called by a parent scanner. It loops while the next tag
 * matches the child name, and each child's Read parses that child's content. The scanner's cursor,
 * depth and tag stack are shared with every nested Read, so depth is raised before the loop and
 * lowered after it.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMSW_CLUSTERS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SYSTEMSW_CLUSTERS
	{
		#region Variables
		
		
	    /// <summary>
	    /// Null until the first child is parsed; the write path skips null entries inside it.
	    /// </summary>
	    protected System.Collections.Generic.List<CP_SOFTWARE_CLUSTER_REF_CONDITIONAL> m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL;

		#endregion

		#region Properties
		
		
	    public System.Collections.Generic.List<CP_SOFTWARE_CLUSTER_REF_CONDITIONAL> CP_SOFTWARE_CLUSTER_REF_CONDITIONAL
	    {
	        get	    {
	            return m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL;
	        }
	
	        set	    {
	            m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL = value;
	        }
	    }

		#endregion

		#region Methods

		/// <summary>
		/// Same output as ToXmlNoWhiteSpace plus a CRLF, after RuntimeCheck.Verify.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			RuntimeCheck.Verify();
			ToXmlNoWhiteSpace(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}



		internal void ToXmlNoWhiteSpace(XmlStreamWriter sbXml, String sTag)
		{
			// Room for '<', the tag and the closing characters, e.g. an 11-character tag reserves
			// 16.
			int iLen = 5 + sTag.Length;
			sbXml.EnsureLength((uint)iLen);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// With no list, only the empty pair of tags is written.
			if (m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL != null)	
			{
				foreach (CP_SOFTWARE_CLUSTER_REF_CONDITIONAL oElement in m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL)
				{
					if (oElement != null)
					{
						oElement.ToXml(sbXml, "CP-SOFTWARE-CLUSTER-REF-CONDITIONAL", "CP-SOFTWARE-CLUSTER-REF-CONDITIONAL");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SYSTEMSW_CLUSTERS FromXml(String sXml)
		{
			RuntimeCheck.Verify();
			using (XmlStreamReader sr = new XmlStreamReader(sXml, "SW-CLUSTERS", false))
			{
				bool bScanEndTag;
                return Read(sr, out bScanEndTag);
			}
		}

		/// <summary>
		/// Called with the cursor right after the element name. If '&gt;' is not next, ReadEndTag
		/// decides bScanEndTag. When it is false, no children are read and only whitespace is
		/// skipped.
		/// </summary>
		internal static SYSTEMSW_CLUSTERS Read(XmlStreamReader sr, out bool bScanEndTag)
		{
			unsafe
			{
				SYSTEMSW_CLUSTERS objRt = new SYSTEMSW_CLUSTERS();

				bScanEndTag = true;
				if (*(sr.sBuffer + sr.iPosAct) == '>')
				{
					++sr.iPosAct;
				}
				else
				{
					bScanEndTag = sr.ReadEndTag();
				}

				if (bScanEndTag)
				{
					// The depth raised here is lowered after the loop, so the stack entry belongs
					// only to this list.
					++sr.iDepth;
					sr.arrStack[sr.iDepth] = "CP-SOFTWARE-CLUSTER-REF-CONDITIONAL";
	                while (true)
	                {
						sr.SkipWhiteSpace();
						// 37 characters cover '<', the 35-character name and the one after it
						// checked by IsNameEnd(36).
						sr.EnsureLength(37);
						// The name is matched through 8-byte, 4-byte and 2-byte reads against
						// fixed constants. The separate one-character test rejects most other tags
						// early. A failed match exits the loop, with the cursor unchanged.
						if (
							*(sr.sBuffer + sr.iPosAct + 0) != '<'
							|| *(sr.sBuffer + sr.iPosAct + 1) != 'C' || *((long*)(sr.sBuffer + sr.iPosAct + 1)) != 0x53002D00500043L || *((long*)(sr.sBuffer + sr.iPosAct + 5)) != 0x5700540046004FL || *((long*)(sr.sBuffer + sr.iPosAct + 9)) != 0x2D004500520041L || *((long*)(sr.sBuffer + sr.iPosAct + 13)) != 0x530055004C0043L || *((long*)(sr.sBuffer + sr.iPosAct + 17)) != 0x2D005200450054L || *((long*)(sr.sBuffer + sr.iPosAct + 21)) != 0x2D004600450052L || *((long*)(sr.sBuffer + sr.iPosAct + 25)) != 0x44004E004F0043L || *((long*)(sr.sBuffer + sr.iPosAct + 29)) != 0x4F004900540049L || (ulong)*((uint*)(sr.sBuffer + sr.iPosAct + 33)) != 0x41004EU || (ulong)*((ushort*)(sr.sBuffer + sr.iPosAct + 35)) != 0x4CU
							|| !sr.IsNameEnd((uint)36)
						)
	                    {
	                        break;
	                    }
	                    // 1 + 35 moves the cursor just past the name, the position the child's
	                    // Read expects.
	                    sr.iPosAct += 36;
					
						if (objRt.m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL == null)
						{
							objRt.m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL = new System.Collections.Generic.List<CP_SOFTWARE_CLUSTER_REF_CONDITIONAL>();
						}
						bool bScan;

						// The child consumes its own content; bScan true means its closing tag is
						// still ahead.
						objRt.m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL.Add(ValreRex.ASLL.CP_SOFTWARE_CLUSTER_REF_CONDITIONAL.Read(sr, out bScan));
						if (bScan)
						{
							// 38 characters: '<', '/', the 35-character name and the character
							// after it.
							sr.EnsureLength(38);
							// Matches the slash prefix as one 32-bit read, then the name at
							// offsets shifted by one. On a mismatch, ErrorHnd gets the child name.
							if (
								*((uint*)(sr.sBuffer + sr.iPosAct)) != 0x2F003CU
								|| *((long*)(sr.sBuffer + sr.iPosAct +  2)) != 0x53002D00500043L || *((long*)(sr.sBuffer + sr.iPosAct +  6)) != 0x5700540046004FL || *((long*)(sr.sBuffer + sr.iPosAct + 10)) != 0x2D004500520041L || *((long*)(sr.sBuffer + sr.iPosAct + 14)) != 0x530055004C0043L || *((long*)(sr.sBuffer + sr.iPosAct + 18)) != 0x2D005200450054L || *((long*)(sr.sBuffer + sr.iPosAct + 22)) != 0x2D004600450052L || *((long*)(sr.sBuffer + sr.iPosAct + 26)) != 0x44004E004F0043L || *((long*)(sr.sBuffer + sr.iPosAct + 30)) != 0x4F004900540049L || (ulong)*((uint*)(sr.sBuffer + sr.iPosAct + 34)) != 0x41004EU || (ulong)*((ushort*)(sr.sBuffer + sr.iPosAct + 36)) != 0x4CU
							)
							{
								sr.ErrorHnd("CP-SOFTWARE-CLUSTER-REF-CONDITIONAL");
							}
							// 2 + 35 = 37 skips to the character after the name, which is either
							// '>' or handled by ScanEndTag.
							sr.iPosAct += 37;
							if (*(sr.sBuffer + sr.iPosAct) == '>')
							{
								++sr.iPosAct;
							}
							else
							{
								sr.ScanEndTag();
							}
						}
	                }
					
					if (objRt.m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL != null)
					{
						// Trims capacity to the final count once no further child tag matches.
						objRt.m_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL.TrimExcess();
					}
					--sr.iDepth;
					sr.SkipWhiteSpace();
				}
				else
				{
					// Keeps the cursor contract the same on both paths: the caller resumes after
					// whitespace.
					sr.SkipWhiteSpace();
				}
				return objRt;
			}
		}

		#endregion
	}
}
