using ValreRex.Xml.Dialects.File_INIT_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	public partial class INIT_EVENTSHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// represents the <SHORT-NAME-FRAGMENT>
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#region Accessor

		/// <summary>
		/// Gets or sets SHORT_NAME_FRAGMENT
		/// </summary>
		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}

			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}

		#endregion // Accessor

		#region Utility methods

		/// <summary>
		/// Append the xml form of this object to the writer. 
		/// This method is used when the recipient has the writer.
		/// </summary>
		/// <param name="sbXml"> the writer to which to append </param>
		/// <param name="sTag"> the outer tag of this object </param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// internal method of ToXml
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag"></param>
		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iReserve = 5 +
			sTag.Length;
			sbXml.Reserve(unchecked((uint)iReserve));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(ValreRex.ASLL.SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// create this object from an xml string.
		/// </summary>
		/// <param name="sXml"> the xml string to extract this object </param>
		public static ValreRex.ASLL.INIT_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return __FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// internal method of FromXml
		/// </summary>
		/// <param name="s"></param>
		internal static unsafe ValreRex.ASLL.INIT_EVENTSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var cs = new ValreRex.ASLL.INIT_EVENTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(ushort*)(s.m_pData + s.iPos) == 0x3e)
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.SkipWhitespace();
					s.Reserve(21);
					if (*(ushort*)(s.m_pData + s.iPos) != 0x3c || *(ushort*)(s.m_pData + s.iPos + 1) != 0x53 ||
					    (*(long*)(s.m_pData + s.iPos + 1) ^ 0x0052004F00480053L |
					     *(long*)(s.m_pData + s.iPos + 5) ^ 0x0041004E002D0054L |
					     *(long*)(s.m_pData + s.iPos + 9) ^ 0x0046002D0045004DL |
					     *(long*)(s.m_pData + s.iPos + 13) ^ 0x004D004700410052L |
					     (long)*(uint*)(s.m_pData + s.iPos + 17) ^ 0x004E0045L |
					     (long)*(ushort*)(s.m_pData + s.iPos + 19) ^ 0x54L) != 0)
					{
						break;
					}
					if (!s.IsTagNameEnd(20))
					{
						break;
					}
					s.iPos += 20;
					if (cs.m_SHORT_NAME_FRAGMENT == null)
					{
						cs.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					}
					bool bChildEndTag;
					cs.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out bChildEndTag));
					if (bChildEndTag)
					{
						s.Reserve(22);
						if ((*(uint*)(s.m_pData + s.iPos) ^ 0x2f003cU |
						     *(long*)(s.m_pData + s.iPos + 2) ^ 0x0052004F00480053L |
						     *(long*)(s.m_pData + s.iPos + 6) ^ 0x0041004E002D0054L |
						     *(long*)(s.m_pData + s.iPos + 10) ^ 0x0046002D0045004DL |
						     *(long*)(s.m_pData + s.iPos + 14) ^ 0x004D004700410052L |
						     (long)*(uint*)(s.m_pData + s.iPos + 18) ^ 0x004E0045L |
						     (long)*(ushort*)(s.m_pData + s.iPos + 20) ^ 0x54L) != 0)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						}
						s.iPos += 21;
						if (*(ushort*)(s.m_pData + s.iPos) == 0x3e)
						{
							s.iPos++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				} // for(;;)
				if (cs.m_SHORT_NAME_FRAGMENT != null)
				{
					cs.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.Depth--;

				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return cs;
		}
		#endregion // Utility methods
	}
}
