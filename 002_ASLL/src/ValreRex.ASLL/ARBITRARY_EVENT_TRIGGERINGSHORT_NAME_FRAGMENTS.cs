/*
 * Writes and reads a container element whose body is a list of SHORT_NAME_FRAGMENT children. ToXml
 * and WriteXml emit an opening tag, each non-null list entry through the child's own ToXml, then
 * the closing tag. FromXml wraps a string in a scanner and hands it to ReadXml. ReadXml keeps
 * reading matching child elements and appends each to a list it creates on first use. The
 * scanner's cursor iStart, its Depth and its tag stack are shared with the child readers, so every
 * step must leave them where the next reader expects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Stays null until the first child is read or a caller assigns it; WriteXml then writes an
		/// empty body.
		/// </summary>
		protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
		/// Appends CRLF after the whole element, so consecutive top-level elements start on new
		/// lines.
		/// </summary>
		public  void ToXml(XmlStreamWriter sbXml,string sTag)
		{
            JitHelper.TryJit();
            WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
			return;
		}
		internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the opening tag; each child reserves its own space when
			// written.
			int iLength = ((5) + sTag.Length);
			sbXml.Reserve((uint)(iLength));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var __o in m_SHORT_NAME_FRAGMENT)
				{
				// Null entries are skipped, so a list of [a, null, b] writes two children.
				if(__o!= null)
				{
                    {ValreRex.ASLL.SHORT_NAME_FRAGMENT __x = __o;__x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");}
				}

				}
			}
			sbXml.EndTag(sTag);
			return;
		}
		public static ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
            JitHelper.TryJit();
            // The bScanEndTag result is discarded here because nothing is left to read after the
            // root.
            using (XmlScanner __s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadXml(__s, out bScanEndTag);
			}
		}
		internal static unsafe ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS instance = new ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A false result from FinishStartTag skips all child parsing and returns an instance
			// whose list is null.
			if('>' == *(s.view + s.iStart))
			{
				s.iStart += 1;
			}
			else
			{
				bScanEndTag = s.FinishStartTag();
			}
			if(bScanEndTag)
			{
				// This increment pairs with the decrement after the loop; unbalanced changes would
				// misplace later tag entries.
				s.Depth += 1;
				s.tag[s.Depth] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.SkipWS();
					// Makes sure all positions read by the next comparison are available.
					s.Reserve(21);
					// Each chunk minus its constant is ORed into one value, which is zero only
					// when every chunk matches. TestEndTag(20) must also pass before 20 positions
					// are consumed.
					if('<' == *(s.view+ s.iStart) && 'S' == *(s.view+ s.iStart+1) && (((*(Int64*)(s.view+s.iStart+1)) - 23081287397408851L) | ((*(Int64*)(s.view+s.iStart+5)) - 18296208496590932L) | ((*(Int64*)(s.view+s.iStart+9)) - 19703441647796301L) | ((*(Int64*)(s.view+s.iStart+13)) - 21673878153658450L) | (long)((*(UInt32*)(s.view+s.iStart+17)) - 5111877u) | (long)(uint)((*(UInt16*)(s.view+s.iStart+17+2)) - 84)) == 0L && s.TestEndTag(20))
					{
					s.iStart += 20;
					if(instance.m_SHORT_NAME_FRAGMENT == null)
					{
                        instance.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag1;
					// A true bScanEndTag1 means the child's closing tag has not been consumed yet
					// and is checked below.
					instance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag1));
					if(bScanEndTag1)
                    {
                            s.Reserve(22);
                            // Any chunk that differs from its constant raises SchemaViolation for
                            // the child. The cursor then moves 21 positions and either steps over
                            // '>' or lets EndTag2 finish the tag.
                            if (((long)((*(UInt32*)(s.view + s.iStart)) - 3080252u) | ((*(Int64*)(s.view + s.iStart + 2)) - 23081287397408851L) | ((*(Int64*)(s.view + s.iStart + 6)) - 18296208496590932L) | ((*(Int64*)(s.view + s.iStart + 10)) - 19703441647796301L) | ((*(Int64*)(s.view + s.iStart + 14)) - 21673878153658450L) | (long)((*(UInt32*)(s.view + s.iStart + 18)) - 5111877u) | (long)(uint)((*(UInt16*)(s.view + s.iStart + 18 + 2)) - 84)) != 0L)
                            {
                                s.SchemaViolation("SHORT-NAME-FRAGMENT");
                            }
                            s.iStart += 21;
                            if ('>' == *(s.view + s.iStart))
                            {
                                s.iStart += 1;
                            }
                            else
                            {
                                s.EndTag2();
                            }
					}
					}
					else
					{
						// The first element that does not match ends the loop and is left for the
						// caller.
						break;
					}
				}
                    if (instance.m_SHORT_NAME_FRAGMENT != null)
                    {
                        // Drops the list's spare capacity once no more children can be added.
                        instance.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    s.Depth -= 1;
					// end SHORT-NAME-FRAGMENT
				s.SkipWS();
			}
			else
			{
				s.SkipWS();
			}
			return instance;
		}
	}
}
