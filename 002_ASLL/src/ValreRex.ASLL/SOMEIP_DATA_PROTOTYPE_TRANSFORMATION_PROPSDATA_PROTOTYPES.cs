/*
 * Holds an optional list of data-prototype references for one element and converts it to and from
 * xml text. Serialization writes the given opening tag, each non-null list item under a fixed
 * child tag, and then the closing tag. The public ToXml adds a line break after that. Parsing runs
 * through the scanner: FromXml wraps the string in a scanner and hands it to FromXml_. FromXml_
 * reads consecutive child elements, lets the item type parse each body, and then checks each
 * child's closing tag.
 */
using XmlComponent = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES
		{
			#region Fields

			/// <summary>
			/// Stays null until the first child is parsed or a caller assigns it. ToXml_ writes no
			/// children for a null list and skips null items.
			/// </summary>
			protected List<DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF> m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF;

			#endregion

			#region Publics

			/// <summary>
			/// Returns the field itself, so changes a caller makes to the returned list appear in
			/// later serialization.
			/// </summary>
			public List<DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF> DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF { get => m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF; set => m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF = value; }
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
			public static SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES FromXml(string sXml)
			{
				// The scanner is disposed once parsing ends, and the end-tag flag reported by
				// FromXml_ is discarded here.
				using (XmlComponent xml_ = new XmlComponent(sXml, "DATA-PROTOTYPES", false))
				{
					bool bScanEndTag;
					return FromXml_(xml_, out bScanEndTag);
				}
			}

			#endregion

			#region Internals

            internal unsafe void ToXml_(XmlStreamWriter sbXml, string sTag)
			{
				// Reserves capacity for the tag name plus a few fixed characters before the
				// single-character appends that follow.
				int nTagLength = 5 + sTag.Length;
				sbXml.CheckBeforeAppending((uint)nTagLength);
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');
				if (m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF != null) foreach (DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF item_ in m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF) if (item_ != null)
					item_.ToXml(sbXml, "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF", "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF");
				sbXml.AppendEndTag(sTag);
			}
			internal unsafe static SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES FromXml_(XmlComponent s, out bool bScanEndTag)
			{
				SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES ref_ = new SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES();
				bScanEndTag = true;
				// A '>' at the cursor means the start tag is closed and children follow. Otherwise
				// ScanEndTag_ decides, and a false result returns an empty object with the list
				// left null.
				if (*((char*)s.xmlData + s.xmlCurrent) == '>')
					s.xmlCurrent += 1;
				else bScanEndTag = s.ScanEndTag_();
				if (bScanEndTag)
				{
					// Pushes the expected child name on the scanner's level list. It is popped
					// after the loop, so the index is back where the caller left it.
					s.levelListIndex += 1;
					s.levelList[s.levelListIndex] = "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF";
					while (true)
					{
						s.SkipWhiteSpace__();
						s.TestChar_(41);
						// Compares the characters at the cursor in fixed blocks, with a final
						// CharArrayRightTrim check. Any mismatch, such as a different element,
						// ends the list and leaves the cursor there for the caller.
						if (*((char*)s.xmlData + s.xmlCurrent) != '<' || *(long*)((char*)s.xmlData + s.xmlCurrent + 1) != 18296234267705412 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 4) != 22236875352703021 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 8) != 25051633709678676 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 12) != 20547866577928272 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 16) != 19422129878270030 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 20) != 18859136977862738 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 24) != 21955361718992965 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 28) != 19703600561586260 || *(long*)((char*)s.xmlData + s.xmlCurrent + 1 + 32) != 12666670309113921 || *(int*)((char*)s.xmlData + s.xmlCurrent + 1 + 36) != 4522066U || *(short*)((char*)s.xmlData + s.xmlCurrent + 1 + 38) != 70 || s.CharArrayRightTrim(40) == false)
							break;
						s.xmlCurrent += 40;
						if (ref_.m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF == null)
							ref_.m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF = new List<DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF>();
						bool bScanEndTag_;
						// The item type parses the child body and reports through bScanEndTag_
						// whether a separate closing tag still has to be matched here.
						ref_.m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF.Add(global::ValreRex.ASLL.DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF.FromXml_(s, out bScanEndTag_));
						if (bScanEndTag_)
						{
							s.TestChar_(42);
							// Unlike the start-tag test, which only stops the loop, a mismatch at
							// the closing tag throws an error naming the child element.
							if (*(int*)((char*)s.xmlData + s.xmlCurrent) != 3080252U || *(long*)((char*)s.xmlData + s.xmlCurrent + 2) != 18296234267705412 || *(long*)((char*)s.xmlData + s.xmlCurrent + 6) != 22236875352703021 || *(long*)((char*)s.xmlData + s.xmlCurrent + 10) != 25051633709678676 || *(long*)((char*)s.xmlData + s.xmlCurrent + 14) != 20547866577928272 || *(long*)((char*)s.xmlData + s.xmlCurrent + 18) != 19422129878270030 || *(long*)((char*)s.xmlData + s.xmlCurrent + 22) != 18859136977862738 || *(long*)((char*)s.xmlData + s.xmlCurrent + 26) != 21955361718992965 || *(long*)((char*)s.xmlData + s.xmlCurrent + 30) != 19703600561586260 || *(long*)((char*)s.xmlData + s.xmlCurrent + 34) != 12666670309113921 || *(int*)((char*)s.xmlData + s.xmlCurrent + 38) != 4522066U || *(short*)((char*)s.xmlData + s.xmlCurrent + 40) != 70) s.ThrowErrorMessageException_("DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF");
							s.xmlCurrent += 41;
							// After the closing name, either '>' follows at once or
							// FindTheEndTagBrackets_ moves the cursor past the bracket.
							if (*((char*)s.xmlData + s.xmlCurrent) == '>')
								s.xmlCurrent += 1;
							else s.FindTheEndTagBrackets_();
						}
					}
					if (ref_.m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF != null)
						ref_.m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF.TrimExcess();
					s.levelListIndex -= 1;
					s.SkipWhiteSpace__();
				}
				else
				{
					s.SkipWhiteSpace__();
				}
				return ref_;
			}
			#endregion
	}
	}
