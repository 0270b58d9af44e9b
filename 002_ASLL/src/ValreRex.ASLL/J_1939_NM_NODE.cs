/*
 * Converts a J-1939-NM-NODE XML element to and from an object that keeps each child element in its
 * own field, where null means the element is absent. ToXml writes the start tag with the optional
 * S, T and UUID attributes, then each non-null child in one fixed order, then the end tag. FromXml
 * reads the attributes and then the same children back, in that same order, using an unsafe
 * scanner that compares several UTF-16 characters in one read. Both public entry points call
 * VToolbox.INSTANCE.require() before doing any work. The scanner's offset, tag stack and
 * optional-identifier slot are shared state that each step advances and restores, so the calls on
 * it must stay in the order shown.
 */
using ValreRex.Xml.Dialects.File_J_1939_NM_NODE;
namespace ValreRex.ASLL
{
	public partial class J_1939_NM_NODE : ARIdentifiable
	{
		/// <summary>
		/// Each of these fields is null until a property setter or FromXml fills it. ToXmlInner
		/// skips every null field, and FromXml leaves a field null when its element is not found at
		/// its slot.
		/// </summary>
		protected J_1939_NM_NODESHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected J_1939_NM_NODECONTROLLER_REF	m_CONTROLLER_REF;
		protected J_1939_NM_NODEMACHINE_REF	m_MACHINE_REF;
		/// <summary>
		/// Written under NM-COORD-CLUSTER with the type name POSITIVE-INTEGER. It is read only when
		/// that element comes after MACHINE-REF and before NM-COORDINATOR-ROLE.
		/// </summary>
		protected POSITIVE_INTEGER	m_NM_COORD_CLUSTER;
		protected NM_COORDINATOR_ROLE_ENUM	m_NM_COORDINATOR_ROLE;
		protected J_1939_NM_NODENM_IF_ECU_REF	m_NM_IF_ECU_REF;
		/// <summary>
		/// Kept as an INTEGER wrapper rather than a plain number, so "not present" (null) stays
		/// distinct from any value and is never written.
		/// </summary>
		protected INTEGER	m_NM_NODE_ID;
		/// <summary>
		/// A null here means the NM-PASSIVE-MODE-ENABLED element is missing, not that it is false.
		/// Only a non-null wrapper is serialized.
		/// </summary>
		protected BOOLEAN	m_NM_PASSIVE_MODE_ENABLED;
		/// <summary>
		/// Unlike most children, the RX and TX reference lists are serialized with a tag name only
		/// and no type name.
		/// </summary>
		protected J_1939_NM_NODERX_NM_PDU_REFS	m_RX_NM_PDU_REFS;
		protected J_1939_NM_NODETX_NM_PDU_REFS	m_TX_NM_PDU_REFS;
		protected VARIATION_POINT	m_VARIATION_POINT;
		/// <summary>
		/// NODE-NAME is the last child written and the last one FromXml looks for.
		/// </summary>
		protected J_1939_NODE_NAME	m_NODE_NAME;
		/// <summary>
		/// The accessors only swap the reference and do no checks. Setting null removes that child
		/// from the next ToXml output, and setting a value makes it appear at its fixed position.
		/// </summary>
		public J_1939_NM_NODESHORT_NAME_FRAGMENTS	SHORT_NAME_FRAGMENTS
			{
				get{ return m_SHORT_NAME_FRAGMENTS; }
				set{ m_SHORT_NAME_FRAGMENTS = value; }
			}
		public J_1939_NM_NODECONTROLLER_REF		CONTROLLER_REF
			{
				get{ return m_CONTROLLER_REF; }
				set{ m_CONTROLLER_REF = value; }
			}
		public J_1939_NM_NODEMACHINE_REF		MACHINE_REF
			{
				get{ return m_MACHINE_REF; }
				set{ m_MACHINE_REF = value; }
			}
		/// <summary>
		/// NM_COORD_CLUSTER and NM_COORDINATOR_ROLE share the leading text "NM-COORD" in XML.
		/// FromXml tells them apart only at the fifth character pair after "&lt;".
		/// </summary>
		public POSITIVE_INTEGER	NM_COORD_CLUSTER
			{
				get{ return m_NM_COORD_CLUSTER; }
				set{ m_NM_COORD_CLUSTER = value; }
			}
		public NM_COORDINATOR_ROLE_ENUM	NM_COORDINATOR_ROLE
			{
				get{ return m_NM_COORDINATOR_ROLE; }
				set{ m_NM_COORDINATOR_ROLE = value; }
			}
		public J_1939_NM_NODENM_IF_ECU_REF		NM_IF_ECU_REF
			{
				get{ return m_NM_IF_ECU_REF; }
				set{ m_NM_IF_ECU_REF = value; }
			}
		/// <summary>
		/// NM_NODE_ID is written as NM-NODE-ID with type name INTEGER, between NM-IF-ECU-REF and
		/// NM-PASSIVE-MODE-ENABLED.
		/// </summary>
		public INTEGER	NM_NODE_ID
			{
				get{ return m_NM_NODE_ID; }
				set{ m_NM_NODE_ID = value; }
			}
		public BOOLEAN	NM_PASSIVE_MODE_ENABLED
			{
				get{ return m_NM_PASSIVE_MODE_ENABLED; }
				set{ m_NM_PASSIVE_MODE_ENABLED = value; }
			}
		public J_1939_NM_NODERX_NM_PDU_REFS		RX_NM_PDU_REFS
			{
				get{ return m_RX_NM_PDU_REFS; }
				set{ m_RX_NM_PDU_REFS = value; }
			}
		public J_1939_NM_NODETX_NM_PDU_REFS		TX_NM_PDU_REFS
			{
				get{ return m_TX_NM_PDU_REFS; }
				set{ m_TX_NM_PDU_REFS = value; }
			}
		public VARIATION_POINT	VARIATION_POINT
			{
				get{ return m_VARIATION_POINT; }
				set{ m_VARIATION_POINT = value; }
			}
		public J_1939_NODE_NAME		NODE_NAME
			{
				get{ return m_NODE_NAME; }
				set{ m_NODE_NAME = value; }
			}
		/// <summary>
		/// Public writer. It runs the require check once, writes the whole element through
		/// ToXmlInner, and then ends the line. ToXmlInner is the same output without the require
		/// call and without the trailing line break.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			
			ToXmlInner(sbXml, sTag, sType);
			
