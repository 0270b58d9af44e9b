/*
 * Writes and parses one wrapper element whose only content is a list of child prototype objects.
 * ToXml writes an opening tag named by the caller, passes each non-null child to its own ToXml,
 * then writes the end tag. FromXml wraps a string in a scanner and hands it to Read. Read walks
 * the scanner's shared cursor (iPosAct), depth and tag stack, and passes control to each child's
 * Read in turn. Each Read must leave the cursor just past what it consumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMROOT_SOFTWARE_COMPOSITIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SYSTEMROOT_SOFTWARE_COMPOSITIONS
	{
		#region Variables
		
		
	    /// <summary>
	    /// Stays null until Read meets the first child, so a parse with no children leaves it null
	    /// rather than empty.
	    /// </summary>
	    protected System.Collections.Generic.List<ROOT_SW_COMPOSITION_PROTOTYPE> m_ROOT_SW_COMPOSITION_PROTOTYPE;

		#endregion

		#region Properties
		
		
	    public System.Collections.Generic.List<ROOT_SW_COMPOSITION_PROTOTYPE> ROOT_SW_COMPOSITION_PROTOTYPE
	    {
	        get	    {
	            return m_ROOT_SW_COMPOSITION_PROTOTYPE;
	        }
	
	        set	    {
	            m_ROOT_SW_COMPOSITION_PROTOTYPE = value;
	        }
	    }

		#endregion

		#region Methods

		/// <summary>
		/// Runs RuntimeCheck.Verify, then ends the element with CRLF; ToXmlNoWhiteSpace omits that
		/// trailing break.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			RuntimeCheck.Verify();
			ToXmlNoWhiteSpace(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}



		internal void ToXmlNoWhiteSpace(XmlStreamWriter sbXml, String sTag)
		{
			// Reserves sTag.Length + 5 characters for the opening tag, e.g. a 26-character tag
			// reserves 31.
			int iLen = 5 + sTag.Length;
			sbXml.EnsureLength((uint)iLen);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list still produces an opening and end tag with nothing between them.
			if (m_ROOT_SW_COMPOSITION_PROTOTYPE != null)	
			{
				foreach (ROOT_SW_COMPOSITION_PROTOTYPE oElement in m_ROOT_SW_COMPOSITION_PROTOTYPE)
				{
					if (oElement != null)
					{
						oElement.ToXml(sbXml, "ROOT-SW-COMPOSITION-PROTOTYPE", "ROOT-SW-COMPOSITION-PROTOTYPE");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SYSTEMROOT_SOFTWARE_COMPOSITIONS FromXml(String sXml)
		{
			RuntimeCheck.Verify();
			using (XmlStreamReader sr = new XmlStreamReader(sXml, "ROOT-SOFTWARE-COMPOSITIONS", false))
			{
				bool bScanEndTag;
                return Read(sr, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor just after the element name. bScanEndTag is true when '&gt;' follows
		/// directly, otherwise it is what ReadEndTag returns. Children are read only when it is
		/// true, and the caller then consumes this element's closing tag.
		/// </summary>
		internal static SYSTEMROOT_SOFTWARE_COMPOSITIONS Read(XmlStreamReader sr, out bool bScanEndTag)
		{
			unsafe
			{
				SYSTEMROOT_SOFTWARE_COMPOSITIONS objRt = new SYSTEMROOT_SOFTWARE_COMPOSITIONS();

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
					// The child name goes on the stack at the new depth, and --iDepth after the
					// loop undoes it.
					++sr.iDepth;
					sr.arrStack[sr.iDepth] = "ROOT-SW-COMPOSITION-PROTOTYPE";
	                while (true)
	                {
						sr.SkipWhiteSpace();
						// Makes offsets 0 to 30 readable for the comparison below, including the
						// character after the name that IsNameEnd(30) inspects.
						sr.EnsureLength(31);
						// Checks '<', the first character, then fixed constants in overlapping
						// 8-byte reads and a final 2-byte read. IsNameEnd rejects a longer name
						// that shares this prefix. Any mismatch ends the loop and leaves the
						// cursor on that tag for the caller.
						if (
							*(sr.sBuffer + sr.iPosAct + 0) != '<'
							|| *(sr.sBuffer + sr.iPosAct + 1) != 'R' || *((long*)(sr.sBuffer + sr.iPosAct + 1)) != 0x54004F004F0052L || *((long*)(sr.sBuffer + sr.iPosAct + 5)) != 0x2D00570053002DL || *((long*)(sr.sBuffer + sr.iPosAct + 9)) != 0x50004D004F0043L || *((long*)(sr.sBuffer + sr.iPosAct + 13)) != 0x5400490053004FL || *((long*)(sr.sBuffer + sr.iPosAct + 17)) != 0x2D004E004F0049L || *((long*)(sr.sBuffer + sr.iPosAct + 21)) != 0x54004F00520050L || *((long*)(sr.sBuffer + sr.iPosAct + 25)) != 0x5000590054004FL || (ulong)*((ushort*)(sr.sBuffer + sr.iPosAct + 29)) != 0x45U
							|| !sr.IsNameEnd((uint)30)
						)
	                    {
	                        break;
	                    }
	                    // Skips '<' and the 29-character name, so the child's Read starts where
	                    // this Read expects to start.
	                    sr.iPosAct += 30;
					
						if (objRt.m_ROOT_SW_COMPOSITION_PROTOTYPE == null)
						{
							objRt.m_ROOT_SW_COMPOSITION_PROTOTYPE = new System.Collections.Generic.List<ROOT_SW_COMPOSITION_PROTOTYPE>();
						}
						bool bScan;

						// bScan reports whether the child left its closing tag for this loop to
						// consume.
						objRt.m_ROOT_SW_COMPOSITION_PROTOTYPE.Add(ValreRex.ASLL.ROOT_SW_COMPOSITION_PROTOTYPE.Read(sr, out bScan));
						if (bScan)
						{
							sr.EnsureLength(32);
							// Reads '<' and '/' as one 32-bit value, then the same name constants
							// shifted by one character. A difference goes to ErrorHnd with the
							// child name.
							if (
								*((uint*)(sr.sBuffer + sr.iPosAct)) != 0x2F003CU
								|| *((long*)(sr.sBuffer + sr.iPosAct +  2)) != 0x54004F004F0052L || *((long*)(sr.sBuffer + sr.iPosAct +  6)) != 0x2D00570053002DL || *((long*)(sr.sBuffer + sr.iPosAct + 10)) != 0x50004D004F0043L || *((long*)(sr.sBuffer + sr.iPosAct + 14)) != 0x5400490053004FL || *((long*)(sr.sBuffer + sr.iPosAct + 18)) != 0x2D004E004F0049L || *((long*)(sr.sBuffer + sr.iPosAct + 22)) != 0x54004F00520050L || *((long*)(sr.sBuffer + sr.iPosAct + 26)) != 0x5000590054004FL || (ulong)*((ushort*)(sr.sBuffer + sr.iPosAct + 30)) != 0x45U
							)
							{
								sr.ErrorHnd("ROOT-SW-COMPOSITION-PROTOTYPE");
							}
							// 2 + 29 = 31 skips the slash form and the name; '>' is consumed
							// directly, anything else goes to ScanEndTag.
							sr.iPosAct += 31;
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
					
					if (objRt.m_ROOT_SW_COMPOSITION_PROTOTYPE != null)
					{
						// Drops spare capacity left by repeated Add calls.
						objRt.m_ROOT_SW_COMPOSITION_PROTOTYPE.TrimExcess();
					}
					--sr.iDepth;
					sr.SkipWhiteSpace();
				}
				else
				{
					// Whitespace is skipped on both paths, so the caller always resumes at the
					// next tag.
					sr.SkipWhiteSpace();
				}
				return objRt;
			}
		}

		#endregion
	}
}
