/*
 * Holds a list of SHORT_NAME_FRAGMENT items and converts it to and from XML text. ToXml hands the
 * writer to gme, which writes the opening tag, each non-null item under the child tag
 * SHORT-NAME-FRAGMENT, and a closing call, then ends with CR LF. FromXml builds an XmlStreamReader
 * over the string with root name SHORT-NAME-FRAGMENTS and passes it to gmf. gmf reads child
 * elements in a loop, moving the reader's shared position and depth fields as it goes. The list
 * stays null until a first child is read, so an element with no children yields a null list, not
 * an empty one.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS_Generated;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	public partial class EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS
	{
		#region Declares

		/// <summary>
		/// Stays null until it is assigned or until gmf reads a first child; gme and gmf both check
		/// for null before using it.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#endregion

		#region Public methods

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get => m_SHORT_NAME_FRAGMENT;
			set => m_SHORT_NAME_FRAGMENT = value;
		}

		/// <summary>
		/// write xml from the class object.
		/// </summary>
		/// <param name="sbXml">out xml stream that written the xml.</param>
		/// <param name="sTag">Tag to call this method for it.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.__n27e57941036901c1dd22e0d4();
			gme(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void gme(XmlStreamWriter sbXml, string sTag)
		{
			// The count passed first is 5 + sTag.Length, while the four writes that follow ('<',
			// sTag, '>', CR LF) total sTag.Length + 4 characters; a 20-character tag gives 25.
			int nBuffCount =5
			 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nBuffCount);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// A null list or null entries write no child elements, and each child gets the same
			// string for both of its tag arguments.
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var shortname_fragment in m_SHORT_NAME_FRAGMENT)
				{
					if(shortname_fragment != null)
					{
						shortname_fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT"
						,"SHORT-NAME-FRAGMENT");
					}
				}
			}
			// After all children, the closing step for the element is one call with sTag.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			using(var reader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return gmf(reader,out var _);
			}
		}

		internal static unsafe EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS gmf(XmlStreamReader reader, out bool bScanEndTag)
		{
			var executable_timingshort_name_fragments = new EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// If the next character is '>', the start tag is consumed here; otherwise
			// __nb20b79d72fb45f4d02c9b038 sets bScanEndTag, and when it is false no children are
			// read and the empty object is returned.
			if(reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
			{
				++reader.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
			}
			if(bScanEndTag)
			{
				// The depth counter is raised and the child name is stored at that depth; both are
				// undone after the loop, so each way out of the loop must come back through the
				// decrement below.
				++reader.__n422bc3492ff34cb974613531;
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

				while(true)
				{
					reader.__n5e747b5623309ecb8547ce49();
					reader.__n25847212264bcb4a2fbc2383(21);
					// The loop ends at the first element that fails this test: the first two
					// characters must be '<' and 'S', and the packed chunks minus fixed constants
					// are ORed together so the term is zero only when every chunk matches;
					// __nc8d19c0233e2ff22d8e08c18(20) must also pass.
					if(reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] != '<' ||
					   reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+1] != 'S' ||
					   (
						
						   (*(long*)&
							reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+1]) - 23081287397408851L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+5]) - 18296208496590932L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+9]) - 19703441647796301L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+13]) - 21673878153658450L
						   |
						   (uint)((*(uint*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+17]) - 5111877)
						   |
						   (uint)(reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+19] - 84)
					   ) != 0 ||
					   !reader.__nc8d19c0233e2ff22d8e08c18(20)
					)
					{
						break;
					}
					// A match consumes 20 characters before aef parses the child body.
					reader.__nfbf985a0b409cfd823ca7453 += 20;

					if(executable_timingshort_name_fragments.m_SHORT_NAME_FRAGMENT == null)
					{
						executable_timingshort_name_fragments.m_SHORT_NAME_FRAGMENT =
						new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					executable_timingshort_name_fragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(reader, out bool bl_sa_89));
					// When aef reports true, the text must match the packed closing form, else
					// __ne0e72642323c3b9944a1ee93 is called with the child name; 21 characters are
					// then skipped, and either a '>' or a call to __nf4a8642634f5dd9ed1159f35
					// finishes the tag.
					if(bl_sa_89)
					{
						reader.__n25847212264bcb4a2fbc2383(22);
						if((
						 (uint)((*(uint*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453]) - 3080252)
						   |
						   (*(long*)&
							reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+2]) - 23081287397408851L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+6]) - 18296208496590932L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+10]) - 19703441647796301L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+14]) - 21673878153658450L
						   |
						   (uint)((*(uint*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+18]) - 5111877)
						   |
						   (uint)(reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+20] - 84)
						) != 0)
						{
							reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						reader.__nfbf985a0b409cfd823ca7453 += 21;
						if(reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
						{
							++reader.__nfbf985a0b409cfd823ca7453;
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if(executable_timingshort_name_fragments.m_SHORT_NAME_FRAGMENT != null)
				{
					// Once reading stops, list capacity is cut down to the number of children
					// actually read.
					executable_timingshort_name_fragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				--reader.__n422bc3492ff34cb974613531;
				reader.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				reader.__n5e747b5623309ecb8547ce49();
			}
			return executable_timingshort_name_fragments;
		}

		#endregion

		#region Constructor & Destructor

		#endregion
	}
}
