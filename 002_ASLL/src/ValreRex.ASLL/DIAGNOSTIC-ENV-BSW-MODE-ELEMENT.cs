using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_BSW_MODE_ELEMENT;
#pragma warning disable
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;



namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_ENV_BSW_MODE_ELEMENTSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{ get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.ThrowExceptionIfUnitIsUninitialized();
		
			ToXml(sbXml, sTag, true);
			
			sbXml.Append('\r', '\n');
		}
		internal void ToXml(XmlStreamWriter sbXml, string sTag, bool b)
		{
			int iApproxLength = 5 + sTag.Length
				+ 20          // TAG SHORT-NAME-FRAGMENT
+ 11          // END TAG SHORT-NAME-FRAGMENT

				;
			sbXml.EnsureCapacity((uint)iApproxLength);    
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			
sbXml.Append('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
				{
					if(o != null)
					{
						o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			
			sbXml.CloseTagWithNewLine(sTag);
		}

		public static DIAGNOSTIC_ENV_BSW_MODE_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			oop.ThrowExceptionIfUnitIsUninitialized();
			
			using(var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXml(s, out _);
			}
		}
		internal static unsafe DIAGNOSTIC_ENV_BSW_MODE_ELEMENTSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// Create a new object
			DIAGNOSTIC_ENV_BSW_MODE_ELEMENTSHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_ENV_BSW_MODE_ELEMENTSHORT_NAME_FRAGMENTS();
			
			bScanEndTag = true;
			if(*(ushort*) (s.f + (s._i*2)) == 62 && true)
			{
				s._i++;  // Skip trailing > in start tagv
			}
			else
			{
				// " fallback to original slower behavior when not canonized
				bScanEndTag = s.ScanForStartTagClosingBracket2();				
			}
			if (bScanEndTag == true)
			{
				s.open_tags_SafeAdd("SHORT-NAME-FRAGMENT");
				for(;;)
				{
					// Look back for new leading white space.
					s.LookbackForNewLeadingWhiteSpace();
			
					// Make sure there is enough data left in the string to accomodate reading ahead
					// to fill the entire XmlScanner with tokens, assuring that:
					// * The code need only check the lead UTF-16 unit of a token,
					// * Tokens are wholy contained in one XmlScanner only.
					s.EnsureScannerCapacityAtCurrentScanPos();					
					if (*(ushort*) (s.f + (s._i*2)) == 60 && *(ushort*) (s.f + (s._i*2) + 2) == 83 /* AND Tag=SHORT-NAME-FRAGMENT */
                         && ((*(long*) (s.f + (s._i*2) + (1*2)) ^ 23081287397408851) /* [   1 ..   4] =<SHORT-NAME-FRAGMENT> */
                             | (*(long*) (s.f + (s._i*2) + (5*2)) ^ 18296208496590932) /* [   5 ..   8] =<SHORT-NAME-FRAGMENT> */
                             | (*(long*) (s.f + (s._i*2) + (9*2)) ^ 19703441647796301) /* [   9 ..  12] =<SHORT-NAME-FRAGMENT> */
                             | (*(long*) (s.f + (s._i*2) + (13*2)) ^ 21673878153658450) /* [  13 ..  16] =<SHORT-NAME-FRAGMENT> */
                             | ((uint) (*(uint*) (s.f + (s._i*2) + (17*2))) ^ 5111877) /* [  17 ..  18] =<SHORT-NAME-FRAGMENT> */
                             | ((uint) (*(ushort*) (s.f + (s._i*2) + (19*2))) ^ 84))     /* [  19 ..  19] =<SHORT-NAME-FRAGMENT> */
                             == 0 && s.EnsureDataLeft(20)) /* EndTag=</SHORT-NAME-FRAGMENT> */
					{
						s._i += 20;
						
						// Reading element SHORT_NAME_FRAGMENT
						if(o.m_SHORT_NAME_FRAGMENT == null)
						{
							o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}

						bool b;
						o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out b));
						// Try scan end tag for complex types
						if(b == true)
						{
							s.EnsureScannerCapacityAtCurrentScanPos();
							if ((((uint) (*(uint*) (s.f + (s._i*2))) ^ 3080252) /* [   0 ..   1] ~</SHOR */
                                 | (*(long*) (s.f + (s._i*2) + (2*2)) ^ 23081287397408851) /* [   2 ..   5] ~</SHORT-NAME-FRAGM */
                                 | (*(long*) (s.f + (s._i*2) + (6*2)) ^ 18296208496590932) /* [   6 ..   9] ~</SHORT-NAME-FRAGM */
                                 | (*(long*) (s.f + (s._i*2) + (10*2)) ^ 19703441647796301) /* [  10 ..  13] ~</SHORT-NAME-FRAGM */
                                 | (*(long*) (s.f + (s._i*2) + (14*2)) ^ 21673878153658450) /* [  14 ..  17] ~</SHORT-NAME-FRAGM */
                                 | ((uint) (*(uint*) (s.f + (s._i*2) + (18*2))) ^ 5111877) /* [  18 ..  19] ~</SHORT-NAME-FRAGM */
                                 | ((uint) (*(ushort*) (s.f + (s._i*2) + (20*2))) ^ 84))        /* [  20 ..  20] ~</SHORT-NAME-FRAGM */
                                 != 0)
    						{
								s.ThrowXmlExceptionIfEndTagMismatch("SHORT-NAME-FRAGMENT");
							}
							s._i += 21;

							// Skip trailing > in end tags
							if(*(ushort*) (s.f + (s._i*2)) == 62 && true)
							{
								s._i++;  // Skip trailing > in start tagv
							}
							else
							{
								// " fallback to original slower behavior when not canonized
								s.ScanForClosingBracket();
							}
						}
					}
					else
					{
						break;
					}
				}
				if (o.m_SHORT_NAME_FRAGMENT != null)
				{
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.open_tags_SafeRemove();
				
				s.LookbackForNewLeadingWhiteSpace();
			}
			else
			{
				s.LookbackForNewLeadingWhiteSpace();
			}
			
			return o;
		}
		
	}

	
	public class DIAGNOSTIC_ENV_BSW_MODE_ELEMENT : ARReferrable
	{
		protected DIAGNOSTIC_ENV_BSW_MODE_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF m_MODE_IREF;
		public DIAGNOSTIC_ENV_BSW_MODE_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{ get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		
		public MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF MODE_IREF
		{ get { return m_MODE_IREF; } set { m_MODE_IREF = value; } }
		
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.ThrowExceptionIfUnitIsUninitialized();
		
			ToXml(sbXml, sTag, sType, true);
			
			sbXml.Append('\r', '\n');
		}
		internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, bool b)
		{
			int iApproxLength = 5 + sTag.Length
				+ 15          // TYPE DIAGNOSTIC-ENV-BSW-MODE-ELEMENT
				+ 5 + (m_S == null ? 0 : (m_S.Length * 8))
				+ 5 + (m_T == null ? 0 : (m_T.Length * 8))
+ 181          // TAG SHORT-NAME
+ 31          // TAG SHORT-NAME-FRAGMENTS
+ 43          // TAG MODE-IREF
+ 20          // END TAG DIAGNOSTIC-ENV-BSW-MODE-ELEMENT
				;
			sbXml.EnsureCapacity((uint)iApproxLength);    
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType != "DIAGNOSTIC-ENV-BSW-MODE-ELEMENT") 
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-ENV-BSW-MODE-ELEMENT\"");
			}

			if(m_S != null)
			{
				sbXml.Append(" S=\"", 4);
				sbXml.Append(m_S);    
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"", 4);
				sbXml.Append(m_T);    
				sbXml.Append('"');
			}
			
