/*
 * Maps an XML element that holds a list of reference children to and from objects. Writing emits
 * the open tag, asks each non-null item to write itself, then closes the element. Reading uses a
 * shared scanner cursor and repeatedly matches the child start tag with raw pointer reads, hands
 * each match to the item's FromXml, and then consumes that child's end tag. The loop stops at the
 * first text that is not a child start tag. The child-name walk stack is pushed and popped around
 * the loop.
 */
using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS
	{
		
		/// <summary>
		/// Stays null until the first child is parsed or a list is assigned; both writing and
		/// reading treat null as no children.
		/// </summary>
		protected List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF> m_SECURE_COM_PROPS_FOR_UDP_REF;
		
		#region Properties
		
		public List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF> SECURE_COM_PROPS_FOR_UDP_REF { get{ return m_SECURE_COM_PROPS_FOR_UDP_REF; } set{ m_SECURE_COM_PROPS_FOR_UDP_REF = value; } }
		
		#endregion


		/// <summary>
		/// Adds CR LF after everything __Serialize_Xml writes, including the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Preconditions.Check();
			__Serialize_Xml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void __Serialize_Xml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag only; for sTag "SECURE-COM-PROPS-FOR-UDP-REFS" (29
			// characters) that is 5 + 29 = 34. Each item reserves its own space when it writes.
			uint uiLen = (uint) (5 + sTag.Length);
			sbXml.ResizeToAddIfNecessary(uiLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_SECURE_COM_PROPS_FOR_UDP_REF != null)
			{
				foreach (DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF item in this.m_SECURE_COM_PROPS_FOR_UDP_REF)
				{
					// Null entries are skipped, so they are lost on a round trip.
					if (item != null)
					{
						// Passing the item's own type name as sType makes the item leave out its
						// xsi:type attribute.
						item.ToXml(sbXml, "SECURE-COM-PROPS-FOR-UDP-REF", "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS FromXml(string sXml)
		{
			Preconditions.Check();
			// The scanner is disposed whether parsing returns or throws; bScanEndTag is discarded
			// here.
			using (XmlScanContext s = new XmlScanContext(sXml, "SECURE-COM-PROPS-FOR-UDP-REFS", false))
			{
				bool bScanEndTag;
				return DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS.FromXml(s, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Expects the cursor just after the element name. bScanEndTag tells the caller whether
		/// content follows; the caller, not this method, consumes this element's own end tag.
		/// </summary>
		internal static unsafe DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS FromXml(XmlScanContext s, out bool bScanEndTag)
		{
			DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS self = new DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS();
			bScanEndTag = true;
			if (s.p[s.n] == '>')
			{
				s.n = s.n + 1;
			}
			else
			{
				// A false result skips the child loop, leaving the list null.
				bScanEndTag = s.ScanListStartTagEnd();
			}
			if (bScanEndTag)
			{
				// Must stay paired with the pop after the loop, or the walk stack drifts.
				s.walkStack[++s.walkStackTop] = "SECURE-COM-PROPS-FOR-UDP-REF";
				while (true)
				{
					s.ScanBlank();
					// The match below reads 29 characters (the last 64-bit read starts at offset
					// 25), so that much input is requested first.
					s.__req_input_len(30);
					// Any mismatch ends the loop, whether the text is the parent's end tag or some
					// other element.
					if ((s.p[s.n] == '<') && (s.p[s.n + 1] == 'S') && ((*(long*) (s.p + s.n + 1)) - 0x0055004300450053L == 0L) && ((*(long*) (s.p + s.n + 5)) - 0x0043002D00450052L == 0L) && ((*(long*) (s.p + s.n + 9)) - 0x0050002D004D004FL == 0L) && ((*(long*) (s.p + s.n + 13)) - 0x00530050004F0052L == 0L) && ((*(long*) (s.p + s.n + 17)) - 0x0052004F0046002DL == 0L) && ((*(long*) (s.p + s.n + 21)) - 0x005000440055002DL == 0L) && ((*(long*) (s.p + s.n + 25)) - 0x004600450052002DL == 0L) && s.__has_input_len(29))
					{
						// Skips the '<' and the 28-character name, leaving the cursor where the
						// child's FromXml expects it.
						s.n = s.n + 29;
						if (self.m_SECURE_COM_PROPS_FOR_UDP_REF == null)
							self.m_SECURE_COM_PROPS_FOR_UDP_REF = new List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF>();
						bool bScanEndTag_SECURE_COM_PROPS_FOR_UDP_REF;
						self.m_SECURE_COM_PROPS_FOR_UDP_REF.Add(DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF.FromXml(s, out bScanEndTag_SECURE_COM_PROPS_FOR_UDP_REF));
						if (bScanEndTag_SECURE_COM_PROPS_FOR_UDP_REF)
						{
							// The end-tag check reads 30 characters and then inspects one more,
							// hence 31.
							s.__req_input_len(31);
							if (((*(int*) (s.p + s.n)) - 0x002F003C != 0) || ((*(long*) (s.p + s.n + 2)) - 0x0055004300450053L != 0L) || ((*(long*) (s.p + s.n + 6)) - 0x0043002D00450052L != 0L) || ((*(long*) (s.p + s.n + 10)) - 0x0050002D004D004FL != 0L) || ((*(long*) (s.p + s.n + 14)) - 0x00530050004F0052L != 0L) || ((*(long*) (s.p + s.n + 18)) - 0x0052004F0046002DL != 0L) || ((*(long*) (s.p + s.n + 22)) - 0x005000440055002DL != 0L) || ((*(long*) (s.p + s.n + 26)) - 0x004600450052002DL != 0L))
							{
								s.BadTag("SECURE-COM-PROPS-FOR-UDP-REF");
							}
							s.n = s.n + 30;
							if (s.p[s.n] == '>')
							{
								s.n = s.n + 1;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					else
						break;
				}
				if (self.m_SECURE_COM_PROPS_FOR_UDP_REF != null)
				{
					// Drops spare capacity once the count is final.
					self.m_SECURE_COM_PROPS_FOR_UDP_REF.TrimExcess();
				}
				--s.walkStackTop;
				s.ScanBlank();
			}
			else
			{
				s.ScanBlank();
			}
			return self;
		}
	}
}
