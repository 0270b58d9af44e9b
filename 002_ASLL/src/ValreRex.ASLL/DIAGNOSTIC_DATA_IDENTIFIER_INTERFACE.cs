/*
 * Converts between DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE objects and their XML element in both
 * directions. ToXml and ToXmlElement write the element with optional S, T and UUID attributes and
 * up to sixteen child elements. FromXml and Scan read the element back from a string, working
 * directly on the scanner's character buffer through a pointer and comparing two or four
 * characters at a time against constants whose text is noted beside them. Children are written in
 * one fixed sequence, and Scan tries each tag once in that same sequence, so the two lists must be
 * changed together. Each nested value is handed to its own type's ToXml or Scan, which shares the
 * same writer or scanner position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
	// ***********************************************************************
	// Generated Class Code For DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE
	// ***********************************************************************
	public class DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE : ARATPBluePrint
	{
		/// <summary>
		/// Fields for the child elements specific to this type. The other members used below (m_S,
		/// m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME and so on) are not declared in this class and
		/// come from its base classes. A null field means the element is absent: it is skipped on
		/// write and stays null when Scan finds no matching tag.
		/// </summary>
		protected DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_DATA_IDENTIFIER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		/// <summary>
		/// BOOLEAN is compared with null in ToXmlElement, so here it is a reference type, and null
		/// means IS-SERVICE is omitted rather than false.
		/// </summary>
		protected BOOLEAN m_IS_SERVICE;
		protected DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES m_NAMESPACES;
		/// <summary>
		/// SERVICE_PROVIDER_ENUM is also null-checked before writing, so an unset kind produces no
		/// SERVICE-KIND element.
		/// </summary>
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
		/// <summary>
		/// READ and WRITE have the same type and are told apart only by their tag names, both when
		/// written and when scanned.
		/// </summary>
		protected CLIENT_SERVER_OPERATION m_READ;
		protected CLIENT_SERVER_OPERATION m_WRITE;

		// Public access properties

		// short-name-fragments
		public DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		// variation-point
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		// blueprint-policys
		public DIAGNOSTIC_DATA_IDENTIFIER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get
			{
				return m_BLUEPRINT_POLICYS;
			}
			set
			{
				m_BLUEPRINT_POLICYS = value;
			}
		}

		// is-service
		public BOOLEAN IS_SERVICE
		{
			get
			{
				return m_IS_SERVICE;
			}
			set
			{
				m_IS_SERVICE = value;
			}
		}

		// namespaces
		public DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES NAMESPACES
		{
			get
			{
				return m_NAMESPACES;
			}
			set
			{
				m_NAMESPACES = value;
			}
		}

		// service-kind
		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{
			get
			{
				return m_SERVICE_KIND;
			}
			set
			{
				m_SERVICE_KIND = value;
			}
		}

		// read
		public CLIENT_SERVER_OPERATION READ
		{
			get
			{
				return m_READ;
			}
			set
			{
				m_READ = value;
			}
		}

		// write
		public CLIENT_SERVER_OPERATION WRITE
		{
			get
			{
				return m_WRITE;
			}
			set
			{
				m_WRITE = value;
			}
		}

		// Writes the class information to Xml
		public override void ToXml(
			 XmlStreamWriter	sbXml
			,string 			sTag
			,string 			sType )
		{
			oop.CollectionsIsDisposed();

			// ToXmlElement writes the whole element, including its closing tag, and ToXml then
			// adds a CR LF after it.
			this.ToXmlElement(sbXml, sTag, sType);
			sbXml.Add('\r','\n');
		}

		internal override
		void ToXmlElement(
			 XmlStreamWriter	sbXml
			,string 			sTag
			,string 			sType )
		{
			// Reserves space for the opening tag and attributes only. Child elements are appended
			// later by their own ToXml calls. Attribute lengths are multiplied by 8, presumably to
			// leave room for encoded characters. Example: tag length 10, S and T null, and a
			// 36-character UUID give 5+10+5+0+5+0+8+288+36+12 = 369 characters.
			var nTaglen = 5 + sTag.Length
				+ 5 + (m_S == null? 0: m_S.Length * 8)
				+ 5 + (m_T == null? 0: m_T.Length * 8)
				+ 8 + (m_UUID == null? 0: m_UUID.Length * 8)
				+ 36
				+ 12;
			sbXml.Reserve((uint)nTaglen);
			sbXml.Add('<');
			sbXml.Add(sTag);

			// type in the tag if the instance is not the default type

			if( sType != "DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE" )
			{
				// sType is the type name the caller's tag expects. When it differs from this
				// class's name, xsi:type records the actual type, so a reader can tell which class
				// to build.
				sbXml.Add(" xsi:type=\"DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE\"");
			}

			// attributes

			if( m_S != null )
			{
				// Attributes appear only when set. Their values go through Encode, while the
				// names, equals signs and quotes are written literally.
				sbXml.Add(" S=\"");
				sbXml.Encode(m_S);
				sbXml.Add('"');
			}

			if( m_T != null )
			{
				sbXml.Add(" T=\"");
				sbXml.Encode(m_T);
				sbXml.Add('"');
			}

			if( m_UUID != null )
			{
				sbXml.Add(" UUID=\"");
				sbXml.Encode(m_UUID);
				sbXml.Add('"');
			}

			// The opening tag is always closed with '>' and a line break, so an instance with no
			// children is still written as an open tag plus a separate closing tag, never as a
			// self-closing tag.
			sbXml.Add('>','\r','\n');

			// general

			if( m_SHORT_NAME != null)
			{
				// The child order from here to WRITE is the order Scan checks tags in. Scan treats
				// SHORT-NAME as required and throws when it is missing, even though it is only
				// written when non-null here.
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}

			if( m_SHORT_NAME_FRAGMENTS != null)
			{
				// Collection-valued children such as this one, ANNOTATIONS, BLUEPRINT-POLICYS and
				// NAMESPACES are written with only a tag name and no type argument.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}

			if( m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}

			if( m_DESC != null)
			{
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if( m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}

			if( m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}

			if( m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}

			if( m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}

			if( m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}

			if( m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml,"BLUEPRINT-POLICYS");
			}

			if( m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml,"SHORT-NAME-PATTERN","STRING");
			}

			if( m_IS_SERVICE != null)
			{
				m_IS_SERVICE.ToXml(sbXml,"IS-SERVICE","BOOLEAN");
			}

			if( m_NAMESPACES != null)
			{
				m_NAMESPACES.ToXml(sbXml,"NAMESPACES");
			}

			if( m_SERVICE_KIND != null)
			{
				m_SERVICE_KIND.ToXml(sbXml,"SERVICE-KIND","SERVICE-PROVIDER-ENUM");
			}

			if( m_READ != null)
			{
				m_READ.ToXml(sbXml,"READ","CLIENT-SERVER-OPERATION");
			}

			if( m_WRITE != null)
			{
				m_WRITE.ToXml(sbXml,"WRITE","CLIENT-SERVER-OPERATION");
			}

			// CloseTag ends the element opened above with the same sTag.
			sbXml.CloseTag(sTag);
		}

		// Scans the class
		public static DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE FromXml( string sXml )
		{
			oop.CollectionsIsDisposed();


			// The scanner is created for the whole string with the expected root element name. The
			// using block disposes it whether Scan returns or throws.
			using( XmlScanner s = new XmlScanner(sXml,"DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE",false) )
			{
				// Scan's end-tag flag is discarded here. At the top level no enclosing scan
				// remains to consume a closing tag.
				return Scan(s, out var _ );
			}

		}

		// Scans the content of the class
		internal static unsafe DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE Scan(
			 XmlScanner				s
			,out bool				bScanEndTag )
		{
			// Starts with every field null. Only attributes and child tags found in the input are
			// filled in.
			var o = new DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE();

			// These flags track which attributes have already been read, so that a repeated S, T
			// or UUID raises DuplicateTag instead of silently overwriting the earlier value.
			bool bset_S = false;
			bool bset_T = false;
			bool bset_UUID = false;

			// Attribute loop. Each pass skips whitespace and then tests the known attribute names.
			// It exits only at '>' or '/>'.
			for(;;)
			{
				s.ScanWhiteSpace();
				// Five characters cover the widest comparison in the loop, "UUID=" at s.i through
				// s.i+4.
				s.Check( 5 );


				// ScanCheckpoint is set to the attribute being tested before each comparison and
				// is cleared to null once the attribute loop ends.
				s.ScanCheckpoint = "S";						//  S
				// s.x points at chars, so a uint read compares two characters at once, here the
				// name and '=' together. Skipping 2 leaves s.i at the value for Decode.
				if( *(uint*)(s.x+s.i) == 0x003D0053U )		//  S=
				{
					s.i += 2;


					if( bset_S ) throw new XmlScanException(Error.DuplicateTag,"S",s.Where);
					o.m_S = s.Decode();
					bset_S=true;

					continue;
				}

				s.ScanCheckpoint = "T";						//  T
				if( *(uint*)(s.x+s.i) == 0x003D0054U )		//  T=
				{
					s.i += 2;


					if( bset_T ) throw new XmlScanException(Error.DuplicateTag,"T",s.Where);
					o.m_T = s.Decode();
					bset_T=true;

					continue;
				}

				s.ScanCheckpoint = "UUID";					//  UUID
				// The single 'U' test rejects most non-matches cheaply before the four-character
				// ulong read. The '=' at s.i+4 stops a longer name that starts with UUID from
				// matching, and s.i += 5 then skips "UUID=".
				if( s.x[s.i] == 'U'
				 && *(ulong*)(s.x+s.i) == 0x0044004900550055UL    	// UUID
				 && s.x[s.i+4] == '=' )							//  =
				{
					s.i += 5;
					if( bset_UUID ) throw new XmlScanException(Error.DuplicateTag,"UUID",s.Where);
					o.m_UUID = s.Decode();
					bset_UUID=true;

					continue;
				}


				// A '>' or '/>' ends the attribute list. The '/' test short-circuits, so s.i+1 is
				// read only when s.x[s.i] is '/'.
				if( s.x[s.i] == '>'
				 || s.x[s.i] == '/' && s.x[s.i+1] == '>' )  break;
				// Anything that is not a known attribute and not the end of the tag goes to
				// SyncScan before the loop tries again.
				s.SyncScan();
			}

			s.ScanCheckpoint = null;
			// The flag defaults to true for the plain '>' case, which means the element has
			// content and a separate closing tag.
			bScanEndTag = true;
			if( s.x[s.i] == '>' )		//  >
			{
				++s.i;
			}
			else
			{
				// For '/>' the result of ScanInBandClose decides the flag. When it is false, the
				// child section is skipped and the element is treated as having no children.
				bScanEndTag = s.ScanInBandClose();
			}

			// On return, bScanEndTag tells the caller whether a separate closing tag follows. This
			// method does not consume its own closing tag.
			if( bScanEndTag )
			{
				// s.tx is pushed before each child attempt and popped after it, and s.tag[s.tx]
				// records which tag is being looked for at that depth.
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="SHORT-NAME";		// SHORT-NAME
				s.Check(12);
				// Trace for "<SHORT-NAME": '<' at s.i, 'S' at i+1, the ulong at i+1 covers "SHOR",
				// the ulong at i+5 covers "T-NA", and the uint at i+9 covers "ME". IsTagEnd(11)
				// checks the character after the name, so "<SHORT-NAME-FRAGMENTS" does not match
				// here. s.i += 11 then leaves s.i on that character.
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'S'
					&& *(ulong*)(s.x+s.i+1) == 0x0052004F00480053UL        // SHOR
					&& *(ulong*)(s.x+s.i+5) == 0x0041004E002D0054UL        // T-NA
					&& *(uint*)(s.x+s.i+9) == 0x0045004DU                  // ME
					&& s.IsTagEnd(11) )
				{
					s.i += 11;
					bool bError;
					// A true out value from a child Scan means the child had content and left its
					// own closing tag unread, so this method must match and consume
					// "</SHORT-NAME>" itself.
					o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.Scan(s,out bError);
					if( bError )
					{
						s.Check(13);
						// Closing tag check. "</" is one uint read at s.i, and the name follows
						// from s.i+2. Check(13) covers "</" plus the 10-character name plus '>',
						// and s.i += 12 lands on the expected '>'.
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0052004F00480053UL      // SHOR
						 || *(ulong*)(s.x+s.i+6) != 0x0041004E002D0054UL      // T-NA
						 || *(uint*)(s.x+s.i+10) != 0x0045004DU               // ME
						  )
						{
							s.ErrorExpectedClosingTag("SHORT-NAME");
						}
						s.i += 12;
						// When '>' does not follow the closing name, SkipToCloseOnErrorTag is used
						// instead of a plain one-character step.
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. Every later tag is
					// optional and is simply left null when the next tag does not match it.
					throw new XmlScanException(Error.MissingNonOptTag,"SHORT-NAME",s.Where);
				}

				// Pop the tag stack level pushed for this child, so s.tx returns to this element's
				// depth before the next child is tried.
				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="SHORT-NAME-FRAGMENTS";		// SHORT-NAME-FRAGMENTS
				s.Check(22);
				// Optional child. If the input holds some other tag here, nothing is consumed, the
				// field stays null, and scanning moves on to try LONG-NAME at the same position.
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'S'
					&& *(ulong*)(s.x+s.i+1) == 0x0052004F00480053UL        // SHOR
					&& *(ulong*)(s.x+s.i+5) == 0x0041004E002D0054UL        // T-NA
					&& *(ulong*)(s.x+s.i+9) == 0x0046002D0045004DUL        // ME-F
					&& *(ulong*)(s.x+s.i+13) == 0x004D004700410052UL       // RAGM
					&& *(ulong*)(s.x+s.i+17) == 0x00530054004E0045UL       // ENTS
					&& s.IsTagEnd(21) )
				{
					s.i += 21;
					bool bError;
					o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS.Scan(s,out bError);
					if( bError )
					{
						s.Check(23);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0052004F00480053UL      // SHOR
						 || *(ulong*)(s.x+s.i+6) != 0x0041004E002D0054UL      // T-NA
						 || *(ulong*)(s.x+s.i+10) != 0x0046002D0045004DUL     // ME-F
						 || *(ulong*)(s.x+s.i+14) != 0x004D004700410052UL     // RAGM
						 || *(ulong*)(s.x+s.i+18) != 0x00530054004E0045UL     // ENTS
						  )
						{
							s.ErrorExpectedClosingTag("SHORT-NAME-FRAGMENTS");
						}
						s.i += 22;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="LONG-NAME";		// LONG-NAME
				s.Check(11);
				// The trailing 'E' is compared as a single char because "LONG-NAME" is nine
				// characters: two ulong reads cover eight of them, starting at s.i+1.
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'L'
					&& *(ulong*)(s.x+s.i+1) == 0x0047004E004F004CUL        // LONG
					&& *(ulong*)(s.x+s.i+5) == 0x004D0041004E002DUL        // -NAM
					&& s.x[s.i+9] == 'E'                                   // E
					&& s.IsTagEnd(10) )
				{
					s.i += 10;
					bool bError;
					o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.Scan(s,out bError);
					if( bError )
					{
						s.Check(12);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0047004E004F004CUL      // LONG
						 || *(ulong*)(s.x+s.i+6) != 0x004D0041004E002DUL      // -NAM
						 || s.x[s.i+10] != 'E'                                // E
						  )
						{
							s.ErrorExpectedClosingTag("LONG-NAME");
						}
						s.i += 11;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="DESC";		// DESC
				s.Check(6);
				// "DESC" fits exactly in one ulong read, so Check(6) covers '<', four name
				// characters and the character IsTagEnd(5) inspects.
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'D'
					&& *(ulong*)(s.x+s.i+1) == 0x0043005300450044UL        // DESC
					&& s.IsTagEnd(5) )
				{
					s.i += 5;
					bool bError;
					o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,out bError);
					if( bError )
					{
						s.Check(7);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0043005300450044UL      // DESC
						  )
						{
							s.ErrorExpectedClosingTag("DESC");
						}
						// Example: at "</DESC>", the uint covers "</" and the ulong at s.i+2
						// covers "DESC". s.i += 6 reaches '>', which is then consumed.
						s.i += 6;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="CATEGORY";		// CATEGORY
				s.Check(10);
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'C'
					&& *(ulong*)(s.x+s.i+1) == 0x0045005400410043UL        // CATE
					&& *(ulong*)(s.x+s.i+5) == 0x00590052004F0047UL        // GORY
					&& s.IsTagEnd(9) )
				{
					s.i += 9;
					bool bError;
					o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.Scan(s,out bError);
					if( bError )
					{
						s.Check(11);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0045005400410043UL      // CATE
						 || *(ulong*)(s.x+s.i+6) != 0x00590052004F0047UL      // GORY
						  )
						{
							s.ErrorExpectedClosingTag("CATEGORY");
						}
						s.i += 10;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="ADMIN-DATA";		// ADMIN-DATA
				s.Check(12);
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'A'
					&& *(ulong*)(s.x+s.i+1) == 0x0049004D00440041UL        // ADMI
					&& *(ulong*)(s.x+s.i+5) == 0x00410044002D004EUL        // N-DA
					&& *(uint*)(s.x+s.i+9) == 0x00410054U                  // TA
					&& s.IsTagEnd(11) )
				{
					s.i += 11;
					bool bError;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s,out bError);
					if( bError )
					{
						s.Check(13);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0049004D00440041UL      // ADMI
						 || *(ulong*)(s.x+s.i+6) != 0x00410044002D004EUL      // N-DA
						 || *(uint*)(s.x+s.i+10) != 0x00410054U               // TA
						  )
						{
							s.ErrorExpectedClosingTag("ADMIN-DATA");
						}
						s.i += 12;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="INTRODUCTION";		// INTRODUCTION
				s.Check(14);
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'I'
					&& *(ulong*)(s.x+s.i+1) == 0x00520054004E0049UL        // INTR
					&& *(ulong*)(s.x+s.i+5) == 0x004300550044004FUL        // ODUC
					&& *(ulong*)(s.x+s.i+9) == 0x004E004F00490054UL        // TION
					&& s.IsTagEnd(13) )
				{
					s.i += 13;
					bool bError;
					o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.Scan(s,out bError);
					if( bError )
					{
						s.Check(15);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x00520054004E0049UL      // INTR
						 || *(ulong*)(s.x+s.i+6) != 0x004300550044004FUL      // ODUC
						 || *(ulong*)(s.x+s.i+10) != 0x004E004F00490054UL     // TION
						  )
						{
							s.ErrorExpectedClosingTag("INTRODUCTION");
						}
						s.i += 14;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="ANNOTATIONS";		// ANNOTATIONS
				s.Check(13);
				// Like the other optional children, ANNOTATIONS must appear after INTRODUCTION and
				// before VARIATION-POINT. Out of order it is not matched at this step, and no
				// later step looks for it.
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'A'
					&& *(ulong*)(s.x+s.i+1) == 0x004F004E004E0041UL        // ANNO
					&& *(ulong*)(s.x+s.i+5) == 0x0049005400410054UL        // TATI
					&& *(uint*)(s.x+s.i+9) == 0x004E004FU                  // ON
					&& s.x[s.i+11] == 'S'                                  // S
					&& s.IsTagEnd(12) )
				{
					s.i += 12;
					bool bError;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s,out bError);
					if( bError )
					{
						s.Check(14);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x004F004E004E0041UL      // ANNO
						 || *(ulong*)(s.x+s.i+6) != 0x0049005400410054UL      // TATI
						 || *(uint*)(s.x+s.i+10) != 0x004E004FU               // ON
						 || s.x[s.i+12] != 'S'                                // S
						  )
						{
							s.ErrorExpectedClosingTag("ANNOTATIONS");
						}
						s.i += 13;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="VARIATION-POINT";		// VARIATION-POINT
				s.Check(17);
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'V'
					&& *(ulong*)(s.x+s.i+1) == 0x0049005200410056UL        // VARI
					&& *(ulong*)(s.x+s.i+5) == 0x004F004900540041UL        // ATIO
					&& *(ulong*)(s.x+s.i+9) == 0x004F0050002D004EUL        // N-PO
					&& *(uint*)(s.x+s.i+13) == 0x004E0049U                 // IN
					&& s.x[s.i+15] == 'T'                                  // T
					&& s.IsTagEnd(16) )
				{
					s.i += 16;
					bool bError;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s,out bError);
					if( bError )
					{
						s.Check(18);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0049005200410056UL      // VARI
						 || *(ulong*)(s.x+s.i+6) != 0x004F004900540041UL      // ATIO
						 || *(ulong*)(s.x+s.i+10) != 0x004F0050002D004EUL     // N-PO
						 || *(uint*)(s.x+s.i+14) != 0x004E0049U               // IN
						 || s.x[s.i+16] != 'T'                                // T
						  )
						{
							s.ErrorExpectedClosingTag("VARIATION-POINT");
						}
						s.i += 17;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="BLUEPRINT-POLICYS";		// BLUEPRINT-POLICYS
				s.Check(19);
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'B'
					&& *(ulong*)(s.x+s.i+1) == 0x00450055004C0042UL        // BLUE
					&& *(ulong*)(s.x+s.i+5) == 0x004E004900520050UL        // PRIN
					&& *(ulong*)(s.x+s.i+9) == 0x004F0050002D0054UL        // T-PO
					&& *(ulong*)(s.x+s.i+13) == 0x005900430049004CUL       // LICY
					&& s.x[s.i+17] == 'S'                                  // S
					&& s.IsTagEnd(18) )
				{
					s.i += 18;
					bool bError;
					o.m_BLUEPRINT_POLICYS = ValreRex.ASLL.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACEBLUEPRINT_POLICYS.Scan(s,out bError);
					if( bError )
					{
						s.Check(20);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x00450055004C0042UL      // BLUE
						 || *(ulong*)(s.x+s.i+6) != 0x004E004900520050UL      // PRIN
						 || *(ulong*)(s.x+s.i+10) != 0x004F0050002D0054UL     // T-PO
						 || *(ulong*)(s.x+s.i+14) != 0x005900430049004CUL     // LICY
						 || s.x[s.i+18] != 'S'                                // S
						  )
						{
							s.ErrorExpectedClosingTag("BLUEPRINT-POLICYS");
						}
						s.i += 19;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="SHORT-NAME-PATTERN";		// SHORT-NAME-PATTERN
				s.Check(20);
				// SHORT-NAME-PATTERN starts with the same characters as SHORT-NAME. IsTagEnd(11)
				// in the SHORT-NAME test rejects this longer tag, so the two are never confused.
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'S'
					&& *(ulong*)(s.x+s.i+1) == 0x0052004F00480053UL        // SHOR
					&& *(ulong*)(s.x+s.i+5) == 0x0041004E002D0054UL        // T-NA
					&& *(ulong*)(s.x+s.i+9) == 0x0050002D0045004DUL        // ME-P
					&& *(ulong*)(s.x+s.i+13) == 0x0045005400540041UL       // ATTE
					&& *(uint*)(s.x+s.i+17) == 0x004E0052U                 // RN
					&& s.IsTagEnd(19) )
				{
					s.i += 19;
					bool bError;
					o.m_SHORT_NAME_PATTERN = ValreRex.ASLL.STRING.Scan(s,out bError);
					if( bError )
					{
						s.Check(21);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0052004F00480053UL      // SHOR
						 || *(ulong*)(s.x+s.i+6) != 0x0041004E002D0054UL      // T-NA
						 || *(ulong*)(s.x+s.i+10) != 0x0050002D0045004DUL     // ME-P
						 || *(ulong*)(s.x+s.i+14) != 0x0045005400540041UL     // ATTE
						 || *(uint*)(s.x+s.i+18) != 0x004E0052U               // RN
						  )
						{
							s.ErrorExpectedClosingTag("SHORT-NAME-PATTERN");
						}
						s.i += 20;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="IS-SERVICE";		// IS-SERVICE
				s.Check(12);
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'I'
					&& *(ulong*)(s.x+s.i+1) == 0x0053002D00530049UL        // IS-S
					&& *(ulong*)(s.x+s.i+5) == 0x0049005600520045UL        // ERVI
					&& *(uint*)(s.x+s.i+9) == 0x00450043U                  // CE
					&& s.IsTagEnd(11) )
				{
					s.i += 11;
					bool bError;
					o.m_IS_SERVICE = ValreRex.ASLL.BOOLEAN.Scan(s,out bError);
					if( bError )
					{
						s.Check(13);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0053002D00530049UL      // IS-S
						 || *(ulong*)(s.x+s.i+6) != 0x0049005600520045UL      // ERVI
						 || *(uint*)(s.x+s.i+10) != 0x00450043U               // CE
						  )
						{
							s.ErrorExpectedClosingTag("IS-SERVICE");
						}
						s.i += 12;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="NAMESPACES";		// NAMESPACES
				s.Check(12);
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'N'
					&& *(ulong*)(s.x+s.i+1) == 0x0045004D0041004EUL        // NAME
					&& *(ulong*)(s.x+s.i+5) == 0x0043004100500053UL        // SPAC
					&& *(uint*)(s.x+s.i+9) == 0x00530045U                  // ES
					&& s.IsTagEnd(11) )
				{
					s.i += 11;
					bool bError;
					o.m_NAMESPACES = ValreRex.ASLL.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES.Scan(s,out bError);
					if( bError )
					{
						s.Check(13);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0045004D0041004EUL      // NAME
						 || *(ulong*)(s.x+s.i+6) != 0x0043004100500053UL      // SPAC
						 || *(uint*)(s.x+s.i+10) != 0x00530045U               // ES
						  )
						{
							s.ErrorExpectedClosingTag("NAMESPACES");
						}
						s.i += 12;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="SERVICE-KIND";		// SERVICE-KIND
				s.Check(14);
				// This SERVICE-KIND test starts with the same first character as SHORT-NAME but
				// differs in the ulong at s.i+1, so either tag is rejected by its first wide read.
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'S'
					&& *(ulong*)(s.x+s.i+1) == 0x0056005200450053UL        // SERV
					&& *(ulong*)(s.x+s.i+5) == 0x002D004500430049UL        // ICE-
					&& *(ulong*)(s.x+s.i+9) == 0x0044004E0049004BUL        // KIND
					&& s.IsTagEnd(13) )
				{
					s.i += 13;
					bool bError;
					o.m_SERVICE_KIND = ValreRex.ASLL.SERVICE_PROVIDER_ENUM.Scan(s,out bError);
					if( bError )
					{
						s.Check(15);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0056005200450053UL      // SERV
						 || *(ulong*)(s.x+s.i+6) != 0x002D004500430049UL      // ICE-
						 || *(ulong*)(s.x+s.i+10) != 0x0044004E0049004BUL     // KIND
						  )
						{
							s.ErrorExpectedClosingTag("SERVICE-KIND");
						}
						s.i += 14;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="READ";		// READ
				s.Check(6);
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'R'
					&& *(ulong*)(s.x+s.i+1) == 0x0044004100450052UL        // READ
					&& s.IsTagEnd(5) )
				{
					s.i += 5;
					bool bError;
					o.m_READ = ValreRex.ASLL.CLIENT_SERVER_OPERATION.Scan(s,out bError);
					if( bError )
					{
						s.Check(7);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0044004100450052UL      // READ
						  )
						{
							s.ErrorExpectedClosingTag("READ");
						}
						s.i += 6;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				s.ScanWhiteSpace(); s.tx += 1;
				s.tag[s.tx]="WRITE";		// WRITE
				s.Check(7);
				if( s.x[s.i+0] == '<' && s.x[s.i+1] == 'W'
					&& *(ulong*)(s.x+s.i+1) == 0x0054004900520057UL        // WRIT
					&& s.x[s.i+5] == 'E'                                   // E
					&& s.IsTagEnd(6) )
				{
					s.i += 6;
					bool bError;
					// WRITE reuses the CLIENT_SERVER_OPERATION scanner used for READ. Only the tag
					// text decides which field is filled.
					o.m_WRITE = ValreRex.ASLL.CLIENT_SERVER_OPERATION.Scan(s,out bError);
					if( bError )
					{
						s.Check(8);
						if( *(uint*)(s.x+s.i) != 0x002F003CU                   // </
						 || *(ulong*)(s.x+s.i+2) != 0x0054004900520057UL      // WRIT
						 || s.x[s.i+6] != 'E'                                 // E
						  )
						{
							s.ErrorExpectedClosingTag("WRITE");
						}
						s.i += 7;
						if(s.x[s.i] == '>' ) { s.i += 1; } else { s.SkipToCloseOnErrorTag(); }
					}
				}

				s.tx -= 1;
				// After the last child test, trailing whitespace is skipped and s.i is left at
				// whatever follows, normally this element's closing tag, which the caller consumes
				// as indicated by bScanEndTag.
				s.ScanWhiteSpace();
			}
			else
			{
				// Self-closed element: no children are read, and only whitespace after the tag is
				// skipped.
				s.ScanWhiteSpace();
			}

			// Returns the instance even when only some optional children were found. Fields for
			// unmatched tags stay null.
			return o;
		}
	}
}
