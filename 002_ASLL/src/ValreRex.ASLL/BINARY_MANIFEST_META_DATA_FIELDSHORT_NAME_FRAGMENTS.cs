/*
 * Reads and writes a container element that has no attributes and holds a list of
 * SHORT_NAME_FRAGMENT children. WriteXml emits each non-null entry under a fixed child tag.
 * ScanXml reads repeated children until the next input is not one of them. The list is created
 * only when a first child is read, so an element without children reads back with a null list, and
 * a null or empty list writes the same empty element.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	//
	// BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS
	//
	public partial class BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS
	{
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
		/// Takes no type argument, so no xsi:type attribute is ever written.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.PreventDeletion();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space for the start tag only. For "SHORT-NAME-FRAGMENTS" this is 5+20 = 25.
			int iLengthEstimation = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint) iLengthEstimation);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r','\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so fewer children than the list Count may be
					// written.
					if(obj != null)
					{
						obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendCloseTag(sTag);
		}

		public static BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.PreventDeletion();
			using(XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Starts at the end of the start tag. Any input other than '&gt;' goes to
		/// ScanEndOfTagWithoutAttributes.
		/// </summary>
		internal unsafe static BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS ScanXml(XmlScan s, out bool bScanEndTag)
		{
			BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS obj = new BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(*(ushort*)((s.PtrPos + s.Pos * sizeof(UInt16))) == '>') 
			{ 
				s.Pos++; 
			} 
			else 
			{ 
				bScanEndTag = s.ScanEndOfTagWithoutAttributes();
			} 
			if(bScanEndTag) 
			{ 
				s.m_iDepth++;
				// The child tag name is pushed once and shared by every loop iteration.
				s.m_sTag[s.m_iDepth] = "SHORT-NAME-FRAGMENT";
				while(true)
				{ 
					s.MoveWhiteSpacesToTempPosition(); 
					s.EnsureChars(21);
					// Twenty characters from Pos are compared. A mismatch, or TryEnsureChars
					// failing, ends the list without error.
					if(
						(*(UInt16*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) != '<') ||
						(*(UInt16*)((s.PtrPos + (s.Pos+1)*sizeof(UInt16)*1)) != 'S') ||
						(
							(*(Int64*)((s.PtrPos + (s.Pos+1)*sizeof(UInt16)*1)) ^ 0x0052004F00480053L) |
							(*(Int64*)((s.PtrPos + (s.Pos+5)*sizeof(UInt16)*1)) ^ 0x0041004E002D0054L) |
							(*(Int64*)((s.PtrPos + (s.Pos+9)*sizeof(UInt16)*1)) ^ 0x0046002D0045004DL) |
							(*(Int64*)((s.PtrPos + (s.Pos+13)*sizeof(UInt16)*1)) ^ 0x004D004700410052L) |
							(*(UInt32*)((s.PtrPos + (s.Pos+17)*sizeof(UInt16)*1)) ^ 0x004E0045u) |
							(*(UInt16*)((s.PtrPos + (s.Pos+19)*sizeof(UInt16)*1)) ^ 'T')
						) != 0 ||
						!s.TryEnsureChars(20u)
						) { break; }
					s.Pos += 20; 
					// The list is created lazily, so it stays null when no child matched.
					if(obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					Boolean __bScanEndTag__; 
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out __bScanEndTag__)); 
					if(__bScanEndTag__) 
					{ 
						s.EnsureChars(22); 
						// A child with content must be followed by twenty-one characters of
						// matching close tag and then '>'. Otherwise the scanner's error methods
						// are called.
						if((
							(*(UInt32*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) ^ 0x002F003Cu) |
							(*(Int64*)((s.PtrPos + (s.Pos+2)*sizeof(UInt16)*1)) ^ 0x0052004F00480053L) |
							(*(Int64*)((s.PtrPos + (s.Pos+6)*sizeof(UInt16)*1)) ^ 0x0041004E002D0054L) |
							(*(Int64*)((s.PtrPos + (s.Pos+10)*sizeof(UInt16)*1)) ^ 0x0046002D0045004DL) |
							(*(Int64*)((s.PtrPos + (s.Pos+14)*sizeof(UInt16)*1)) ^ 0x004D004700410052L) |
							(*(UInt32*)((s.PtrPos + (s.Pos+18)*sizeof(UInt16)*1)) ^ 0x004E0045u) |
							(*(UInt16*)((s.PtrPos + (s.Pos+20)*sizeof(UInt16)*1)) ^ 'T')
							) != 0) { 
							s.ScanUnexpectedEndTag("SHORT-NAME-FRAGMENT"); 
						}  
						s.Pos += 21; 

						if(*(ushort*)((s.PtrPos + s.Pos * sizeof(UInt16))) == '>') 
						{ 
							s.Pos++; 
						} 
						else 
						{ 
							s.ScanEndOfTagCurrentlyUnexpected();
						}
					} 
				} //while
				if(obj.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops the spare capacity left by the list's growth.
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the depth pushed before the loop, and then skips trailing whitespace for
				// the caller.
				s.m_iDepth--;
				s.MoveWhiteSpacesToTempPosition(); 
			} 
			else { s.MoveWhiteSpacesToTempPosition(); } 
			return obj;
		}
	}
}
