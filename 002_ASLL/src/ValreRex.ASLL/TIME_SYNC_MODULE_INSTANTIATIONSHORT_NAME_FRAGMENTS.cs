using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// <para>- term: TIME-SYNC-MODULE-INSTANTIATION.SHORT-NAME-FRAGMENTS</para>
	/// <para>- class: TIME_SYNC_MODULE_INSTANTIATION</para>
	/// </summary>
	public partial class TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// <para>Aggregate of 'SHORT_NAME_FRAGMENT' components</para>
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		/// <summary>
		/// <para>Aggregate of 'SHORT_NAME_FRAGMENT' components</para>
		/// </summary>
		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		} // End of 'SHORT_NAME_FRAGMENT' aggregate.

		/// <summary>
		/// Write this object to a SAX-style output stream in XML (see XmlStreamWriter). 
		/// </summary>
		/// <param name="sbXml">Output stream for XML output.</param>
		/// <param name="sTag">XML name of this element. This must be a legal XML tag.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			this.MyHFriendToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void MyHFriendToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iRoom = (5 + sTag.Length);
			sbXml.MakeRoomFor((uint)iRoom);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT oFragment in this.m_SHORT_NAME_FRAGMENT)
				{
					if (oFragment != null)
					{
						oFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.ToXmlEndTag(sTag);
		}

		/// <summary>
		/// Read this object from an input string containing <b>only</b> the XML representation of it.
		/// <para>This function throws an exception if parsing fails, or if a duplicate element is 
		/// found, or if there are any other schema/XML violations. Also any objects reachable from this
		/// object will be modified by this call, in that they are (re)parsed from sXml.</para>
		/// <para>See XmlReader constructor for notes on cultures and react to warnings. Parsing can be
		/// customized by instantiating an XmlReader, provide an own warning handler there, then use
		/// the static XmlTop FromXml(XmlReader) method instead of this FromXml(string) method.</para>
		/// </summary>
		public static ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.MyHFriendInitFromXml(s, out _);
			}
		}

		// Input always has the form: ( StartTag Content EndTag | EmptyElemTag ).
		internal static unsafe ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS MyHFriendInitFromXml(XmlScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS oResult = new ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// At this time, we have just seen <SHORT-NAME-FRAGMENTS, and not yet scanned the '>'.
			if ((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u))) == '>')
			{ 
				// This usually is the case: yes, we cannot scan for a sequence of attributes in optional tags without the '>'.
				s.m_iData++; 
			}
			else
			{ 
				bScanEndTag = s.m_fScanToEndOfTag(); 
			} 
			// bScanEndTag now refers to the '>' as well, but not [anymore] to an inner " />" string.
			if (bScanEndTag)
			{
				// Loop over the SHORT-NAME-FRAGMENT group aggregate.
				s.m_iMaxXmlElementNameIndex++;
				s.m_XmlElementNameStack[s.m_iMaxXmlElementNameIndex] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.m_SkipWhiteSpace();
					s.MakeRoomFor(21); 
					if ((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u)) == '<') && (*(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 1) * 2u)) == 23081287397408851L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 5) * 2u)) == 18296208496590932L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 9) * 2u)) == 19703441647796301L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 13) * 2u)) == 21673878153658450L && (*(uint*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 17) * 2u)) == 5111877u && *(char*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 19) * 2u)) == 84) && s.m_IsVacantSubstringRemaining(20)))
					{
						s.m_iData += 20; 
						if (oResult.m_SHORT_NAME_FRAGMENT == null)
						{
							oResult.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
						}
						bool bEndTag;
						oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.MyHFriendInitFromXml(s, out bEndTag));
						if (bEndTag)
						{
							// An optional end tag may or may not be present.
							s.MakeRoomFor(22);
							if (!(*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u)) == '<' && *(char*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 1) * 2u)) == '/' && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 2) * 2u)) == 23081287397408851L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 6) * 2u)) == 18296208496590932L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 10) * 2u)) == 19703441647796301L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 14) * 2u)) == 21673878153658450L && *(uint*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 18) * 2u)) == 5111877u && *(char*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 20) * 2u)) == 84))
							{
								s.m_ScanXmlElementCloseTag("SHORT-NAME-FRAGMENT");
								// End tag 'SHORT-NAME-FRAGMENT' found, fall through.
							}
							s.m_iData += 21;
							if ((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u))) == '>')
							{
								s.m_iData++;
							}
							else
							{
								s.m_ThrowTagExpectedException();
							}
						}

					}
					else
					{
						// No more 'SHORT_NAME_FRAGMENT' aggregates found, this is a success case.
						break;
					}
				}
				if (oResult.m_SHORT_NAME_FRAGMENT != null)
				{
					oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_iMaxXmlElementNameIndex--;
				// sState now refers to an XML end tag:
				s.m_SkipWhiteSpace();
			} // else case handled at the very beginning already.
			else
			{
				s.m_SkipWhiteSpace();
			}
			return oResult;
		} // End of XML FromXml() function for 'SHORT_NAME_FRAGMENT'.
	} // End of 'TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS' class.

	/// <summary>
	/// <para>- term: TIME-SYNC-MODULE-INSTANTIATION.TIME-BASES</para>
	/// <para>- class: TIME_SYNC_MODULE_INSTANTIATION</para>
	/// </summary>
	public partial class TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES
	{
		/// <summary>
		/// <para>Aggregate of multiple choice alternatives:
		/// 'SYNCHRONIZED-TIME-BASE-CONSUMER' (ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_CONSUMER) or 'SYNCHRONIZED-TIME-BASE-PROVIDER' (ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_PROVIDER)
		/// </para>
		/// </summary>
		protected List<ValreRex.ASLL.ARIdentifiable> m_Choice;

		/// <summary>
		/// <para>Aggregate of multiple choice alternatives:
		/// 'SYNCHRONIZED-TIME-BASE-CONSUMER' (ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_CONSUMER) or 'SYNCHRONIZED-TIME-BASE-PROVIDER' (ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_PROVIDER)
		/// </para>
		/// </summary>
		public List<ValreRex.ASLL.ARIdentifiable> Choice
		{
			get { return this.m_Choice; }
			set { this.m_Choice = value; }
		} // End of aggregate 'Choice'.

		/// <summary>
		/// Write this object to a SAX-style output stream in XML (see XmlStreamWriter). 
		/// </summary>
		/// <param name="sbXml">Output stream for XML output.</param>
		/// <param name="sTag">XML name of this element. This must be a legal XML tag.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			this.MyHFriendToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void MyHFriendToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iRoom = (5 + sTag.Length);
			sbXml.MakeRoomFor((uint)iRoom);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_Choice != null)
			{
				foreach (ValreRex.ASLL.ARIdentifiable oItem in this.m_Choice)
				{
					ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_CONSUMER oConsumer = oItem as ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_CONSUMER;
					if (oConsumer != null)
					{
						oConsumer.ToXml(sbXml, "SYNCHRONIZED-TIME-BASE-CONSUMER", "SYNCHRONIZED-TIME-BASE-CONSUMER");
					}
					ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_PROVIDER oProvider = oItem as ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_PROVIDER;
					if (oProvider != null)
					{
						oProvider.ToXml(sbXml, "SYNCHRONIZED-TIME-BASE-PROVIDER", "SYNCHRONIZED-TIME-BASE-PROVIDER");
					}
				}
			}
			sbXml.ToXmlEndTag(sTag);
		}

		/// <summary>
		/// Read this object from an input string containing <b>only</b> the XML representation of it.
		/// <para>This function throws an exception if parsing fails, or if a duplicate element is 
		/// found, or if there are any other schema/XML violations. Also any objects reachable from this
		/// object will be modified by this call, in that they are (re)parsed from sXml.</para>
		/// <para>See XmlReader constructor for notes on cultures and react to warnings. Parsing can be
		/// customized by instantiating an XmlReader, provide an own warning handler there, then use
		/// the static XmlTop FromXml(XmlReader) method instead of this FromXml(string) method.</para>
		/// </summary>
		public static ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TIME-BASES", false))
			{
				return ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES.MyHFriendInitFromXml(s, out _);
			}
		}

		// Input always has the form: ( StartTag Content EndTag | EmptyElemTag ).
		internal static unsafe ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES MyHFriendInitFromXml(XmlScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES oResult = new ValreRex.ASLL.TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES();
			bScanEndTag = true;
			// At this time, we have just seen <TIME-BASES, and not yet scanned the '>'.
			if ((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u))) == '>')
			{ 
				// This usually is the case: yes, we cannot scan for a sequence of attributes in optional tags without the '>'.
				s.m_iData++; 
			}
			else
			{ 
				bScanEndTag = s.m_fScanToEndOfTag(); 
			} 
			// bScanEndTag now refers to the '>' as well, but not [anymore] to an inner " />" string.
			if (bScanEndTag)
			{
				// Loop over the choice alternatives aggregate [0..*].
				while (true)
				{
					s.m_SkipWhiteSpace();
					ValreRex.ASLL.ARIdentifiable oChoice = null;
					// Choice alternative 'SYNCHRONIZED_TIME_BASE_CONSUMER' to be tried.
					s.m_iMaxXmlElementNameIndex++;
					s.m_XmlElementNameStack[s.m_iMaxXmlElementNameIndex] = "SYNCHRONIZED-TIME-BASE-CONSUMER";
					s.MakeRoomFor(33);
					if (((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u))) == '<' && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 1) * 2u)) == 18859158452895827L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 5) * 2u)) == 21955387491221576L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 9) * 2u)) == 19140594774966345L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 13) * 2u)) == 21673886744838189L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 17) * 2u)) == 18296156956983365L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 21) * 2u)) == 18859016717664339L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 25) * 2u)) == 23925729507803215L && (*(uint*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 29) * 2u)) == 4522061u && *(char*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 31) * 2u)) == 82)) && s.m_IsVacantSubstringRemaining(32))
					{
						s.m_iData += 32; 
						if (oChoice != null)
						{
							throw new XmlScanException(Error.DuplicateGroupElement, "SYNCHRONIZED-TIME-BASE-CONSUMER", s.m_iSourcePosition);
						}
						bool bEndTag0;
						oChoice = ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_CONSUMER.MyHFriendInitFromXml(s, out bEndTag0);
						if (bEndTag0)
						{
							// An optional end tag may or may not be present.
							s.MakeRoomFor(34);
							if (!((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u))) == '<' && *(char*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 1) * 2u)) == '/' && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 2) * 2u)) == 18859158452895827L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 6) * 2u)) == 21955387491221576L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 10) * 2u)) == 19140594774966345L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 14) * 2u)) == 21673886744838189L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 18) * 2u)) == 18296156956983365L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 22) * 2u)) == 18859016717664339L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 26) * 2u)) == 23925729507803215L && (*(uint*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 30) * 2u)) == 4522061u && *(char*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 32) * 2u)) == 82)))
							{
								s.m_ScanXmlElementCloseTag("SYNCHRONIZED-TIME-BASE-CONSUMER");
								// End tag 'SYNCHRONIZED-TIME-BASE-CONSUMER' found, fall through.
							}
							s.m_iData += 33;
							if ((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u))) == '>')
							{
								s.m_iData++;
							}
							else
							{
								s.m_ThrowTagExpectedException();
							}
						}

					}
					s.m_iMaxXmlElementNameIndex--;
					if (oChoice == null)
					{
						s.m_iMaxXmlElementNameIndex++;
						s.m_XmlElementNameStack[s.m_iMaxXmlElementNameIndex] = "SYNCHRONIZED-TIME-BASE-PROVIDER";
						s.MakeRoomFor(33);
						if (((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u))) == '<' && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 1) * 2u)) == 18859158452895827L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 5) * 2u)) == 21955387491221576L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 9) * 2u)) == 19140594774966345L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 13) * 2u)) == 21673886744838189L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 17) * 2u)) == 18296156956983365L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 21) * 2u)) == 22518191414902867L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 25) * 2u)) == 20548042672242770L && (*(uint*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 29) * 2u)) == 4522052u && *(char*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 31) * 2u)) == 82)) && s.m_IsVacantSubstringRemaining(32))
						{
							s.m_iData += 32; 
							if (oChoice != null)
							{
								throw new XmlScanException(Error.DuplicateGroupElement, "SYNCHRONIZED-TIME-BASE-PROVIDER", s.m_iSourcePosition);
							}
							bool bEndTag1;
							oChoice = ValreRex.ASLL.SYNCHRONIZED_TIME_BASE_PROVIDER.MyHFriendInitFromXml(s, out bEndTag1);
							if (bEndTag1)
							{
								// An optional end tag may or may not be present.
								s.MakeRoomFor(34);
								if (!((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u))) == '<' && *(char*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 1) * 2u)) == '/' && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 2) * 2u)) == 18859158452895827L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 6) * 2u)) == 21955387491221576L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 10) * 2u)) == 19140594774966345L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 14) * 2u)) == 21673886744838189L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 18) * 2u)) == 18296156956983365L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 22) * 2u)) == 22518191414902867L && *(long*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 26) * 2u)) == 20548042672242770L && (*(uint*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 30) * 2u)) == 4522052u && *(char*)((byte*)s.m_pszDataStart + (uint)((s.m_iData + 32) * 2u)) == 82)))
								{
									s.m_ScanXmlElementCloseTag("SYNCHRONIZED-TIME-BASE-PROVIDER");
									// End tag 'SYNCHRONIZED-TIME-BASE-PROVIDER' found, fall through.
								}
								s.m_iData += 33;
								if ((*(char*)((byte*)s.m_pszDataStart + (uint)(s.m_iData * 2u))) == '>')
								{
									s.m_iData++;
								}
								else
								{
									s.m_ThrowTagExpectedException();
								}
							}

						}
						s.m_iMaxXmlElementNameIndex--;
					}
					// End of multiple choice alternatives aggregate.
					if (oChoice != null)
					{
						if (oResult.m_Choice == null)
						{
							oResult.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARIdentifiable>();
						}
						oResult.m_Choice.Add(oChoice);
					}
					else
					{
						// No more multiple choice alternatives found, this is a success case.
						break;
					}
				}
				if (oResult.m_Choice != null)
				{
					oResult.m_Choice.TrimExcess();
				}
				// sState now refers to an XML end tag:
				s.m_SkipWhiteSpace();
			} // else case handled at the very beginning already.
			else
			{
				s.m_SkipWhiteSpace();
			}
			return oResult;
		} // End of XML FromXml() function for 'Choice'.
	} // End of 'TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES' class.
}
