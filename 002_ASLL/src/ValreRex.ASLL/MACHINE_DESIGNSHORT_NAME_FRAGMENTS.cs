/*
 * Converts a list of fragment items to and from XML. ToXml_Impl writes an opening tag, each
 * non-null item through the item's own ToXml, and an end tag, and ToXml adds a trailing line
 * break. FromXml opens a scanner on a string and hands it to FromXml_Impl. FromXml_Impl and the
 * item parser SHORT_NAME_FRAGMENT.FromXml_Impl share the scanner's cursor s.index, so each parser
 * must leave the cursor just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_MACHINE_DESIGNSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic; // Required for List<T>
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	
	using ValreRex.Xml.Helper;



	/// <summary>
	/// 
	/// XML schema element complex type "MACHINE_DESIGNSHORT-NAME-FRAGMENTS" class definition.
	/// This class represents the XML schema for "MACHINE_DESIGNSHORT-NAME-FRAGMENTS" type.
	/// 
	/// </summary>
	public partial class MACHINE_DESIGNSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first item is written or parsed, and both ToXml_Impl and
		/// FromXml_Impl check for that null.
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
		/// Writes the complex type instance's XML presentation to the stream writer.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			unsafe
			{
				{
		ToXml_Impl(sbXml, sTag);
				}
			}

			sbXml.Append('\r', '\n');
		}

		internal void ToXml_Impl(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag, its brackets and the line break; a 20-character
			// tag reserves 25.
			int ElementSize = 5 + sTag.Length;
			sbXml.EnsureCapacity((UInt32)ElementSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Null entries in the list are skipped, so the output can hold fewer items than the
			// list.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT_item in m_SHORT_NAME_FRAGMENT)
				{
					if (SHORT_NAME_FRAGMENT_item != null)
					{
						SHORT_NAME_FRAGMENT_item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Creates a new MACHINE_DESIGNSHORT_NAME_FRAGMENTS instance using a XML string.
		/// </summary>
		unsafe public static MACHINE_DESIGNSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			unsafe
			{
				bool bScanEndTag;
				// The scanner is disposed when parsing returns or throws; the end-tag flag it
				// reports is not used here.
				using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					return FromXml_Impl(s, out bScanEndTag);
				}
			}
		}

		internal static MACHINE_DESIGNSHORT_NAME_FRAGMENTS FromXml_Impl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			unsafe
			{
				MACHINE_DESIGNSHORT_NAME_FRAGMENTS complex_type_oinstance = new MACHINE_DESIGNSHORT_NAME_FRAGMENTS();
			
				bScanEndTag = true;

				// If the character at the cursor equals a fixed code, it is consumed; otherwise
				// SCAN_ENDT_TAG_SKIP_SPACES decides whether the element has content to parse.
				if (*(UInt16*)(s.pstr + (s.index << 1)) == 62)
				{
					s.index += 1;
				}
				else
				{
					bScanEndTag = s.SCAN_ENDT_TAG_SKIP_SPACES();
				}

				if (bScanEndTag)
				{
					// Pushes the expected child name onto the scanner's stack of scanned names; it
					// is popped after the loop.
					++s.nItemsScanned;
					s.sScanned[s.nItemsScanned] = "SHORT-NAME-FRAGMENT";
					while (true)
					{
						s.SKIP_START_TAG_SKIP_SPACES();
						s.EN_GRP_ITEMS_SZ_ALL(21);

						// Matches the next 20 characters against fixed constants; on a mismatch
						// the loop ends.
						if (*((UInt16*)(s.pstr + ((s.index + 0) << 1))) == 60
							&& *((UInt16*)(s.pstr + ((s.index + 1) << 1))) == 83
							&& *((Int64*)(s.pstr + ((s.index + 1) << 1))) == 23081287397408851
							&& *((Int64*)(s.pstr + ((s.index + 5) << 1))) == 18296208496590932
							&& *((Int64*)(s.pstr + ((s.index + 9) << 1))) == 19703441647796301
							&& *((Int64*)(s.pstr + ((s.index + 13) << 1))) == 21673878153658450
							&& *((UInt32*)(s.pstr + ((s.index + 17) << 1))) == 5111877
							&& *((UInt16*)(s.pstr + ((s.index + 19) << 1))) == 84
							&& s.ADV_IF_NOT_FULL(20))
						{
							s.index += 20;
							{
								if (complex_type_oinstance.m_SHORT_NAME_FRAGMENT == null)
								{
									complex_type_oinstance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
								}
								bool bScanEndTag_safe;
								// The item parser reports whether its element had content; only
								// then is a closing tag expected and checked.
								complex_type_oinstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Impl(s, out bScanEndTag_safe));
								if (bScanEndTag_safe)
								{
									s.EN_GRP_ITEMS_SZ_ALL(22);
									// Each chunk is subtracted from its constant and the results
									// are OR-ed, so any differing chunk makes the whole value
									// nonzero.
									if (
										(*((UInt32*)(s.pstr + ((s.index + 0) << 1))) - 3080252
										| *((Int64*)(s.pstr + ((s.index + 2) << 1))) - 23081287397408851
										| *((Int64*)(s.pstr + ((s.index + 6) << 1))) - 18296208496590932
										| *((Int64*)(s.pstr + ((s.index + 10) << 1))) - 19703441647796301
										| *((Int64*)(s.pstr + ((s.index + 14) << 1))) - 21673878153658450
										| *((UInt32*)(s.pstr + ((s.index + 18) << 1))) - 5111877
										| *((UInt16*)(s.pstr + ((s.index + 20) << 1))) - 84
										) != 0)
									{
										s.STREAM_EXCEPTION_START_TAG("SHORT-NAME-FRAGMENT");
									}
									// Moves past the 21 checked characters, then consumes the
									// single-character code if it is present or lets
									// SET_GRP_ITEMS_SKIP_SPACES handle the rest.
									s.index += 21;
									if (*(UInt16*)(s.pstr + (s.index << 1)) == 62)
									{
										s.index += 1;
									}
									else
									{
										s.SET_GRP_ITEMS_SKIP_SPACES();
									}
								}
							}
						}
						else
						{
							break;
						}
					}
					
					if (complex_type_oinstance.m_SHORT_NAME_FRAGMENT != null)
					{
						// Shrinks the list's capacity to its item count once no more items follow.
						complex_type_oinstance.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
									// Pops the name pushed before the loop, keeping the stack
									// balanced for the enclosing parser.
									--s.nItemsScanned;
					s.SKIP_START_TAG_SKIP_SPACES();
				}
				else
				{
					s.SKIP_START_TAG_SKIP_SPACES();
				}
				return complex_type_oinstance;
			}
		}
	}
}
