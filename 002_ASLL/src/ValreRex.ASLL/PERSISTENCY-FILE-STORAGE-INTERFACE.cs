/*
 * Converts one XML element to an object and back. The class holds optional child values: ToXml and
 * ToXmlFragment write them as nested elements in a fixed order, and FromXml and Read rebuild an
 * instance by reading 16-bit characters through raw pointers. Read first walks the start tag's S,
 * T and UUID attributes, then tries each child element at most once, in the same order
 * ToXmlFragment writes them. It hands each match to that child type's own Read and then checks the
 * child's end tag. All parse state (position, depth, tag path) lives in the scanner object, and
 * each step leaves xmlStringPtr just past what it consumed for the next step. Adding or reordering
 * a child therefore means editing the writer and the reader together.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACE;
using System.Xml;

using System.Runtime;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	/// <summary>
	/// Besides the fields declared below, the writer and reader also use m_S, m_T, m_UUID,
	/// m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS
	/// and m_SHORT_NAME_PATTERN, which this class does not declare itself.
	/// </summary>
	public class PERSISTENCY_FILE_STORAGE_INTERFACE : ARATPBluePrint
	{
		/// <summary>
		/// Every child starts null, and null means the child is absent. ToXmlFragment skips a null
		/// field instead of writing an empty element, and Read leaves a field null when its tag is
		/// not found.
		/// </summary>
		protected PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS			= null;		
		protected VARIATION_POINT	m_VARIATION_POINT			= null;		
		protected PERSISTENCY_FILE_STORAGE_INTERFACEBLUEPRINT_POLICYS	m_BLUEPRINT_POLICYS			= null;		
		/// <summary>
		/// IS_SERVICE is a reference-typed wrapper rather than bool, so null can mean "absent"
		/// alongside whatever values BOOLEAN itself carries.
		/// </summary>
		protected BOOLEAN	m_IS_SERVICE			= null;		
		protected PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES	m_NAMESPACES			= null;		
		protected SERVICE_PROVIDER_ENUM	m_SERVICE_KIND			= null;		
		/// <summary>
		/// MINIMUM_SUSTAINED_SIZE and MAX_NUMBER_OF_FILES share the POSITIVE_INTEGER type and are
		/// both filled by POSITIVE_INTEGER.Read. This class adds no range check of its own on
		/// either value.
		/// </summary>
		protected POSITIVE_INTEGER	m_MINIMUM_SUSTAINED_SIZE			= null;		
		protected PERSISTENCY_REDUNDANCY_ENUM	m_REDUNDANCY			= null;		
		protected PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS	m_REDUNDANCY_HANDLINGS			= null;		
		protected PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM	m_UPDATE_STRATEGY			= null;		
		protected PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS	m_FILE_ELEMENTS			= null;		
		protected POSITIVE_INTEGER	m_MAX_NUMBER_OF_FILES			= null;	  
		/// <summary>
		/// Each property below passes straight through to its field with no validation. Assigning
		/// null drops that element from the next ToXml output.
		/// </summary>
		public	PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS	SHORT_NAME_FRAGMENTS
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
		
		public	VARIATION_POINT	VARIATION_POINT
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
		
		public	PERSISTENCY_FILE_STORAGE_INTERFACEBLUEPRINT_POLICYS	BLUEPRINT_POLICYS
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
		
		public	BOOLEAN	IS_SERVICE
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
		
		public	PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES	NAMESPACES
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
		
		public	SERVICE_PROVIDER_ENUM	SERVICE_KIND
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
		
		public	POSITIVE_INTEGER	MINIMUM_SUSTAINED_SIZE
		{
			get
			{
				return m_MINIMUM_SUSTAINED_SIZE;
			}
			set
			{
				m_MINIMUM_SUSTAINED_SIZE = value;
			}
		}
		
		public	PERSISTENCY_REDUNDANCY_ENUM	REDUNDANCY
		{
			get
			{
				return m_REDUNDANCY;
			}
			set
			{
				m_REDUNDANCY = value;
			}
		}
		
		public	PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS	REDUNDANCY_HANDLINGS
		{
			get
			{
				return m_REDUNDANCY_HANDLINGS;
			}
			set
			{
				m_REDUNDANCY_HANDLINGS = value;
			}
		}
		
		public	PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM	UPDATE_STRATEGY
		{
			get
			{
				return m_UPDATE_STRATEGY;
			}
			set
			{
				m_UPDATE_STRATEGY = value;
			}
		}
		
		public	PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS	FILE_ELEMENTS
		{
			get
			{
				return m_FILE_ELEMENTS;
			}
			set
			{
				m_FILE_ELEMENTS = value;
			}
		}
		
		/// <summary>
		/// Read fills this from the MAX-NUMBER-OF-FILES element, the last child it tries.
		/// </summary>
		public	POSITIVE_INTEGER	MAX_NUMBER_OF_FILES
		{
			get
			{
				return m_MAX_NUMBER_OF_FILES;
			}
			set
			{
				m_MAX_NUMBER_OF_FILES = value;
			}
		}
	
		#region Xml Serialization and Deserialization

		/// <summary>
		/// Rejects a null writer up front with ArgumentNullException. It then writes the whole
		/// element through ToXmlFragment and ends it with CRLF, which ToXmlFragment itself never
		/// appends.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			if (sbXml == null) throw new System.ArgumentNullException("sbXml", "XML output buffer parameter is null!");
			ToXmlFragment(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		/// <summary>
		/// Writes the start tag with its attributes, each non-null child in the order Read expects,
		/// then the end tag. A null sTag throws NullReferenceException at sTag.Length before
		/// anything is appended.
		/// </summary>
		internal void ToXmlFragment(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Calculate required output size
			uint xord = (uint)( 5 + sTag.Length + 5 + (m_S==null? 0: m_S.Length*8) + 5 + (m_T==null? 0: m_T.Length*8) + 8 + (m_UUID==null? 0: m_UUID.Length*8) + 34 + 12);
			// xord counts fixed overhead plus 8 per attribute character. For example, sTag "X"
			// with an S of length 3 and null T and UUID gives 5+1+5+24+5+0+8+0+34+12 = 94, which
			// reaches SetSize before the first Append. The sum covers only the tag name and the
			// three attributes, not any child content.
			sbXml.SetSize(xord);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name. A caller passing exactly
			// "PERSISTENCY-FILE-STORAGE-INTERFACE" as sType gets a plain start tag.
			if (sType != "PERSISTENCY-FILE-STORAGE-INTERFACE")
				sbXml.Append(" xsi:type=\"PERSISTENCY-FILE-STORAGE-INTERFACE\"");
			// Each attribute is written only when its field is non-null. An empty string still
			// produces an empty attribute such as S="". Values pass through AppendEscaped, while
			// the surrounding quotes are appended directly.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append("\"");
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append("\"");
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append("\"");
			}
			// The start tag is always closed with '>' and a line break, even if no child follows.
			// The element is therefore never written in self-closing form, and AppendEndTag below
			// always emits a separate end tag.
			sbXml.Append(">\r\n");
			#region Serialization
			// Read treats SHORT-NAME as mandatory and throws NoSubelementFound without it. An
			// object written while m_SHORT_NAME is null is therefore omitted here without error
			// but will not read back through Read.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			// Collection-valued children like this one are called with the tag name only, while
			// single-valued children also get their schema type name as a third argument.
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			if (m_BLUEPRINT_POLICYS != null)
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");

			if (m_SHORT_NAME_PATTERN != null)
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");

			// From here the order matches Read's blocks one for one. Moving a line changes where
			// Read looks for that child, and Read would then miss it.
			if (m_IS_SERVICE != null)
				m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");

			if (m_NAMESPACES != null)
				m_NAMESPACES.ToXml(sbXml, "NAMESPACES");

			if (m_SERVICE_KIND != null)
				m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");

			if (m_MINIMUM_SUSTAINED_SIZE != null)
				m_MINIMUM_SUSTAINED_SIZE.ToXml(sbXml, "MINIMUM-SUSTAINED-SIZE", "POSITIVE-INTEGER");

			if (m_REDUNDANCY != null)
				m_REDUNDANCY.ToXml(sbXml, "REDUNDANCY", "PERSISTENCY-REDUNDANCY-ENUM");

			if (m_REDUNDANCY_HANDLINGS != null)
				m_REDUNDANCY_HANDLINGS.ToXml(sbXml, "REDUNDANCY-HANDLINGS");

			if (m_UPDATE_STRATEGY != null)
				m_UPDATE_STRATEGY.ToXml(sbXml, "UPDATE-STRATEGY", "PERSISTENCY-COLLECTION-LEVEL-UPDATE-STRATEGY-ENUM");

			if (m_FILE_ELEMENTS != null)
				m_FILE_ELEMENTS.ToXml(sbXml, "FILE-ELEMENTS");

			// Last child in the shared order. A new child placed after it must also get a block
			// after the MAX-NUMBER-OF-FILES block in Read.
			if (m_MAX_NUMBER_OF_FILES != null)
				m_MAX_NUMBER_OF_FILES.ToXml(sbXml, "MAX-NUMBER-OF-FILES", "POSITIVE-INTEGER");
			#endregion
			// Closes with the same sTag the start tag used, so a caller-chosen tag name
			// round-trips as long as the reader is positioned at it.
			sbXml.AppendEndTag(sTag);
		}
	
		/// <summary>
		/// Builds an instance from a standalone XML string. The scanner is created for this
		/// element's name with a false flag, and the using block disposes it whether Read returns
		/// or throws. The end-tag flag from Read is discarded. Being static and new, this hides the
		/// base type's FromXml when called through this class.
		/// </summary>
		public static new PERSISTENCY_FILE_STORAGE_INTERFACE FromXml(string sXml)
		{
			if (sXml == null) throw new System.ArgumentNullException("sXml", "XML input parameter is null!");
	
			using (XmlScan xscan = new XmlScan(sXml, "PERSISTENCY-FILE-STORAGE-INTERFACE", false))
			{
				bool bScanEndTag;
				return PERSISTENCY_FILE_STORAGE_INTERFACE.Read(xscan, out bScanEndTag);
			}
		}
	
		/// <summary>
		/// Parses one element: first the attribute loop, then, if the element has content, each
		/// child in fixed order. It expects xs.xmlStringPtr to sit right after the element name,
		/// just as the blocks below leave it for their children's readers. On return bScanEndTag
		/// tells the caller whether this element's own end tag is still unmatched.
		/// </summary>
		internal static unsafe PERSISTENCY_FILE_STORAGE_INTERFACE Read(XmlScan xs, out bool bScanEndTag)
		{
			PERSISTENCY_FILE_STORAGE_INTERFACE pfsi = new PERSISTENCY_FILE_STORAGE_INTERFACE();
			// One flag per attribute makes a second S, T or UUID in the same start tag throw
			// RepeatingAttribute instead of overwriting the first value.
			bool scanS = false;
			bool scanT = false;
			bool scanUUID = false;

			// Each pass looks at the current position. A known attribute name directly followed by
			// '=' is consumed with its value. '>' or '/>' ends the loop. Anything else goes to
			// SkipLeadingBlanks and the loop tries again.
			for (;;)
			{
				xs.ReportParserState();

				// Scan attributes
				xs.RequireChars(5);
				// RequireChars(5) comes first because the widest test below, UUID=, reads five
				// characters ahead of xmlStringPtr. DebugTagName is set to the attribute being
				// tried before each test.
				xs.DebugTagName = "S";
				// One 32-bit read compares two 16-bit characters at once, the letter and '='. The
				// name must therefore be followed immediately by '=': "S =" with a space, or a
				// longer name beginning with S, does not match.
				if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3D0053) // S=
				{
					// Moves past the two matched characters so ScanAttributeValue starts right
					// after the '='.
					xs.xmlStringPtr+=2;

					if (scanS)
						throw new XmlScanException( Error.RepeatingAttribute, "S" , xs.xmlString);

					pfsi.m_S = xs.ScanAttributeValue();
					scanS = true;
				}
				else
				{
					xs.DebugTagName = "T";
					// Same two-character test as S. Only one attribute is consumed per pass; the
					// loop then comes back for the next one.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3D0054) // T=
					{
						xs.xmlStringPtr+=2;

						if (scanT)
							throw new XmlScanException( Error.RepeatingAttribute, "T" , xs.xmlString);

						pfsi.m_T = xs.ScanAttributeValue();
						scanT = true;
					}
					else
					{
						xs.DebugTagName = "UUID";
						// A cheap test of the first character rejects most input before the wider
						// compare. The rest XORs one 64-bit read of four characters and a 16-bit
						// read of the fifth against their expected values and ORs the results. The
						// total is zero only when all five characters match.
						if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x55 &&  // U
							(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x0044004900550055UL // UUID
							| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+4] ^ 0x3dU)  == 0) // =
						{
							// Advances past all five matched characters, name plus '='.
							xs.xmlStringPtr+=5;

							if (scanUUID)
								throw new XmlScanException( Error.RepeatingAttribute, "UUID" , xs.xmlString);

							pfsi.m_UUID = xs.ScanAttributeValue();
							scanUUID = true;
						}
						else
						{
							// The && binds tighter than ||, so this reads as '>' or ('/' followed
							// by '>'). These two are the only ways out of the loop.
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e || // >
								*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x2f && // /
								*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+1] == 0x3e) // >
								break;

							// Skip to the next attribute
							xs.SkipLeadingBlanks();
						}
					}
				}
			}

			// DebugTagName is cleared once attribute scanning ends. bScanEndTag starts true for
			// the '>' case, where content and a closing tag still follow.
			xs.DebugTagName= null;
			bScanEndTag = true; 
			// End of start tag?
			if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e) // >
			{
				// Consumes '>' so the first child block starts right after the start tag.
				++xs.xmlStringPtr;
			}
			else 
			{
				// Scan for end tag if container
				bScanEndTag = xs.IsDbXmlEndTagPending();
			}

			// The loop only exits on '>' or '/>', so reaching the else above means '/' is next,
			// and IsDbXmlEndTagPending alone decides whether children are read. When this is
			// false, every child field stays null and the pointer is not moved here.
			if (bScanEndTag)
			{
				//-------------------------subelem-------------------
				{
					// Each child block follows the same steps. It records the tag name one level
					// deeper, makes sure enough characters are available, and compares '<' plus
					// the full name. On a match it advances past the name and lets the child
					// type's Read take over. If that reader reports a pending end tag, the block
					// compares '</' plus the name and then consumes '>' or calls
					// SkipToEmbeddedClosure. Depth is restored at the end of each block.
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "SHORT-NAME";
					// "<SHORT-NAME" is 11 characters, and RequireChars(12) asks for one more so
					// the character after the name is available too. The end tag "</SHORT-NAME" is
					// 12 characters and gets RequireChars(13).
					xs.RequireChars(12);
					// The reads overlap: the 32-bit read covers '<' and 'S', the 64-bit read at +1
					// covers characters 1 to 4, the one at +5 covers 5 to 8, and the 32-bit read
					// at +9 covers 9 and 10. Together they span all eleven characters. This
					// compare alone also matches longer names beginning with SHORT-NAME, such as
					// SHORT-NAME-FRAGMENTS or SHORT-NAME-PATTERN, so the outcome also rests on
					// CheckBytes(11).
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x53003C && // <S
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0052004F00480053UL // SHOR
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x0041004E002D0054UL // T-NA
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+9] ^ 0x0045004DU)  == 0 // ME
						&& xs.CheckBytes(11))
					{
						xs.xmlStringPtr+=11;
						bool bScanCTag;
						// When the child reader sets bScanCTag, the child's own closing tag is
						// still unread and is matched right here.
						pfsi.m_SHORT_NAME = IDENTIFIER.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(13);
							// The end-tag compare XORs and ORs the same name chunks, shifted by
							// one for the extra '/', and has no CheckBytes step. Any mismatch
							// throws through ThrowTagMismatchEx with the expected name.
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0052004F00480053UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x0041004E002D0054UL
								| *(uint*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x0045004DU) != 0 )
								xs.ThrowTagMismatchEx("SHORT-NAME");
							// Skips the 12 characters of "</SHORT-NAME". A '>' right after is
							// consumed; any other character hands over to SkipToEmbeddedClosure at
							// that position.
							xs.xmlStringPtr+=12;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					else // mandatory subelement
					{
						// SHORT-NAME is the only child whose absence throws. Every later block has
						// no else branch, leaves its field null and leaves the pointer where it
						// was.
						throw new XmlScanException( Error.NoSubelementFound, "SHORT-NAME" , xs.xmlString);
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "SHORT-NAME-FRAGMENTS";
					// Tried at the same position SHORT-NAME left. "<SHORT-NAME-FRAGMENTS" is 21
					// characters, hence RequireChars(22), the advance by 21 and an end tag of 22
					// characters checked with RequireChars(23).
					xs.RequireChars(22);
					// Five 64-bit reads after the 32-bit one cover characters 1 to 20, so all 21
					// characters, including the -FRAGMENTS suffix, take part in the single zero
					// test.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x53003C && // <S
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0052004F00480053UL // SHOR
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x0041004E002D0054UL // T-NA
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x0046002D0045004DUL // ME-F
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+13) ^ 0x004D004700410052UL // RAGM
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+17) ^ 0x00530054004E0045UL) == 0 // ENTS
						&& xs.CheckBytes(21))
					{
						xs.xmlStringPtr+=21;
						bool bScanCTag;
						pfsi.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(23);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0052004F00480053UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x0041004E002D0054UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x0046002D0045004DUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+14) ^ 0x004D004700410052UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+18) ^ 0x00530054004E0045UL) != 0 )
								xs.ThrowTagMismatchEx("SHORT-NAME-FRAGMENTS");
							xs.xmlStringPtr+=22;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "LONG-NAME";
					xs.RequireChars(11);
					// Eleven characters compared: '<L' in 32 bits, LONG and -NAM in two 64-bit
					// reads, then the final E as one 16-bit read.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x4C003C && // <L
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0047004E004F004CUL // LONG
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x004D0041004E002DUL // -NAM
						| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+9] ^ 0x45U)  == 0 // E
						&& xs.CheckBytes(10))
					{
						xs.xmlStringPtr+=10;
						bool bScanCTag;
						pfsi.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(12);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0047004E004F004CUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x004D0041004E002DUL
								| *(ushort*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x45U) != 0 )
								xs.ThrowTagMismatchEx("LONG-NAME");
							xs.xmlStringPtr+=11;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "DESC";
					xs.RequireChars(6);
					// The shortest name here: '<D' plus one 64-bit read covering all four letters,
					// five characters in total, backed by RequireChars(6).
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x44003C && // <D
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0043005300450044UL) == 0 // DESC
						&& xs.CheckBytes(5))
					{
						xs.xmlStringPtr+=5;
						bool bScanCTag;
						pfsi.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(7);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0043005300450044UL) != 0 )
								xs.ThrowTagMismatchEx("DESC");
							xs.xmlStringPtr+=6;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "CATEGORY";
					xs.RequireChars(10);
					// "<CATEGORY" is 9 characters, which two 64-bit reads after '<C' cover
					// exactly, so no trailing 16- or 32-bit read is needed.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x43003C && // <C
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0045005400410043UL // CATE
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x00590052004F0047UL) == 0 // GORY
						&& xs.CheckBytes(9))
					{
						xs.xmlStringPtr+=9;
						bool bScanCTag;
						pfsi.m_CATEGORY = CATEGORY_STRING.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(11);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0045005400410043UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x00590052004F0047UL) != 0 )
								xs.ThrowTagMismatchEx("CATEGORY");
							xs.xmlStringPtr+=10;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "ADMIN-DATA";
					xs.RequireChars(12);
					// Shares '<A' with ANNOTATIONS below; the 64-bit read of ADMI against ANNO
					// tells them apart.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x41003C && // <A
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0049004D00440041UL // ADMI
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x00410044002D004EUL // N-DA
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+9] ^ 0x00410054U) == 0 // TA
						&& xs.CheckBytes(11))
					{
						xs.xmlStringPtr+=11;
						bool bScanCTag;
						pfsi.m_ADMIN_DATA = ADMIN_DATA.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(13);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0049004D00440041UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x00410044002D004EUL
								| *(uint*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x00410054U) != 0 )
								xs.ThrowTagMismatchEx("ADMIN-DATA");
							xs.xmlStringPtr+=12;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "INTRODUCTION";
					xs.RequireChars(14);
					// Shares '<I' with IS-SERVICE further down; the compare of INTR against IS-S
					// separates them.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x49003C && // <I
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x00520054004E0049UL // INTR
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x004300550044004FUL // ODUC
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x004E004F00490054UL) == 0 // TION
						&& xs.CheckBytes(13))
					{
						xs.xmlStringPtr+=13;
						bool bScanCTag;
						pfsi.m_INTRODUCTION = DOCUMENTATION_BLOCK.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(15);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x00520054004E0049UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x004300550044004FUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x004E004F00490054UL) != 0 )
								xs.ThrowTagMismatchEx("INTRODUCTION");
							xs.xmlStringPtr+=14;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "ANNOTATIONS";
					xs.RequireChars(13);
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x41003C && // <A
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x004F004E004E0041UL // ANNO
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x0049005400410054UL // TATI
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+9] ^ 0x004E004FU // ON
						| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+11] ^ 0x53U) == 0 // S
						&& xs.CheckBytes(12))
					{
						xs.xmlStringPtr+=12;
						bool bScanCTag;
						// Called through its fully qualified name, unlike most other readers in
						// this method.
						pfsi.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(14);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x004F004E004E0041UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x0049005400410054UL
								| *(uint*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x004E004FU
								| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+12] ^ 0x53U) != 0 )
								xs.ThrowTagMismatchEx("ANNOTATIONS");
							xs.xmlStringPtr+=13;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "VARIATION-POINT";
					xs.RequireChars(17);
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x56003C && // <V
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0049005200410056UL // VARI
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x004F004900540041UL // ATIO
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x004F0050002D004EUL // N-PO
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+13] ^ 0x004E0049U // IN
						| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+15] ^ 0x54U) == 0 // T
						&& xs.CheckBytes(16))
					{
						xs.xmlStringPtr+=16;
						bool bScanCTag;
						// Inside this class VARIATION_POINT names both a property and its type.
						// Because the property's type has the same name, C# resolves
						// VARIATION_POINT.Read to the type's static method.
						pfsi.m_VARIATION_POINT = VARIATION_POINT.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(18);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0049005200410056UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x004F004900540041UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x004F0050002D004EUL
								| *(uint*)(xs.xmlStringStart+xs.xmlStringPtr+14) ^ 0x004E0049U
								| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+16] ^ 0x54U) != 0 )
								xs.ThrowTagMismatchEx("VARIATION-POINT");
							xs.xmlStringPtr+=17;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "BLUEPRINT-POLICYS";
					xs.RequireChars(19);
					// "<BLUEPRINT-POLICYS" is 18 characters: '<B', four 64-bit reads, then the
					// final S as a 16-bit read.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x42003C && // <B
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x00450055004C0042UL // BLUE
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x004E004900520050UL // PRIN
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x004F0050002D0054UL // T-PO
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+13) ^ 0x005900430049004CUL // LICY
						| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+17] ^ 0x53U) == 0 // S
						&& xs.CheckBytes(18))
					{
						xs.xmlStringPtr+=18;
						bool bScanCTag;
						pfsi.m_BLUEPRINT_POLICYS = PERSISTENCY_FILE_STORAGE_INTERFACEBLUEPRINT_POLICYS.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(20);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x00450055004C0042UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x004E004900520050UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x004F0050002D0054UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+14) ^ 0x005900430049004CUL
								| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+18] ^ 0x53U) != 0 )
								xs.ThrowTagMismatchEx("BLUEPRINT-POLICYS");
							xs.xmlStringPtr+=19;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "SHORT-NAME-PATTERN";
					xs.RequireChars(20);
					// Reached only after the SHORT-NAME and SHORT-NAME-FRAGMENTS blocks have had
					// their turn. Its 19-character name again begins with "<SHORT-NAME", and the
					// compare covers all 19 characters.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x53003C && // <S
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0052004F00480053UL // SHOR
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x0041004E002D0054UL // T-NA
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x0050002D0045004DUL // ME-P
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+13) ^ 0x0045005400540041UL // ATTE
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+17] ^ 0x004E0052U) == 0 // RN
						&& xs.CheckBytes(19))
					{
						xs.xmlStringPtr+=19;
						bool bScanCTag;
						pfsi.m_SHORT_NAME_PATTERN = ValreRex.ASLL.STRING.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(21);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0052004F00480053UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x0041004E002D0054UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x0050002D0045004DUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+14) ^ 0x0045005400540041UL
								| *(uint*)(xs.xmlStringStart+xs.xmlStringPtr+18) ^ 0x004E0052U) != 0 )
								xs.ThrowTagMismatchEx("SHORT-NAME-PATTERN");
							xs.xmlStringPtr+=20;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "IS-SERVICE";
					xs.RequireChars(12);
					// IS-SERVICE is 11 characters with its tag, the same length as SHORT-NAME, so
					// it uses the same RequireChars(12) and advance by 11.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x49003C && // <I
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0053002D00530049UL // IS-S
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x0049005600520045UL // ERVI
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+9] ^ 0x00450043U) == 0 // CE
						&& xs.CheckBytes(11))
					{
						xs.xmlStringPtr+=11;
						bool bScanCTag;
						pfsi.m_IS_SERVICE = BOOLEAN.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(13);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0053002D00530049UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x0049005600520045UL
								| *(uint*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x00450043U) != 0 )
								xs.ThrowTagMismatchEx("IS-SERVICE");
							xs.xmlStringPtr+=12;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "NAMESPACES";
					xs.RequireChars(12);
					// Ten-letter name plus '<', compared as '<N', two 64-bit reads and a closing
					// 32-bit read of ES.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x4E003C && // <N
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0045004D0041004EUL // NAME
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x0043004100500053UL // SPAC
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+9] ^ 0x00530045U) == 0 // ES
						&& xs.CheckBytes(11))
					{
						xs.xmlStringPtr+=11;
						bool bScanCTag;
						pfsi.m_NAMESPACES = PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(13);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0045004D0041004EUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x0043004100500053UL
								| *(uint*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x00530045U) != 0 )
								xs.ThrowTagMismatchEx("NAMESPACES");
							xs.xmlStringPtr+=12;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "SERVICE-KIND";
					xs.RequireChars(14);
					// Shares '<S' with the SHORT-NAME tags, but the 64-bit compare of SERV already
					// differs from SHOR.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x53003C && // <S
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0056005200450053UL // SERV
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x002D004500430049UL // ICE-
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x0044004E0049004BUL) == 0 // KIND
						&& xs.CheckBytes(13))
					{
						xs.xmlStringPtr+=13;
						bool bScanCTag;
						pfsi.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(15);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0056005200450053UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x002D004500430049UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x0044004E0049004BUL) != 0 )
								xs.ThrowTagMismatchEx("SERVICE-KIND");
							xs.xmlStringPtr+=14;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "MINIMUM-SUSTAINED-SIZE";
					xs.RequireChars(24);
					// The longest name in this method at 23 characters, needing five 64-bit reads
					// and one 32-bit read. RequireChars(24) covers the start tag, and the end-tag
					// check uses RequireChars(25).
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x4D003C && // <M
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0049004E0049004DUL // MINI
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x002D004D0055004DUL // MUM-
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x0054005300550053UL // SUST
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+13) ^ 0x0045004E00490041UL // AINE
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+17) ^ 0x00490053002D0044UL // D-SI
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+21] ^ 0x0045005AU) == 0 // ZE
						&& xs.CheckBytes(23))
					{
						xs.xmlStringPtr+=23;
						bool bScanCTag;
						// Same reader as MAX-NUMBER-OF-FILES; both values come back as
						// POSITIVE_INTEGER instances.
						pfsi.m_MINIMUM_SUSTAINED_SIZE = POSITIVE_INTEGER.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(25);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0049004E0049004DUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x002D004D0055004DUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x0054005300550053UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+14) ^ 0x0045004E00490041UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+18) ^ 0x00490053002D0044UL
								| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+22] ^ 0x0045005AU) != 0 )
								xs.ThrowTagMismatchEx("MINIMUM-SUSTAINED-SIZE");
							xs.xmlStringPtr+=24;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "REDUNDANCY";
					xs.RequireChars(12);
					// This compare also matches the start of "<REDUNDANCY-HANDLINGS". If
					// REDUNDANCY is absent but REDUNDANCY-HANDLINGS is present, whether this block
					// claims that tag rests on CheckBytes(11).
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x52003C && // <R
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0055004400450052UL // REDU
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x004E00410044004EUL // NDAN
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+9] ^ 0x00590043U) == 0 // CY
						&& xs.CheckBytes(11))
					{
						xs.xmlStringPtr+=11;
						bool bScanCTag;
						pfsi.m_REDUNDANCY = PERSISTENCY_REDUNDANCY_ENUM.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(13);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0055004400450052UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x004E00410044004EUL
								| *(uint*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x00590043U) != 0 )
								xs.ThrowTagMismatchEx("REDUNDANCY");
							xs.xmlStringPtr+=12;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "REDUNDANCY-HANDLINGS";
					xs.RequireChars(22);
					// The same '<R' and REDUNDAN prefix as the block above, extended to 21
					// characters by CY-H, ANDL and INGS.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x52003C && // <R
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0055004400450052UL // REDU
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x004E00410044004EUL // NDAN
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x0048002D00590043UL // CY-H
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+13) ^ 0x004C0044004E0041UL // ANDL
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+17) ^ 0x00530047004E0049UL) == 0 // INGS
						&& xs.CheckBytes(21))
					{
						xs.xmlStringPtr+=21;
						bool bScanCTag;
						pfsi.m_REDUNDANCY_HANDLINGS = PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(23);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0055004400450052UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x004E00410044004EUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x0048002D00590043UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+14) ^ 0x004C0044004E0041UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+18) ^ 0x00530047004E0049UL) != 0 )
								xs.ThrowTagMismatchEx("REDUNDANCY-HANDLINGS");
							xs.xmlStringPtr+=22;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "UPDATE-STRATEGY";
					xs.RequireChars(17);
					// "<UPDATE-STRATEGY" is 16 characters: '<U', three 64-bit reads, a 32-bit read
					// of EG and a 16-bit read of Y.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x55003C && // <U
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0041004400500055UL // UPDA
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x0053002D00450054UL // TE-S
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x0054004100520054UL // TRAT
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+13] ^ 0x00470045U // EG
						| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+15] ^ 0x59U) == 0 // Y
						&& xs.CheckBytes(16))
					{
						xs.xmlStringPtr+=16;
						bool bScanCTag;
						pfsi.m_UPDATE_STRATEGY = PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(18);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0041004400500055UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x0053002D00450054UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x0054004100520054UL
								| *(uint*)(xs.xmlStringStart+xs.xmlStringPtr+14) ^ 0x00470045U
								| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+16] ^ 0x59U) != 0 )
								xs.ThrowTagMismatchEx("UPDATE-STRATEGY");
							xs.xmlStringPtr+=17;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "FILE-ELEMENTS";
					xs.RequireChars(15);
					// "<FILE-ELEMENTS" is 14 characters, hence RequireChars(15) and
					// CheckBytes(14). The end tag adds '/' for 15 characters.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x46003C && // <F
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x0045004C00490046UL // FILE
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x0045004C0045002DUL // -ELE
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x0054004E0045004DUL // MENT
						| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+13] ^ 0x53U) == 0 // S
						&& xs.CheckBytes(14))
					{
						xs.xmlStringPtr+=14;
						bool bScanCTag;
						pfsi.m_FILE_ELEMENTS = PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(16);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x0045004C00490046UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x0045004C0045002DUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x0054004E0045004DUL
								| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+14] ^ 0x53U) != 0 )
								xs.ThrowTagMismatchEx("FILE-ELEMENTS");
							xs.xmlStringPtr+=15;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				//-------------------------subelem-------------------
				{
					xs.ReportParserState();
					++xs.Depth;
					xs.TagPath[xs.Depth] = "MAX-NUMBER-OF-FILES";
					xs.RequireChars(21);
					// Last child tried, sharing '<M' with MINIMUM-SUSTAINED-SIZE but differing at
					// MAX- against MINI. "<MAX-NUMBER-OF-FILES" is 20 characters, hence
					// RequireChars(21), an advance of 20 and a 21-character end tag.
					if (*(uint*)&xs.xmlStringStart[xs.xmlStringPtr]==0x4D003C && // <M
						(*(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+1) ^ 0x002D00580041004DUL // MAX-
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+5) ^ 0x0042004D0055004EUL // NUMB
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+9) ^ 0x004F002D00520045UL // ER-O
						| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+13) ^ 0x00490046002D0046UL // F-FI
						| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+17] ^ 0x0045004CU // LE
						| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+19] ^ 0x53U) == 0 // S
						&& xs.CheckBytes(20))
					{
						xs.xmlStringPtr+=20;
						bool bScanCTag;
						pfsi.m_MAX_NUMBER_OF_FILES = POSITIVE_INTEGER.Read(xs, out bScanCTag);
						if (bScanCTag)
						{
							// Scan container end tag
							xs.RequireChars(22);
							if ((*(uint*)(xs.xmlStringStart+xs.xmlStringPtr) ^ 0x2F003CU
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+2) ^ 0x002D00580041004DUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+6) ^ 0x0042004D0055004EUL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+10) ^ 0x004F002D00520045UL
								| *(ulong*)(xs.xmlStringStart+xs.xmlStringPtr+14) ^ 0x00490046002D0046UL
								| *(uint*)&xs.xmlStringStart[xs.xmlStringPtr+18] ^ 0x0045004CU
								| *(ushort*)&xs.xmlStringStart[xs.xmlStringPtr+20] ^ 0x53U) != 0 )
								xs.ThrowTagMismatchEx("MAX-NUMBER-OF-FILES");
							xs.xmlStringPtr+=21;
							if (*(ushort*)&xs.xmlStringStart[xs.xmlStringPtr] == 0x3e)
							{
								++xs.xmlStringPtr;
							}
							else 
								xs.SkipToEmbeddedClosure();
						}
					}
					--xs.Depth;
				}
				// Each block looked only once. A child that appears out of this order, or a second
				// time, is not consumed here and stays at the pointer for the caller, which still
				// has this element's end tag to match.
				xs.ReportParserState();
			}
			else
			{
				// No content was pending, so no child is read and all child fields remain null.
				xs.ReportParserState();
			}
			// Holds the attributes that were present and the children that matched. The pointer
			// and bScanEndTag tell the caller where to continue.
			return pfsi;
		}

		#endregion
	}
}
