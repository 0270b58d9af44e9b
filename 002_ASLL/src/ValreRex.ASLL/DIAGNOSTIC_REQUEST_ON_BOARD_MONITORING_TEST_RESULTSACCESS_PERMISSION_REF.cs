/*
 * Writes and reads one reference element: a required enum DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml and FromXml run
 * ASLLSchema.SchemaInit first, then hand the work to ToXml_x or FromXml_x, which other parsers can
 * also call. ToXml_x writes the start tag with its attributes, the text and the end tag. FromXml_x
 * starts just after the tag name. It reads attributes until the start tag closes, reads the text
 * if the element has content, and leaves the closing tag to its caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF;
using System;
				using ValreRex.Xml.Helper;
				using ValreRex.ASLL;

				namespace ValreRex.ASLL;
				public partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF : ARRefBase
				{
					/// <summary>
					/// Required when parsing, because FromXml_x throws if DEST is missing. When
					/// written, the name comes from the enum table only if the numeric value is
					/// below 1; otherwise the attribute is written as DEST="".
					/// </summary>
					protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
					/// <summary>
					/// Text between the tags. Null writes nothing there. Parsing stores the value
					/// string followed by any CDATA text.
					/// </summary>
					protected String m_Value;

					public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
					{ 
						get { return m_DEST; } 
						set { m_DEST = value; } 
					}

					public String Value
					{ 
						get { return m_Value; } 
						set { m_Value = value; } 
					}

					/// <summary>
					/// Public entry. ToXml_x does not end the line, so CRLF is appended here after
					/// the element.
					/// </summary>
					public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
					{
						ASLLSchema.SchemaInit();
						ToXml_x(sbXml, sTag, sType);
						sbXml.Append('\r', '\n');
					}

					internal void ToXml_x(XmlStreamWriter sbXml, String sTag, String sType)
					{
						// Sizes the writer in advance. Each constant matches an attribute's fixed
						// text plus its closing quote, e.g. 9 for the INDEX=" prefix and its
						// quote. Each present string counts 8 units per character. With the tag
						// ACCESS-PERMISSION-REF (21 characters) and every optional string null,
						// the result is 5+21+8+28+5+5+8+19+9+72+12 = 192.
						int nMaxL = 5
						+ sTag.Length
						+ 8 + 28
						+ 5 + (m_S==null ? 0 : m_S.Length * 8)
						+ 5 + (m_T==null ? 0 : m_T.Length * 8)
						+ 8 + (m_BASE==null ? 0 : m_BASE.Length * 8)
						+ 19 + (m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
						+ 9 + (m_INDEX==null ? 0 : m_INDEX.Length * 8)
						+ 72 
						+ 12;
						sbXml.EnsureCapacity((uint)nMaxL);
						sbXml.Append('<');
						sbXml.Append(sTag);
						// xsi:type is written only when the type the caller expects differs from
						// this element's own type, so an ordinary reference carries no type
						// attribute.
						if (sType != "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSACCESS-PERMISSION-REF")
						{
							sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSACCESS-PERMISSION-REF\"");
						}
						sbXml.Append(" DEST=\"");
						if ((int)m_DEST < 1)
						{
							sbXml.AppendV(VariantEnumDataContainer.EnumsDIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(int)m_DEST]);
						} // if
						sbXml.Append('"');
						// Each optional attribute is written only when non-null, always in the
						// order S, T, BASE, BLUEPRINT-VALUE, INDEX.
						if (m_S!=null)
						{
							sbXml.Append(" S=\"");
							sbXml.AppendS(m_S);
							sbXml.Append('"');
						}
						if (m_T!=null)
						{
							sbXml.Append(" T=\"");
							sbXml.AppendS(m_T);
							sbXml.Append('"');
						}
						if (m_BASE!=null)
						{
							sbXml.Append(" BASE=\"");
							sbXml.AppendS(m_BASE);
							sbXml.Append('"');
						}
						if (m_BLUEPRINT_VALUE!=null)
						{
							sbXml.Append(" BLUEPRINT-VALUE=\"");
							sbXml.AppendS(m_BLUEPRINT_VALUE);
							sbXml.Append('"');
						}
						if (m_INDEX!=null)
						{
							sbXml.Append(" INDEX=\"");
							sbXml.AppendS(m_INDEX);
							sbXml.Append('"');
						}
						sbXml.Append('>');
						if (m_Value!=null)
							sbXml.AppendS(m_Value);
						sbXml.AppendEndTag(sTag);
					} 
			
					/// <summary>
					/// Parses one element from a string. The scanner is opened on the
					/// ACCESS-PERMISSION-REF tag and disposed by the using block. The end-tag flag
					/// is discarded.
					/// </summary>
					public static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF FromXml(String sXml)
					{
						ASLLSchema.SchemaInit();
						// Create the XmlScanner
						using (XmlScanner s = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
						{
							return FromXml_x(s, out bool bScanEndTag); 
						}
					}

					/// <summary>
					/// bScanEndTag tells the caller whether a closing tag still has to be checked,
					/// as the SHORT-NAME-FRAGMENTS list parser does for its children. It is false
					/// when the start tag had no content after it.
					/// </summary>
					internal static unsafe DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF FromXml_x(XmlScanner s, out bool bScanEndTag)
					{
						DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF T = new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF();
						// One flag per attribute, so a repeated attribute throws instead of
						// silently overwriting the first value.
						bool bDestExists = false;
						bool bSExists = false;
						bool bTExists = false;
						bool bBaseExists = false;
						bool bBluePrintValueExists = false;
						bool bIndexExists = false;
						while (true)
						{
							s.SkipWhiteSpaces();
							// 16 units is the longest candidate: BLUEPRINT-VALUE= is 15 name
							// characters plus '='. This keeps every wide read in the tests below
							// inside scanned data.
							s.EnsureBytesToScan(16);
							// Names the attribute being tried so scanner errors can report it. It
							// is cleared after the loop.
							s.sErrorContext = "DEST";
							// A single-character test filters first. The wide reads then compare
							// several two-byte characters at once, and the expression is zero only
							// when all of DEST= matches. The advance of 5 skips exactly those
							// characters, so ParseEnumF starts at the value.
							if (*(s.Pnt+s.Ix+1) == 69 && (*(Int64*)(s.Pnt+s.Ix) - 0x0054005300450044 | (uint)(*(s.Pnt+s.Ix+4) - 61)) == 0 )
							{
								s.Ix += 5;
								if (bDestExists)
								{
									throw new XmlScanException(Error.ElementIsNotAllowedToOccurMoreThanOnce, "DEST", s.I);
								}
								T.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ParseEnumF(VariantEnumDataContainer.EnumsDIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
								bDestExists = true;
							} 
							else
							{
								s.sErrorContext = "S";
								if (*(UInt32*)(s.Pnt+s.Ix) == 0x003D0053)
								{
									s.Ix += 2;
									if (bSExists)
									{
										throw new XmlScanException(Error.ElementIsNotAllowedToOccurMoreThanOnce, "S", s.I);
									}
									T.m_S = s.ParseUnicodeString();
									bSExists = true;
								}
								else
								{
									s.sErrorContext = "T";
									if (*(UInt32*)(s.Pnt+s.Ix) == 0x003D0054)
									{
										s.Ix += 2;
										if (bTExists)
										{
											throw new XmlScanException(Error.ElementIsNotAllowedToOccurMoreThanOnce, "T", s.I);
										}
										T.m_T = s.ParseUnicodeString();
										bTExists = true;
									}
									else
									{
										s.sErrorContext = "BASE";
										if (*(s.Pnt+s.Ix+1) == 65 && (*(Int64*)(s.Pnt+s.Ix) - 0x0045005300410042 | (uint)(*(s.Pnt+s.Ix+4) - 61)) == 0 )
										{
											s.Ix += 5;
											if (bBaseExists)
											{
												throw new XmlScanException(Error.ElementIsNotAllowedToOccurMoreThanOnce, "BASE", s.I);
											}
											T.m_BASE = s.ParseUnicodeString();
											bBaseExists = true;
										}
										else
										{
											s.sErrorContext = "BLUEPRINT-VALUE";
											if (*(s.Pnt+s.Ix+1) == 76 && (*(Int64*)(s.Pnt+s.Ix) - 0x00450055004C0042 | *(Int64*)(s.Pnt+s.Ix+4) - 0x004E004900520050 | *(Int64*)(s.Pnt+s.Ix+8) - 0x00410056002D0054 | *(Int64*)(s.Pnt+s.Ix+12) - 0x003D00450055004C) == 0 )
											{
												s.Ix += 16;
												if (bBluePrintValueExists)
												{
													throw new XmlScanException(Error.ElementIsNotAllowedToOccurMoreThanOnce, "BLUEPRINT-VALUE", s.I);
												}
												T.m_BLUEPRINT_VALUE = s.ParseUnicodeString();
												bBluePrintValueExists = true;
											}
											else
											{
												s.sErrorContext = "INDEX";
												if (*(s.Pnt+s.Ix+1) == 78 && (*(Int64*)(s.Pnt+s.Ix) - 0x00450044004E0049 | (*(UInt32*)(s.Pnt+s.Ix+4) - 0x003D0058)) == 0 )
												{
													s.Ix += 6;
													if (bIndexExists)
													{
														throw new XmlScanException(Error.ElementIsNotAllowedToOccurMoreThanOnce, "INDEX", s.I);
													}
													T.m_INDEX = s.ParseUnicodeString();
													bIndexExists = true;
												}
												else
												{
													// A start-tag end, '>' or '/>', stops the loop
													// without being consumed. Anything else is skipped
													// as an unknown attribute, and the loop tries again.
													if ( *(s.Pnt + s.Ix) == 62 //>
														|| *(s.Pnt + s.Ix) == 47 && *(s.Pnt + s.Ix + 1) == 62)
													{ break; }
													else
													{
														s.ConsumeUnknownElement();
													} // if
												} // if
											} // if
										} // if							
									} // if
								} // if
							} // if
						} // while
						s.sErrorContext = null;
					// DEST is the only attribute that must be present.
					if (!bDestExists)
						{
							throw new XmlScanException(Error.NotAllIdentifyingElementsInParentElementWithType, "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSACCESS-PERMISSION-REF", s.I);
						}

						bScanEndTag = true;
						// '>' means content may follow. Otherwise ScanEndTag_CheckEmpty handles
						// the rest of the start tag and reports whether content follows.
						if ( *(s.Pnt +s.Ix) == 62 )
						{ s.Ix ++; }
						else
						{
							bScanEndTag = s.ScanEndTag_CheckEmpty();
						} // if 
	
						if (bScanEndTag)
						{
							String Vs = s.ParseValueString();
							// Value text and CDATA text are joined into one string. The closing
							// tag is left for the caller.
							T.m_Value = Vs + s.GetCdataParsed();
							s.SkipWhiteSpaces();
						}
						else
						{
							s.SkipWhiteSpaces();
						}
						return T;
					} // FromXml_x
				}
