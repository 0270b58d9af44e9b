/*
 * Converts a list of ARIdentifiable items to and from XML text under an element name the caller
 * picks. Writing goes from ToXml to fos, which emits the open tag, then dispatches each list item
 * by its runtime type to that type's own ToXml with a fixed element name, then emits the close
 * tag. Reading goes from FromXml to fot, which walks a Native.XmlStreamScanner by raw pointer.
 * After the opening tag, fot loops over the child elements, trying the known child names in a
 * fixed order and handing the first match to that type's static parser. It then checks the
 * matching close tag and appends the result to m_Choice, and it stops at the first position where
 * no name matches. The scanner's position m_lPos and its context stack are state shared by every
 * step: each step advances the position, and each attempt pushes and pops the stack.
 */
using ValreRex.Xml.Dialects.File_ECU_TIMINGTIMING_DESCRIPTIONS;
using System.Xml;
using ValreRex.Xml.Helper;
using System.Xml.Schema;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class ECU_TIMINGTIMING_DESCRIPTIONS
	{
		/// <summary>
		/// Holds the child elements in document order when built by fot. It stays null when fot
		/// recognizes no child, and fos treats null as having no children.
		/// </summary>
		protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
		/// <summary>
		/// The getter and setter hand out and store the list reference itself, so changes made
		/// through Choice change what fos writes. Assigning null makes fos write an element with
		/// nothing between its tags.
		/// </summary>
		public System.Collections.Generic.List<ARIdentifiable> Choice { get { return m_Choice; }set { m_Choice = value; } }
		/// <summary>
		/// Public entry for writing. It emits the element and its children through fos, then a CR
		/// LF pair, which fos does not write after its close tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			CaptionedCode.IsMember();
			fos(sbXml, sTag);
			sbXml.WriteFei('\r', '\n');
		}

		/// <summary>
		/// Writes '&lt;sTag&gt;', a CR LF, each child in list order, and '&lt;/sTag&gt;'. No line
		/// break follows the close tag here, so nested writers decide what comes after it.
		/// </summary>
		internal void fos(XmlStreamWriter sbXml, string sTag)
		{
			// The count requested is the tag length plus 5. For sTag "TIMING-DESCRIPTIONS" (19
			// characters) that gives 24. A null sTag throws at .Length before anything is written.
			uint l = ((uint)(5 + 
				sTag.Length));
			// The request is made once, before the opening sequence. The children and the close
			// tag are written afterwards with no further EnsureBuffer call in this method.
			sbXml.EnsureBuffer(l);
			sbXml.WriteFei('<');
			sbXml.WriteFei(sTag);
			sbXml.WriteFei('>', '\r', '\n');
			// With a null list, only the open tag, its CR LF and the close tag are written.
			if(m_Choice != null)
			{
				// Items are written in list order. When the list came from fot, that is the order
				// in which the child elements appeared in the parsed text.
				foreach(ARIdentifiable o in m_Choice)
				{
					// An item whose runtime type matches none of these tests writes nothing and
					// raises no error. Each branch passes the element name twice to the item's
					// ToXml. These names must stay in step with the names fot recognizes, because
					// fot stops reading children at the first name it does not match.
					if(o is TD_EVENT_BSW_INTERNAL_BEHAVIOR m_TD_EVENT_BSW_INTERNAL_BEHAVIOR) { m_TD_EVENT_BSW_INTERNAL_BEHAVIOR.ToXml(sbXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-INTERNAL-BEHAVIOR"); }
					if(o is TD_EVENT_BSW_MODE_DECLARATION m_TD_EVENT_BSW_MODE_DECLARATION) { m_TD_EVENT_BSW_MODE_DECLARATION.ToXml(sbXml, "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODE-DECLARATION"); }
					if(o is TD_EVENT_BSW_MODULE m_TD_EVENT_BSW_MODULE) { m_TD_EVENT_BSW_MODULE.ToXml(sbXml, "TD-EVENT-BSW-MODULE", "TD-EVENT-BSW-MODULE"); }
					if(o is TD_EVENT_COMPLEX m_TD_EVENT_COMPLEX) { m_TD_EVENT_COMPLEX.ToXml(sbXml, "TD-EVENT-COMPLEX", "TD-EVENT-COMPLEX"); }
					if(o is TD_EVENT_FR_CLUSTER_CYCLE_START m_TD_EVENT_FR_CLUSTER_CYCLE_START) { m_TD_EVENT_FR_CLUSTER_CYCLE_START.ToXml(sbXml, "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FR-CLUSTER-CYCLE-START"); }
					if(o is TD_EVENT_FRAME m_TD_EVENT_FRAME) { m_TD_EVENT_FRAME.ToXml(sbXml, "TD-EVENT-FRAME", "TD-EVENT-FRAME"); }
					if(o is TD_EVENT_FRAME_ETHERNET m_TD_EVENT_FRAME_ETHERNET) { m_TD_EVENT_FRAME_ETHERNET.ToXml(sbXml, "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-FRAME-ETHERNET"); }
					if(o is TD_EVENT_I_PDU m_TD_EVENT_I_PDU) { m_TD_EVENT_I_PDU.ToXml(sbXml, "TD-EVENT-I-PDU", "TD-EVENT-I-PDU"); }
					if(o is TD_EVENT_I_SIGNAL m_TD_EVENT_I_SIGNAL) { m_TD_EVENT_I_SIGNAL.ToXml(sbXml, "TD-EVENT-I-SIGNAL", "TD-EVENT-I-SIGNAL"); }
					if(o is TD_EVENT_MODE_DECLARATION m_TD_EVENT_MODE_DECLARATION) { m_TD_EVENT_MODE_DECLARATION.ToXml(sbXml, "TD-EVENT-MODE-DECLARATION", "TD-EVENT-MODE-DECLARATION"); }
					if(o is TD_EVENT_OPERATION m_TD_EVENT_OPERATION) { m_TD_EVENT_OPERATION.ToXml(sbXml, "TD-EVENT-OPERATION", "TD-EVENT-OPERATION"); }
					if(o is TD_EVENT_SERVICE_INSTANCE_DISCOVERY m_TD_EVENT_SERVICE_INSTANCE_DISCOVERY) { m_TD_EVENT_SERVICE_INSTANCE_DISCOVERY.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY"); }
					if(o is TD_EVENT_SERVICE_INSTANCE_EVENT m_TD_EVENT_SERVICE_INSTANCE_EVENT) { m_TD_EVENT_SERVICE_INSTANCE_EVENT.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-EVENT"); }
					if(o is TD_EVENT_SERVICE_INSTANCE_FIELD m_TD_EVENT_SERVICE_INSTANCE_FIELD) { m_TD_EVENT_SERVICE_INSTANCE_FIELD.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-FIELD"); }
					if(o is TD_EVENT_SERVICE_INSTANCE_METHOD m_TD_EVENT_SERVICE_INSTANCE_METHOD) { m_TD_EVENT_SERVICE_INSTANCE_METHOD.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SERVICE-INSTANCE-METHOD"); }
					if(o is TD_EVENT_SWC_INTERNAL_BEHAVIOR m_TD_EVENT_SWC_INTERNAL_BEHAVIOR) { m_TD_EVENT_SWC_INTERNAL_BEHAVIOR.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR"); }
					if(o is TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE m_TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE) { m_TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE"); }
					if(o is TD_EVENT_TRIGGER m_TD_EVENT_TRIGGER) { m_TD_EVENT_TRIGGER.ToXml(sbXml, "TD-EVENT-TRIGGER", "TD-EVENT-TRIGGER"); }
					if(o is TD_EVENT_TT_CAN_CYCLE_START m_TD_EVENT_TT_CAN_CYCLE_START) { m_TD_EVENT_TT_CAN_CYCLE_START.ToXml(sbXml, "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-TT-CAN-CYCLE-START"); }
					if(o is TD_EVENT_VARIABLE_DATA_PROTOTYPE m_TD_EVENT_VARIABLE_DATA_PROTOTYPE) { m_TD_EVENT_VARIABLE_DATA_PROTOTYPE.ToXml(sbXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VARIABLE-DATA-PROTOTYPE"); }
					if(o is TD_EVENT_VFB_REFERENCE m_TD_EVENT_VFB_REFERENCE) { m_TD_EVENT_VFB_REFERENCE.ToXml(sbXml, "TD-EVENT-VFB-REFERENCE", "TD-EVENT-VFB-REFERENCE"); }
					// TIMING_DESCRIPTION_EVENT_CHAIN is the only type here whose element name
					// lacks the TD-EVENT prefix. fot also tries it last.
					if(o is TIMING_DESCRIPTION_EVENT_CHAIN m_TIMING_DESCRIPTION_EVENT_CHAIN) { m_TIMING_DESCRIPTION_EVENT_CHAIN.ToXml(sbXml, "TIMING-DESCRIPTION-EVENT-CHAIN", "TIMING-DESCRIPTION-EVENT-CHAIN"); }
				}
			}
			// The close tag is written as three pieces, with no CR LF after it. ToXml adds that
			// line break.
			sbXml.WriteFei("</", sTag, ">");
		}

		/// <summary>
		/// Builds a scanner over sXml with the name "TIMING-DESCRIPTIONS" and the argument false,
		/// then returns whatever fot parses from it.
		/// </summary>
		public static ECU_TIMINGTIMING_DESCRIPTIONS FromXml(string sXml)
		{
			CaptionedCode.IsMember();
			// The using block disposes the scanner when fot returns or throws. The out flag that
			// fot sets is declared only to satisfy the call and is not read afterwards.
			using (var s = new global::Native.XmlStreamScanner(sXml, "TIMING-DESCRIPTIONS", false)){ bool bScanEndTag; return fot(s, out bScanEndTag); }
		}
		/// <summary>
		/// Reads the content of an element whose '&lt;' and name the scanner has already passed.
		/// This is the same position in which this method leaves each child parser it calls. The
		/// method is unsafe because it reads the scanner's character buffer m_pChar through
		/// pointers: character i sits at byte offset i * sizeof(ushort), that is 2 * i. For
		/// example, position 5 is read at byte 10.
		/// </summary>
		unsafe internal static ECU_TIMINGTIMING_DESCRIPTIONS fot(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// A fresh object per call. Its m_Choice stays null until the first child is
			// recognized.
			var o = new ECU_TIMINGTIMING_DESCRIPTIONS();
			// Starts true so that the plain '>' branch below reports that content follows. Only
			// the else branch can set it to false.
			bScanEndTag = true;
			// If the next character is '>', the open tag ends there and the position moves past
			// it. Otherwise s.bScanEndTag() decides, and a false result sends control to the else
			// branch at the bottom, which reads no children.
			if(*(ushort*)(s.m_pChar + s.m_lPos * sizeof(ushort)) == '>') { ++s.m_lPos; } else { bScanEndTag = s.bScanEndTag(); }
			// Children are read only on the true path. The same flag goes back to the caller
			// through the out parameter, so the caller knows whether to check for this element's
			// close tag.
			if(bScanEndTag)
			{
				// Each pass reads at most one child. The loop ends through the break below, when
				// no alternative matches at the current position, or through an exception thrown
				// during parsing.
				while(true)
				{
					// Whitespace between children is skipped first, so that every comparison below
					// starts at the first non-whitespace character after the previous child.
					s.skipWHS();
					// Reset to null on every pass. Each later alternative is tried only while it
					// is still null, so the first match in this fixed order wins and the rest are
					// skipped for this pass.
					ARIdentifiable m_ARIdentifiable = null;
					// The element name is pushed on the scanner's context stack before the attempt
					// and popped after it, whether or not it matched. While the child parser runs,
					// the top entry names this element.
					s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-BSW-INTERNAL-BEHAVIOR";
					// 32 is one more than the number of characters the comparison below reads: '<'
					// plus the 30-character name, offsets 0 to 30, which is 31 characters.
					s.EnsureBuffer(32);
					// The test first checks for '<' and for one character at offset 12; because &&
					// short-circuits, these cheap checks end most mismatches before the wide
					// reads. The remaining characters are read four at a time as long, two as
					// uint, or one as ushort. Each chunk is XORed with a constant and the results
					// are ORed, so the total is zero only if every chunk equals its constant.
					// s.t(31) must also return true before the branch runs.
					if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'W' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 24488679460438061L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 23644233055928365L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 18296208499015749L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 19422056863825996L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 20548042671325256L) | (*(uint*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 5374031u)) == 0 && s.t(31))
					{
						// Moves past '<' and the name, 1 + 30 = 31 characters, before handing the
						// scanner to the child parser.
						s.m_lPos += 31;
						if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", s.m_sLine); }
						bool bScanEndTag_38;
						// The child type's static parser reads the rest of the element from the
						// shared scanner. Through its out flag it reports whether a close tag
						// still has to be checked here.
						m_ARIdentifiable = TD_EVENT_BSW_INTERNAL_BEHAVIOR.msr(s, out bScanEndTag_38);
						 // When the flag is false, no close tag is tested or skipped here. The
						 // loop continues from wherever the child parser left the position.
						 if(bScanEndTag_38)
						{
							// 33 is one more than the 32 characters the close-tag test reads: two
							// at offset 0, then the 30-character name at offsets 2 to 31.
							s.EnsureBuffer(33);
							// Same XOR-and-OR test as the opening match, shifted one character to
							// the right, with a two-character read at offset 0 in place of the
							// single '<' check. Any nonzero result means the text here is not the
							// expected close tag, and ThrowUnexpectedEndTag is called with this
							// element's name.
							if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 24488679460438061L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 23644233055928365L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 18296208499015749L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 19422056863825996L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 20548042671325256L) | (*(uint*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 5374031u)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-BSW-INTERNAL-BEHAVIOR"); } 
							// Advances 2 + 30 = 32 characters, landing on the character right
							// after the name in the close tag.
							s.m_lPos += 32;
							// A '>' there is consumed directly. Any other character is handed to
							// SkipEndTagD_6 before the next pass begins.
							if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
						}
					}
					// Pop that matches the push above. It runs whether or not this alternative
					// matched, which keeps the stack depth unchanged across the attempt.
					--s.m_lCtxStackTop;
					// Every following block runs only if nothing has matched yet in this pass. The
					// order of these blocks therefore sets the priority among alternatives.
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-BSW-MODE-DECLARATION";
						// TD-EVENT-BSW-MODE-DECLARATION has 29 characters. The open test reads '<'
						// plus 29, which is 30 characters, so 31 are requested. The last chunk is
						// a single ushort at offset 29.
						s.EnsureBuffer(31);
						// The offset-12 check and the first three long reads use the same values
						// as the previous alternative. These two alternatives separate only at the
						// long read at offset 13.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'W' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 24488679460438061L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 19140637723787309L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 19422065453760581L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 23081227268128835L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 22236836698259521L) | (*(ushort*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 78)) == 0 && s.t(30))
						{
							// 30 is '<' plus the 29-character name.
							s.m_lPos += 30;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-BSW-MODE-DECLARATION", s.m_sLine); }
							bool bScanEndTag_40;
							// Parsed by TD_EVENT_BSW_MODE_DECLARATION.msy. The flag, the close-tag
							// test and the '>' handling that follow work as in the first
							// alternative.
							m_ARIdentifiable = TD_EVENT_BSW_MODE_DECLARATION.msy(s, out bScanEndTag_40);
							 if(bScanEndTag_40)
							{
								// 32 is one more than the 31 characters the close test reads: two
								// at offset 0, then 29 for the name.
								s.EnsureBuffer(32);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 24488679460438061L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 19140637723787309L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 19422065453760581L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 23081227268128835L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 22236836698259521L) | (*(ushort*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 78)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-BSW-MODE-DECLARATION"); } 
								// 2 + 29 = 31 characters, ending just past the name.
								s.m_lPos += 31;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-BSW-MODE-DECLARATION attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-BSW-MODULE";
						// TD-EVENT-BSW-MODULE has 19 characters. The open test reads '<' plus 19,
						// which is 20, so 21 are requested.
						s.EnsureBuffer(21);
						// The four long reads match those of TD-EVENT-BSW-MODE-DECLARATION at the
						// same offsets. The uint at offset 17 and the ushort at offset 19 are the
						// first chunks that differ from it.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'W' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 24488679460438061L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 19140637723787309L) | (*(uint*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 4980821u) | (*(ushort*)(s.m_pChar + (19 + s.m_lPos)*sizeof(ushort)) ^ 69)) == 0 && s.t(20))
						{
							// 1 + 19 = 20 characters past the start of the tag.
							s.m_lPos += 20;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-BSW-MODULE", s.m_sLine); }
							bool bScanEndTag_42;
							m_ARIdentifiable = TD_EVENT_BSW_MODULE.mtd(s, out bScanEndTag_42);
							 if(bScanEndTag_42)
							{
								// 22 is one more than the close test's 2 + 19 = 21 characters.
								s.EnsureBuffer(22);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 24488679460438061L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 19140637723787309L) | (*(uint*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 4980821u) | (*(ushort*)(s.m_pChar + (20 + s.m_lPos)*sizeof(ushort)) ^ 69)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-BSW-MODULE"); } 
								// Moves 21 characters, to just after the name in the close tag.
								s.m_lPos += 21;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-BSW-MODULE attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-COMPLEX";
						// TD-EVENT-COMPLEX has 16 characters. The four long reads at offsets 1, 5,
						// 9 and 13 cover exactly those 16, with no shorter tail, and 18 is one
						// more than '<' plus 16.
						s.EnsureBuffer(18);
						// The character at offset 12 is compared with 'M' here, not 'W' as in the
						// three alternatives before, so text for those elements fails this
						// alternative at that first check.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'M' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 21673912513527853L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 24770094308261968L)) == 0 && s.t(17))
						{
							// 1 + 16 = 17 characters.
							s.m_lPos += 17;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-COMPLEX", s.m_sLine); }
							bool bScanEndTag_44;
							// Parsed by TD_EVENT_COMPLEX.mtg. The close tag is tested only if its
							// out flag is true.
							m_ARIdentifiable = TD_EVENT_COMPLEX.mtg(s, out bScanEndTag_44);
							 if(bScanEndTag_44)
							{
								s.EnsureBuffer(19);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 21673912513527853L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 24770094308261968L)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-COMPLEX"); } 
								// 2 + 16 = 18 characters.
								s.m_lPos += 18;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-COMPLEX attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-FR-CLUSTER-CYCLE-START";
						// TD-EVENT-FR-CLUSTER-CYCLE-START has 31 characters. Seven long reads
						// cover offsets 1 to 28, a uint covers 29 and 30, and a ushort covers 31.
						// That is 32 characters read, so 33 are requested.
						s.EnsureBuffer(33);
						// The character at offset 12 is compared with '-', so this alternative is
						// rejected early unless that position holds a hyphen.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == '-' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 12666726143885357L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 23362788144185411L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 12666726143819860L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 21392385998651459L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 23644254528929861L) | (*(uint*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 5374017u) | (*(ushort*)(s.m_pChar + (31 + s.m_lPos)*sizeof(ushort)) ^ 84)) == 0 && s.t(32))
						{
							// 1 + 31 = 32 characters.
							s.m_lPos += 32;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-FR-CLUSTER-CYCLE-START", s.m_sLine); }
							bool bScanEndTag_48;
							// Parsed by TD_EVENT_FR_CLUSTER_CYCLE_START.mtl.
							m_ARIdentifiable = TD_EVENT_FR_CLUSTER_CYCLE_START.mtl(s, out bScanEndTag_48);
							 if(bScanEndTag_48)
							{
								// 34 is one more than the close test's 2 + 31 = 33 characters.
								s.EnsureBuffer(34);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 12666726143885357L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 23362788144185411L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 12666726143819860L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 21392385998651459L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 23644254528929861L) | (*(uint*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 5374017u) | (*(ushort*)(s.m_pChar + (32 + s.m_lPos)*sizeof(ushort)) ^ 84)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-FR-CLUSTER-CYCLE-START"); } 
								// Moves 33 characters, to just after the name in the close tag.
								s.m_lPos += 33;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-FR-CLUSTER-CYCLE-START attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-FRAME";
						// TD-EVENT-FRAME has 14 characters: three long reads and one uint. 16 is
						// one more than '<' plus 14.
						s.EnsureBuffer(16);
						// Tried before TD-EVENT-FRAME-ETHERNET, with which it shares the offset-12
						// character and the first three long reads. If both could match the same
						// text, this shorter alternative wins unless s.t(15) returns false.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'A' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 18296225678098477L) | (*(uint*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 4522061u)) == 0 && s.t(15))
						{
							// 1 + 14 = 15 characters.
							s.m_lPos += 15;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-FRAME", s.m_sLine); }
							bool bScanEndTag_54;
							// Parsed by TD_EVENT_FRAME.mtr.
							m_ARIdentifiable = TD_EVENT_FRAME.mtr(s, out bScanEndTag_54);
							 if(bScanEndTag_54)
							{
								s.EnsureBuffer(17);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 18296225678098477L) | (*(uint*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 4522061u)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-FRAME"); } 
								// 2 + 14 = 16 characters.
								s.m_lPos += 16;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-FRAME attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-FRAME-ETHERNET";
						// TD-EVENT-FRAME-ETHERNET has 23 characters: five longs, a uint and a
						// ushort. 25 is one more than '<' plus 23.
						s.EnsureBuffer(25);
						// Reached only after TD-EVENT-FRAME failed to match in this pass.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'A' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 18296225678098477L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 19421966671085645L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 23081244447735892L) | (*(uint*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 4522062u) | (*(ushort*)(s.m_pChar + (23 + s.m_lPos)*sizeof(ushort)) ^ 84)) == 0 && s.t(24))
						{
							// 1 + 23 = 24 characters.
							s.m_lPos += 24;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-FRAME-ETHERNET", s.m_sLine); }
							bool bScanEndTag_56;
							// Parsed by TD_EVENT_FRAME_ETHERNET.muc.
							m_ARIdentifiable = TD_EVENT_FRAME_ETHERNET.muc(s, out bScanEndTag_56);
							 if(bScanEndTag_56)
							{
								s.EnsureBuffer(26);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 18296225678098477L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 19421966671085645L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 23081244447735892L) | (*(uint*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 4522062u) | (*(ushort*)(s.m_pChar + (24 + s.m_lPos)*sizeof(ushort)) ^ 84)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-FRAME-ETHERNET"); } 
								// 2 + 23 = 25 characters.
								s.m_lPos += 25;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-FRAME-ETHERNET attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-I-PDU";
						// TD-EVENT-I-PDU has 14 characters: three longs and a uint. 16 is
						// requested, one more than the 15 read.
						s.EnsureBuffer(16);
						// The character at offset 12 is compared with 'P'. After that come the
						// same two leading long reads every TD-EVENT alternative uses.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'P' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 22518191415164973L) | (*(uint*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 5570628u)) == 0 && s.t(15))
						{
							// 1 + 14 = 15 characters.
							s.m_lPos += 15;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-I-PDU", s.m_sLine); }
							bool bScanEndTag_58;
							// Parsed by TD_EVENT_I_PDU.mui.
							m_ARIdentifiable = TD_EVENT_I_PDU.mui(s, out bScanEndTag_58);
							 if(bScanEndTag_58)
							{
								s.EnsureBuffer(17);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 22518191415164973L) | (*(uint*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 5570628u)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-I-PDU"); } 
								// 2 + 14 = 16 characters.
								s.m_lPos += 16;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-I-PDU attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-I-SIGNAL";
						// TD-EVENT-I-SIGNAL has 17 characters: four longs and one ushort. 19 is
						// one more than the 18 read.
						s.EnsureBuffer(19);
						// Offset 12 is compared with 'S'.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'S' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 23362616345296941L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 18296208498294857L) | (*(ushort*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 76)) == 0 && s.t(18))
						{
							// 1 + 17 = 18 characters.
							s.m_lPos += 18;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-I-SIGNAL", s.m_sLine); }
							bool bScanEndTag_60;
							// Parsed by TD_EVENT_I_SIGNAL.muo.
							m_ARIdentifiable = TD_EVENT_I_SIGNAL.muo(s, out bScanEndTag_60);
							 if(bScanEndTag_60)
							{
								s.EnsureBuffer(20);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 23362616345296941L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 18296208498294857L) | (*(ushort*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 76)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-I-SIGNAL"); } 
								// 2 + 17 = 19 characters.
								s.m_lPos += 19;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-I-SIGNAL attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-MODE-DECLARATION";
						// TD-EVENT-MODE-DECLARATION has 25 characters: six longs and one ushort.
						// 27 is one more than the 26 read.
						s.EnsureBuffer(27);
						// Offset 12 is compared with 'D'.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'D' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 19140637723787309L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 19422065453760581L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 23081227268128835L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 22236836698259521L) | (*(ushort*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 78)) == 0 && s.t(26))
						{
							// 1 + 25 = 26 characters.
							s.m_lPos += 26;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-MODE-DECLARATION", s.m_sLine); }
							bool bScanEndTag_62;
							// Parsed by TD_EVENT_MODE_DECLARATION.muw.
							m_ARIdentifiable = TD_EVENT_MODE_DECLARATION.muw(s, out bScanEndTag_62);
							 if(bScanEndTag_62)
							{
								s.EnsureBuffer(28);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 19140637723787309L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 19422065453760581L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 23081227268128835L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 22236836698259521L) | (*(ushort*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 78)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-MODE-DECLARATION"); } 
								// 2 + 25 = 27 characters.
								s.m_lPos += 27;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-MODE-DECLARATION attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-OPERATION";
						// TD-EVENT-OPERATION has 18 characters: four longs and a uint at offset
						// 17. 20 is one more than the 19 read.
						s.EnsureBuffer(20);
						// Offset 12 is compared with 'E'.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'E' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 19422116995596333L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 20548034081390674L) | (*(uint*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 5111887u)) == 0 && s.t(19))
						{
							// 1 + 18 = 19 characters.
							s.m_lPos += 19;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-OPERATION", s.m_sLine); }
							bool bScanEndTag_64;
							// Parsed by TD_EVENT_OPERATION.mvo.
							m_ARIdentifiable = TD_EVENT_OPERATION.mvo(s, out bScanEndTag_64);
							 if(bScanEndTag_64)
							{
								s.EnsureBuffer(21);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 19422116995596333L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 20548034081390674L) | (*(uint*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 5111887u)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-OPERATION"); } 
								// 2 + 18 = 20 characters.
								s.m_lPos += 20;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-OPERATION attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-SERVICE-INSTANCE-DISCOVERY";
						// TD-EVENT-SERVICE-INSTANCE-DISCOVERY has 35 characters: eight longs
						// (offsets 1 to 32), a uint at 33 and a ushort at 35. That is 36 read, so
						// 37 are requested.
						s.EnsureBuffer(37);
						// This and the next three alternatives share the 'R' at offset 12 and the
						// long reads at offsets 1 through 21. Text for any of them first differs
						// at the read at offset 25.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'R' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 23081244448456749L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 19422061160628310L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 23362758079217709L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 18859158451322964L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 20547965360603205L) | (*(long*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 24207187303923795L) | (*(uint*)(s.m_pChar + (33 + s.m_lPos)*sizeof(ushort)) ^ 5374021u) | (*(ushort*)(s.m_pChar + (35 + s.m_lPos)*sizeof(ushort)) ^ 89)) == 0 && s.t(36))
						{
							// 1 + 35 = 36 characters.
							s.m_lPos += 36;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", s.m_sLine); }
							bool bScanEndTag_66;
							// Parsed by TD_EVENT_SERVICE_INSTANCE_DISCOVERY.mvs.
							m_ARIdentifiable = TD_EVENT_SERVICE_INSTANCE_DISCOVERY.mvs(s, out bScanEndTag_66);
							 if(bScanEndTag_66)
							{
								s.EnsureBuffer(38);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 23081244448456749L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 19422061160628310L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 23362758079217709L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 18859158451322964L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 20547965360603205L) | (*(long*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 24207187303923795L) | (*(uint*)(s.m_pChar + (34 + s.m_lPos)*sizeof(ushort)) ^ 5374021u) | (*(ushort*)(s.m_pChar + (36 + s.m_lPos)*sizeof(ushort)) ^ 89)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-SERVICE-INSTANCE-DISCOVERY"); } 
								// 2 + 35 = 37 characters.
								s.m_lPos += 37;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-SERVICE-INSTANCE-DISCOVERY attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-SERVICE-INSTANCE-EVENT";
						// TD-EVENT-SERVICE-INSTANCE-EVENT has 31 characters: seven longs, a uint
						// and a ushort. 33 is one more than the 32 read.
						s.EnsureBuffer(33);
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'R' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 23081244448456749L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 19422061160628310L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 23362758079217709L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 18859158451322964L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 24207144352809029L) | (*(uint*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 5111877u) | (*(ushort*)(s.m_pChar + (31 + s.m_lPos)*sizeof(ushort)) ^ 84)) == 0 && s.t(32))
						{
							// 1 + 31 = 32 characters.
							s.m_lPos += 32;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-SERVICE-INSTANCE-EVENT", s.m_sLine); }
							bool bScanEndTag_68;
							// Parsed by TD_EVENT_SERVICE_INSTANCE_EVENT.mvx.
							m_ARIdentifiable = TD_EVENT_SERVICE_INSTANCE_EVENT.mvx(s, out bScanEndTag_68);
							 if(bScanEndTag_68)
							{
								s.EnsureBuffer(34);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 23081244448456749L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 19422061160628310L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 23362758079217709L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 18859158451322964L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 24207144352809029L) | (*(uint*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 5111877u) | (*(ushort*)(s.m_pChar + (32 + s.m_lPos)*sizeof(ushort)) ^ 84)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-SERVICE-INSTANCE-EVENT"); } 
								// 2 + 31 = 33 characters.
								s.m_lPos += 33;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-SERVICE-INSTANCE-EVENT attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-SERVICE-INSTANCE-FIELD";
						// TD-EVENT-SERVICE-INSTANCE-FIELD also has 31 characters, with the same
						// chunk widths as the previous alternative but a different constant from
						// offset 25 on.
						s.EnsureBuffer(33);
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'R' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 23081244448456749L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 19422061160628310L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 23362758079217709L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 18859158451322964L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 20547973950537797L) | (*(uint*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 4980805u) | (*(ushort*)(s.m_pChar + (31 + s.m_lPos)*sizeof(ushort)) ^ 68)) == 0 && s.t(32))
						{
							// 1 + 31 = 32 characters.
							s.m_lPos += 32;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-SERVICE-INSTANCE-FIELD", s.m_sLine); }
							bool bScanEndTag_70;
							// Parsed by TD_EVENT_SERVICE_INSTANCE_FIELD.mwc.
							m_ARIdentifiable = TD_EVENT_SERVICE_INSTANCE_FIELD.mwc(s, out bScanEndTag_70);
							 if(bScanEndTag_70)
							{
								s.EnsureBuffer(34);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 23081244448456749L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 19422061160628310L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 23362758079217709L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 18859158451322964L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 20547973950537797L) | (*(uint*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 4980805u) | (*(ushort*)(s.m_pChar + (32 + s.m_lPos)*sizeof(ushort)) ^ 68)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-SERVICE-INSTANCE-FIELD"); } 
								// 2 + 31 = 33 characters.
								s.m_lPos += 33;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-SERVICE-INSTANCE-FIELD attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-SERVICE-INSTANCE-METHOD";
						// TD-EVENT-SERVICE-INSTANCE-METHOD has 32 characters, exactly eight long
						// reads with no shorter tail. 34 is one more than the 33 read.
						s.EnsureBuffer(34);
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'R' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 23081244448456749L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 19422061160628310L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 23362758079217709L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 18859158451322964L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 19422104108466245L) | (*(long*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 19140637723459668L)) == 0 && s.t(33))
						{
							// 1 + 32 = 33 characters.
							s.m_lPos += 33;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-SERVICE-INSTANCE-METHOD", s.m_sLine); }
							bool bScanEndTag_72;
							// Parsed by TD_EVENT_SERVICE_INSTANCE_METHOD.mwh.
							m_ARIdentifiable = TD_EVENT_SERVICE_INSTANCE_METHOD.mwh(s, out bScanEndTag_72);
							 if(bScanEndTag_72)
							{
								s.EnsureBuffer(35);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 23081244448456749L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 19422061160628310L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 23362758079217709L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 18859158451322964L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 19422104108466245L) | (*(long*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 19140637723459668L)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-SERVICE-INSTANCE-METHOD"); } 
								// 2 + 32 = 34 characters.
								s.m_lPos += 34;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-SERVICE-INSTANCE-METHOD attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR";
						// TD-EVENT-SWC-INTERNAL-BEHAVIOR has 30 characters, the same length and
						// chunk layout as the first alternative. 32 is requested.
						s.EnsureBuffer(32);
						// Apart from the 'C' at offset 12 and the long read at offset 9, every
						// chunk uses the same constant as the first alternative's test.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'C' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 18859197107208237L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 23644233055928365L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 18296208499015749L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 19422056863825996L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 20548042671325256L) | (*(uint*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 5374031u)) == 0 && s.t(31))
						{
							// 1 + 30 = 31 characters.
							s.m_lPos += 31;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", s.m_sLine); }
							bool bScanEndTag_74;
							// Parsed by TD_EVENT_SWC_INTERNAL_BEHAVIOR.mwm.
							m_ARIdentifiable = TD_EVENT_SWC_INTERNAL_BEHAVIOR.mwm(s, out bScanEndTag_74);
							 if(bScanEndTag_74)
							{
								s.EnsureBuffer(33);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 18859197107208237L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 23644233055928365L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 18296208499015749L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 19422056863825996L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 20548042671325256L) | (*(uint*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 5374031u)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-SWC-INTERNAL-BEHAVIOR"); } 
								// 2 + 30 = 32 characters.
								s.m_lPos += 32;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-SWC-INTERNAL-BEHAVIOR attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE";
						// TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE has 40 characters, the longest
						// name here: ten long reads at offsets 1 to 37. 42 is one more than the 41
						// read.
						s.EnsureBuffer(42);
						// Tried only after TD-EVENT-SWC-INTERNAL-BEHAVIOR failed in this pass.
						// That test uses the same long reads at offsets 1 through 25 and ends with
						// a uint at offset 29 where this one reads a long.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'C' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 18859197107208237L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 23644233055928365L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 18296208499015749L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 19422056863825996L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 20548042671325256L) | (*(long*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 23081141369176143L) | (*(long*)(s.m_pChar + (33 + s.m_lPos)*sizeof(ushort)) ^ 23081244447604805L) | (*(long*)(s.m_pChar + (37 + s.m_lPos)*sizeof(ushort)) ^ 19422061160955973L)) == 0 && s.t(41))
						{
							// 1 + 40 = 41 characters.
							s.m_lPos += 41;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", s.m_sLine); }
							bool bScanEndTag_76;
							// Parsed by TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.mwq.
							m_ARIdentifiable = TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.mwq(s, out bScanEndTag_76);
							 if(bScanEndTag_76)
							{
								// 43 is one more than the close test's 2 + 40 = 42 characters.
								s.EnsureBuffer(43);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 18859197107208237L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 23644233055928365L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 18296208499015749L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 19422056863825996L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 20548042671325256L) | (*(long*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 23081141369176143L) | (*(long*)(s.m_pChar + (34 + s.m_lPos)*sizeof(ushort)) ^ 23081244447604805L) | (*(long*)(s.m_pChar + (38 + s.m_lPos)*sizeof(ushort)) ^ 19422061160955973L)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE"); } 
								// Moves 42 characters, to just after the name in the close tag.
								s.m_lPos += 42;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-TRIGGER";
						// TD-EVENT-TRIGGER has 16 characters, four long reads. 18 is one more than
						// the 17 read.
						s.EnsureBuffer(18);
						// Offset 12 is compared with 'I'.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'I' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 20548025492701229L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 23081244447670343L)) == 0 && s.t(17))
						{
							// 1 + 16 = 17 characters.
							s.m_lPos += 17;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-TRIGGER", s.m_sLine); }
							bool bScanEndTag_78;
							// Parsed by TD_EVENT_TRIGGER.mww.
							m_ARIdentifiable = TD_EVENT_TRIGGER.mww(s, out bScanEndTag_78);
							 if(bScanEndTag_78)
							{
								s.EnsureBuffer(19);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 20548025492701229L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 23081244447670343L)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-TRIGGER"); } 
								// 2 + 16 = 18 characters.
								s.m_lPos += 18;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-TRIGGER attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-TT-CAN-CYCLE-START";
						// TD-EVENT-TT-CAN-CYCLE-START has 27 characters: six longs, a uint and a
						// ushort. 29 is one more than the 28 read.
						s.EnsureBuffer(29);
						// Its final two long reads and its uint and ushort tail use the same
						// constants as the last reads of the TD-EVENT-FR-CLUSTER-CYCLE-START test,
						// four characters earlier in the text. The '-' check at offset 12 is also
						// shared.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == '-' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 12666734734737453L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 12666708963688515L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 21392385998651459L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 23644254528929861L) | (*(uint*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 5374017u) | (*(ushort*)(s.m_pChar + (27 + s.m_lPos)*sizeof(ushort)) ^ 84)) == 0 && s.t(28))
						{
							// 1 + 27 = 28 characters.
							s.m_lPos += 28;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-TT-CAN-CYCLE-START", s.m_sLine); }
							bool bScanEndTag_80;
							// Parsed by TD_EVENT_TT_CAN_CYCLE_START.mxb.
							m_ARIdentifiable = TD_EVENT_TT_CAN_CYCLE_START.mxb(s, out bScanEndTag_80);
							 if(bScanEndTag_80)
							{
								s.EnsureBuffer(30);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 12666734734737453L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 12666708963688515L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 21392385998651459L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 23644254528929861L) | (*(uint*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 5374017u) | (*(ushort*)(s.m_pChar + (28 + s.m_lPos)*sizeof(ushort)) ^ 84)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-TT-CAN-CYCLE-START"); } 
								// 2 + 27 = 29 characters.
								s.m_lPos += 29;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-TT-CAN-CYCLE-START attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-VARIABLE-DATA-PROTOTYPE";
						// TD-EVENT-VARIABLE-DATA-PROTOTYPE has 32 characters, eight long reads. 34
						// is one more than the 33 read.
						s.EnsureBuffer(34);
						// Offset 12 is compared with 'R', as for the SERVICE-INSTANCE
						// alternatives, but the long read at offset 9 differs from theirs.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'R' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 23081227268784173L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 21392381702111305L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 18296165546917957L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 22518191414640724L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 22236883942572114L) | (*(long*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 19422116996251732L)) == 0 && s.t(33))
						{
							// 1 + 32 = 33 characters.
							s.m_lPos += 33;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", s.m_sLine); }
							bool bScanEndTag_82;
							// Parsed by TD_EVENT_VARIABLE_DATA_PROTOTYPE.mxh.
							m_ARIdentifiable = TD_EVENT_VARIABLE_DATA_PROTOTYPE.mxh(s, out bScanEndTag_82);
							 if(bScanEndTag_82)
							{
								s.EnsureBuffer(35);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 23081227268784173L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 21392381702111305L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 18296165546917957L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 22518191414640724L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 22236883942572114L) | (*(long*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 19422116996251732L)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-VARIABLE-DATA-PROTOTYPE"); } 
								// 2 + 32 = 34 characters.
								s.m_lPos += 34;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-VARIABLE-DATA-PROTOTYPE attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TD-EVENT-VFB-REFERENCE";
						// TD-EVENT-VFB-REFERENCE has 22 characters: five longs and a uint at
						// offset 21. 24 is one more than the 23 read.
						s.EnsureBuffer(24);
						// Offset 12 is compared with 'B'.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'B' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 18577649116250157L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 19703544727863341L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 21955344541548613L) | (*(uint*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 4522051u)) == 0 && s.t(23))
						{
							// 1 + 22 = 23 characters.
							s.m_lPos += 23;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TD-EVENT-VFB-REFERENCE", s.m_sLine); }
							bool bScanEndTag_84;
							// Parsed by TD_EVENT_VFB_REFERENCE.mxl.
							m_ARIdentifiable = TD_EVENT_VFB_REFERENCE.mxl(s, out bScanEndTag_84);
							 if(bScanEndTag_84)
							{
								s.EnsureBuffer(25);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 19421966671020116L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 18577649116250157L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 19703544727863341L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 21955344541548613L) | (*(uint*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 4522051u)) != 0) { s.ThrowUnexpectedEndTag("TD-EVENT-VFB-REFERENCE"); } 
								// 2 + 22 = 24 characters.
								s.m_lPos += 24;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TD-EVENT-VFB-REFERENCE attempt.
						--s.m_lCtxStackTop;
					}
					if(m_ARIdentifiable == null)
					{
						s.m_sCtxStack[++s.m_lCtxStackTop] = "TIMING-DESCRIPTION-EVENT-CHAIN";
						// TIMING-DESCRIPTION-EVENT-CHAIN has 30 characters: seven longs and a
						// uint. 32 is one more than the 31 read.
						s.EnsureBuffer(32);
						// The long read at offset 1 uses a constant that no other alternative uses
						// at that offset. This is also the last chance for a match in this pass.
						if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '<' && *(ushort*)(s.m_pChar + (12 + s.m_lPos) * sizeof(ushort)) == 'R' && ((*(long*)(s.m_pChar + (1 + s.m_lPos)*sizeof(ushort)) ^ 20548004017143892L) | (*(long*)(s.m_pChar + (5 + s.m_lPos)*sizeof(ushort)) ^ 19140491694506062L) | (*(long*)(s.m_pChar + (9 + s.m_lPos)*sizeof(ushort)) ^ 23081235858522181L) | (*(long*)(s.m_pChar + (13 + s.m_lPos)*sizeof(ushort)) ^ 20548034082373705L) | (*(long*)(s.m_pChar + (17 + s.m_lPos)*sizeof(ushort)) ^ 19421966671675471L) | (*(long*)(s.m_pChar + (21 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (25 + s.m_lPos)*sizeof(ushort)) ^ 18296182728228909L) | (*(uint*)(s.m_pChar + (29 + s.m_lPos)*sizeof(ushort)) ^ 5111881u)) == 0 && s.t(31))
						{
							// 1 + 30 = 31 characters.
							s.m_lPos += 31;
							if(m_ARIdentifiable != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAlreadyRead, "TIMING-DESCRIPTION-EVENT-CHAIN", s.m_sLine); }
							bool bScanEndTag_86;
							// Parsed by TIMING_DESCRIPTION_EVENT_CHAIN.mzn.
							m_ARIdentifiable = TIMING_DESCRIPTION_EVENT_CHAIN.mzn(s, out bScanEndTag_86);
							 if(bScanEndTag_86)
							{
								s.EnsureBuffer(33);
								if(((*(uint*)(s.m_pChar + s.m_lPos*sizeof(ushort)) ^ 3080252u) | (*(long*)(s.m_pChar + (2 + s.m_lPos)*sizeof(ushort)) ^ 20548004017143892L) | (*(long*)(s.m_pChar + (6 + s.m_lPos)*sizeof(ushort)) ^ 19140491694506062L) | (*(long*)(s.m_pChar + (10 + s.m_lPos)*sizeof(ushort)) ^ 23081235858522181L) | (*(long*)(s.m_pChar + (14 + s.m_lPos)*sizeof(ushort)) ^ 20548034082373705L) | (*(long*)(s.m_pChar + (18 + s.m_lPos)*sizeof(ushort)) ^ 19421966671675471L) | (*(long*)(s.m_pChar + (22 + s.m_lPos)*sizeof(ushort)) ^ 23644233055666262L) | (*(long*)(s.m_pChar + (26 + s.m_lPos)*sizeof(ushort)) ^ 18296182728228909L) | (*(uint*)(s.m_pChar + (30 + s.m_lPos)*sizeof(ushort)) ^ 5111881u)) != 0) { s.ThrowUnexpectedEndTag("TIMING-DESCRIPTION-EVENT-CHAIN"); } 
								// 2 + 30 = 32 characters.
								s.m_lPos += 32;
								if(*(ushort*)(s.m_pChar + s.m_lPos*sizeof(ushort)) == '>') { ++s.m_lPos; } else { s.SkipEndTagD_6(); }
							}
						}
						// Pop for the TIMING-DESCRIPTION-EVENT-CHAIN attempt, which brings the
						// stack back to its depth at the start of the pass.
						--s.m_lCtxStackTop;
					}
					// No alternative matched, so reading stops. The position is left after the
					// skipped whitespace, on the unmatched text, for whatever reads after fot
					// returns.
					if(m_ARIdentifiable == null) { break;}
					// The list is created lazily on the first recognized child. An element with no
					// recognized children therefore yields a null Choice rather than an empty
					// list.
					if(o.m_Choice == null) { o.m_Choice = new System.Collections.Generic.List<ARIdentifiable>(); }
					// Children are appended in document order, the same order fos later writes
					// them in.
					o.m_Choice.Add(m_ARIdentifiable);
				}
				// Shrinks the list's capacity to its count once reading ends. The contents are
				// unchanged.
				if(o.m_Choice != null) { o.m_Choice.TrimExcess(); }
				s.skipWHS();
			}
			else
			{
				// On this path no children are read. Only whitespace is skipped, and the new
				// object goes back with a null Choice and bScanEndTag false.
				s.skipWHS();
			}
			// The object is returned together with bScanEndTag through the out parameter. FromXml
			// discards the flag, while other callers can use it to decide whether to check a close
			// tag.
			return o;
		}
	}
}
