/*
 * Serializes and parses the SHORT-NAME-FRAGMENTS wrapper, which has no attributes and holds only a
 * list of SHORT-NAME-FRAGMENT children. ToXml writes the wrapper tag and then each non-null item
 * in list order. __FromXml starts right after the wrapper's name and reads repeated
 * SHORT-NAME-FRAGMENT elements through the same scanner until the next tag is something else. It
 * hands each one to SHORT_NAME_FRAGMENT.__FromXml and then matches that fragment's end tag.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_SWC_MODE_ELEMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using SxML = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	#region Partial classes

	public class DIAGNOSTIC_ENV_SWC_MODE_ELEMENTSHORT_NAME_FRAGMENTS
	{
		#region Attributes
		/// <summary>
		/// Stays null when no fragment was parsed, because the list is created only when the first
		/// fragment matches.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{return m_SHORT_NAME_FRAGMENT;}
			set{m_SHORT_NAME_FRAGMENT = value;}
		}
		#endregion

		#region ToXml
		/// <summary>
		/// Writes the wrapper and ends its line with CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Oop.DoNotDeleteSuchMethodIfYouNeedOopMechanism();

			__ToXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iBytesTagLength;

			// Reserves room for the start tag alone; the fragments are written by their own ToXml
			// calls.
			iBytesTagLength = 5 + sTag.Length;
			sbXml.EnsureAvailableBuffer((uint)(iBytesTagLength));

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			// A null list produces an empty wrapper element, and null entries are skipped.
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT Item in m_SHORT_NAME_FRAGMENT)
				{
					if(Item != null) Item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.WriteEndTag(sTag);
		}
		#endregion

		#region FromXml
		public static DIAGNOSTIC_ENV_SWC_MODE_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Oop.DoNotDeleteSuchMethodIfYouNeedOopMechanism();

			using(SxML x = new SxML(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return __FromXml(x, out bool bScanEndTag);
			}
		}
		
		/// <summary>
		/// No attributes are scanned here: the character right after the name must be '&gt;', or
		/// else ScanStartEndSmallTag decides whether children and an end tag follow.
		/// </summary>
		internal static unsafe DIAGNOSTIC_ENV_SWC_MODE_ELEMENTSHORT_NAME_FRAGMENTS __FromXml(SxML x, out bool bScanEndTag)
		{
			DIAGNOSTIC_ENV_SWC_MODE_ELEMENTSHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_ENV_SWC_MODE_ELEMENTSHORT_NAME_FRAGMENTS();

			// >  or  />
			bScanEndTag = true;
			if(
				*((ushort*)(x.pSource + x.nIndex))
				== (ushort)'>'
				)
			{// only start-tag
				x.nIndex++;
			}
			else
			{
				bScanEndTag = x.ScanStartEndSmallTag();
			}


			// Elements list.
			if(bScanEndTag)
			{
				x.nStackSelf++;
				x.pTags[x.nStackSelf] = "SHORT-NAME-FRAGMENT";
				

				for(;;)
				{
					x.SkipToNextElement();
				
					// Twenty-one characters cover the twenty of "<SHORT-NAME-FRAGMENT" tested
					// below plus one past them.
					x.EnsureAvailableBuffer(21);
					
					// <SHORT-NAME-FRAGMENT
					if(
						*((ushort*)(x.pSource + x.nIndex))
						!= (ushort)'<'
						||
						*((ulong*)(x.pSource + x.nIndex + 1))
						!= (((ulong)'S') | ((ulong)'H' << 16) | ((ulong)'O' << 32) | ((ulong)'R' << 48))
						||
						*((ulong*)(x.pSource + x.nIndex + 5))
						!= (((ulong)'T') | ((ulong)'-' << 16) | ((ulong)'N' << 32) | ((ulong)'A' << 48))
						||
						*((ulong*)(x.pSource + x.nIndex + 9))
						!= (((ulong)'M') | ((ulong)'E' << 16) | ((ulong)'-' << 32) | ((ulong)'F' << 48))
						||
						*((ulong*)(x.pSource + x.nIndex + 13))
						!= (((ulong)'R') | ((ulong)'A' << 16) | ((ulong)'G' << 32) | ((ulong)'M' << 48))
						||
						*((uint*)(x.pSource + x.nIndex + 17))
						!= (((uint)'E') | ((uint)'N' << 16))
						||
						*((ushort*)(x.pSource + x.nIndex + 19))
						!= (ushort)'T'
						||
						!x.CheckAvailableBuffer(20)
						)
					{
						// The first tag that is not a SHORT-NAME-FRAGMENT start tag, such as the
						// wrapper's own end tag, ends the list without being consumed.
						break;
					}

					x.nIndex += 20;

					if(o.m_SHORT_NAME_FRAGMENT == null) o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(x, out bool __bScanEndTag));
					if(__bScanEndTag)
					{	
						// Twenty-two characters cover the 21 of "</SHORT-NAME-FRAGMENT" and the
						// '>' read after them.
						x.EnsureAvailableBuffer(22);
						// The comparisons are joined with the non-short-circuit '|', so all of
						// them are evaluated, and any mismatch raises ExpectedTagNotFound.
						if(
							(
							*((uint*)(x.pSource + x.nIndex)) != 
							(((uint)'<') | ((uint)'/' << 16))
							| 
							*((ulong*)(x.pSource + x.nIndex + 2)) != (((ulong)'S') | ((ulong)'H' << 16) | ((ulong)'O' << 32) | ((ulong)'R' << 48))
							| 
							*((ulong*)(x.pSource + x.nIndex + 6)) != (((ulong)'T') | ((ulong)'-' << 16) | ((ulong)'N' << 32) | ((ulong)'A' << 48))
							| 
							*((ulong*)(x.pSource + x.nIndex + 10)) != (((ulong)'M') | ((ulong)'E' << 16) | ((ulong)'-' << 32) | ((ulong)'F' << 48))
							| 
							*((ulong*)(x.pSource + x.nIndex + 14)) != (((ulong)'R') | ((ulong)'A' << 16) | ((ulong)'G' << 32) | ((ulong)'M' << 48))
							| 
							*((uint*)(x.pSource + x.nIndex + 18)) != (((uint)'E') | ((uint)'N' << 16))
							| 
							*((ushort*)(x.pSource + x.nIndex + 20)) != (ushort)'T'
							)
						)
						{// <END SHORT-NAME-FRAGMENT>
							x.ThrowExpectedTagNotFound("SHORT-NAME-FRAGMENT");
						}

						x.nIndex += 21;
						
						// CR
						if(
							*((ushort*)(x.pSource + x.nIndex))
							== (ushort)'>'
							)
						{
							x.nIndex++;
						}
						else
						{
							x.EnsureLastBufferForElement();
						}
					}
				}

				// Drops spare list capacity once the last fragment is added.
				if(o.SHORT_NAME_FRAGMENT != null) o.SHORT_NAME_FRAGMENT.TrimExcess();
				
				x.nStackSelf--;

				
				// Leaves the scanner at the next markup for the caller, which checks this
				// wrapper's end tag.
				x.SkipToNextElement();
			}
			else
			{
				x.SkipToNextElement();
			}

		
			return o;
		}
		#endregion
	}
	#endregion
}
