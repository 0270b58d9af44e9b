/*
 * Holds an optional list of short-name fragments and writes it to or reads it from xml. It follows
 * the same pattern as the sibling data-prototype collection. ToXml_ emits the given tag around
 * every non-null fragment. FromXml_ repeatedly matches a fragment start tag, delegates the body to
 * SHORT_NAME_FRAGMENT.FromXml_, and then requires that fragment's closing tag.
 */
using XmlComponent = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
		{
			#region Fields

			/// <summary>
			/// Null means no fragments were read or set. An empty list and a null list serialize to
			/// the same output.
			/// </summary>
			protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

			#endregion

			#region Publics

			public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
			/// <summary>
			/// Serializes this object to xml.
			/// </summary>
			public void ToXml(XmlStreamWriter sbXml, string sTag)
			{
				ToXml_(sbXml, sTag);
				sbXml.Append('\r', '\n');
			}

			/// <summary>
			/// Parses an object from xml.
			/// </summary>
			public static SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
			{
				// The root element name is passed to the scanner, and the end-tag flag reported by
				// FromXml_ is not used.
				using (XmlComponent xml_ = new XmlComponent(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					bool bScanEndTag;
					return FromXml_(xml_, out bScanEndTag);
				}
			}

			#endregion

			#region Internals

            internal unsafe void ToXml_(XmlStreamWriter sbXml, string sTag)
			{
				// The capacity check comes before the unchecked appends of the opening tag and
				// line break.
				int nTagLength = 5 + sTag.Length;
				sbXml.CheckBeforeAppending((uint)nTagLength);
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');
				if (m_SHORT_NAME_FRAGMENT != null) foreach (SHORT_NAME_FRAGMENT item_ in m_SHORT_NAME_FRAGMENT) if (item_ != null)
					item_.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				sbXml.AppendEndTag(sTag);
			}
			internal unsafe static SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS FromXml_(XmlComponent s, out bool bScanEndTag)
			{
				SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS ref_ = new SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS();
				bScanEndTag = true;
				// If the start tag is not closed by '>' at the cursor, ScanEndTag_ decides whether
				// children can follow at all.
				if (*((char*)s.xmlData + s.xmlCurrent) == '>')
					s.xmlCurrent += 1;
				else bScanEndTag = s.ScanEndTag_();
				if (bScanEndTag)
				{
					s.levelListIndex += 1;
					// The expected child name stays on the level list while fragments are parsed
					// and is removed after the loop.
					s.levelList[s.levelListIndex] = "SHORT-NAME-FRAGMENT";
					while (true)
					{
						s.SkipWhiteSpace__();
						s.TestChar_(21);
						// The loop stops at the first position whose characters do not match the
						// fixed fragment start tag. Zero matches leave the list null.
						if (*((char*)s.xmlData + s.xmlCurrent) != '<' || *(long*)((char*)s.xmlData + s.xmlCurrent + 1) != 23081287397408851 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 4) != 18296208496590932 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 8) != 19703441647796301 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 12) != 21673878153658450 || *(int*)((char*)s.xmlData + s.xmlCurrent + 1 + 16) != 5111877U || *(short*)((char*)s.xmlData + s.xmlCurrent + 1 + 18) != 84 || s.CharArrayRightTrim(20) == false)
							break;
						s.xmlCurrent += 20;
						if (ref_.m_SHORT_NAME_FRAGMENT == null)
							ref_.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bScanEndTag_;
						// The list is created lazily, so a fragment is added even when its body
						// reports that no closing tag follows.
						ref_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_(s, out bScanEndTag_));
						if (bScanEndTag_)
						{
							s.TestChar_(22);
							// A closing tag that does not match throws an error naming the
							// fragment rather than ending the loop.
							if (*(int*)((char*)s.xmlData + s.xmlCurrent) != 3080252U || *(long*)((char*)s.xmlData + s.xmlCurrent + 2) != 23081287397408851 || *(long*)((char*)s.xmlData + s.xmlCurrent + 6) != 18296208496590932 || *(long*)((char*)s.xmlData + s.xmlCurrent + 10) != 19703441647796301 || *(long*)((char*)s.xmlData + s.xmlCurrent + 14) != 21673878153658450 || *(int*)((char*)s.xmlData + s.xmlCurrent + 18) != 5111877U || *(short*)((char*)s.xmlData + s.xmlCurrent + 20) != 84) s.ThrowErrorMessageException_("SHORT-NAME-FRAGMENT");
							s.xmlCurrent += 21;
							if (*((char*)s.xmlData + s.xmlCurrent) == '>')
								s.xmlCurrent += 1;
							else s.FindTheEndTagBrackets_();
						}
					}
					// TrimExcess runs only on a list that holds at least one fragment.
					if (ref_.m_SHORT_NAME_FRAGMENT != null)
						ref_.m_SHORT_NAME_FRAGMENT.TrimExcess();
					s.levelListIndex -= 1;
					s.SkipWhiteSpace__();
				}
				else
				{
					// With no content, only the trailing white space is skipped and the level list
					// is left untouched.
					s.SkipWhiteSpace__();
				}
				return ref_;
			}
			#endregion
	}
	}