sbXml.Append('>', '\r', '\n');
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_MODE_IREF != null)
			{
				m_MODE_IREF.ToXml(sbXml, "MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
			}
			
			sbXml.CloseTagWithNewLine(sTag);
		}

		public new static DIAGNOSTIC_ENV_BSW_MODE_ELEMENT FromXml(string sXml)
		{
			oop.ThrowExceptionIfUnitIsUninitialized();
			
			using(var s = new XmlScanner(sXml, "DIAGNOSTIC-ENV-BSW-MODE-ELEMENT", false))
			{
				return FromXml(s, out _);
			}
		}
		internal static unsafe new DIAGNOSTIC_ENV_BSW_MODE_ELEMENT FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// Create a new object
			DIAGNOSTIC_ENV_BSW_MODE_ELEMENT o = new DIAGNOSTIC_ENV_BSW_MODE_ELEMENT();
			

			bool bSeen_S = false;
			bool bSeen_T = false;

			for(;;)
			{
				// Look back for new leading white space.
				s.LookbackForNewLeadingWhiteSpace();
		
				// Make sure there is enough data left in the string to accomodate reading ahead
				// to fill the entire XmlScanner with tokens, assuring that:
				// * The code need only check the lead UTF-16 unit of a token,
				// * Tokens are wholy contained in one XmlScanner only.
				s.EnsureScannerCapacityAtCurrentScanPos();				

				s.CurrentScanningAttribute = "S";
				if(*(uint*) (s.f + (s._i*2)) == 3997779 && true /* ~S="*/)
				{
					s._i += 2;
					if (bSeen_S == true) { throw new XmlScanException(Error.AttributeDefinedMoreThanOnce, "S", s.filename); }
					o.m_S = s.GetAttributeString_SafeForValue();
					bSeen_S = true;
				}
				else 
				{
					s.CurrentScanningAttribute = "T";
					if(*(uint*) (s.f + (s._i*2)) == 3997780 && true /* ~T="*/)
					{
						s._i += 2;
						if (bSeen_T == true) { throw new XmlScanException(Error.AttributeDefinedMoreThanOnce, "T", s.filename); }
						o.m_T = s.GetAttributeString_SafeForValue();
						bSeen_T = true;
					}
					else
					{
						if((*(ushort*) (s.f + (s._i*2)) == 62 && true) || (*(ushort*) (s.f + (s._i*2)) == 47 && *(ushort*) (s.f + (s._i*2) + 2) == 62))
						{
							break;
						}
						s.ThrowUnexpectedAttributeException();
					}
				}
			}
			s.CurrentScanningAttribute = null;

			// Skip trailing > in start tagv
			bScanEndTag = true;
			if(*(ushort*) (s.f + (s._i*2)) == 62 && true)
			{
				s._i++;  // Skip trailing > in start tagv
			}
			else
			{
				// " fallback to original slower behavior when not canonized
				bScanEndTag = s.ScanForStartTagClosingBracket();				
			}
			if (bScanEndTag == true)
			{
				// Look back for new leading white space.
				s.LookbackForNewLeadingWhiteSpace();
				
				s.open_tags_SafeAdd("SHORT-NAME");
				// Make sure there is enough data left in the string to accomodate reading ahead
				// to fill the entire XmlScanner with tokens, assuring that:
				// * The code need only check the lead UTF-16 unit of a token,
				// * Tokens are wholy contained in one XmlScanner only.
				s.EnsureScannerCapacityAtCurrentScanPos();					
				if (*(ushort*) (s.f + (s._i*2)) == 60 && *(ushort*) (s.f + (s._i*2) + 2) == 83 /* AND Tag=SHORT-NAME */
                	 && ((*(long*) (s.f + (s._i*2) + (1*2)) ^ 23081287397408851) /* [   1 ..   4] =<SHORT-NAME> */
                     	 | (*(long*) (s.f + (s._i*2) + (5*2)) ^ 18296208496590932) /* [   5 ..   8] =<SHORT-NAME> */
                     	 | ((uint) (*(uint*) (s.f + (s._i*2) + (9*2))) ^ 4522061)) /* [   9 ..  10] =<SHORT-NAME> */
                     	 == 0 && s.EnsureDataLeft(11)) /* EndTag=</SHORT-NAME> */
				{
                     s._i += 11;
					bool b;
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b);
					// Try scan end tag for complex types
					if(b == true)
					{
						s.EnsureScannerCapacityAtCurrentScanPos();
						if ((((uint) (*(uint*) (s.f + (s._i*2))) ^ 3080252) /* [   0 ..   1] ~</SHOR */
                     		 | (*(long*) (s.f + (s._i*2) + (2*2)) ^ 23081287397408851) /* [   2 ..   5] ~</SHORT-NAME> */
                     		 | (*(long*) (s.f + (s._i*2) + (6*2)) ^ 18296208496590932) /* [   6 ..   9] ~</SHORT-NAME> */
                     		 | ((uint) (*(uint*) (s.f + (s._i*2) + (10*2))) ^ 4522061)) /* [  10 ..  11] ~</SHORT-NAME> */
                     		 != 0)
    					{
							s.ThrowXmlExceptionIfEndTagMismatch("SHORT-NAME");
						}
						s._i += 12;

						// Skip trailing > in end tags
						if(*(ushort*) (s.f + (s._i*2)) == 62 && true)
						{
							s._i++;  // Skip trailing > in start tagv
						}
						else
						{
							// " fallback to original slower behavior when not canonized
							s.ScanForClosingBracket();
						}
                	}
				}
				else
				{
                    s.ThrowXmlExceptionIfBadNamedChild("SHORT-NAME");
				}
				s.open_tags_SafeRemove();
				
				// Look back for new leading white space.
				s.LookbackForNewLeadingWhiteSpace();
			
				s.open_tags_SafeAdd("SHORT-NAME-FRAGMENTS");
				// Make sure there is enough data left in the string to accomodate reading ahead
				// to fill the entire XmlScanner with tokens, assuring that:
				// * The code need only check the lead UTF-16 unit of a token,
				// * Tokens are wholy contained in one XmlScanner only.
				s.EnsureScannerCapacityAtCurrentScanPos();					
				if (*(ushort*) (s.f + (s._i*2)) == 60 && *(ushort*) (s.f + (s._i*2) + 2) == 83 /* AND Tag=SHORT-NAME-FRAGMENTS */
                	 && ((*(long*) (s.f + (s._i*2) + (1*2)) ^ 23081287397408851) /* [   1 ..   4] =<SHORT-NAME-FRAGMENTS> */
                    	 | (*(long*) (s.f + (s._i*2) + (5*2)) ^ 18296208496590932) /* [   5 ..   8] =<SHORT-NAME-FRAGMENTS> */
                    	 | (*(long*) (s.f + (s._i*2) + (9*2)) ^ 19703441647796301) /* [   9 ..  12] =<SHORT-NAME-FRAGMENTS> */
                    	 | (*(long*) (s.f + (s._i*2) + (13*2)) ^ 21673878153658450) /* [  13 ..  16] =<SHORT-NAME-FRAGMENTS> */
                    	 | (*(long*) (s.f + (s._i*2) + (17*2)) ^ 23362783849349189)) /* [  17 ..  20] =<SHORT-NAME-FRAGMENTS> */
                    	 == 0 && s.EnsureDataLeft(21)) /* EndTag=</SHORT-NAME-FRAGMENTS> */
				{
                    s._i += 21;
					bool b;
					o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ENV_BSW_MODE_ELEMENTSHORT_NAME_FRAGMENTS.FromXml(s, out b);
					// Try scan end tag for complex types
					if(b == true)
					{
						s.EnsureScannerCapacityAtCurrentScanPos();
						if ((((uint) (*(uint*) (s.f + (s._i*2))) ^ 3080252) /* [   0 ..   1] ~</SHOR */
                 			 | (*(long*) (s.f + (s._i*2) + (2*2)) ^ 23081287397408851) /* [   2 ..   5] ~</SHORT-NAME-FRAGM */
                 			 | (*(long*) (s.f + (s._i*2) + (6*2)) ^ 18296208496590932) /* [   6 ..   9] ~</SHORT-NAME-FRAGM */
                 			 | (*(long*) (s.f + (s._i*2) + (10*2)) ^ 19703441647796301) /* [  10 ..  13] ~</SHORT-NAME-FRAGM */
                 			 | (*(long*) (s.f + (s._i*2) + (14*2)) ^ 21673878153658450) /* [  14 ..  17] ~</SHORT-NAME-FRAGM */
                 			 | (*(long*) (s.f + (s._i*2) + (18*2)) ^ 23362783849349189)) /* [  18 ..  21] ~</SHORT-NAME-FRAGM */
                 			 != 0)
						{
							s.ThrowXmlExceptionIfEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s._i += 22;

						// Skip trailing > in end tags
						if(*(ushort*) (s.f + (s._i*2)) == 62 && true)
						{
							s._i++;  // Skip trailing > in start tagv
						}
						else
						{
							// " fallback to original slower behavior when not canonized
							s.ScanForClosingBracket();
						}
                	}
				}
				s.open_tags_SafeRemove();
				
				// Look back for new leading white space.
				s.LookbackForNewLeadingWhiteSpace();
			
				s.open_tags_SafeAdd("MODE-IREF");
				// Make sure there is enough data left in the string to accomodate reading ahead
				// to fill the entire XmlScanner with tokens, assuring that:
				// * The code need only check the lead UTF-16 unit of a token,
				// * Tokens are wholy contained in one XmlScanner only.
				s.EnsureScannerCapacityAtCurrentScanPos();					
				if (*(ushort*) (s.f + (s._i*2)) == 60 && *(ushort*) (s.f + (s._i*2) + 2) == 77 /* AND Tag=MODE-IREF */
                	 && ((*(long*) (s.f + (s._i*2) + (1*2)) ^ 19422065455988813) /* [   1 ..   4] =<MODE-IREF> */
                    	 | (*(long*) (s.f + (s._i*2) + (5*2)) ^ 19422125585137709) /* [   5 ..   8] =<MODE-IREF> */
                    	 | ((uint) (*(ushort*) (s.f + (s._i*2) + (9*2))) ^ 70)) /* [   9 ..   9] =<MODE-IREF> */
                    	 == 0 && s.EnsureDataLeft(10)) /* EndTag=</MODE-IREF> */
				{
                    s._i += 10;
					bool b;
					o.m_MODE_IREF = MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.FromXml(s, out b);
					// Try scan end tag for complex types
					if(b == true)
					{
						s.EnsureScannerCapacityAtCurrentScanPos();
						if ((((uint) (*(uint*) (s.f + (s._i*2))) ^ 3080252) /* [   0 ..   1] ~</MODE-IREF */
                    		 | (*(long*) (s.f + (s._i*2) + (2*2)) ^ 19422065455988813) /* [   2 ..   5] ~</MODE-IREF */
                    		 | (*(long*) (s.f + (s._i*2) + (6*2)) ^ 19422125585137709) /* [   6 ..   9] ~</MODE-IREF */
                    		 | ((uint) (*(ushort*) (s.f + (s._i*2) + (10*2))) ^ 70)) /* [  10 ..  10] ~</MODE-IREF */
                    		 != 0)
						{
							s.ThrowXmlExceptionIfEndTagMismatch("MODE-IREF");
						}
						s._i += 11;

						// Skip trailing > in end tags
						if(*(ushort*) (s.f + (s._i*2)) == 62 && true)
						{
							s._i++;  // Skip trailing > in start tagv
						}
						else
						{
							// " fallback to original slower behavior when not canonized
							s.ScanForClosingBracket();
						}
                	}
				}
				s.open_tags_SafeRemove();
				
				// Look back for new leading white space.
				s.LookbackForNewLeadingWhiteSpace();
			}
			else
			{
				s.LookbackForNewLeadingWhiteSpace();
			}
			
			return o;
		}
		
	}

}
#pragma warning restore
