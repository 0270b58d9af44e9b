/*
 * Converts two list containers between objects and XML text: one holds SHORT-NAME-FRAGMENT
 * children, the other a mixed list of three blueprint policy kinds. ToXml writes an opening tag,
 * then each list item through that item's own ToXml, then the closing tag. FromXml wraps a string
 * in a scanner and passes it to an internal overload, which reads child elements until one does
 * not match. The internal readers share the scanner's position, buffer and level stack with the
 * child readers they call, so each reader must leave pos just past what it consumed. Both public
 * entry points call VToolbox.INSTANCE.require() before doing any work.
 */
using XmlPseudoScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.ASLL; 
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS 
	{
      		
			/// <summary>
			/// Stays null until the parser sees a first item, so a container with no children reads
			/// back with a null list rather than an empty one.
			/// </summary>
			protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
			public  List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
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
			/// Writes the element and then a line break; the internal overload stops right after
			/// the closing '&gt;'.
			/// </summary>
			public void ToXml(XmlStreamWriter sbXml, string sTag)
			{	
				global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
				ToXml(sbXml, sTag, true);
				sbXml.Write('\r', '\n');
			}
				internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bIndent)
				{	
					// Reserves room before the opening tag is written; for example, an sTag of
					// "SHORT-NAME-FRAGMENTS" (20 characters) asks for 25.
					int nTagLength = (5 + sTag.Length);
					sbXml.EnsureCapacity((uint)nTagLength);
					sbXml.Write('<');
					sbXml.Write(sTag);
					sbXml.Write('>', '\r', '\n');

								// A null list and an empty list both give just the opening tag, a
								// line break and the closing tag. Null entries inside the list are
								// skipped.
								if (m_SHORT_NAME_FRAGMENT != null)
								{
										foreach(var item in m_SHORT_NAME_FRAGMENT)
										{
										if (item != null)
										{
											item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
										}
										}
								}
					sbXml.Write("</", 2);
					sbXml.Write(sTag);
					sbXml.Write('>'); 

				}							
						
			/// <summary>
			/// The scanner is disposed on return, and the out flag that reports whether an end tag
			/// was scanned is dropped here.
			/// </summary>
			public static DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
				using (XmlPseudoScanner s = new XmlPseudoScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					bool bScanEndTag;
					DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS r = FromXml(s, out bScanEndTag);
					return r;
				}
			}			
			internal static unsafe DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(XmlPseudoScanner s, out bool bScanEndTag)
			{
				DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS r = new DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS();
				
				bScanEndTag = true;
				// A '>' right after the tag name means there are no attributes. Otherwise
				// SkipInnerAttributesV2 consumes them, and its result decides whether a body is
				// read at all.
				if (s.chars[s.pos] == '>')
					s.pos += 1;
				else
					bScanEndTag = s.SkipInnerAttributesV2();			
				if (bScanEndTag)
				{
					// Pushes the child name onto the scanner's level stack while the children are
					// read; it is popped after the loop, so the depth on return matches the depth
					// on entry.
					s.level += 1;
					s.levels[s.level] = "SHORT-NAME-FRAGMENT";

					while (true)
					{
						s.SkipSpaces();
						// Makes sure at least 21 characters are buffered from pos, which covers
						// the fixed-offset reads below that reach pos+19.
						s.EnsureBuffer(21);
						// The single-character checks run first, then packed reads compare 20
						// characters against constants, and AppendAttributeBuffer(20) is called
						// only when all of them matched; its result also gates the branch. Any
						// mismatch means the next element is not taken as a fragment, and the loop
						// ends.
						if ((s.chars[s.pos] == '<') && (s.chars[(s.pos + 1)] == 'S') && (*((long*) &s.chars[(s.pos + 1)]) - 23081287397408851L) == 0 && (*((long*) &s.chars[(s.pos + 5)]) - 18296208496590932L) == 0 && (*((long*) &s.chars[(s.pos + 9)]) - 19703441647796301L) == 0 && (*((long*) &s.chars[(s.pos + 13)]) - 21673878153658450L) == 0 && ((*((uint*) &s.chars[(s.pos + 17)])) - 5111877) == 0 && ((ushort) s.chars[(s.pos + 19)] - 84) == 0 && s.AppendAttributeBuffer(20)) 
						{
							// Steps past '<' and the 19-character name, leaving pos on '>' or on
							// the first attribute for the child reader.
							s.pos += 20;

							bool b;
							if (r.m_SHORT_NAME_FRAGMENT == null)
							{
								r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
							}
							// The child reader consumes the attributes and body; b set to true
							// means a closing tag must still be consumed here.
							r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out b));							
							if (b) 					
							{			
								s.EnsureBuffer(22);
								// ORs together the difference of each chunk, so the result is zero
								// only when every chunk at pos matches the expected closing tag;
								// otherwise SkipErrorInList is called.
								if (((*((uint*) &s.chars[s.pos]) - 3080252)| *((long*) &s.chars[(s.pos + 2)]) - 23081287397408851L | *((long*) &s.chars[(s.pos + 6)]) - 18296208496590932L | *((long*) &s.chars[(s.pos + 10)]) - 19703441647796301L | *((long*) &s.chars[(s.pos + 14)]) - 21673878153658450L | (*((uint*) &s.chars[(s.pos + 18)])) - 5111877 | ((ushort) s.chars[(s.pos + 20)] - 84)) != 0)
								{
									s.SkipErrorInList("SHORT-NAME-FRAGMENT");
								}
								// Advances over "</" and the 19-character name (21 characters),
								// then over '>' if it is there.
								s.pos += 21;
								if (s.chars[s.pos] == '>')
									s.pos += 1;
								else
								{
									s.SkipBackspaces(); 
								} 
							}
						
							
						}
						else
						{							
							// Stops at the first element that does not match and leaves pos on it,
							// for example on the parent's closing tag, for the caller to handle.
							break;
						}
					}
					if (r.m_SHORT_NAME_FRAGMENT != null)
						r.m_SHORT_NAME_FRAGMENT.TrimExcess();
					s.level -= 1;
					s.SkipSpaces();
				}
				else
				{
					// With no body, only the following whitespace is skipped and the object is
					// returned with its list still null.
					s.SkipSpaces();
				}
				return r;	
			}
			

      
							

			
	}
}

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS 
	{
      		
			/// <summary>
			/// Holds the policies in document order and stays null until the parser finds a first
			/// policy.
			/// </summary>
			protected List<ARObjectBase> m_Choice;
			public  List<ARObjectBase> Choice 
			{
				get 
				{
					return m_Choice;
				}
				set 
				{
					m_Choice = value;
				}
			}
			public void ToXml(XmlStreamWriter sbXml, string sTag)
			{	
				global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
				ToXml(sbXml, sTag, true);
				sbXml.Write('\r', '\n');
			}
				internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bIndent)
				{	
					int nTagLength = (5 + sTag.Length);
					sbXml.EnsureCapacity((uint)nTagLength);
					sbXml.Write('<');
					sbXml.Write(sTag);
					sbXml.Write('>', '\r', '\n');

								// All three casts are tried on each item; an entry of none of the
								// three types, or a null entry, writes nothing.
								if (m_Choice != null)
								{
										foreach(var item in m_Choice)
										{
											BLUEPRINT_POLICY_LIST policyList = item as BLUEPRINT_POLICY_LIST;
											if (policyList != null)
											{
												policyList.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
											}
											BLUEPRINT_POLICY_NOT_MODIFIABLE policyNotModifiable = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
											if (policyNotModifiable != null)
											{
												policyNotModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
											}
											BLUEPRINT_POLICY_SINGLE policySingle = item as BLUEPRINT_POLICY_SINGLE;
											if (policySingle != null)
											{
												policySingle.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
											}
										}
								}
					sbXml.Write("</", 2);
					sbXml.Write(sTag);
					sbXml.Write('>'); 

				}							
						
			public static DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
				using (XmlPseudoScanner s = new XmlPseudoScanner(sXml, "BLUEPRINT-POLICYS", false))
				{
					bool bScanEndTag;
					DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS r = FromXml(s, out bScanEndTag);
					return r;
				}
			}			
			internal static unsafe DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS FromXml(XmlPseudoScanner s, out bool bScanEndTag)
			{
				DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS r = new DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS();
				
				bScanEndTag = true;
				if (s.chars[s.pos] == '>')
					s.pos += 1;
				else
					bScanEndTag = s.SkipInnerAttributesV2();			
				if (bScanEndTag)
				{
					// Each pass tries the LIST, NOT-MODIFIABLE and SINGLE tags in that order,
					// trying a later one only while t3 is still null; the loop ends on a pass
					// where none matched.
					while (true)
					{
						s.SkipSpaces();
						ARObjectBase t3 = null;
						// The level is raised only for this one attempt and lowered right after
						// it, so the pushed name is in place for the child reader and for any
						// error it reports.
						s.level += 1;
						s.levels[s.level] = "BLUEPRINT-POLICY-LIST";
						s.EnsureBuffer(23);
						// Position 18 is the first character after the shared "<BLUEPRINT-POLICY-"
						// prefix, so checking it early rejects the other two alternatives before
						// the packed compares run.
						if ((s.chars[s.pos] == '<') && (s.chars[(s.pos + 18)] == 'L') && (*((long*) &s.chars[(s.pos + 1)]) - 19422138470236226L) == 0 && (*((long*) &s.chars[(s.pos + 5)]) - 21955361721417808L) == 0 && (*((long*) &s.chars[(s.pos + 9)]) - 22236866760474708L) == 0 && (*((long*) &s.chars[(s.pos + 13)]) - 25051560694841420L) == 0 && (*((long*) &s.chars[(s.pos + 17)]) - 23362736604577837L) == 0 && ((ushort) s.chars[(s.pos + 21)] - 84) == 0 && s.AppendAttributeBuffer(22))
						{
							// 22 is '<' plus the 21-character name; the closing check below spans
							// "</" plus the name, which is 23.
							s.pos += 22;
							if (t3 != null) { throw new XmlScanException(Error.ElementDuplicated, "BLUEPRINT-POLICY-LIST" , s.lastpos); }
							bool bList;
							t3 = BLUEPRINT_POLICY_LIST.FromXml(s, out bList);
							if (bList)
							{
								s.EnsureBuffer(24);
								if (((*((uint*) &s.chars[s.pos]) - 3080252)| *((long*) &s.chars[(s.pos + 2)]) - 19422138470236226L | *((long*) &s.chars[(s.pos + 6)]) - 21955361721417808L | *((long*) &s.chars[(s.pos + 10)]) - 22236866760474708L | *((long*) &s.chars[(s.pos + 14)]) - 25051560694841420L | *((long*) &s.chars[(s.pos + 18)]) - 23362736604577837L | ((ushort) s.chars[(s.pos + 22)] - 84)) != 0)
								{
									s.SkipErrorInList("BLUEPRINT-POLICY-LIST");
								}
								s.pos += 23;
								if (s.chars[s.pos] == '>')
									s.pos += 1;
								else
								{
									s.SkipBackspaces(); 
								} 
							}
						}
						
						s.level -= 1;
						if (t3 == null)
						{
						s.level += 1;
						s.levels[s.level] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.EnsureBuffer(33);
						if ((s.chars[s.pos] == '<') && (s.chars[(s.pos + 18)] == 'N') && (*((long*) &s.chars[(s.pos + 1)]) - 19422138470236226L) == 0 && (*((long*) &s.chars[(s.pos + 5)]) - 21955361721417808L) == 0 && (*((long*) &s.chars[(s.pos + 9)]) - 22236866760474708L) == 0 && (*((long*) &s.chars[(s.pos + 13)]) - 25051560694841420L) == 0 && (*((long*) &s.chars[(s.pos + 17)]) - 23644237351223341L) == 0 && (*((long*) &s.chars[(s.pos + 21)]) - 19140637723787309L) == 0 && (*((long*) &s.chars[(s.pos + 25)]) - 18296187023392841L) == 0 && ((*((uint*) &s.chars[(s.pos + 29)])) - 4980802) == 0 && ((ushort) s.chars[(s.pos + 31)] - 69) == 0 && s.AppendAttributeBuffer(32))
						{
							// 32 is '<' plus the 31-character name; the closing tag then spans 33
							// characters before '>'.
							s.pos += 32;
							if (t3 != null) { throw new XmlScanException(Error.ElementDuplicated, "BLUEPRINT-POLICY-NOT-MODIFIABLE" , s.lastpos); }
							bool bNotModifiable;
							t3 = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out bNotModifiable);
							if (bNotModifiable)
							{
								s.EnsureBuffer(34);
								if (((*((uint*) &s.chars[s.pos]) - 3080252)| *((long*) &s.chars[(s.pos + 2)]) - 19422138470236226L | *((long*) &s.chars[(s.pos + 6)]) - 21955361721417808L | *((long*) &s.chars[(s.pos + 10)]) - 22236866760474708L | *((long*) &s.chars[(s.pos + 14)]) - 25051560694841420L | *((long*) &s.chars[(s.pos + 18)]) - 23644237351223341L | *((long*) &s.chars[(s.pos + 22)]) - 19140637723787309L | *((long*) &s.chars[(s.pos + 26)]) - 18296187023392841L | (*((uint*) &s.chars[(s.pos + 30)])) - 4980802 | ((ushort) s.chars[(s.pos + 32)] - 69)) != 0)
								{
									s.SkipErrorInList("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								s.pos += 33;
								if (s.chars[s.pos] == '>')
									s.pos += 1;
								else
								{
									s.SkipBackspaces(); 
								} 
							}
						}
						
						s.level -= 1;

						}

						if (t3 == null)
						{
						s.level += 1;
						s.levels[s.level] = "BLUEPRINT-POLICY-SINGLE";
						s.EnsureBuffer(25);
						if ((s.chars[s.pos] == '<') && (s.chars[(s.pos + 18)] == 'S') && (*((long*) &s.chars[(s.pos + 1)]) - 19422138470236226L) == 0 && (*((long*) &s.chars[(s.pos + 5)]) - 21955361721417808L) == 0 && (*((long*) &s.chars[(s.pos + 9)]) - 22236866760474708L) == 0 && (*((long*) &s.chars[(s.pos + 13)]) - 25051560694841420L) == 0 && (*((long*) &s.chars[(s.pos + 17)]) - 21955361721483309L) == 0 && ((*((uint*) &s.chars[(s.pos + 21)])) - 4980807) == 0 && ((ushort) s.chars[(s.pos + 23)] - 69) == 0 && s.AppendAttributeBuffer(24))
						{
							// 24 is '<' plus the 23-character name; the closing tag then spans 25
							// characters before '>'.
							s.pos += 24;
							if (t3 != null) { throw new XmlScanException(Error.ElementDuplicated, "BLUEPRINT-POLICY-SINGLE" , s.lastpos); }
							bool bSingle;
							t3 = BLUEPRINT_POLICY_SINGLE.FromXml(s, out bSingle);
							if (bSingle)
							{
								s.EnsureBuffer(26);
								if (((*((uint*) &s.chars[s.pos]) - 3080252)| *((long*) &s.chars[(s.pos + 2)]) - 19422138470236226L | *((long*) &s.chars[(s.pos + 6)]) - 21955361721417808L | *((long*) &s.chars[(s.pos + 10)]) - 22236866760474708L | *((long*) &s.chars[(s.pos + 14)]) - 25051560694841420L | *((long*) &s.chars[(s.pos + 18)]) - 21955361721483309L | (*((uint*) &s.chars[(s.pos + 22)])) - 4980807 | ((ushort) s.chars[(s.pos + 24)] - 69)) != 0)
								{
									s.SkipErrorInList("BLUEPRINT-POLICY-SINGLE");
								}
								s.pos += 25;
								if (s.chars[s.pos] == '>')
									s.pos += 1;
								else
								{
									s.SkipBackspaces(); 
								} 
							}
						}
						
						s.level -= 1;

						}

						if (t3 == null)
						{							
							break;
						}
						// The list is created on the first matched policy, so a body with no
						// policies leaves Choice null.
						if (r.m_Choice == null)
						{
							r.m_Choice = new List<ARObjectBase>();
						}
						r.m_Choice.Add(t3);
					}
					if (r.m_Choice != null)
						r.m_Choice.TrimExcess();
					s.SkipSpaces();
				}
				else
				{
					s.SkipSpaces();
				}
				return r;	
			}
			

      
							

			
	}
}