			// The carriage return and line feed come after the end tag that ToXmlInner writes, so
			// the next element written to the stream starts on its own line.
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, its attributes, every non-null child and the end tag. Each child's
		/// ToXml is called with the tag and type name that FromXml matches against, so the names
		/// and order here must stay in step with the reader below.
		/// </summary>
		internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint for the start tag: fixed overheads plus eight units for each attribute
			// character. For example, with tag "J-1939-NM-NODE" (14 characters), S and T null, and
			// a 3-character UUID, the total is 5+14+5+0+5+0+8+24+14+12 = 87.
			int iLength = 5+sTag.Length+5+(m_S == null ? 0 : m_S.Length*8)+5+(m_T == null ? 0 : m_T.Length*8)+8+(m_UUID == null ? 0 : m_UUID.Length*8)+14+12;
			// The estimate is passed as an unsigned value before anything is appended. Child
			// elements are not counted, because each child's ToXml is responsible for its own
			// output.
			sbXml.AppendCheckLength((uint)iLength);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when the caller's expected type differs. Writing the node
			// where "J-1939-NM-NODE" is already the declared type gives a bare tag.
			if(sType != "J-1939-NM-NODE")
			{
				sbXml.Append(" xsi:type=\"J-1939-NM-NODE\"");
			}
			
			
			// Attributes are written in the order S, T, UUID. Each value goes through
			// AppendEscaped, and a null value leaves its attribute out entirely.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			
			// The start tag is always closed with ">" and never self-closed, even when every child
			// is null. When read back, FromXml therefore always takes the branch that parses
			// children.
			sbXml.Append('>','\r','\n');
			
			// SHORT-NAME goes first. FromXml throws MissingElement when a node with a body lacks
			// it, and this writer always emits a body, so a node that must be read back needs
			// m_SHORT_NAME set.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			
			
			// SHORT-NAME-FRAGMENTS, like ANNOTATIONS and the two PDU reference lists, is written
			// through a ToXml overload that takes only the tag.
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			
			
			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			
			
			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			
			
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			
			
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			
			
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			
			
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			
			
			// From here on come the node-specific children. Their order must match the sequence of
			// checks in FromXml, because the reader tries each tag only once and at one position.
			if(m_CONTROLLER_REF != null)
			{
				m_CONTROLLER_REF.ToXml(sbXml, "CONTROLLER-REF", "J-1939-NM-NODECONTROLLER-REF");
			}
			
			
			if(m_MACHINE_REF != null)
			{
				m_MACHINE_REF.ToXml(sbXml, "MACHINE-REF", "J-1939-NM-NODEMACHINE-REF");
			}
			
			
			if(m_NM_COORD_CLUSTER != null)
			{
				m_NM_COORD_CLUSTER.ToXml(sbXml, "NM-COORD-CLUSTER", "POSITIVE-INTEGER");
			}
			
			
			if(m_NM_COORDINATOR_ROLE != null)
			{
				m_NM_COORDINATOR_ROLE.ToXml(sbXml, "NM-COORDINATOR-ROLE", "NM-COORDINATOR-ROLE-ENUM");
			}
			
			
			if(m_NM_IF_ECU_REF != null)
			{
				m_NM_IF_ECU_REF.ToXml(sbXml, "NM-IF-ECU-REF", "J-1939-NM-NODENM-IF-ECU-REF");
			}
			
			
			if(m_NM_NODE_ID != null)
			{
				m_NM_NODE_ID.ToXml(sbXml, "NM-NODE-ID", "INTEGER");
			}
			
			
			if(m_NM_PASSIVE_MODE_ENABLED != null)
			{
				m_NM_PASSIVE_MODE_ENABLED.ToXml(sbXml, "NM-PASSIVE-MODE-ENABLED", "BOOLEAN");
			}
			
			
			if(m_RX_NM_PDU_REFS != null)
			{
				m_RX_NM_PDU_REFS.ToXml(sbXml, "RX-NM-PDU-REFS");
			}
			
			
			if(m_TX_NM_PDU_REFS != null)
			{
				m_TX_NM_PDU_REFS.ToXml(sbXml, "TX-NM-PDU-REFS");
			}
			
			
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			
			
