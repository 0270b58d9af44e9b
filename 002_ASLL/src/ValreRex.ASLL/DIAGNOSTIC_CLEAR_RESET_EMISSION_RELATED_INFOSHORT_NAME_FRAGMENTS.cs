/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from XML. dpl writes the
 * start tag, each non-null item through its own ToXml, and the end tag. FromXml opens a scanner
 * and calls dpm. For a tag that is not self-closing, dpm pushes the child name on the scanner's
 * tag stack and reads each consecutive child through SHORT_NAME_FRAGMENT.aef, checking its closing
 * tag. It then pops the stack.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// The list stays null until the first child is parsed, and null and empty lists both write
		/// only the start and end tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
			{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
			}


		public void ToXml(XmlStreamWriter sbXml, string sTag)
			{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			dpl(sbXml, sTag);sbXml.Write('\r','\n');


			}//ToXml()

		internal void dpl(XmlStreamWriter sbXml, string sTag)
		{
			// Only the start tag is reserved here, because each child reserves its own space.
			uint __nstreamsize = 5+(uint)sTag.Length;
			sbXml.Reserve(__nstreamsize);
			sbXml.Write('<');
			sbXml.Write(sTag);


			sbXml.Write('>','\r','\n');





			if(m_SHORT_NAME_FRAGMENT != null)
				{
				// Null entries are skipped without output.
				foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				if(item!=null)item.ToXml(sbXml,@"SHORT-NAME-FRAGMENT",@"SHORT-NAME-FRAGMENT");
				}
			sbXml.WriteEndTag(sTag);




		}//dpl()

		public static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS FromXml(string sXml)
			{
			d.h.oop.__n27e57941036901c1dd22e0d4();


			using(XmlStreamReader s = new XmlStreamReader(sXml, @"SHORT-NAME-FRAGMENTS", false))
				return dpm(s, out _);
			}//FromXml()

		private unsafe static bool MatchAt(XmlStreamReader s, uint offset, string text)
			{
			for(int i = 0; i < text.Length; i++)
				if(s.CharBuffer[s.P+offset+(uint)i] != text[i]) return false;
			return true;
			}//MatchAt()

		internal unsafe static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS dpm(XmlStreamReader s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS m = new DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			if(s.CharBuffer[s.P]=='>') s.P++;else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

			//--------
			if(bScanEndTag)
				{
				s.Tag++;
	   			// The push here must be matched by the s.Tag-- after the loop on every normal
	   			// exit.
	   			s.m_tagStack[s.Tag] = @"SHORT-NAME-FRAGMENT";

				//--- SHORT-NAME-FRAGMENT
				while(true)
					{s.Tip();
					s.Reserve(21u);

					// The loop stops at the first position that does not start a child element,
					// such as the parent's end tag.
					if(!MatchAt(s, 0u, @"<SHORT-NAME-FRAGMENT")||
					   !s.bCheckBufferSize(20u))
						break;

					s.P += 20u;

					if(m.m_SHORT_NAME_FRAGMENT==null) m.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
					bool bItemEndTag;
					m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bItemEndTag));

					if(bItemEndTag)
						{
						s.Reserve(22u);

						// "</SHORT-NAME-FRAGMENT" is 21 characters long, hence the P += 21 that
						// follows, after which '>' is skipped directly or left to s.Sc().
						if(!MatchAt(s, 0u, @"</SHORT-NAME-FRAGMENT"))
							s.Se(@"SHORT-NAME-FRAGMENT");

						s.P += 21u;

						if(s.CharBuffer[s.P]=='>') s.P++;else s.Sc();

						}
					}


				// Capacity is shrunk to the final count once parsing ends.
				if(m.m_SHORT_NAME_FRAGMENT!=null) 
					m.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Tag--;
      			s.Tip();}
			else s.Tip();


			return m;
			}
		}//class
	}//namespace
