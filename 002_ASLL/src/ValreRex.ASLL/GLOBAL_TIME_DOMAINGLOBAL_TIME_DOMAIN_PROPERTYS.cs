/*
 * Serializes and parses a GLOBAL-TIME-DOMAIN-PROPERTYS XML element whose content is a sequence of
 * CAN, ETH and FR global time domain property objects. ToXml wraps _ToXml, which writes the start
 * tag, each item of Choice by its runtime type, and the end tag. FromXml opens a scanner on a
 * string and hands it to _FromXml, which reads children one at a time until none of the three
 * candidates matches, collecting them into m_Choice. Both public entry points pass any exception
 * to the default handler and rethrow it.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public class GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS
	{
		/// <summary>
		/// Stays null when parsing finds no children; _ToXml then writes only the start and end
		/// tags.
		/// </summary>
		protected List<ARObjectBase> m_Choice = null;

		public List<ARObjectBase> Choice { get {return m_Choice;} set{m_Choice = value;}}

		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			try
			{
				_ToXml(sbXml, sTag);
				// Only the public entry adds CRLF after the closing tag; _ToXml itself ends right
				// after the final '>'.
				sbXml.Write('\r', '\n');
            }
			catch (System.Exception e)
			{
				Tools.DevTools.DefaultExceptionHandler(e);
				throw;
			}
		}

		internal void _ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			try
			{
				int iStateSize = 5 + sTag.Length;
				sbXml.EnsureCapacity((uint)(iStateSize));
				sbXml.Write('<');
				sbXml.Write(sTag);
				sbXml.Write('>', '\r', '\n');
				if(m_Choice != null)
				{
					// Each item is tested against the three types in turn; an item of any other
					// ARObjectBase type writes nothing.
					foreach(ARObjectBase ascLocal in m_Choice)
					{
						{
							CAN_GLOBAL_TIME_DOMAIN_PROPS ascLocal2 = ascLocal as CAN_GLOBAL_TIME_DOMAIN_PROPS;
							if(ascLocal2 != null) {ascLocal2.ToXml(sbXml, "CAN-GLOBAL-TIME-DOMAIN-PROPS", "CAN-GLOBAL-TIME-DOMAIN-PROPS");}
						}
						{
							ETH_GLOBAL_TIME_DOMAIN_PROPS ascLocal3 = ascLocal as ETH_GLOBAL_TIME_DOMAIN_PROPS;
							if(ascLocal3 != null) {ascLocal3.ToXml(sbXml, "ETH-GLOBAL-TIME-DOMAIN-PROPS", "ETH-GLOBAL-TIME-DOMAIN-PROPS");}
						}
						{
							FR_GLOBAL_TIME_DOMAIN_PROPS ascLocal4 = ascLocal as FR_GLOBAL_TIME_DOMAIN_PROPS;
							if(ascLocal4 != null) {ascLocal4.ToXml(sbXml, "FR-GLOBAL-TIME-DOMAIN-PROPS", "FR-GLOBAL-TIME-DOMAIN-PROPS");}
						}
					}
				}
				sbXml.Write('<', '/');
				sbXml.Write(sTag);
				sbXml.Write('>');
			}
			catch (System.Exception e)
			{
				Tools.DevTools.DefaultExceptionHandler(e);
				throw;
			}
		}

		public static GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS FromXml(string sXml)
		{
			try
			{
				using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "GLOBAL-TIME-DOMAIN-PROPERTYS", false))
				{
					bool bScanEndTag;
					return _FromXml(scanner, out bScanEndTag);
				}
			}
			catch (System.Exception e)
			{
				Tools.DevTools.DefaultExceptionHandler(e);
				throw;
			}
		}

		internal unsafe static GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS ascThis = new GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS();
			bScanEndTag = true;
			// When the start tag closes at once with '>', the scanner steps past it; otherwise
			// SkipDotsTo moves on to '>' and its result decides whether children are read.
			if(s.R(s.I) == '>')
			{
				s.I++;
			}
			else
			{
				bScanEndTag = s.SkipDotsTo('>');
			}
			// A false flag means there is no content section to scan, so m_Choice stays null.
			if(bScanEndTag)
			{
				// Read start tag. Read *all* consecutive inner objects (#rec), finish with reading end tag. 
				while(true)
				{
					s.EnsureString();
					ARObjectBase obj = null;
					// The candidate name is pushed onto the scanner's Open stack for the length of
					// this attempt and popped right after, whether or not it matched.
					s.nOpen++; s.Open[s.nOpen] = "CAN-GLOBAL-TIME-DOMAIN-PROPS";
					s.EnsureCapacity(30);
					char* pCan = (char*)(void*)s.P + s.I;
					// Checks '<' and the initial, then reads characters 1 through 28 as seven
					// 8-byte chunks and subtracts a constant from each; ORing the differences
					// gives zero only if every chunk equals its constant. The test also requires
					// NEqualChars(29).
					if(
						s.R(s.I)=='<' && s.R(s.I+ 1)=='C' && (*(long*)(pCan + 1) - 12666708963688515L | *(long*)(pCan + 5) - 18577687770300487L | *(long*)(pCan + 9) - 23644091322204225L | *(long*)(pCan + 13) - 12666670309769289L | *(long*)(pCan + 17) - 18296204203851844L | *(long*)(pCan + 21) - 22518191415492681L | *(long*)(pCan + 25) - 23362766669545554L) == 0 &&
										s.NEqualChars(29))
					{
						// 29 covers the '<' plus the 28 compared characters.
						s.I += 29;
						if(obj != null) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AlreadyChosen, "CAN-GLOBAL-TIME-DOMAIN-PROPS", s.YY); }
						bool bScanCanGlobalTimeDomainPropsEndTagLocal;
						obj = CAN_GLOBAL_TIME_DOMAIN_PROPS._FromXml(s, out bScanCanGlobalTimeDomainPropsEndTagLocal);
						// When the child reports an end tag to read, the next 30 characters are
						// checked: a uint covers the first two and seven longs the remaining 28;
						// any mismatch calls FailedToScanEx.
						if(bScanCanGlobalTimeDomainPropsEndTagLocal)
						{
							s.EnsureCapacity(31);
							char* pCanEnd = (char*)(void*)s.P + s.I;
							if((*(uint*)pCanEnd - 3080252u | *(long*)(pCanEnd + 2) - 12666708963688515L | *(long*)(pCanEnd + 6) - 18577687770300487L | *(long*)(pCanEnd + 10) - 23644091322204225L | *(long*)(pCanEnd + 14) - 12666670309769289L | *(long*)(pCanEnd + 18) - 18296204203851844L | *(long*)(pCanEnd + 22) - 22518191415492681L | *(long*)(pCanEnd + 26) - 23362766669545554L) != 0) {s.FailedToScanEx("CAN-GLOBAL-TIME-DOMAIN-PROPS");}
							s.I += 30;
							// A '>' directly after the closing name is consumed; otherwise
							// SkipDotsToOpen moves the scanner on.
							if(s.R(s.I) == '>')
							{
								s.I++;
							}
							else
							{
								s.SkipDotsToOpen();
							}
						}
					}
					s.nOpen--;
					// The ETH and FR attempts run only while no earlier candidate matched, so at
					// most one child is read per pass of the loop.
					if (obj == null)
					{
						s.nOpen++; s.Open[s.nOpen] = "ETH-GLOBAL-TIME-DOMAIN-PROPS";
						s.EnsureCapacity(30);
						char* pEth = (char*)(void*)s.P + s.I;
						if(
							s.R(s.I)=='<' && s.R(s.I+ 1)=='E' && (*(long*)(pEth + 1) - 12666683195129925L | *(long*)(pEth + 5) - 18577687770300487L | *(long*)(pEth + 9) - 23644091322204225L | *(long*)(pEth + 13) - 12666670309769289L | *(long*)(pEth + 17) - 18296204203851844L | *(long*)(pEth + 21) - 22518191415492681L | *(long*)(pEth + 25) - 23362766669545554L) == 0 &&
										s.NEqualChars(29))
						{
							s.I += 29;
							if(obj != null) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AlreadyChosen, "ETH-GLOBAL-TIME-DOMAIN-PROPS", s.YY); }
							bool bScanEthGlobalTimeDomainPropsEndTagLocal;
							obj = ETH_GLOBAL_TIME_DOMAIN_PROPS._FromXml(s, out bScanEthGlobalTimeDomainPropsEndTagLocal);
							if(bScanEthGlobalTimeDomainPropsEndTagLocal)
							{
								s.EnsureCapacity(31);
								char* pEthEnd = (char*)(void*)s.P + s.I;
								if((*(uint*)pEthEnd - 3080252u | *(long*)(pEthEnd + 2) - 12666683195129925L | *(long*)(pEthEnd + 6) - 18577687770300487L | *(long*)(pEthEnd + 10) - 23644091322204225L | *(long*)(pEthEnd + 14) - 12666670309769289L | *(long*)(pEthEnd + 18) - 18296204203851844L | *(long*)(pEthEnd + 22) - 22518191415492681L | *(long*)(pEthEnd + 26) - 23362766669545554L) != 0) {s.FailedToScanEx("ETH-GLOBAL-TIME-DOMAIN-PROPS");}
								s.I += 30;
								if(s.R(s.I) == '>')
								{
									s.I++;
								}
								else
								{
									s.SkipDotsToOpen();
								}
							}
						}
						s.nOpen--;
					}
					if (obj == null)
					{
						s.nOpen++; s.Open[s.nOpen] = "FR-GLOBAL-TIME-DOMAIN-PROPS";
						s.EnsureCapacity(29);
						char* pFr = (char*)(void*)s.P + s.I;
						// The FR start test covers one character fewer: six longs, one uint and a
						// single char cover characters 1 through 27, hence the 28-character
						// advance and the 29-character end-tag check.
						if(
							s.R(s.I)=='<' && s.R(s.I+ 1)=='F' && (*(long*)(pFr + 1) - 19984916625358918L | *(long*)(pFr + 5) - 18296156959211596L | *(long*)(pFr + 9) - 20548034080079948L | *(long*)(pFr + 13) - 19140491694374989L | *(long*)(pFr + 17) - 20547952477798479L | *(long*)(pFr + 21) - 23081291690606670L | *(uint*)(pFr + 25) - 5242959u | (pFr[27] - 'S')) == 0 &&
										s.NEqualChars(28))
						{
							s.I += 28;
							if(obj != null) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AlreadyChosen, "FR-GLOBAL-TIME-DOMAIN-PROPS", s.YY); }
							bool bScanFrGlobalTimeDomainPropsEndTagLocal;
							obj = FR_GLOBAL_TIME_DOMAIN_PROPS._FromXml(s, out bScanFrGlobalTimeDomainPropsEndTagLocal);
							if(bScanFrGlobalTimeDomainPropsEndTagLocal)
							{
								s.EnsureCapacity(30);
								char* pFrEnd = (char*)(void*)s.P + s.I;
								if((*(uint*)pFrEnd - 3080252u | *(long*)(pFrEnd + 2) - 19984916625358918L | *(long*)(pFrEnd + 6) - 18296156959211596L | *(long*)(pFrEnd + 10) - 20548034080079948L | *(long*)(pFrEnd + 14) - 19140491694374989L | *(long*)(pFrEnd + 18) - 20547952477798479L | *(long*)(pFrEnd + 22) - 23081291690606670L | *(uint*)(pFrEnd + 26) - 5242959u | (pFrEnd[28] - 'S')) != 0) {s.FailedToScanEx("FR-GLOBAL-TIME-DOMAIN-PROPS");}
								s.I += 29;
								if(s.R(s.I) == '>')
								{
									s.I++;
								}
								else
								{
									s.SkipDotsToOpen();
								}
							}
						}
						s.nOpen--;
					}
					// No candidate matched, so the run of children is over; for example CAN, ETH,
					// then any other tag gives a two-item list.
					if(obj == null) { break;}
					if(ascThis.m_Choice == null) { ascThis.m_Choice = new List<ARObjectBase>(); }
					ascThis.m_Choice.Add(obj);
				} // While Children
				// Drops spare list capacity once all children have been read.
				if(ascThis.m_Choice != null) {ascThis.m_Choice.TrimExcess();}
				s.EnsureString();
			}
			else
			{
				// Read an empty tag. 
				s.EnsureString();
			}
			// An instance is returned in both branches, with Choice null when no child was read.
			return ascThis;

		}
	}

}
