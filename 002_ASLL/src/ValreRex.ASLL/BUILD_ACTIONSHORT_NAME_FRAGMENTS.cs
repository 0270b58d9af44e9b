/*
 * Reads and writes a wrapper element that holds only a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes a start tag with no attributes, then every non-null list item, then the closing tag.
 * FromXml collects consecutive SHORT-NAME-FRAGMENT children through the shared scanner, hands each
 * one's content to SHORT_NAME_FRAGMENT.FromXml and consumes each closing tag itself. It stops at
 * the first markup that is not that child, leaving the scanner at the wrapper's own closing tag
 * for the caller.
 */
using ValreRex.Xml.Dialects.File_BUILD_ACTIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BUILD_ACTIONSHORT_NAME_FRAGMENTS
	{
		#region Members

		/// <summary>
		/// This stays null when no child was parsed, and ToXml then writes only the start and
		/// closing tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#endregion //Members

		#region Properties
		//--------------------------------------------------------------------------
		//SHORT_NAME_FRAGMENT  0..?
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		#endregion //Properties

        //----------------------------------------------------------------------
		#region Xml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
			ToXmlIntern(sbXml, sTag);
			sbXml.Append((char)0x0d, (char)0x0a);
        }

        //----------------------------------------------------------------------
        internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is reserved here because no attributes are written. For the tag
            // SHORT-NAME-FRAGMENTS (20 characters) this reserves 25.
            int nLen = 5 + sTag.Length;
            sbXml.EnsureFreeSpace((uint)nLen);

            sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			//SHORT_NAME_FRAGMENT  0..?
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				// Null entries are skipped, so a list holding only nulls writes the same output as
				// an empty list.
				foreach(var item in m_SHORT_NAME_FRAGMENT)
				{
					if(item != null)
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				} //foreach
			} //if

			//End of <tag>
			sbXml.End(sTag);
        }

		#endregion //Xml

		//----------------------------------------------------------------------

		#region from Xml

		public static BUILD_ACTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The root tag name is SHORT-NAME-FRAGMENTS. The end-tag flag is discarded because no
			// parent element has to be closed.
			using (var xs = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXml(xs, out _);
		}

		//----------------------------------------------------------------------
		internal static unsafe BUILD_ACTIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BUILD_ACTIONSHORT_NAME_FRAGMENTS obj = new BUILD_ACTIONSHORT_NAME_FRAGMENTS();

            // Attributes of this element are never stored on the object. If the start tag is not
            // closed by '>' right away, the result of SkipAttributesAndScanEndTag decides whether
            // any content is scanned.
            bScanEndTag = true;
            if (((ushort*)s.m_cStart)[s.nIndex] == '>')
                s.nIndex++;
            else
                bScanEndTag = s.SkipAttributesAndScanEndTag(); //element is empty

            if (bScanEndTag)
            {
                // The child tag is pushed once for the whole loop rather than once per child, and
                // it is popped only after the loop ends.
                s.mstrForwardTags[++s.nForwardTags] = "SHORT-NAME-FRAGMENT"; //AddLast

                for (;;)
                {
					s.ScanAttributesAndWhiteSpace();

                    s.AssureFreeSpace(21);
                    // Any mismatch ends the loop. Only SHORT-NAME-FRAGMENT children that directly
                    // follow one another after ScanAttributesAndWhiteSpace are collected, and
                    // CheckSurroundingChars(20) is consulted only after the 20 characters
                    // including '<' match.
                    if (((ushort*)s.m_cStart)[s.nIndex] != '<' || ((ushort*)s.m_cStart)[s.nIndex + 1] != 'S' || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1] != 0x0052004F00480053l || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 4] != 0x0041004E002D0054l || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 8] != 0x0046002D0045004Dl || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 12] != 0x004D004700410052l || *(uint*)&((ushort*)s.m_cStart)[s.nIndex + 1 + 16] != (('E') + ('N' << 16)) || ((ushort*)s.m_cStart)[s.nIndex + 1 + 18] != ('T') || !s.CheckSurroundingChars(20))
                        break;

                    s.nIndex += 20; //<SHORT-NAME-FRAGMENT
                    // The list is created at the first match, so zero children leave the field
                    // null rather than an empty list.
                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                        obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndInner;
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndInner));
                    //if the element is empty scanning can omit this
                    if(bScanEndInner)
                    {
						s.AssureFreeSpace(22);
						// '</' plus the 19-character name gives the advance of 21, with '>' as the
						// 22nd character, which matches AssureFreeSpace(22).
						if(*(uint*)&((ushort*)s.m_cStart)[s.nIndex] != (('<') + ('/' << 16)) //</tag
							|| *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2] != 0x0052004F00480053l || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 4] != 0x0041004E002D0054l || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 8] != 0x0046002D0045004Dl || *(long*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 12] != 0x004D004700410052l || *(uint*)&((ushort*)s.m_cStart)[s.nIndex + 2 + 16] != (('E') + ('N' << 16)) || ((ushort*)s.m_cStart)[s.nIndex + 2 + 18] != ('T'))
							s.ScanEndTagFailed("SHORT-NAME-FRAGMENT");
                        s.nIndex += 21;
                        if(((ushort*)s.m_cStart)[s.nIndex] == '>')
                            s.nIndex++;
                        else
                            s.ScanEndBracketFailed();
                    } //if
                } //for

                //release unused list capacity
                if(obj.m_SHORT_NAME_FRAGMENT != null)
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.nForwardTags--; //remove last item

				// This positions the scanner at this element's closing tag so that the caller can
				// check it.
				s.ScanAttributesAndWhiteSpace();
			} //if
			else
				s.ScanAttributesAndWhiteSpace();

			return obj;
		}

		#endregion //from Xml
	} //class BUILD_ACTIONSHORT_NAME_FRAGMENTS
} //namespace ValreRex.ASLL
