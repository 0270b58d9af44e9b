/*
 * Writes and reads a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children, each written and parsed by SHORT_NAME_FRAGMENT itself. ToXml writes the start tag,
 * each non-null list entry, then the end tag. FromXml_x reads consecutive children until it meets
 * an element with another name. A null list and an empty list both write the same empty container,
 * and parsing a container without children leaves the list null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS;
using System;
				using System.Collections.Generic;
				using ValreRex.Xml.Helper;
				using ValreRex.ASLL;

				namespace ValreRex.ASLL;
				public partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS
				{
					/// <summary>
					/// Created during parsing only when the first child is found, so it may be
					/// null. Null entries are skipped when writing.
					/// </summary>
					protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
					public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
					{ 
						get { return m_SHORT_NAME_FRAGMENT; } 
						set { m_SHORT_NAME_FRAGMENT = value; } 
					}

					public void ToXml(XmlStreamWriter sbXml, String sTag)
					{
						ASLLSchema.SchemaInit();
						ToXml_x(sbXml, sTag);
						sbXml.Append('\r', '\n');
					}

					internal void ToXml_x(XmlStreamWriter sbXml, String sTag)
					{
						// Capacity here covers only this element's own start tag, not its
						// children.
						int nMaxL = 5
						+ sTag.Length;
						sbXml.EnsureCapacity((uint)nMaxL);
						sbXml.Append('<');
						sbXml.Append(sTag);
						sbXml.Append('>', '\r', '\n');
						if (m_SHORT_NAME_FRAGMENT != null)
						{
							foreach (SHORT_NAME_FRAGMENT subElem in m_SHORT_NAME_FRAGMENT)
							{
								if (subElem != null)
								{
									// Tag and expected type are both SHORT-NAME-FRAGMENT.
									subElem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
								}
							}
						}											
						sbXml.AppendEndTag(sTag);
					}
			
					public static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS FromXml(String sXml)
					{
						ASLLSchema.SchemaInit();
						// Create the XmlScanner
						using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
						{
							return FromXml_x(s, out bool bScanEndTag); 
						}
					}

					/// <summary>
					/// No attributes are read here. If the start tag does not close right after the
					/// name, ScanEndTag decides whether the container has content. Without content,
					/// the returned object keeps a null list.
					/// </summary>
					internal static unsafe DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS FromXml_x(XmlScanner s, out bool bScanEndTag)
					{
						DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS T = new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS();
						bScanEndTag = true;
						if ( *(s.Pnt +s.Ix) == 62 )
						{ s.Ix ++; }
						else
						{
							bScanEndTag = s.ScanEndTag();
						} // if 
	
						if (bScanEndTag)
						{
							// The child name stays on the scanner's element-name stack for the
							// whole loop. The decrement after the loop pops it, so the push and
							// the pop must stay paired.
							s.Elementname_Stack[++s.Ix_Elementname_Stack] = "SHORT-NAME-FRAGMENT";
							while (true)
							{
								s.SkipWhiteSpaces();
								// 21 units cover '<', the 19 name characters and the unit
								// IsEndOfTagName(20) checks. That check keeps a longer name such
								// as SHORT-NAME-FRAGMENTS from matching.
								s.EnsureBytesToScan(21);
								if ( s.Pnt[s.Ix] == 60
									&&   s.Pnt[s.Ix + 1] == 83  //S
									&&   s.Pnt[s.Ix + 2] == 72  //H
									&&   s.Pnt[s.Ix + 3] == 79  //O
									&&   s.Pnt[s.Ix + 4] == 82   //R
									&&   s.Pnt[s.Ix + 5] == 84   //T
									&&   s.Pnt[s.Ix + 6] == 45   //-
									&&   s.Pnt[s.Ix + 7] == 78   //N
									&&   s.Pnt[s.Ix + 8] == 65   //A
									&&   s.Pnt[s.Ix + 9] == 77   //M
									&&   s.Pnt[s.Ix + 10] == 69  //E
									&&   s.Pnt[s.Ix + 11] == 45  //-
									&&   s.Pnt[s.Ix + 12] == 70  //F
									&&   s.Pnt[s.Ix + 13] == 82  //R
									&&   s.Pnt[s.Ix + 14] == 65  //A
									&&   s.Pnt[s.Ix + 15] == 71  //G
									&&   s.Pnt[s.Ix + 16] == 77  //M
									&&   s.Pnt[s.Ix + 17] == 69  //E
									&&   s.Pnt[s.Ix + 18] == 78  //N
									&&   s.Pnt[s.Ix + 19] == 84  //T
									&&   s.IsEndOfTagName(20)
									)
								{
									// Skips '<' and the 19-character name, leaving the child
									// parser inside the child's start tag.
									s.Ix += 20;
									if (T.m_SHORT_NAME_FRAGMENT == null)
									{
										T.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
									} 
									T.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_x(s, out bScanEndTag));
									// Only a child that reported content needs its closing tag
									// checked here.
									if (bScanEndTag)
									{
										// 22 units cover '</', the 19-character name and a
										// following '>'. A mismatch goes to HandleEndTagError.
										// Then 21 units are skipped, and either '>' or the rest of
										// the end tag is consumed.
										s.EnsureBytesToScan(22);
										if ( *(uint*)(s.Pnt + s.Ix) != 0x002F003C	//</
											|| *(Int64*)(s.Pnt + s.Ix + 2) != 0x0052004F00480053  //SHOR
											|| *(Int64*)(s.Pnt + s.Ix + 6) != 0x0041004E002D0054  //T-NA
											|| *(Int64*)(s.Pnt + s.Ix + 10) != 0x0046002D0045004D	//ME-F
											|| *(Int64*)(s.Pnt + s.Ix + 14) != 0x004D004700410052    //RAGM
											|| (*(UInt32*)(s.Pnt + s.Ix + 18) - 5111877) != 0		//EN
											|| (*(UInt16*)(s.Pnt + s.Ix + 20) - 84) != 0)	//T
										{
											s.HandleEndTagError("SHORT-NAME-FRAGMENT");
										}
										s.Ix += 21;
										if ( *(s.Pnt +s.Ix) == 62 )
										{ s.Ix ++; }
										else
										{
											s.SkipEndTag();
										} // if 
									} // if 
								}
								else
								{
									// Any other element, including the container's own closing
									// tag, ends the list and is left unconsumed for the caller.
									break; //no more Element of Type SHORT-NAME-FRAGMENT
								} // if 								
							} // while 
							if (T.m_SHORT_NAME_FRAGMENT != null)
							{
								// Drops spare list capacity once all children are read.
								T.m_SHORT_NAME_FRAGMENT.TrimExcess();
							}  //TrimExcess
							s.Ix_Elementname_Stack--;
							s.SkipWhiteSpaces();
						}
						else
						{
							s.SkipWhiteSpaces();
						} // if 

						return T;
					} // FromXml_x
				}
