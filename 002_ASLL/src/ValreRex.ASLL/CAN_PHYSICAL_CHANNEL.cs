/*
 * Serializes a channel object, with optional S, T and UUID attributes and a fixed sequence of
 * child elements, to an XmlStreamWriter, and rebuilds the same object from an XML string. Writing
 * goes ToXml to WriteXml, which emits the start tag and its attributes and then hands each
 * non-null child to that child's own ToXml in a set order. Reading goes FromXml to
 * CAN_PHYSICAL_CHANNEL_1FromXml, which moves one shared cursor (__i) over the reader's buffer,
 * first through the attributes and then through each child slot in the same order, passing the
 * reader on to each child type's _1FromXml. Both public entry points call StringPool.Initialize
 * before any other work, and the reader's __depth and __lastTag are raised and restored around
 * every child slot.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNEL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	//CAN-PHYSICAL-CHANNEL
	//=======================================================
	public partial class CAN_PHYSICAL_CHANNEL
		: ARIdentifiable
	{
		//=================================================
		//SHORT_NAME_FRAGMENTS: CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
		//=================================================
		protected CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Null means the child is not written by WriteXml; FromXml leaves it null when no
		/// SHORT-NAME-FRAGMENTS element stands in its slot.
		/// </summary>
		public CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		//=================================================
		//COMM_CONNECTORS: CAN_PHYSICAL_CHANNELCOMM_CONNECTORS
		//=================================================
		protected CAN_PHYSICAL_CHANNELCOMM_CONNECTORS m_COMM_CONNECTORS;
		/// <summary>
		/// Stays null after parsing unless a COMM-CONNECTORS element appears in its slot, and a
		/// null value is skipped on output.
		/// </summary>
		public CAN_PHYSICAL_CHANNELCOMM_CONNECTORS COMM_CONNECTORS
		{
			get { return m_COMM_CONNECTORS; }
			set { m_COMM_CONNECTORS = value; }
		}

		//=================================================
		//FRAME_TRIGGERINGS: CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS
		//=================================================
		protected CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS m_FRAME_TRIGGERINGS;
		/// <summary>
		/// Optional like the other child collections: a null value produces no FRAME-TRIGGERINGS
		/// element.
		/// </summary>
		public CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS FRAME_TRIGGERINGS
		{
			get { return m_FRAME_TRIGGERINGS; }
			set { m_FRAME_TRIGGERINGS = value; }
		}

		//=================================================
		//I_SIGNAL_TRIGGERINGS: CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
		//=================================================
		protected CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS m_I_SIGNAL_TRIGGERINGS;
		/// <summary>
		/// Filled only when I-SIGNAL-TRIGGERINGS follows FRAME-TRIGGERINGS in the input order that
		/// the parser checks.
		/// </summary>
		public CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS I_SIGNAL_TRIGGERINGS
		{
			get { return m_I_SIGNAL_TRIGGERINGS; }
			set { m_I_SIGNAL_TRIGGERINGS = value; }
		}

		//=================================================
		//MANAGED_PHYSICAL_CHANNEL_REFS: CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
		//=================================================
		protected CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS m_MANAGED_PHYSICAL_CHANNEL_REFS;
		/// <summary>
		/// Set by the parser only if MANAGED-PHYSICAL-CHANNEL-REFS is found in its slot; it is
		/// written after I-SIGNAL-TRIGGERINGS.
		/// </summary>
		public CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS MANAGED_PHYSICAL_CHANNEL_REFS
		{
			get { return m_MANAGED_PHYSICAL_CHANNEL_REFS; }
			set { m_MANAGED_PHYSICAL_CHANNEL_REFS = value; }
		}

		//=================================================
		//PDU_TRIGGERINGS: CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS
		//=================================================
		protected CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS m_PDU_TRIGGERINGS;
		/// <summary>
		/// PDU-TRIGGERINGS is the last collection written and read before VARIATION-POINT.
		/// </summary>
		public CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS PDU_TRIGGERINGS
		{
			get { return m_PDU_TRIGGERINGS; }
			set { m_PDU_TRIGGERINGS = value; }
		}

		//=================================================
		//VARIATION_POINT: VARIATION_POINT
		//=================================================
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// Unlike the collection children, this one is written with an explicit type name as well
		/// as the tag.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Public write entry: resets StringPool, writes the whole element, and then appends a line
		/// break after the closing tag, which WriteXml itself never does.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			StringPool.Initialize();
			WriteXml(sbXml, sTag, sType);
			sbXml.__append('\r', '\n');
		}
		/// <summary>
		/// Emits the start tag with attributes, then every non-null child in a fixed order, then
		/// the end tag through __end. It does not call StringPool.Initialize, so it depends on the
		/// caller having done so.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
		    // Buffer estimate: with sTag "CAN-PHYSICAL-CHANNEL" (20), S of length 3, and T and
		    // UUID null, this gives 5+20+5+24+5+0+8+0+20+12 = 99. Attribute lengths are weighted
		    // by eight.
		    int iCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0)
					 + 5 + (m_T != null ? m_T.Length*8 : 0)
					 + 8 + (m_UUID != null ? m_UUID.Length*8 : 0)
					 + 20 + 12; //20=attribs, 12=base
			// Room is reserved once before the appends; children reserve their own space when
			// their ToXml runs.
			sbXml.__ensureCapacity((uint)iCapacity);
			sbXml.__append('<');
			sbXml.__append(sTag);
			// The type attribute is only written when the caller's expected type differs; a caller
			// passing "CAN-PHYSICAL-CHANNEL" as sType gets a tag without it.
			if (sType != @"CAN-PHYSICAL-CHANNEL")
			{
				sbXml.__append(@" xsi:type=""CAN-PHYSICAL-CHANNEL""");
			}
			// A null attribute is left out entirely, while an empty string is still written as an
			// empty quoted value. Values go through __appendEscape; the fixed text does not.
			if (m_S != null)
			{
				sbXml.__append(@" S=""");
				sbXml.__appendEscape(m_S);
				sbXml.__append('"');
			}
			if (m_T != null)
			{
				sbXml.__append(@" T=""");
				sbXml.__appendEscape(m_T);
				sbXml.__append('"');
			}
			if (m_UUID != null)
			{
				sbXml.__append(@" UUID=""");
				sbXml.__appendEscape(m_UUID);
				sbXml.__append('"');
			}
			// The start tag is closed and a line break added before any child, even when every
			// child is null.
			sbXml.__append('>', '\r', '\n');
			// This order must match the order in CAN_PHYSICAL_CHANNEL_1FromXml, because the reader
			// tests each child slot only once in sequence, so a reordered write would not be read
			// back.
			if (m_SHORT_NAME != null)
			{
				// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
				// VARIATION-POINT get both a tag and a type name. The collection-style children
				// get only a tag.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// The channel-specific children follow the inherited identifiable children, starting
			// here.
			if (m_COMM_CONNECTORS != null)
			{
				m_COMM_CONNECTORS.ToXml(sbXml, "COMM-CONNECTORS");
			}
			if (m_FRAME_TRIGGERINGS != null)
			{
				m_FRAME_TRIGGERINGS.ToXml(sbXml, "FRAME-TRIGGERINGS");
			}
			if (m_I_SIGNAL_TRIGGERINGS != null)
			{
				m_I_SIGNAL_TRIGGERINGS.ToXml(sbXml, "I-SIGNAL-TRIGGERINGS");
			}
			if (m_MANAGED_PHYSICAL_CHANNEL_REFS != null)
			{
				m_MANAGED_PHYSICAL_CHANNEL_REFS.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REFS");
			}
			if (m_PDU_TRIGGERINGS != null)
			{
				m_PDU_TRIGGERINGS.ToXml(sbXml, "PDU-TRIGGERINGS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// Closes the element with the same sTag the start tag used, so a caller-chosen tag
			// name stays matched.
			sbXml.__end(sTag);
		}

		//read from xml serialized data
		public static CAN_PHYSICAL_CHANNEL FromXml(string sXml)
		{
			// The reader is built over the whole string with the expected root name and is
			// disposed by the using block once parsing ends. The end-tag flag from the inner
			// parser is discarded here.
			StringPool.Initialize();
			CAN_PHYSICAL_CHANNEL oChannel = null;
			using (var s = new XmlStreamReader(sXml, "CAN-PHYSICAL-CHANNEL", false))
			{
				bool bNoScanEndTag;
				oChannel = CAN_PHYSICAL_CHANNEL_1FromXml(s, out bNoScanEndTag);
			}
			return oChannel;
		}
		/// <summary>
		/// Parses one element starting just after its tag name. It reads attributes in a loop,
		/// decides whether content follows, then tries each child slot once in fixed order,
		/// advancing s.__i as it goes. bScanEndTag tells the caller whether children were parsed,
		/// and so whether a closing tag still has to be checked.
		/// </summary>
		internal unsafe static CAN_PHYSICAL_CHANNEL CAN_PHYSICAL_CHANNEL_1FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
   			CAN_PHYSICAL_CHANNEL oChannel = new CAN_PHYSICAL_CHANNEL();
            
			// These flags turn a repeated S, T or UUID attribute into an AttributeTwice exception
			// instead of a silent overwrite.
			bool bHasS = false, bHasT = false, bHasUUID = false;
			// Each pass skips whitespace and then tries S, T, UUID and end-of-tag in that order.
			// Anything else is consumed as an unknown attribute. The loop ends only by break or by
			// an exception.
			while (true)
			{
				s.__scanSpace();
				s.__markStart(5);

                // __sFetch is set to the name currently being tried before each comparison and is
                // cleared after the loop.
                s.__sFetch = "S";
                //S
                if (*(uint*)(s.__p + (s.__i << 1)) == 3997779)
                {
                    // The uint read compares two positions at the cursor against a packed constant
                    // in one step. After a match, the cursor moves past both of them before the
                    // value is scanned.
                    s.__i += 2;
                    // The error carries __sPosition so the duplicate can be located in the input.
                    if (bHasS)
                        throw new XmlScanException(Error.AttributeTwice, @"S", s.__sPosition);
                    // The value is stored straight into the field, and continue restarts the loop
                    // for the next attribute.
                    oChannel.m_S = s.__scanAttributeValue();
                    bHasS = true;
                    continue;
                }
                else
                {
                    s.__sFetch = "T";
                    //T
                    if (*(uint*)(s.__p + (s.__i << 1)) == 3997780)
                    {
                        // Same two-position test as for S, but with its own constant.
                        s.__i += 2;
                        if (bHasT)
                            throw new XmlScanException(Error.AttributeTwice, @"T", s.__sPosition);
                        oChannel.m_T = s.__scanAttributeValue();
                        bHasT = true;
                        continue;
                    }
                    else
                    {
                        s.__sFetch = "UUID";
                        //UUID
                        if (*(ushort*)(s.__p + (s.__i << 1)) == 85
                         && (*(long*)(s.__p + (s.__i << 1))
                           - 19140611954507861L
                           | (ushort)(*(ushort*)(s.__p + ((s.__i + 4) << 1)) - 61)) == 0)
                        {
                            // The UUID test first checks one position, then ORs the difference of
                            // a long read with the difference of one more position. The OR is zero
                            // only when both differences are zero, so five positions are matched
                            // and then skipped.
                            s.__i += 5;
                            if (bHasUUID)
                                throw new XmlScanException(Error.AttributeTwice, @"UUID", s.__sPosition);
                            oChannel.m_UUID = s.__scanAttributeValue();
                            bHasUUID = true;
                            continue;
                        }
                        //END tag
                        else if (*(ushort*)(s.__p + (s.__i << 1))==62
                              || *(ushort*)(s.__p + (s.__i << 1))==47 && *(ushort*)(s.__p + ((s.__i + 1) << 1))==62)
                        {
                            // This branch ends the attribute loop for both end forms the code
                            // tests: one position, or a two-position pair. Which form it was is
                            // settled just below.
                            break;
                        }
                        else //unknown attrib
                        {
                            // Unknown attributes are consumed and dropped, so they are not kept on
                            // the object or written back by WriteXml.
                            s.__scanAttrib();
                        }
                    }
                }
            }
            
			s.__sFetch = null;
            // bScanEndTag starts true. The one-position end form means content follows. Otherwise
            // __scanEndTag decides, and a false result skips all child parsing.
            bScanEndTag = true;
            if (*(ushort*)(s.__p + ((s.__i)<<1))==62)
            {
                ++s.__i;
            }
            else
            {
                bScanEndTag = s.__scanEndTag();
            }

			// Every child block below keeps the same shape: skip whitespace, raise __depth, record
			// the expected name in __lastTag, try to match the open tag, parse the child, check
			// its closing tag, then lower __depth again.
			if (bScanEndTag)
			{
				s.__scanSpace();
				++s.__depth;
                // __lastTag at the raised depth holds the name expected in this slot while the
                // child is being parsed.
                s.__lastTag[s.__depth] = "SHORT-NAME";
				
				// The argument to __markStart is the name length plus two here, and the name
				// length plus three before the closing-tag check; every slot follows this pattern.
				// SHORT-NAME is the only required child: if it does not match, ChildNameExpected
				// is thrown.
				s.__markStart(12);
				// The match is the first position, a check on the first name position, then ORed
				// differences where each long covers four positions and the uint covers two:
				// 1+4+4+2 = 11 positions for the ten-letter name. __validTag(11) must also accept
				// what follows, so a longer name sharing this prefix is not taken.
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==83
                    && (*(long*)(s.__p+((s.__i+1)<<1))-23081287397408851L |
                        *(long*)(s.__p+((s.__i+5)<<1))-18296208496590932L |
                        (uint)(*(uint*)(s.__p+((s.__i+9)<<1))-4522061))==0
				    && s.__validTag(11))
				{
                    s.__i += 11;
                    // The child parser advances the same cursor and reports through bChildEndTag
                    // whether it parsed content, and so whether a closing tag follows.
                    oChannel.m_SHORT_NAME = IDENTIFIER.IDENTIFIER_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        // The closing check uses a uint for two leading positions plus the same
                        // name constants shifted by two, 12 positions in all. Any nonzero
                        // difference goes to __errorClosingTag.
                        s.__markStart(13);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-23081287397408851L
						   |*(long*)(s.__p+((s.__i+6)<<1))-18296208496590932L
						   |(uint)(*(uint*)(s.__p+((s.__i+10)<<1))-4522061))!=0)
							s.__errorClosingTag(@"SHORT-NAME");
                        s.__i += 12;
                        // If the next position holds the value the attribute loop treats as
                        // end-of-tag, it is stepped over. Otherwise __scanTag handles the rest of
                        // the closing tag.
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
				else throw new XmlScanException(Error.ChildNameExpected, @"SHORT-NAME", s.__sPosition);
 				// Lowering __depth here balances the raise above, so every slot starts from the
 				// same depth.
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"SHORT-NAME-FRAGMENTS";
				
				// From here on, a slot that does not match is simply skipped with no error, and
				// the field stays null. SHORT-NAME-FRAGMENTS has 20 name positions covered by five
				// longs, so 21 positions are consumed.
				s.__markStart(22);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==83
                    && (*(long*)(s.__p+((s.__i+1)<<1))-23081287397408851L |
                        *(long*)(s.__p+((s.__i+5)<<1))-18296208496590932L |
                        *(long*)(s.__p+((s.__i+9)<<1))-19703441647796301L |
                        *(long*)(s.__p+((s.__i+13)<<1))-21673878153658450L |
                        *(long*)(s.__p+((s.__i+17)<<1))-23362783849349189L)==0
				    && s.__validTag(21))
				{
                    s.__i += 21;
                    // The cursor now sits after the tag name, and the child type parses its own
                    // attributes and content.
                    oChannel.m_SHORT_NAME_FRAGMENTS = CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(23);
						// The closing form spans 22 positions: two leading positions checked by
						// the uint, plus the 20-position name.
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-23081287397408851L
						   |*(long*)(s.__p+((s.__i+6)<<1))-18296208496590932L
						   |*(long*)(s.__p+((s.__i+10)<<1))-19703441647796301L
						   |*(long*)(s.__p+((s.__i+14)<<1))-21673878153658450L
						   |*(long*)(s.__p+((s.__i+18)<<1))-23362783849349189L)!=0)
							s.__errorClosingTag(@"SHORT-NAME-FRAGMENTS");
                        s.__i += 22;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				// Because each slot is tried once, a child appearing earlier than its slot
 				// position is not matched by its own test.
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"LONG-NAME";
				
				// LONG-NAME has nine name positions: two longs cover eight and a ushort covers the
				// last, then 10 positions are consumed.
				s.__markStart(11);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==76
                    && (*(long*)(s.__p+((s.__i+1)<<1))-19985058359083084L |
                        *(long*)(s.__p+((s.__i+5)<<1))-21673852384706605L |
                        (ushort)(*(ushort*)(s.__p+((s.__i+9)<<1))-69))==0
				    && s.__validTag(10))
				{
                    s.__i += 10;
                    oChannel.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAME_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(12);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-19985058359083084L
						   |*(long*)(s.__p+((s.__i+6)<<1))-21673852384706605L
						   |(ushort)(*(ushort*)(s.__p+((s.__i+10)<<1))-69))!=0)
							s.__errorClosingTag(@"LONG-NAME");
                        s.__i += 11;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"DESC";
				
				// DESC fits in a single long after the first position, so the open test uses one
				// comparison and consumes 5 positions.
				s.__markStart(6);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==68
                    && *(long*)(s.__p+((s.__i+1)<<1))-18859179926421572L==0
				    && s.__validTag(5))
				{
                    s.__i += 5;
                    oChannel.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(7);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-18859179926421572L)!=0)
							s.__errorClosingTag(@"DESC");
                        s.__i += 6;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"CATEGORY";
				
				// CATEGORY has eight name positions, exactly two longs, and consumes 9.
				s.__markStart(10);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==67
                    && (*(long*)(s.__p+((s.__i+1)<<1))-19422134174548035L |
                        *(long*)(s.__p+((s.__i+5)<<1))-25051625119744071L)==0
				    && s.__validTag(9))
				{
                    s.__i += 9;
                    oChannel.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRING_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(11);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-19422134174548035L
						   |*(long*)(s.__p+((s.__i+6)<<1))-25051625119744071L)!=0)
							s.__errorClosingTag(@"CATEGORY");
                        s.__i += 10;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"ADMIN-DATA";
				
				// ADMIN-DATA uses two longs plus a uint for ten positions, the same layout as
				// SHORT-NAME with different constants.
				s.__markStart(12);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==65
                    && (*(long*)(s.__p+((s.__i+1)<<1))-20548004016816193L |
                        *(long*)(s.__p+((s.__i+5)<<1))-18296165546917966L |
                        (uint)(*(uint*)(s.__p+((s.__i+9)<<1))-4259924))==0
				    && s.__validTag(11))
				{
                    s.__i += 11;
                    oChannel.m_ADMIN_DATA = ADMIN_DATA.ADMIN_DATA_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(13);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-20548004016816193L
						   |*(long*)(s.__p+((s.__i+6)<<1))-18296165546917966L
						   |(uint)(*(uint*)(s.__p+((s.__i+10)<<1))-4259924))!=0)
							s.__errorClosingTag(@"ADMIN-DATA");
                        s.__i += 12;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"INTRODUCTION";
				
				// INTRODUCTION is three whole longs, 12 name positions, with 13 consumed.
				s.__markStart(14);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==73
                    && (*(long*)(s.__p+((s.__i+1)<<1))-23081308872638537L |
                        *(long*)(s.__p+((s.__i+5)<<1))-18859188516290639L |
                        *(long*)(s.__p+((s.__i+9)<<1))-21955387490631764L)==0
				    && s.__validTag(13))
				{
                    s.__i += 13;
                    oChannel.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCK_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(15);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-23081308872638537L
						   |*(long*)(s.__p+((s.__i+6)<<1))-18859188516290639L
						   |*(long*)(s.__p+((s.__i+10)<<1))-21955387490631764L)!=0)
							s.__errorClosingTag(@"INTRODUCTION");
                        s.__i += 14;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"ANNOTATIONS";
				
				// ANNOTATIONS needs two longs, a uint and a ushort, 4+4+2+1 = 11, because its
				// length is not a multiple of four.
				s.__markStart(13);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==65
                    && (*(long*)(s.__p+((s.__i+1)<<1))-22236858172702785L |
                        *(long*)(s.__p+((s.__i+5)<<1))-20548034081390676L |
                        (uint)(*(uint*)(s.__p+((s.__i+9)<<1))-5111887) |
                        (ushort)(*(ushort*)(s.__p+((s.__i+11)<<1))-83))==0
				    && s.__validTag(12))
				{
                    s.__i += 12;
                    oChannel.m_ANNOTATIONS = ANNOTATIONS.ANNOTATIONS_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(14);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-22236858172702785L
						   |*(long*)(s.__p+((s.__i+6)<<1))-20548034081390676L
						   |(uint)(*(uint*)(s.__p+((s.__i+10)<<1))-5111887) |
                             (ushort)(*(ushort*)(s.__p+((s.__i+12)<<1))-83))!=0)
							s.__errorClosingTag(@"ANNOTATIONS");
                        s.__i += 13;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"COMM-CONNECTORS";
				
				// COMM-CONNECTORS is the first channel-specific slot: three longs plus uint plus
				// ushort cover 15 positions, and 16 are consumed.
				s.__markStart(17);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==67
                    && (*(long*)(s.__p+((s.__i+1)<<1))-21673903924379715L |
                        *(long*)(s.__p+((s.__i+5)<<1))-21955387490238509L |
                        *(long*)(s.__p+((s.__i+9)<<1))-23644185811025998L |
                        (uint)(*(uint*)(s.__p+((s.__i+13)<<1))-5374031) |
                        (ushort)(*(ushort*)(s.__p+((s.__i+15)<<1))-83))==0
				    && s.__validTag(16))
				{
                    s.__i += 16;
                    oChannel.m_COMM_CONNECTORS = CAN_PHYSICAL_CHANNELCOMM_CONNECTORS.CAN_PHYSICAL_CHANNELCOMM_CONNECTORS_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(18);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-21673903924379715L
						   |*(long*)(s.__p+((s.__i+6)<<1))-21955387490238509L
						   |*(long*)(s.__p+((s.__i+10)<<1))-23644185811025998L
						   |(uint)(*(uint*)(s.__p+((s.__i+14)<<1))-5374031) |
                             (ushort)(*(ushort*)(s.__p+((s.__i+16)<<1))-83))!=0)
							s.__errorClosingTag(@"COMM-CONNECTORS");
                        s.__i += 17;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"FRAME-TRIGGERINGS";
				
				// FRAME-TRIGGERINGS: four longs plus one ushort, 17 positions, with 18 consumed
				// and 19 checked at the close.
				s.__markStart(19);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==70
                    && (*(long*)(s.__p+((s.__i+1)<<1))-21673852384968774L |
                        *(long*)(s.__p+((s.__i+5)<<1))-23081308870475845L |
                        *(long*)(s.__p+((s.__i+9)<<1))-19422078340366409L |
                        *(long*)(s.__p+((s.__i+13)<<1))-19985058358689874L |
                        (ushort)(*(ushort*)(s.__p+((s.__i+17)<<1))-83))==0
				    && s.__validTag(18))
				{
                    s.__i += 18;
                    oChannel.m_FRAME_TRIGGERINGS = CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS.CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(20);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-21673852384968774L
						   |*(long*)(s.__p+((s.__i+6)<<1))-23081308870475845L
						   |*(long*)(s.__p+((s.__i+10)<<1))-19422078340366409L
						   |*(long*)(s.__p+((s.__i+14)<<1))-19985058358689874L |
                             (ushort)(*(ushort*)(s.__p+((s.__i+18)<<1))-83))!=0)
							s.__errorClosingTag(@"FRAME-TRIGGERINGS");
                        s.__i += 19;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"I-SIGNAL-TRIGGERINGS";
				
				// I-SIGNAL-TRIGGERINGS is 20 positions, five longs, the same length as
				// SHORT-NAME-FRAGMENTS but with different constants.
				s.__markStart(22);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==73
                    && (*(long*)(s.__p+((s.__i+1)<<1))-20548029785112649L |
                        *(long*)(s.__p+((s.__i+5)<<1))-21392377407995975L |
                        *(long*)(s.__p+((s.__i+9)<<1))-20548025492701229L |
                        *(long*)(s.__p+((s.__i+13)<<1))-23081244447670343L |
                        *(long*)(s.__p+((s.__i+17)<<1))-23362728014774345L)==0
				    && s.__validTag(21))
				{
                    s.__i += 21;
                    oChannel.m_I_SIGNAL_TRIGGERINGS = CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS.CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(23);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-20548029785112649L
						   |*(long*)(s.__p+((s.__i+6)<<1))-21392377407995975L
						   |*(long*)(s.__p+((s.__i+10)<<1))-20548025492701229L
						   |*(long*)(s.__p+((s.__i+14)<<1))-23081244447670343L
						   |*(long*)(s.__p+((s.__i+18)<<1))-23362728014774345L)!=0)
							s.__errorClosingTag(@"I-SIGNAL-TRIGGERINGS");
                        s.__i += 22;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"MANAGED-PHYSICAL-CHANNEL-REFS";
				
				// The longest slot: seven longs and a ushort cover the 29-position name, so
				// __validTag(30) is used and the closing form spans 31.
				s.__markStart(31);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==77
                    && (*(long*)(s.__p+((s.__i+1)<<1))-18296208497901645L |
                        *(long*)(s.__p+((s.__i+5)<<1))-12666666014277703L |
                        *(long*)(s.__p+((s.__i+9)<<1))-23362805323792464L |
                        *(long*)(s.__p+((s.__i+13)<<1))-21392377407275081L |
                        *(long*)(s.__p+((s.__i+17)<<1))-18296182728228909L |
                        *(long*)(s.__p+((s.__i+21)<<1))-21392394587865166L |
                        *(long*)(s.__p+((s.__i+25)<<1))-19703544727863341L |
                        (ushort)(*(ushort*)(s.__p+((s.__i+29)<<1))-83))==0
				    && s.__validTag(30))
				{
                    s.__i += 30;
                    oChannel.m_MANAGED_PHYSICAL_CHANNEL_REFS = CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS.CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(32);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-18296208497901645L
						   |*(long*)(s.__p+((s.__i+6)<<1))-12666666014277703L
						   |*(long*)(s.__p+((s.__i+10)<<1))-23362805323792464L
						   |*(long*)(s.__p+((s.__i+14)<<1))-21392377407275081L
						   |*(long*)(s.__p+((s.__i+18)<<1))-18296182728228909L
						   |*(long*)(s.__p+((s.__i+22)<<1))-21392394587865166L
						   |*(long*)(s.__p+((s.__i+26)<<1))-19703544727863341L |
                             (ushort)(*(ushort*)(s.__p+((s.__i+30)<<1))-83))!=0)
							s.__errorClosingTag(@"MANAGED-PHYSICAL-CHANNEL-REFS");
                        s.__i += 31;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"PDU-TRIGGERINGS";
				
				// PDU-TRIGGERINGS and COMM-CONNECTORS both have 15 positions and use the same
				// long, uint and ushort layout.
				s.__markStart(17);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==80
                    && (*(long*)(s.__p+((s.__i+1)<<1))-12666739028656208L |
                        *(long*)(s.__p+((s.__i+5)<<1))-19985036884443220L |
                        *(long*)(s.__p+((s.__i+9)<<1))-20548025491718215L |
                        (uint)(*(uint*)(s.__p+((s.__i+13)<<1))-4653134) |
                        (ushort)(*(ushort*)(s.__p+((s.__i+15)<<1))-83))==0
				    && s.__validTag(16))
				{
                    s.__i += 16;
                    oChannel.m_PDU_TRIGGERINGS = CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS.CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(18);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-12666739028656208L
						   |*(long*)(s.__p+((s.__i+6)<<1))-19985036884443220L
						   |*(long*)(s.__p+((s.__i+10)<<1))-20548025491718215L
						   |(uint)(*(uint*)(s.__p+((s.__i+14)<<1))-4653134) |
                             (ushort)(*(ushort*)(s.__p+((s.__i+16)<<1))-83))!=0)
							s.__errorClosingTag(@"PDU-TRIGGERINGS");
                        s.__i += 17;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				--s.__depth;
				s.__scanSpace();
                ++s.__depth;
                s.__lastTag[s.__depth] = @"VARIATION-POINT";
				
				// VARIATION-POINT is the last slot. After it, only whitespace is skipped before
				// returning, so any later sibling content is left for the caller.
				s.__markStart(17);
				if (*(ushort*)(s.__p + (s.__i<<1))==60
				    && *(ushort*)(s.__p + ((s.__i+1)<<1))==86
                    && (*(long*)(s.__p+((s.__i+1)<<1))-20548025491456086L |
                        *(long*)(s.__p+((s.__i+5)<<1))-22236836698259521L |
                        *(long*)(s.__p+((s.__i+9)<<1))-22236866760474702L |
                        (uint)(*(uint*)(s.__p+((s.__i+13)<<1))-5111881) |
                        (ushort)(*(ushort*)(s.__p+((s.__i+15)<<1))-84))==0
				    && s.__validTag(16))
				{
                    s.__i += 16;
                    oChannel.m_VARIATION_POINT = VARIATION_POINT.VARIATION_POINT_1FromXml(s, out bool bChildEndTag);
					if(bChildEndTag)
					{
                        s.__markStart(18);
						if (
						    ((uint)(*(uint*)(s.__p+(s.__i<<1))-3080252)
						   |*(long*)(s.__p+((s.__i+2)<<1))-20548025491456086L
						   |*(long*)(s.__p+((s.__i+6)<<1))-22236836698259521L
						   |*(long*)(s.__p+((s.__i+10)<<1))-22236866760474702L
						   |(uint)(*(uint*)(s.__p+((s.__i+14)<<1))-5111881) |
                             (ushort)(*(ushort*)(s.__p+((s.__i+16)<<1))-84))!=0)
							s.__errorClosingTag(@"VARIATION-POINT");
                        s.__i += 17;
                        if (*(ushort*)(s.__p + (s.__i<<1))==62)
						{
                            ++s.__i;
						}
						else
						{
                            s.__scanTag();
						}
					}
				}
 				// After the final restore, __depth is back to its value on entry to the child
 				// section.
 				--s.__depth;
				s.__scanSpace();
			}
			else
			{
			    // With no content, no slot is tried, and every child field stays null.
			    s.__scanSpace(); //position end tag to begin of line
			}
			// Attributes and children are stored directly into the fields rather than through the
			// property setters.
			return oChannel;
		}
	} //CLASS
} //NAMESPACE
