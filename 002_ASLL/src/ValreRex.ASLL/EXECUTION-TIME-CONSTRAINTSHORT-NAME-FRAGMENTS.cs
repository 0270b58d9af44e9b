/*
 * Converts a short-name-fragments container to and from XML through the shared stream writer and
 * scanner. ToXml writes a start tag, each non-null SHORT_NAME_FRAGMENT child under the tag
 * "SHORT-NAME-FRAGMENT", and then the end tag. FromXml opens a scanner on the string and hands it
 * to m_FromXml_Body, which reads consecutive child elements by calling the child type's own
 * m_FromXml_Body. The parent checks each child's closing tag. The list stays null when no child is
 * read.
 */
using ScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null and empty both mean no children; the writer emits an empty element in either case.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		/// <summary>
		/// Appends CR LF after the end tag, so the inner body can be nested without a trailing line
		/// break.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlHelperRuntime.Check();
			m_ToXml_Body(sbXml, sTag);
			sbXml.Write('\r');
			sbXml.Write('\n');
		}
		internal void m_ToXml_Body(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CR LF, so "SHORT-NAME-FRAGMENTS" (20 chars)
			// reserves 25; children reserve their own space when written.
			int c1 = 5 + sTag.Length;

			sbXml.m_CheckLength((uint)c1);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');

			// A null list writes only the start and end tags, and null entries are skipped, so
			// they do not survive a round trip.
			if (m_SHORT_NAME_FRAGMENT != null)
			foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
			{
				if (obj !=null)
				{
					obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.m_WriteEndTag(sTag);
		}
		public static EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			XmlHelperRuntime.Check();
			// The scanner is created for the expected root tag and disposed when parsing ends; the
			// end-tag flag from the body is not needed here.
			using (global::Native.XmlStreamScanner scanbuffer1 = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool b1;
				return m_FromXml_Body(scanbuffer1, out b1);
			}
		}
		/// <summary>
		/// Expects the scanner just past the element name: '&gt;' opens content, otherwise
		/// m_WhiteSpaceRest decides whether content follows, and a false result returns an object
		/// with a null list.
		/// </summary>
		internal unsafe static EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS m_FromXml_Body(global::Native.XmlStreamScanner scanbuffer1, out bool bScanEndTag)
		{
			EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS ret1 = new EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan] == '>')
			{
				++scanbuffer1.m_iScan;
			}
			else
			{
				bScanEndTag = scanbuffer1.m_WhiteSpaceRest();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name one level deeper; it is popped after the loop, so
				// every path through the loop must reach that pop.
				++scanbuffer1.m_nLevel;
				scanbuffer1.m_A[scanbuffer1.m_nLevel] = "SHORT-NAME-FRAGMENT";
				
								for(;;)
				{
				scanbuffer1.m_MaybeComments();
				// Guarantees enough buffered characters for the unsafe reads below, which look at
				// up to 20 characters past the scan position.
				scanbuffer1.m_NeedSpace(21);
				// Checks '<' and the first letter cheaply, then ORs the differences of the next
				// characters read as 4-char longs, a 2-char int and one char; the whole expression
				// is zero only when every chunk matches. Any other element ends the loop.
				if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan] == '<' && ((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+1] == 'S' && (*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+1])- 23081287397408851L| *(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+5])- 18296208496590932L| *(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+9])- 19703441647796301L| *(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+13])- 21673878153658450L|*(int*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+17])-5111877|((int)((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+19])-84) == 0 && scanbuffer1.m_ScanBufferCheck(20) ) 
				{
					scanbuffer1.m_iScan+=(uint)20;

					if (ret1.m_SHORT_NAME_FRAGMENT == null)
					{
						ret1.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTagLocal;
					ret1.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.m_FromXml_Body(scanbuffer1, out
												bScanEndTagLocal));
					// True means the child had content, so its closing tag must follow here; a
					// self-closed child has nothing more to consume.
					if(bScanEndTagLocal)
					{
						scanbuffer1.m_NeedSpace(22);

						// Compares 21 characters of the expected closing tag in the same chunked
						// way and raises a tag-expected error on any mismatch.
						if (((long)(uint)(*(int*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan])- 3080252)
						|*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+2])- 23081287397408851L
						|*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+6])- 18296208496590932L
						|*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+10])- 19703441647796301L
						|*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+14])- 21673878153658450L
						|*(int*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+18])- 5111877|((int)((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+20])- 84) != 0)
						{
							scanbuffer1.m_ErrorTagExpected("SHORT-NAME-FRAGMENT");	
						}

						scanbuffer1.m_iScan+=(uint)21;
						if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan] == '>')
						{
							++scanbuffer1.m_iScan;
						}
						else
						{
							scanbuffer1.m_WhiteSpace();
						}


					}
				}
				else
				break;
				}
				
				// Lists are grown one Add at a time, so capacity is trimmed once parsing ends.
				if (ret1.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess requires >= .NET 2.0
					ret1.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				--scanbuffer1.m_nLevel;
				scanbuffer1.m_MaybeComments();
			}
			else
			{
				scanbuffer1.m_MaybeComments();
			}

			return ret1;
		}
	}
}
