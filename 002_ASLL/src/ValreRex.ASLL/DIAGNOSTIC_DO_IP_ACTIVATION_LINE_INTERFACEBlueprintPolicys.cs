/*
 * Reads and writes a container element that holds an ordered, mixed sequence of three
 * blueprint-policy element kinds, kept together as ARObjectBase entries in one list. Writing emits
 * the open tag, then hands each entry whose runtime type is one of the three kinds to that kind's
 * own ToXml, then emits the close tag. Reading goes through a shared scanner: FromXml opens one
 * over a string, and FromXmlRaw can also be called by an enclosing parser with its own scanner.
 * FromXmlRaw loops, trying the three kinds in a fixed order, lets the matching kind parse the
 * element body, checks its close tag, and stops at the first element that no kind matches.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBlueprintPolicys;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	///Collection of a variable number of abstraction elements to achieve certain constraints for the lower level model. These constraints can restrict or enhance the aspects wanted from the standardized AUTOSAR model without having an effect on the namespace regarding the roles.
	/// </summary>
	public partial class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Stays null until the first child is read or a list is assigned; a null list is written
		/// as an element with no children.
		/// </summary>
		protected List<ARObjectBase> m_Choice;

		/// <summary>
		///Choice group that allows for a variable number of abstraction elements to achieve certain constraints for the lower level model.  Actions on the Choice list need to be specialized via the "as" casting operator to address the corresponding abstraction variant. The resulting AR Object (or NULL) is the target to read or write the superclass ARObjectBase. For the ease of use, the Choice property is often accompanied by so called ExtensionMethods to delegate management functionality to the containing list.
		/// </summary>
		public List<ARObjectBase> Choice
		{
			get { return this.m_Choice; }
			// Stores the reference as given, so ToXmlRaw writes exactly the list last assigned
			// here.
			set { this.m_Choice = value; }
		}

		/// <summary>
		///Serialize list into XML-Stream
		/// </summary>
		/// <param name="sbXml">The stream builder.</param>
		/// <param name="sTag">Tag-Name for serialzation.</param>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
			// ToXmlRaw does all the writing; this wrapper only adds the line break, so nested
			// writers can call ToXmlRaw when they control what follows.
			ToXmlRaw(sbXml, sTag);

            sbXml.Append( '\r', '\n' );
        }



		/// <summary>
		///Serialize list into XML-Stream without trailing line feed
		/// </summary>
		/// <param name="sbXml">The stream builder.</param>
		/// <param name="sTag">Starting Tag-Name for serialzation.</param>
		internal void ToXmlRaw( XmlStreamWriter sbXml, string sTag )
        {
            // Reserves space before appending; for example, a 17-character tag such as
            // "BLUEPRINT-POLICYS" reserves 22.
            sbXml.InsertCapacity((uint)(5 + sTag.Length));
            sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if (this.m_Choice != null)
            {
				foreach (var obj in this.m_Choice)
                {

					// The three type tests are separate ifs, and an entry matching none of them,
					// including a null entry, writes nothing. Each kind receives the same tag name
					// for both of its string arguments.
					if (obj is BLUEPRINT_POLICY_LIST list)
					{
						list.ToXml( sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST" );
					}
					if (obj is BLUEPRINT_POLICY_NOT_MODIFIABLE notModify)
					{
						notModify.ToXml( sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE" );
					}
					if (obj is BLUEPRINT_POLICY_SINGLE single)
					{
						single.ToXml( sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE" );
					}
				}
            }

            sbXml.AppendCloseTag( sTag );
        }

		/// <summary>
		///Deserialize XML-Stream to this list
		/// </summary>
		/// <param name="sXml">Source XML-Stream to deserialize</param>
		/// <returns>Returns the new list</returns>
		
		public static DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml )
        {
			// The scanner is disposed when parsing returns or throws.
			using (XmlScan s = new XmlScan(sXml, "BLUEPRINT-POLICYS", false))
            {
				// The end-tag flag is discarded, because this top-level call has no enclosing
				// element to close.
				return FromXmlRaw(s, out _ );
			}
		}


		/// <summary>
		///Deserialize XML-Stream to this list
		/// </summary>
		/// <returns>Returns the new list</returns>
		internal static unsafe DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBLUEPRINT_POLICYS FromXmlRaw( XmlScan s, out bool bScanEndTag )
        {
            // A new instance is always returned, even when no children are found.
            DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBLUEPRINT_POLICYS _Dest = new DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBLUEPRINT_POLICYS();

			bScanEndTag = true;
			// A '>' right at the position means the open tag ended and children may follow.
			// Otherwise ScanEndTagFast decides, and when it returns false no children are parsed
			// and Choice stays null. The flag is passed to the caller, which uses it the same way
			// this method uses bScanLIST below.
			if ( *((ushort*)(s.uBuff + s.uBuffPos )) == '>' )
			{
                s.uBuffPos++;
            }
			else
			{
				bScanEndTag = s.ScanEndTagFast();
            }

			if ( bScanEndTag )
			{
				while (true)
				{
                    s.ScanTag();

                    ARObjectBase obj = null;
					// Every attempt pushes one depth level, records its candidate tag name in
					// sLastReadTag, and pops the level afterwards, so the depth is unchanged
					// whether or not it matched.
					s._nDepth++;
					s.sLastReadTag[s._nDepth] = "BLUEPRINT-POLICY-LIST";
					s.InsertCapacity( 23 );
					// A cheap pre-check on '<' and one character at offset 18 comes first. Next,
					// fixed-width chunks at fixed offsets are each compared with a constant:
					// subtracting and OR-ing the differences gives zero only if every chunk
					// matches. Because of short-circuiting, AddScanBufferPos(22) runs only after a
					// full match.
					if ( *((ushort*)(s.uBuff + s.uBuffPos)) == '<' && *((ushort*)(s.uBuff + s.uBuffPos + 18)) == 'L'
						&& (*((long*)(s.uBuff + s.uBuffPos + 1)) - 19422138470236226L
							| *((long*)(s.uBuff + s.uBuffPos + 5)) - 21955361721417808L
							| *((long*)(s.uBuff + s.uBuffPos + 9)) - 22236866760474708L
							| *((long*)(s.uBuff + s.uBuffPos + 13)) - 25051560694841420L
							| *((long*)(s.uBuff + s.uBuffPos + 17)) - 23362736604577837L
							| (uint)(*((ushort*)(s.uBuff + s.uBuffPos + 21)) - 84)) == 0L
						&& s.AddScanBufferPos( 22 ) )
					{
						// Skips the matched open-tag prefix, so the child's FromXmlRaw starts at
						// the end of the open tag.
						s.uBuffPos += 22;
						if (obj != null)
						{
							throw new XmlScanException(Error.ChoiceDoesNotUnderstandTheInputElementInPosition, "BLUEPRINT-POLICY-LIST", s.nCurr_Pos);
						}

						// The child parses its own body, and its flag says whether a separate
						// closing tag must be consumed here.
						obj = BLUEPRINT_POLICY_LIST.FromXmlRaw(s, out bool bScanLIST );
						if ( bScanLIST )
						{
							s.InsertCapacity( 24 );

							// Checks the close tag with the same chunk test shifted by one
							// position, plus a leading chunk. This is why 23 positions are skipped
							// here, against 22 for the open tag, and why a '>' must then follow or
							// ScanFail is called.
							if (((*((uint*)(s.uBuff + s.uBuffPos)) - 3080252u)
								| *((long*)(s.uBuff + s.uBuffPos + 2)) - 19422138470236226L
								| *((long*)(s.uBuff + s.uBuffPos + 6)) - 21955361721417808L
								| *((long*)(s.uBuff + s.uBuffPos + 10)) - 22236866760474708L
								| *((long*)(s.uBuff + s.uBuffPos + 14)) - 25051560694841420L
								| *((long*)(s.uBuff + s.uBuffPos + 18)) - 23362736604577837L
								| (uint)(*((ushort*)(s.uBuff + s.uBuffPos + 22)) - 84)) != 0L)
							{
								s.ScanEndTagFail("BLUEPRINT-POLICY-LIST");
							}
							s.uBuffPos += 23;

							if ( *((ushort*)(s.uBuff + s.uBuffPos )) == '>' )
							{
								s.uBuffPos++;
							}
							else
							{
								s.ScanFail();
							}
						}
					}
					s._nDepth--;
					// Runs only if the previous kind did not match, so the trial order is fixed:
					// LIST, then NOT-MODIFIABLE, then SINGLE.
					if ( obj == null )
					{
						s._nDepth++;
						s.sLastReadTag[s._nDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.InsertCapacity( 33 );
						// Same scheme as the first kind, with a pre-check character 'N', an open
						// length of 32 and a close length of 33.
						if ( *((ushort*)(s.uBuff + s.uBuffPos)) == '<' && *((ushort*)(s.uBuff + s.uBuffPos + 18)) == 'N'
							&& (*((long*)(s.uBuff + s.uBuffPos + 1)) - 19422138470236226L
								| *((long*)(s.uBuff + s.uBuffPos + 5)) - 21955361721417808L
								| *((long*)(s.uBuff + s.uBuffPos + 9)) - 22236866760474708L
								| *((long*)(s.uBuff + s.uBuffPos + 13)) - 25051560694841420L
								| *((long*)(s.uBuff + s.uBuffPos + 17)) - 23644237351223341L
								| *((long*)(s.uBuff + s.uBuffPos + 21)) - 19140637723787309L
								| *((long*)(s.uBuff + s.uBuffPos + 25)) - 18296187023392841L
								| (*((uint*)(s.uBuff + s.uBuffPos + 29)) - 4980802u)
								| (uint)(*((ushort*)(s.uBuff + s.uBuffPos + 31)) - 69)) == 0L
							&& s.AddScanBufferPos( 32 ) )
						{
							s.uBuffPos += 32;
							if (obj != null)
							{
								throw new XmlScanException(Error.ChoiceDoesNotUnderstandTheInputElementInPosition, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.nCurr_Pos);
							}

							obj = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlRaw(s, out bool bScanNOT_MODI );
							if ( bScanNOT_MODI )
							{
								s.InsertCapacity( 34 );

								if (((*((uint*)(s.uBuff + s.uBuffPos)) - 3080252u)
									| *((long*)(s.uBuff + s.uBuffPos + 2)) - 19422138470236226L
									| *((long*)(s.uBuff + s.uBuffPos + 6)) - 21955361721417808L
									| *((long*)(s.uBuff + s.uBuffPos + 10)) - 22236866760474708L
									| *((long*)(s.uBuff + s.uBuffPos + 14)) - 25051560694841420L
									| *((long*)(s.uBuff + s.uBuffPos + 18)) - 23644237351223341L
									| *((long*)(s.uBuff + s.uBuffPos + 22)) - 19140637723787309L
									| *((long*)(s.uBuff + s.uBuffPos + 26)) - 18296187023392841L
									| (*((uint*)(s.uBuff + s.uBuffPos + 30)) - 4980802u)
									| (uint)(*((ushort*)(s.uBuff + s.uBuffPos + 32)) - 69)) != 0L)
								{
									s.ScanEndTagFail("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								s.uBuffPos += 33;

								if ( *((ushort*)(s.uBuff + s.uBuffPos )) == '>' )
								{
									s.uBuffPos++;
								}
								else
								{
									s.ScanFail();
								}
							}
						}
						s._nDepth--;
					}
					if ( obj == null )
					{
						s._nDepth++;
						s.sLastReadTag[s._nDepth] = "BLUEPRINT-POLICY-SINGLE";
						s.InsertCapacity( 25 );
						// Same scheme, with a pre-check character 'S', an open length of 24 and a
						// close length of 25.
						if ( *((ushort*)(s.uBuff + s.uBuffPos)) == '<' && *((ushort*)(s.uBuff + s.uBuffPos + 18)) == 'S'
							&& (*((long*)(s.uBuff + s.uBuffPos + 1)) - 19422138470236226L
								| *((long*)(s.uBuff + s.uBuffPos + 5)) - 21955361721417808L
								| *((long*)(s.uBuff + s.uBuffPos + 9)) - 22236866760474708L
								| *((long*)(s.uBuff + s.uBuffPos + 13)) - 25051560694841420L
								| *((long*)(s.uBuff + s.uBuffPos + 17)) - 21955361721483309L
								| (*((uint*)(s.uBuff + s.uBuffPos + 21)) - 4980807u)
								| (uint)(*((ushort*)(s.uBuff + s.uBuffPos + 23)) - 69)) == 0L
							&& s.AddScanBufferPos( 24 ) )
						{
							s.uBuffPos += 24;
							if (obj != null)
							{
								throw new XmlScanException(Error.ChoiceDoesNotUnderstandTheInputElementInPosition, "BLUEPRINT-POLICY-SINGLE", s.nCurr_Pos);
							}

							obj = BLUEPRINT_POLICY_SINGLE.FromXmlRaw(s, out bool bScanSINGLE );
							if ( bScanSINGLE )
							{
								s.InsertCapacity( 26 );

								if (((*((uint*)(s.uBuff + s.uBuffPos)) - 3080252u)
									| *((long*)(s.uBuff + s.uBuffPos + 2)) - 19422138470236226L
									| *((long*)(s.uBuff + s.uBuffPos + 6)) - 21955361721417808L
									| *((long*)(s.uBuff + s.uBuffPos + 10)) - 22236866760474708L
									| *((long*)(s.uBuff + s.uBuffPos + 14)) - 25051560694841420L
									| *((long*)(s.uBuff + s.uBuffPos + 18)) - 21955361721483309L
									| (*((uint*)(s.uBuff + s.uBuffPos + 22)) - 4980807u)
									| (uint)(*((ushort*)(s.uBuff + s.uBuffPos + 24)) - 69)) != 0L)
								{
									s.ScanEndTagFail("BLUEPRINT-POLICY-SINGLE");
								}
								s.uBuffPos += 25;

								if ( *((ushort*)(s.uBuff + s.uBuffPos )) == '>' )
								{
									s.uBuffPos++;
								}
								else
								{
								    s.ScanFail();
								}
							}
                        }
                        s._nDepth--;
                    }
					// When no kind matched, the loop ends and the unrecognised tag is left at the
					// scanner position.
					if (obj == null)
					{
						break;
					}
					// The list is created only when the first child arrives, so an element with no
					// children leaves Choice null.
					if( _Dest.m_Choice == null )
					{
						_Dest.m_Choice = new List<ARObjectBase>();
					}
					_Dest.m_Choice.Add( obj );
				}

				if( _Dest.m_Choice != null )
				{
					// Shrinks the list's capacity to its count once parsing is complete.
					_Dest.m_Choice.TrimExcess();
				}
				// Both branches end with one ScanTag call, so the scanner advances the same way
				// whether or not children were read.
				s.ScanTag();

            }
			else
			{
                s.ScanTag();
			}

            return _Dest;
        }
    }
}