			if(m_NODE_NAME != null)
			{
				m_NODE_NAME.ToXml(sbXml, "NODE-NAME", "J-1939-NODE-NAME");
			}
			
			
			// Closes the element with the same tag string the caller passed in, so the start and
			// end tags match even when sTag is not "J-1939-NM-NODE".
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>
		/// Parses a complete XML string whose root is J-1939-NM-NODE. It runs the require check,
		/// builds a scanner over the text, and hands off to the scanner-based overload.
		/// </summary>
		public static J_1939_NM_NODE FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			
			bool bScanEndTag;
			
			// The using statement disposes the scanner when the parse returns or throws. The out
			// flag is not used after the call; this overload returns the node as soon as the
			// children have been read.
			using(global::Native.XmlStreamScanner sScan = new global::Native.XmlStreamScanner(sXml, "J-1939-NM-NODE", false))
				return FromXml(sScan, out bScanEndTag);
		}
		
		/// <summary>
		/// Called with the scanner offset just past the element name, in the same way this method
		/// positions the scanner before calling each child's FromXml. It returns the new node, and
		/// sets bScanEndTag to true when the start tag ended with "&gt;" so that a body and a
		/// closing tag follow. The caller then matches "&lt;/tag&gt;" itself, as the child blocks
		/// below do.
		/// </summary>
		internal static unsafe J_1939_NM_NODE FromXml(global::Native.XmlStreamScanner sScan, out bool bScanEndTag)
		{
			// All child fields start out null. Each one is assigned only if its element is found,
			// so an empty or self-closed element yields a node with every field null.
			J_1939_NM_NODE		aret = new J_1939_NM_NODE();
			
			// These flags track which attributes have already been read, so a second S, T or UUID
			// attribute is rejected and never silently overwrites the first.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// The attribute loop runs until the start tag's ">" or "/>" is reached. Every branch
			// either consumes characters or breaks out.
			for(;;)
			{
				sScan.SkipWS();
				
				// Five characters cover the longest probe, "UUID=" (one ulong of four characters
				// plus one more character). The reads below therefore stay within the length
				// requested here.
				sScan.ExpectLength(5);
				// m_sOptionalIdentifier names the attribute currently being tried. It is reset
				// before each probe and set to null once the loop ends.
				sScan.m_sOptionalIdentifier = "S";
				
				// A uint read covers two UTF-16 characters, and on a little-endian machine the
				// first character sits in the low 16 bits. The text "S=" therefore reads as 'S' |
				// ('=' << 16), and one compare checks both the name and the equals sign.
				if(*(uint*)(sScan.m_pc+sScan.m_uOffs) == (((uint)'S')|((uint)'='<<16)))
				{
					// Skips "S=" so the value decoder starts at the opening quote.
					sScan.m_uOffs += 2;
					
					// A repeated S attribute throws DuplicateAttribute and reports the scanner's
					// current position.
					if(bS)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", sScan.m_uPosition);
					
					// The decoder reads the attribute value and moves past it, which leaves the
					// offset ready for the next SkipWS.
					aret.m_S = sScan.HardDecodeName_VVStringFactoryT_VVEscapedLengthN10Consume();
					bS = true;
					
				}
				else
				{
					sScan.m_sOptionalIdentifier = "T";
					if(*(uint*)(sScan.m_pc+sScan.m_uOffs) == (((uint)'T')|((uint)'='<<16)))
					{
						sScan.m_uOffs += 2;
						
						if(bT)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", sScan.m_uPosition);
						
						aret.m_T = sScan.HardDecodeName_VVStringFactoryT_VVEscapedLengthN10Consume();
						bT = true;
						
					}
					else
					{
						sScan.m_sOptionalIdentifier = "UUID";
						// A single-character test on 'U' comes first, then one ulong compare of
						// "UUID" and a check that the fifth character is '='. On a match, the
						// offset skips all five characters.
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'U' && *(ulong*)(sScan.m_pc+sScan.m_uOffs) == (((ulong)'U')|((ulong)'U'<<16)|((ulong)'I'<<32)|((ulong)'D'<<48)) && *(ushort*)(sScan.m_pc+sScan.m_uOffs+4) == (ushort)'=')
						{
							sScan.m_uOffs += 5;
							
							if(bUUID)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", sScan.m_uPosition);
							
							aret.m_UUID = sScan.HardDecodeName_VVStringFactoryT_VVEscapedLengthN10Consume();
							bUUID = true;
							
						}
						else
						{
							// The end of the start tag is either ">" or "/" followed by ">".
							// Neither is consumed here; the code after the loop consumes them.
							if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>' || (*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'/' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'>'))
								break;
							
							// Any other attribute is passed to ScanElementToBelackHole and not
							// stored, and then the loop tries again from the next non-whitespace
							// character.
							sScan.ScanElementToBelackHole();
						}
					}
				}
			}
			
			// Cleared so that later scanner errors are not tied to an attribute probe.
			sScan.m_sOptionalIdentifier = null;
			
			// A plain ">" is consumed and marks that children and a closing tag follow. Otherwise
			// ScanOptionalClose decides the flag for the "/>" form.
			if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
			{
				sScan.m_uOffs += 1;
				bScanEndTag = true;
			}
			else
				bScanEndTag = sScan.ScanOptionalClose();
			
