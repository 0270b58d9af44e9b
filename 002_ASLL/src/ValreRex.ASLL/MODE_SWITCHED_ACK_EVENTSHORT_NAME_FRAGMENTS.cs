/*
 * Reads and writes an XML element whose only content is a run of repeated SHORT_NAME_FRAGMENT
 * children, kept in one list. ToXml writes the opening tag, then each non-null item through that
 * item's own ToXml, then the end tag. FromXml reads from a scanner that already sits past the
 * start tag's name, collects consecutive matching children and stops at the first thing that does
 * not match. The list is created only when a child is found, so reading an empty element gives a
 * null list, and writing a null list gives an empty element.
 */
using ValreRex.Xml.Dialects.File_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	/**<summary>ARXML-Element SHORT-NAME-FRAGMENTS of MODE-SWITCHED-ACK-EVENT</summary>*/
	public partial class MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS
	{
		//  SHORT-NAME-FRAGMENT
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		//  -------------------

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return(m_SHORT_NAME_FRAGMENT);
			}
			set
			{
				m_SHORT_NAME_FRAGMENT=value;
			}
		}

		/**<summary>Generates a string from the AUTOSAR xml-object.</summary>*/

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			// The tag is required because ToXml_Internal reads sTag.Length without a check.
			System.Diagnostics.Trace.Assert(sTag!=null);
			ToXml_Internal(sbXml,sTag);
			// The line break is added only at this public entry point, so ToXml_Internal leaves
			// the writer right after the end tag.
			sbXml.Append('\r');
			sbXml.Append('\n');
		}

		internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
		{
			int nEstimatedSize=5+sTag.Length;
			sbXml.ReserveCapacity((uint)nEstimatedSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>');
			sbXml.Append('\r');
			sbXml.Append('\n');

			// Null entries are skipped rather than written, so a list of [a, null, b] produces two
			// child elements.
			if(m_SHORT_NAME_FRAGMENT!=null)
			{
				foreach(SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
				{
					if(o!=null)
					{
						o.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			// Builds a scanner over the whole string with this element's name and passes it to the
			// scanner overload; the flag about the end tag is discarded, and the scanner is
			// disposed when parsing returns or throws.
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(
				sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				return(FromXml(s,out bScanEndTag));
			}
		}

		internal static MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS FromXml(
			global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS o=
				new MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS();

			unsafe
			{
				bScanEndTag=true;
				// A bare '>' ends the start tag directly; anything else goes to the scanner. When
				// the scanner reports false, no children or end tag are read, and the object comes
				// back with a null list.
				if(s.DataPtr[s.DataIndex]=='>')
				{
					++s.DataIndex;
				}
				else
				{
					bScanEndTag=s.ScanEndOfTagWithoutAttributes();
				}

				if(bScanEndTag)
				{
					++s.XmlDepth;
					// The child name is recorded at the new depth while children are scanned, and
					// the depth is restored after the loop.
					s.XmlElementStack[s.XmlDepth]="SHORT-NAME-FRAGMENT";
					while(true)
					{
						s.SkipJunk();
						s.EnsureAvailableDataLength(21);
						// A child start tag is matched in one test. Each chunk read from the
						// buffer is subtracted from a constant and the differences are ORed
						// together, so the result is zero only when every chunk agrees.
						// IsEndOfTagName(20) then rejects a longer name that begins the same way.
						// The 21 characters made available cover the 20 tested plus the one
						// checked after them, and any mismatch ends the list.
						if(s.DataPtr[s.DataIndex]!='<'
							||s.DataPtr[s.DataIndex+1]!='S'
							||(*(long*)(s.DataPtr+s.DataIndex+1)-0x52004F00480053l
							|*(long*)(s.DataPtr+s.DataIndex+5)-0x41004E002D0054l
							|*(long*)(s.DataPtr+s.DataIndex+9)-0x46002D0045004Dl
							|*(long*)(s.DataPtr+s.DataIndex+13)-0x4D004700410052l
							|(long)*(uint*)(s.DataPtr+s.DataIndex+17)-0x4E0045l
							|(long)(s.DataPtr[s.DataIndex+19]-'T'))!=0
							||!s.IsEndOfTagName(20))
						{
							break;
						}
						// Skips '<' and the 19-character child name, which leaves the item's
						// FromXml at its attributes.
						s.DataIndex+=20;

						if(o.m_SHORT_NAME_FRAGMENT==null)
						{
							// The list is created lazily on the first match, so an element without
							// children keeps a null list.
							o.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
						}

						bool bScanEndTag2;
						o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s,out bScanEndTag2));

						if(bScanEndTag2)
						{
							// Only a child with content has an end tag to consume. The 22
							// characters made available are the 21 skipped ('</' plus the name)
							// and the character after them.
							s.EnsureAvailableDataLength(22);
							if(((long)*(uint*)(s.DataPtr+s.DataIndex)-0x2F003Cl
								|*(long*)(s.DataPtr+s.DataIndex+2)-0x52004F00480053l
								|*(long*)(s.DataPtr+s.DataIndex+6)-0x41004E002D0054l
								|*(long*)(s.DataPtr+s.DataIndex+10)-0x46002D0045004Dl
								|*(long*)(s.DataPtr+s.DataIndex+14)-0x4D004700410052l
								|(long)*(uint*)(s.DataPtr+s.DataIndex+18)-0x4E0045l
								|(long)(s.DataPtr[s.DataIndex+20]-'T'))!=0)
							{
								// When the quick comparison fails, the scanner's general
								// end-element handling takes over with the expected name; the
								// index still advances by 21 afterwards.
								s.ScanEndElementOrError("SHORT-NAME-FRAGMENT");
							}
							s.DataIndex+=21;
							if(s.DataPtr[s.DataIndex]=='>')
							{
								++s.DataIndex;
							}
							else
							{
								s.ScanEndOfTagOrError();
							}
						}
					}
					if(o.m_SHORT_NAME_FRAGMENT!=null)
					{
						// Drops spare list capacity once no more items can be added.
						o.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
					--s.XmlDepth;
					s.SkipJunk();
				}
				else
				{
					s.SkipJunk();
				}
			}
			return(o);
		}
	}
}