			// The children are parsed in a fixed order. Each block pushes its tag name onto the
			// scanner stack, tests for that tag, parses it, checks its closing tag, and pops the
			// stack again. The stack stays balanced whether or not the tag matched.
			if(bScanEndTag)
			{
				sScan.SkipWS();
				
				// The push happens before the match, so the tag name is already in place while
				// ExpectLength and the child parse run.
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "SHORT-NAME";
				// The value is the tag length plus two: "<" and the ten characters of SHORT-NAME
				// take 11, and one more character is reserved for what follows the name.
				sScan.ExpectLength(12);
				// The characters are matched in chunks: "<" at +0, "SHOR" at +1, "T-NA" at +5 and
				// "ME" at +9, for 11 characters in total, and CanSafelyPeakAhead(11) must also
				// succeed. This is the only child whose absence throws MissingElement; every later
				// child is optional.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'S' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'S')|((ulong)'H'<<16)|((ulong)'O'<<32)|((ulong)'R'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'T')|((ulong)'-'<<16)|((ulong)'N'<<32)|((ulong)'A'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+9) == (((uint)'M')|((uint)'E'<<16)) && sScan.CanSafelyPeakAhead(11))
				{
					// Skips "<SHORT-NAME" so the IDENTIFIER parser starts at its attributes or at
					// ">".
					sScan.m_uOffs += 11;
					
					bool bScan;
					// The child parser sets bScan to true only when the child had a body. A
					// self-closed child has already been consumed, so no closing-tag check is done
					// for it.
					aret.m_SHORT_NAME = IDENTIFIER.FromXml(sScan, out bScan);
					if(bScan)
					{
						// Thirteen characters are reserved: "</" plus the ten-character name is
						// 12, and one more is for ">".
						sScan.ExpectLength(13);
						// The closing tag is checked at +0 "</", +2 "SHOR", +6 "T-NA" and +10
						// "ME". Any mismatch goes to MissingClosingTag with the expected name.
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'S')|((ulong)'H'<<16)|((ulong)'O'<<32)|((ulong)'R'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'T')|((ulong)'-'<<16)|((ulong)'N'<<32)|((ulong)'A'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+10) != (((uint)'M')|((uint)'E'<<16)))
							sScan.MissingClosingTag("SHORT-NAME");
						
						// Skips "</SHORT-NAME" so the next character read is the ">" that closes
						// the end tag.
						sScan.m_uOffs += 12;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				else 
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", sScan.m_uPosition);
				
				// Pops the SHORT-NAME entry. The next block reuses the same stack slot for its own
				// tag.
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "SHORT-NAME-FRAGMENTS";
				sScan.ExpectLength(22);
				// "<SHORT-NAME-FRAGMENTS" is matched over 21 characters, with chunks at +1, +5,
				// +9, +13 and +17. If it does not match, the field stays null and scanning moves
				// on to LONG-NAME.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'S' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'S')|((ulong)'H'<<16)|((ulong)'O'<<32)|((ulong)'R'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'T')|((ulong)'-'<<16)|((ulong)'N'<<32)|((ulong)'A'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'M')|((ulong)'E'<<16)|((ulong)'-'<<32)|((ulong)'F'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+13) == (((ulong)'R')|((ulong)'A'<<16)|((ulong)'G'<<32)|((ulong)'M'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+17) == (((ulong)'E')|((ulong)'N'<<16)|((ulong)'T'<<32)|((ulong)'S'<<48)) && sScan.CanSafelyPeakAhead(21))
				{
					sScan.m_uOffs += 21;
					
					bool bScan;
					// The fragments type supplies its own FromXml. Its bScan result drives the
					// same closing-tag check as every other child.
					aret.m_SHORT_NAME_FRAGMENTS = J_1939_NM_NODESHORT_NAME_FRAGMENTS.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(23);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'S')|((ulong)'H'<<16)|((ulong)'O'<<32)|((ulong)'R'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'T')|((ulong)'-'<<16)|((ulong)'N'<<32)|((ulong)'A'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'M')|((ulong)'E'<<16)|((ulong)'-'<<32)|((ulong)'F'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+14) != (((ulong)'R')|((ulong)'A'<<16)|((ulong)'G'<<32)|((ulong)'M'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+18) != (((ulong)'E')|((ulong)'N'<<16)|((ulong)'T'<<32)|((ulong)'S'<<48)))
							sScan.MissingClosingTag("SHORT-NAME-FRAGMENTS");
						
						sScan.m_uOffs += 22;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "LONG-NAME";
				sScan.ExpectLength(11);
				// "<LONG-NAME" is 10 characters: "LONG" at +1, "-NAM" at +5 and "E" at +9.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'L' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'L')|((ulong)'O'<<16)|((ulong)'N'<<32)|((ulong)'G'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'-')|((ulong)'N'<<16)|((ulong)'A'<<32)|((ulong)'M'<<48)) && *(ushort*)(sScan.m_pc+sScan.m_uOffs+9) == (ushort)'E' && sScan.CanSafelyPeakAhead(10))
				{
					sScan.m_uOffs += 10;
					
					bool bScan;
					aret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(12);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'L')|((ulong)'O'<<16)|((ulong)'N'<<32)|((ulong)'G'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'-')|((ulong)'N'<<16)|((ulong)'A'<<32)|((ulong)'M'<<48)) || *(ushort*)(sScan.m_pc+sScan.m_uOffs+10) != (ushort)'E')
							sScan.MissingClosingTag("LONG-NAME");
						
						sScan.m_uOffs += 11;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "DESC";
				sScan.ExpectLength(6);
				// DESC is the shortest tag: one ulong at +1 covers all four letters, so five
				// characters are consumed and ExpectLength(6) leaves one to spare.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'D' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'D')|((ulong)'E'<<16)|((ulong)'S'<<32)|((ulong)'C'<<48)) && sScan.CanSafelyPeakAhead(5))
				{
					sScan.m_uOffs += 5;
					
					bool bScan;
					aret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(7);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'D')|((ulong)'E'<<16)|((ulong)'S'<<32)|((ulong)'C'<<48)))
							sScan.MissingClosingTag("DESC");
						
						sScan.m_uOffs += 6;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "CATEGORY";
				sScan.ExpectLength(10);
				// "<CATEGORY" is matched as "CATE" and "GORY". The content is parsed as
				// CATEGORY_STRING.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'C' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'C')|((ulong)'A'<<16)|((ulong)'T'<<32)|((ulong)'E'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'G')|((ulong)'O'<<16)|((ulong)'R'<<32)|((ulong)'Y'<<48)) && sScan.CanSafelyPeakAhead(9))
				{
					sScan.m_uOffs += 9;
					
					bool bScan;
					aret.m_CATEGORY = CATEGORY_STRING.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(11);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'C')|((ulong)'A'<<16)|((ulong)'T'<<32)|((ulong)'E'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'G')|((ulong)'O'<<16)|((ulong)'R'<<32)|((ulong)'Y'<<48)))
							sScan.MissingClosingTag("CATEGORY");
						
						sScan.m_uOffs += 10;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "ADMIN-DATA";
				sScan.ExpectLength(12);
				// ADMIN-DATA is parsed by the fully qualified ValreRex.ASLL.ADMIN_DATA type, which
				// keeps the type apart from the field with the same name.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'A' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'A')|((ulong)'D'<<16)|((ulong)'M'<<32)|((ulong)'I'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'N')|((ulong)'-'<<16)|((ulong)'D'<<32)|((ulong)'A'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+9) == (((uint)'T')|((uint)'A'<<16)) && sScan.CanSafelyPeakAhead(11))
				{
					sScan.m_uOffs += 11;
					
					bool bScan;
					aret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(13);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'A')|((ulong)'D'<<16)|((ulong)'M'<<32)|((ulong)'I'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'N')|((ulong)'-'<<16)|((ulong)'D'<<32)|((ulong)'A'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+10) != (((uint)'T')|((uint)'A'<<16)))
							sScan.MissingClosingTag("ADMIN-DATA");
						
						sScan.m_uOffs += 12;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "INTRODUCTION";
				sScan.ExpectLength(14);
				// INTRODUCTION fills exactly three ulong chunks after "<", which is 13 characters
				// consumed.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'I' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'I')|((ulong)'N'<<16)|((ulong)'T'<<32)|((ulong)'R'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'O')|((ulong)'D'<<16)|((ulong)'U'<<32)|((ulong)'C'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'T')|((ulong)'I'<<16)|((ulong)'O'<<32)|((ulong)'N'<<48)) && sScan.CanSafelyPeakAhead(13))
				{
					sScan.m_uOffs += 13;
					
					bool bScan;
					aret.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(15);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'I')|((ulong)'N'<<16)|((ulong)'T'<<32)|((ulong)'R'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'O')|((ulong)'D'<<16)|((ulong)'U'<<32)|((ulong)'C'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'T')|((ulong)'I'<<16)|((ulong)'O'<<32)|((ulong)'N'<<48)))
							sScan.MissingClosingTag("INTRODUCTION");
						
						sScan.m_uOffs += 14;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "ANNOTATIONS";
				sScan.ExpectLength(13);
				// ANNOTATIONS is matched up to the final 'S' at +11, and the collection parser
				// reads its items.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'A' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'A')|((ulong)'N'<<16)|((ulong)'N'<<32)|((ulong)'O'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'T')|((ulong)'A'<<16)|((ulong)'T'<<32)|((ulong)'I'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+9) == (((uint)'O')|((uint)'N'<<16)) && *(ushort*)(sScan.m_pc+sScan.m_uOffs+11) == (ushort)'S' && sScan.CanSafelyPeakAhead(12))
				{
					sScan.m_uOffs += 12;
					
					bool bScan;
					aret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(14);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'A')|((ulong)'N'<<16)|((ulong)'N'<<32)|((ulong)'O'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'T')|((ulong)'A'<<16)|((ulong)'T'<<32)|((ulong)'I'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+10) != (((uint)'O')|((uint)'N'<<16)) || *(ushort*)(sScan.m_pc+sScan.m_uOffs+12) != (ushort)'S')
							sScan.MissingClosingTag("ANNOTATIONS");
						
						sScan.m_uOffs += 13;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "CONTROLLER-REF";
				sScan.ExpectLength(16);
				// CONTROLLER-REF is the first node-specific child. It and the children after it
				// come after the common identifiable elements above.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'C' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'C')|((ulong)'O'<<16)|((ulong)'N'<<32)|((ulong)'T'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'R')|((ulong)'O'<<16)|((ulong)'L'<<32)|((ulong)'L'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'E')|((ulong)'R'<<16)|((ulong)'-'<<32)|((ulong)'R'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+13) == (((uint)'E')|((uint)'F'<<16)) && sScan.CanSafelyPeakAhead(15))
				{
					sScan.m_uOffs += 15;
					
					bool bScan;
					aret.m_CONTROLLER_REF = J_1939_NM_NODECONTROLLER_REF.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(17);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'C')|((ulong)'O'<<16)|((ulong)'N'<<32)|((ulong)'T'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'R')|((ulong)'O'<<16)|((ulong)'L'<<32)|((ulong)'L'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'E')|((ulong)'R'<<16)|((ulong)'-'<<32)|((ulong)'R'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+14) != (((uint)'E')|((uint)'F'<<16)))
							sScan.MissingClosingTag("CONTROLLER-REF");
						
						sScan.m_uOffs += 16;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "MACHINE-REF";
				sScan.ExpectLength(13);
				// "<MACHINE-REF" is split as "MACH", "INE-", "RE" and "F", which is 12 characters.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'M' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'M')|((ulong)'A'<<16)|((ulong)'C'<<32)|((ulong)'H'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'I')|((ulong)'N'<<16)|((ulong)'E'<<32)|((ulong)'-'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+9) == (((uint)'R')|((uint)'E'<<16)) && *(ushort*)(sScan.m_pc+sScan.m_uOffs+11) == (ushort)'F' && sScan.CanSafelyPeakAhead(12))
				{
					sScan.m_uOffs += 12;
					
					bool bScan;
					aret.m_MACHINE_REF = J_1939_NM_NODEMACHINE_REF.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(14);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'M')|((ulong)'A'<<16)|((ulong)'C'<<32)|((ulong)'H'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'I')|((ulong)'N'<<16)|((ulong)'E'<<32)|((ulong)'-'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+10) != (((uint)'R')|((uint)'E'<<16)) || *(ushort*)(sScan.m_pc+sScan.m_uOffs+12) != (ushort)'F')
							sScan.MissingClosingTag("MACHINE-REF");
						
						sScan.m_uOffs += 13;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "NM-COORD-CLUSTER";
				sScan.ExpectLength(18);
				// NM-COORD-CLUSTER and NM-COORDINATOR-ROLE both start with "NM-C" and "OORD". The
				// chunk at +9 ("-CLU" versus "INAT") is the first one that separates them.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'N' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'C'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'O')|((ulong)'O'<<16)|((ulong)'R'<<32)|((ulong)'D'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'-')|((ulong)'C'<<16)|((ulong)'L'<<32)|((ulong)'U'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+13) == (((ulong)'S')|((ulong)'T'<<16)|((ulong)'E'<<32)|((ulong)'R'<<48)) && sScan.CanSafelyPeakAhead(17))
				{
					sScan.m_uOffs += 17;
					
					bool bScan;
					aret.m_NM_COORD_CLUSTER = POSITIVE_INTEGER.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(19);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'C'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'O')|((ulong)'O'<<16)|((ulong)'R'<<32)|((ulong)'D'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'-')|((ulong)'C'<<16)|((ulong)'L'<<32)|((ulong)'U'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+14) != (((ulong)'S')|((ulong)'T'<<16)|((ulong)'E'<<32)|((ulong)'R'<<48)))
							sScan.MissingClosingTag("NM-COORD-CLUSTER");
						
						sScan.m_uOffs += 18;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "NM-COORDINATOR-ROLE";
				sScan.ExpectLength(21);
				// NM-COORDINATOR-ROLE is 19 characters, so ExpectLength(21) covers "<" plus the
				// name plus one.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'N' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'C'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'O')|((ulong)'O'<<16)|((ulong)'R'<<32)|((ulong)'D'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'I')|((ulong)'N'<<16)|((ulong)'A'<<32)|((ulong)'T'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+13) == (((ulong)'O')|((ulong)'R'<<16)|((ulong)'-'<<32)|((ulong)'R'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+17) == (((uint)'O')|((uint)'L'<<16)) && *(ushort*)(sScan.m_pc+sScan.m_uOffs+19) == (ushort)'E' && sScan.CanSafelyPeakAhead(20))
				{
					sScan.m_uOffs += 20;
					
					bool bScan;
					aret.m_NM_COORDINATOR_ROLE = NM_COORDINATOR_ROLE_ENUM.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(22);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'C'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'O')|((ulong)'O'<<16)|((ulong)'R'<<32)|((ulong)'D'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'I')|((ulong)'N'<<16)|((ulong)'A'<<32)|((ulong)'T'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+14) != (((ulong)'O')|((ulong)'R'<<16)|((ulong)'-'<<32)|((ulong)'R'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+18) != (((uint)'O')|((uint)'L'<<16)) || *(ushort*)(sScan.m_pc+sScan.m_uOffs+20) != (ushort)'E')
							sScan.MissingClosingTag("NM-COORDINATOR-ROLE");
						
						sScan.m_uOffs += 21;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "NM-IF-ECU-REF";
				sScan.ExpectLength(15);
				// Among the NM-prefixed tags, the chunk at +1 ("NM-C", "NM-I", "NM-N", "NM-P")
				// already tells them apart, except for the two COORD tags.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'N' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'I'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'F')|((ulong)'-'<<16)|((ulong)'E'<<32)|((ulong)'C'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'U')|((ulong)'-'<<16)|((ulong)'R'<<32)|((ulong)'E'<<48)) && *(ushort*)(sScan.m_pc+sScan.m_uOffs+13) == (ushort)'F' && sScan.CanSafelyPeakAhead(14))
				{
					sScan.m_uOffs += 14;
					
					bool bScan;
					aret.m_NM_IF_ECU_REF = J_1939_NM_NODENM_IF_ECU_REF.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(16);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'I'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'F')|((ulong)'-'<<16)|((ulong)'E'<<32)|((ulong)'C'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'U')|((ulong)'-'<<16)|((ulong)'R'<<32)|((ulong)'E'<<48)) || *(ushort*)(sScan.m_pc+sScan.m_uOffs+14) != (ushort)'F')
							sScan.MissingClosingTag("NM-IF-ECU-REF");
						
						sScan.m_uOffs += 15;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "NM-NODE-ID";
				sScan.ExpectLength(12);
				// "<NM-NODE-ID" ends with a uint compare of "ID" at +9. The value is parsed as
				// INTEGER.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'N' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'N'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'O')|((ulong)'D'<<16)|((ulong)'E'<<32)|((ulong)'-'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+9) == (((uint)'I')|((uint)'D'<<16)) && sScan.CanSafelyPeakAhead(11))
				{
					sScan.m_uOffs += 11;
					
					bool bScan;
					aret.m_NM_NODE_ID = INTEGER.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(13);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'N'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'O')|((ulong)'D'<<16)|((ulong)'E'<<32)|((ulong)'-'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+10) != (((uint)'I')|((uint)'D'<<16)))
							sScan.MissingClosingTag("NM-NODE-ID");
						
						sScan.m_uOffs += 12;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "NM-PASSIVE-MODE-ENABLED";
				sScan.ExpectLength(25);
				// This is the longest tag here, at 23 characters. The opening needs 25 characters
				// and the closing check needs 26.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'N' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'P'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'A')|((ulong)'S'<<16)|((ulong)'S'<<32)|((ulong)'I'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'V')|((ulong)'E'<<16)|((ulong)'-'<<32)|((ulong)'M'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+13) == (((ulong)'O')|((ulong)'D'<<16)|((ulong)'E'<<32)|((ulong)'-'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+17) == (((ulong)'E')|((ulong)'N'<<16)|((ulong)'A'<<32)|((ulong)'B'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+21) == (((uint)'L')|((uint)'E'<<16)) && *(ushort*)(sScan.m_pc+sScan.m_uOffs+23) == (ushort)'D' && sScan.CanSafelyPeakAhead(24))
				{
					sScan.m_uOffs += 24;
					
					bool bScan;
					aret.m_NM_PASSIVE_MODE_ENABLED = BOOLEAN.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(26);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'N')|((ulong)'M'<<16)|((ulong)'-'<<32)|((ulong)'P'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'A')|((ulong)'S'<<16)|((ulong)'S'<<32)|((ulong)'I'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'V')|((ulong)'E'<<16)|((ulong)'-'<<32)|((ulong)'M'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+14) != (((ulong)'O')|((ulong)'D'<<16)|((ulong)'E'<<32)|((ulong)'-'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+18) != (((ulong)'E')|((ulong)'N'<<16)|((ulong)'A'<<32)|((ulong)'B'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+22) != (((uint)'L')|((uint)'E'<<16)) || *(ushort*)(sScan.m_pc+sScan.m_uOffs+24) != (ushort)'D')
							sScan.MissingClosingTag("NM-PASSIVE-MODE-ENABLED");
						
						sScan.m_uOffs += 25;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "RX-NM-PDU-REFS";
				sScan.ExpectLength(16);
				// RX-NM-PDU-REFS and TX-NM-PDU-REFS differ only in their first letter, which the
				// single-character test at +1 decides.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'R' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'R')|((ulong)'X'<<16)|((ulong)'-'<<32)|((ulong)'N'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'M')|((ulong)'-'<<16)|((ulong)'P'<<32)|((ulong)'D'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'U')|((ulong)'-'<<16)|((ulong)'R'<<32)|((ulong)'E'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+13) == (((uint)'F')|((uint)'S'<<16)) && sScan.CanSafelyPeakAhead(15))
				{
					sScan.m_uOffs += 15;
					
					bool bScan;
					aret.m_RX_NM_PDU_REFS = J_1939_NM_NODERX_NM_PDU_REFS.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(17);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'R')|((ulong)'X'<<16)|((ulong)'-'<<32)|((ulong)'N'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'M')|((ulong)'-'<<16)|((ulong)'P'<<32)|((ulong)'D'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'U')|((ulong)'-'<<16)|((ulong)'R'<<32)|((ulong)'E'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+14) != (((uint)'F')|((uint)'S'<<16)))
							sScan.MissingClosingTag("RX-NM-PDU-REFS");
						
						sScan.m_uOffs += 16;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "TX-NM-PDU-REFS";
				sScan.ExpectLength(16);
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'T' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'T')|((ulong)'X'<<16)|((ulong)'-'<<32)|((ulong)'N'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'M')|((ulong)'-'<<16)|((ulong)'P'<<32)|((ulong)'D'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'U')|((ulong)'-'<<16)|((ulong)'R'<<32)|((ulong)'E'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+13) == (((uint)'F')|((uint)'S'<<16)) && sScan.CanSafelyPeakAhead(15))
				{
					sScan.m_uOffs += 15;
					
					bool bScan;
					aret.m_TX_NM_PDU_REFS = J_1939_NM_NODETX_NM_PDU_REFS.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(17);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'T')|((ulong)'X'<<16)|((ulong)'-'<<32)|((ulong)'N'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'M')|((ulong)'-'<<16)|((ulong)'P'<<32)|((ulong)'D'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'U')|((ulong)'-'<<16)|((ulong)'R'<<32)|((ulong)'E'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+14) != (((uint)'F')|((uint)'S'<<16)))
							sScan.MissingClosingTag("TX-NM-PDU-REFS");
						
						sScan.m_uOffs += 16;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "VARIATION-POINT";
				sScan.ExpectLength(17);
				// VARIATION-POINT is parsed by the fully qualified type, because the field and its
				// property use the same name.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'V' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'V')|((ulong)'A'<<16)|((ulong)'R'<<32)|((ulong)'I'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'A')|((ulong)'T'<<16)|((ulong)'I'<<32)|((ulong)'O'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+9) == (((ulong)'N')|((ulong)'-'<<16)|((ulong)'P'<<32)|((ulong)'O'<<48)) && *(uint*)(sScan.m_pc+sScan.m_uOffs+13) == (((uint)'I')|((uint)'N'<<16)) && *(ushort*)(sScan.m_pc+sScan.m_uOffs+15) == (ushort)'T' && sScan.CanSafelyPeakAhead(16))
				{
					sScan.m_uOffs += 16;
					
					bool bScan;
					aret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(18);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'V')|((ulong)'A'<<16)|((ulong)'R'<<32)|((ulong)'I'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'A')|((ulong)'T'<<16)|((ulong)'I'<<32)|((ulong)'O'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+10) != (((ulong)'N')|((ulong)'-'<<16)|((ulong)'P'<<32)|((ulong)'O'<<48)) || *(uint*)(sScan.m_pc+sScan.m_uOffs+14) != (((uint)'I')|((uint)'N'<<16)) || *(ushort*)(sScan.m_pc+sScan.m_uOffs+16) != (ushort)'T')
							sScan.MissingClosingTag("VARIATION-POINT");
						
						sScan.m_uOffs += 17;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				sScan.SkipWS();
				
				sScan.m_uStackOffs++;
				sScan.m_sScanTags[sScan.m_uStackOffs] = "NODE-NAME";
				sScan.ExpectLength(11);
				// NODE-NAME is the last slot. Any element still left after this point is not read
				// by this method.
				if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'<' && *(ushort*)(sScan.m_pc+sScan.m_uOffs+1) == (ushort)'N' && *(ulong*)(sScan.m_pc+sScan.m_uOffs+1) == (((ulong)'N')|((ulong)'O'<<16)|((ulong)'D'<<32)|((ulong)'E'<<48)) && *(ulong*)(sScan.m_pc+sScan.m_uOffs+5) == (((ulong)'-')|((ulong)'N'<<16)|((ulong)'A'<<32)|((ulong)'M'<<48)) && *(ushort*)(sScan.m_pc+sScan.m_uOffs+9) == (ushort)'E' && sScan.CanSafelyPeakAhead(10))
				{
					sScan.m_uOffs += 10;
					
					bool bScan;
					aret.m_NODE_NAME = J_1939_NODE_NAME.FromXml(sScan, out bScan);
					if(bScan)
					{
						sScan.ExpectLength(12);
						if (*(uint*)(sScan.m_pc+sScan.m_uOffs) != (((uint)'<')|((uint)'/'<<16)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+2) != (((ulong)'N')|((ulong)'O'<<16)|((ulong)'D'<<32)|((ulong)'E'<<48)) || *(ulong*)(sScan.m_pc+sScan.m_uOffs+6) != (((ulong)'-')|((ulong)'N'<<16)|((ulong)'A'<<32)|((ulong)'M'<<48)) || *(ushort*)(sScan.m_pc+sScan.m_uOffs+10) != (ushort)'E')
							sScan.MissingClosingTag("NODE-NAME");
						
						sScan.m_uOffs += 11;
						//	expecting ">"
						if(*(ushort*)(sScan.m_pc+sScan.m_uOffs) == (ushort)'>')
						{
							sScan.m_uOffs++;
						}
						else
							sScan.MissingClosingElement();
					}
				}
				
				sScan.m_uStackOffs--;
				
				// The offset is left at the first non-whitespace character after the children,
				// which is where the caller expects the node's own closing tag.
				sScan.SkipWS();
				
				
			}	//	if(bScanEndTag)
			else
				sScan.SkipWS();

			// The node is returned with only the attributes and children that were found.
			// Everything else remains null.
			return aret;
		}
	}
	
}
