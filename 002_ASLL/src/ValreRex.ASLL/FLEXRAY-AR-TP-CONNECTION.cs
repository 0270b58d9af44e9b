/*
 * Writes one connection element to an XML stream and rebuilds it from XML text. The object holds
 * nine optional child objects and the two string attributes S and T. ToXml wraps ToXml2, which
 * opens the element, adds S and T when they are set, and lets each non-null child write itself in
 * a fixed order. FromXml opens a scanner over a string and passes it to FromXml4, which reads the
 * attributes and then tries each child element in that same order. Each child's content goes to
 * that child type's own parser, and the child's closing tag is matched here whenever that parser's
 * out flag says it is still pending.
 */
using XmlObjectReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTION;
namespace ValreRex.ASLL
{
	//*****************************************************************************
	//
	//  App Controller 2.0 ASLL Generic Class Source File
	//
	//  @file       ~\autosarCPC\ASLL\FLEXRAY-AR-TP-CONNECTION.cs
	//
	//  Constructs:   FLEXRAY-AR-TP-CONNECTION (FLEXRAY-AR-TP-CONNECTION)
	//
	//  @remarks    Do not remove "//--|" markers - they are part of the generator.
	//
	//*****************************************************************************

	using System;
	using System.IO;
	using System.Xml.Schema;
	using ValreRex.Xml.Helper;
	//--|
	
	
	public partial class FLEXRAY_AR_TP_CONNECTION : ARObjectBase	{
		//--& {
		protected TP_CONNECTION_IDENT m_IDENT;
		/// <summary>
		/// Each child lives in a protected field behind a plain property. Null means the element is
		/// absent: ToXml2 skips it, and FromXml4 leaves it null when the element is not found at
		/// its place in the sequence.
		/// </summary>
		public TP_CONNECTION_IDENT IDENT
		{
			get { return m_IDENT; }
			set { m_IDENT = value; }
		}
		protected INTEGER m_CONNECTION_PRIO_PDUS;
		public INTEGER CONNECTION_PRIO_PDUS
		{
			get { return m_CONNECTION_PRIO_PDUS; }
			set { m_CONNECTION_PRIO_PDUS = value; }
		}
		protected FLEXRAY_AR_TP_CONNECTIONDIRECT_TP_SDU_REF m_DIRECT_TP_SDU_REF;
		public FLEXRAY_AR_TP_CONNECTIONDIRECT_TP_SDU_REF DIRECT_TP_SDU_REF
		{
			get { return m_DIRECT_TP_SDU_REF; }
			set { m_DIRECT_TP_SDU_REF = value; }
		}
		protected FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF m_FLOW_CONTROL_PDU_REF;
		public FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF FLOW_CONTROL_PDU_REF
		{
			get { return m_FLOW_CONTROL_PDU_REF; }
			set { m_FLOW_CONTROL_PDU_REF = value; }
		}
		protected FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF m_MULTICAST_REF;
		public FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF MULTICAST_REF
		{
			get { return m_MULTICAST_REF; }
			set { m_MULTICAST_REF = value; }
		}
		protected FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF m_REVERSED_TP_SDU_REF;
		public FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF REVERSED_TP_SDU_REF
		{
			get { return m_REVERSED_TP_SDU_REF; }
			set { m_REVERSED_TP_SDU_REF = value; }
		}
		protected FLEXRAY_AR_TP_CONNECTIONSOURCE_REF m_SOURCE_REF;
		public FLEXRAY_AR_TP_CONNECTIONSOURCE_REF SOURCE_REF
		{
			get { return m_SOURCE_REF; }
			set { m_SOURCE_REF = value; }
		}
		/// <summary>
		/// TARGET_REFS and TRANSMIT_PDU_REFS are written with a tag name only and no type name,
		/// unlike the other seven children.
		/// </summary>
		protected FLEXRAY_AR_TP_CONNECTIONTARGET_REFS m_TARGET_REFS;
		public FLEXRAY_AR_TP_CONNECTIONTARGET_REFS TARGET_REFS
		{
			get { return m_TARGET_REFS; }
			set { m_TARGET_REFS = value; }
		}
		protected FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS m_TRANSMIT_PDU_REFS;
		public FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS TRANSMIT_PDU_REFS
		{
			get { return m_TRANSMIT_PDU_REFS; }
			set { m_TRANSMIT_PDU_REFS = value; }
		}
		//--&}

#region Methods

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			//--% S-ToXml {
			AsllClassInit.EnsureInitialized();
			
			// The CRLF after the closing tag comes from this wrapper and not from ToXml2, so only
			// a top-level ToXml call adds it after the element.
			this.ToXml2(sbXml, sTag, sType);
			sbXml.AppendOptimized((char)0x0d, (char)0x0a);
			//--% }
		}

		/// <summary>
		/// Emits the start tag with its optional xsi:type, S and T attributes, then every non-null
		/// child, then the end tag. Children are written in the same order that FromXml4 expects
		/// them.
		/// </summary>
		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			//--% S-ToXml2() {
			uint uiAttribSize; // sufficient capacity (Byte) for all attributes
			
			// Adds 5 for each attribute prefix and quote, and 24 + 12 for the 36 characters of the
			// xsi:type text. Each character of S and T gets eight units, which leaves room for
			// escaped forms. Example: sTag "FLEXRAY-AR-TP-CONNECTION" (24 characters), S null and
			// T "ab" give 5+24+5+0+5+16+24+12 = 91.
			uiAttribSize = (uint)( 5 + sTag.Length + 5 + ( m_S == null ? 0 : m_S.Length * 8 ) + 5 + ( m_T == null ? 0 : m_T.Length * 8 ) + 24 + 12 );
			// Capacity is reserved once, before any of the appends that follow.
			sbXml.EnsureCapacity(uiAttribSize);
			
			sbXml.AppendOptimized('<');
			sbXml.AppendOptimized(sTag);
			
			// The type attribute is written only when the caller's expected type name differs from
			// this class's own type name, so the actual type can be recovered.
			if ( sType != "FLEXRAY-AR-TP-CONNECTION" )
			{
				sbXml.AppendOptimized(" xsi:type=\"FLEXRAY-AR-TP-CONNECTION\"");
			}

			// S and T are escaped by AppendEscaped. An attribute that is null is left out entirely
			// rather than written as an empty string.
			if ( m_S != null )
			{
				sbXml.AppendOptimized(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.AppendOptimized('"');
			}
			if ( m_T != null )
			{
				sbXml.AppendOptimized(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.AppendOptimized('"');
			}
			
			// The start tag is closed with a line break, and the child elements follow on new
			// lines.
			sbXml.AppendOptimized('>', (char)0x0d, (char)0x0a);

			// The order here, from IDENT through TRANSMIT-PDU-REFS, must stay aligned with the
			// check sequence in FromXml4. That parser tests each child only once and only at its
			// own position.
			if ( m_IDENT != null )
			{
				m_IDENT.ToXml(sbXml, "IDENT", "TP-CONNECTION-IDENT");
			}
			
			if ( m_CONNECTION_PRIO_PDUS != null )
			{
				m_CONNECTION_PRIO_PDUS.ToXml(sbXml, "CONNECTION-PRIO-PDUS", "INTEGER");
			}
			
			if ( m_DIRECT_TP_SDU_REF != null )
			{
				m_DIRECT_TP_SDU_REF.ToXml(sbXml, "DIRECT-TP-SDU-REF", "FLEXRAY-AR-TP-CONNECTIONDIRECT-TP-SDU-REF");
			}
			
			if ( m_FLOW_CONTROL_PDU_REF != null )
			{
				m_FLOW_CONTROL_PDU_REF.ToXml(sbXml, "FLOW-CONTROL-PDU-REF", "FLEXRAY-AR-TP-CONNECTIONFLOW-CONTROL-PDU-REF");
			}
			
			if ( m_MULTICAST_REF != null )
			{
				m_MULTICAST_REF.ToXml(sbXml, "MULTICAST-REF", "FLEXRAY-AR-TP-CONNECTIONMULTICAST-REF");
			}
			
			if ( m_REVERSED_TP_SDU_REF != null )
			{
				m_REVERSED_TP_SDU_REF.ToXml(sbXml, "REVERSED-TP-SDU-REF", "FLEXRAY-AR-TP-CONNECTIONREVERSED-TP-SDU-REF");
			}
			
			if ( m_SOURCE_REF != null )
			{
				m_SOURCE_REF.ToXml(sbXml, "SOURCE-REF", "FLEXRAY-AR-TP-CONNECTIONSOURCE-REF");
			}
			
			if ( m_TARGET_REFS != null )
			{
				m_TARGET_REFS.ToXml(sbXml, "TARGET-REFS");
			}
			
			if ( m_TRANSMIT_PDU_REFS != null )
			{
				m_TRANSMIT_PDU_REFS.ToXml(sbXml, "TRANSMIT-PDU-REFS");
			}
			
			// The element is closed with the same tag name that was used to open it.
			sbXml.EndTag(sTag);
			//--% }
		}

		//--{ 
		public static FLEXRAY_AR_TP_CONNECTION FromXml(string sXml)
		{
			// Initialization happens before any parsing, as it does in ToXml before writing.
			AsllClassInit.EnsureInitialized();
			
			// The using block disposes the scanner after parsing, including when parsing throws.
			using (XmlObjectReader s = new XmlObjectReader(sXml, "FLEXRAY-AR-TP-CONNECTION", false))
			{
				bool bScanEndTag;

				// Only this element's attributes and children are consumed here. The flag returned
				// for this element's own closing tag is not acted on in this method.
				return FromXml4(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Parses an element whose start-tag name has already been passed by the caller, as every
		/// child block in this method does before calling a child parser. Characters are read
		/// straight from the scanner buffer by pointer, and positions count characters. The out
		/// flag is true when the caller must still match this element's closing tag.
		/// </summary>
		internal static unsafe FLEXRAY_AR_TP_CONNECTION FromXml4(XmlObjectReader s, out bool bScanEndTag)
		{
			// These flags record whether S or T has been seen, so that a second occurrence of
			// either can be rejected.
			bool bS = false;
			bool bT = false;
			FLEXRAY_AR_TP_CONNECTION t = new FLEXRAY_AR_TP_CONNECTION();

			for (;;)
			{
				s.SkipWhiteSpace();
				// The argument 2 matches the two characters that the next comparisons read.
				s.ScanAttribute1(2);
				// The scanner's current name is set to the attribute being tested and is cleared
				// after the loop.
				s.m_sScanName = "S";
				// Compares two characters in a single 32-bit read against the pair noted beside
				// it.
				if ( *(uint*)(s.m_pTagCur + s.m_uiPos) == 0x003d0053 ) // S=
				{
					// The position skips the name and the equals sign, leaving the scanner at the
					// value.
					s.m_uiPos += 2;

					// A repeated S attribute throws XmlScanException with SCHEMA_ANOMALY and the
					// current line number.
					if ( bS )
					{
						throw new XmlScanException(
								Error.SCHEMA_ANOMALY,
								"S",
								s.m_uiLineNo);
					}
					// The attribute value is read by ScanString, which also advances the position
					// past it.
					t.m_S = s.ScanString();

					bS = true;
					// The loop restarts, so attributes may appear in any order.
					continue;
				}

				s.m_sScanName = "T";
				if ( *(uint*)(s.m_pTagCur + s.m_uiPos) == 0x003d0054 ) // T=
				{
					s.m_uiPos += 2;

					if ( bT )
					{
						throw new XmlScanException(
								Error.SCHEMA_ANOMALY,
								"T",
								s.m_uiLineNo);
					}
					// T is handled exactly like S, including the duplicate check.
					t.m_T = s.ScanString();

					bT = true;
					continue;
				}

//-- The schema is implicitly extensible.
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' || *(ushort*)(s.m_pTagCur + s.m_uiPos) == '/'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == '>' )
				{
					// The attribute list ends at '>' or '/>'. Because && binds tighter than ||, a
					// '/' that is not followed by '>' does not end the loop.
					break;
				}
				// Any attribute other than S or T is handed to ScanAttribute2, and the loop then
				// continues.
				s.ScanAttribute2();
			}
			s.m_sScanName = null;
			
			// True means the start tag ended with '>', so content follows and the closing tag is
			// still pending.
			bScanEndTag = true;
			if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
			{
				++s.m_uiPos;
			}
			else
			{
				// For '/>' the flag comes from GetNextTagAsEndTag instead. Child parsing below
				// runs only when that flag is true.
				bScanEndTag = s.GetNextTagAsEndTag();
			}
			
			if ( bScanEndTag )
			{
				s.SkipWhiteSpace();
				// The expected child name is pushed onto m_ScanTag while that child is tried. It
				// is popped after the attempt whether or not the child matched, which keeps the
				// index balanced.
				s.m_nScanNextInd++;
				s.m_ScanTag[s.m_nScanNextInd] = "IDENT";
				// The argument 7 is the number of characters read next: the six of "<IDENT" plus
				// the one after them.
				s.ScanAttribute1(7);
				// The single-character test on 'I' short-circuits before the 64-bit read, which
				// covers four characters starting at offset 1. ScanTagBegining receives the six
				// matched characters.
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '<'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == 'I'
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 1) == 0x004e004500440049UL    // IDEN
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 5) == 'T'
						&& s.ScanTagBegining(6) )
				{
					s.m_uiPos += (uint)6;
					
					bool bScanEndTag2;

					// The child's attributes and content are read by its own parser, which reports
					// through bScanEndTag2 whether its closing tag is left for this code.
					t.m_IDENT = TP_CONNECTION_IDENT.FromXml1(s, out bScanEndTag2);

					if ( bScanEndTag2 )
					{
						// The argument 8 covers "</IDENT>" in full.
						s.ScanAttribute1(8);
						// The check compares "</" as one 32-bit read, then the name in blocks. Any
						// difference goes to HandleEndTagMismatchInClass.
						if ( *(uint*)(s.m_pTagCur + s.m_uiPos) != 0x002f003c // </
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 2) != 0x004e004500440049UL    // IDEN
								|| *(ushort*)(s.m_pTagCur + s.m_uiPos + 6) != 'T' )
						{
							s.HandleEndTagMismatchInClass("IDENT");
						}
						// The 7 characters of "</IDENT" are skipped, and '>' must follow,
						// otherwise ScanClassEndError is called.
						s.m_uiPos += 7;
						
						if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
						{
							++s.m_uiPos;
						}
						else
						{
							s.ScanClassEndError();
						}
					}
				}
				// The pop must match the push above. Every child block repeats this push, try and
				// pop pattern.
				s.m_nScanNextInd--;

				s.SkipWhiteSpace();
				s.m_nScanNextInd++;
				s.m_ScanTag[s.m_nScanNextInd] = "CONNECTION-PRIO-PDUS";
				// The name is 20 characters long, so 22 covers '<', the name and one more
				// character. ScanTagBegining(21) and the skip of 21 cover '<' plus the name.
				s.ScanAttribute1(22);
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '<'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == 'C'
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 1) == 0x004e004e004f0043UL    // CONN
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 5) == 0x0049005400430045UL    // ECTI
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 9) == 0x0050002d004e004fUL    // ON-P
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 13) == 0x002d004f00490052UL   // RIO-
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 17) == 0x0053005500440050UL   // PDUS
						&& s.ScanTagBegining(21) )
				{
					s.m_uiPos += (uint)21;
					
					bool bScanEndTag2;

					// The integer child is read by INTEGER.Instance and not by a FromXml method.
					t.m_CONNECTION_PRIO_PDUS = INTEGER.Instance(s, out bScanEndTag2);

					if ( bScanEndTag2 )
					{
						// The argument 23 is "</" plus the 20-character name plus '>'.
						s.ScanAttribute1(23);
						if ( *(uint*)(s.m_pTagCur + s.m_uiPos) != 0x002f003c // </
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 2) != 0x004e004e004f0043UL    // CONN
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 6) != 0x0049005400430045UL    // ECTI
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 10) != 0x0050002d004e004fUL   // ON-P
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 14) != 0x002d004f00490052UL   // RIO-
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 18) != 0x0053005500440050UL ) // PDUS
						{
							s.HandleEndTagMismatchInClass("CONNECTION-PRIO-PDUS");
						}
						// The skip of 22 is "</" plus the name, which leaves the position on the
						// required '>'.
						s.m_uiPos += 22;
						
						if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
						{
							++s.m_uiPos;
						}
						else
						{
							s.ScanClassEndError();
						}
					}
				}
				s.m_nScanNextInd--;

				s.SkipWhiteSpace();
				s.m_nScanNextInd++;
				s.m_ScanTag[s.m_nScanNextInd] = "DIRECT-TP-SDU-REF";
				// This name has 18 characters: four 64-bit blocks of four characters plus a final
				// 'F'. That gives 19 for the read, 18 for the start-tag skip, 20 for the end-tag
				// read and 19 for its skip.
				s.ScanAttribute1(19);
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '<'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == 'D'
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 1) == 0x0045005200490044UL    // DIRE
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 5) == 0x0054002d00540043UL    // CT-T
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 9) == 0x00440053002d0050UL    // P-SD
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 13) == 0x00450052002d0055UL   // U-RE
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 17) == 'F'
						&& s.ScanTagBegining(18) )
				{
					s.m_uiPos += (uint)18;
					
					bool bScanEndTag2;

					t.m_DIRECT_TP_SDU_REF = FLEXRAY_AR_TP_CONNECTIONDIRECT_TP_SDU_REF.FromXml4(s, out bScanEndTag2);

					if ( bScanEndTag2 )
					{
						s.ScanAttribute1(20);
						if ( *(uint*)(s.m_pTagCur + s.m_uiPos) != 0x002f003c // </
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 2) != 0x0045005200490044UL    // DIRE
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 6) != 0x0054002d00540043UL    // CT-T
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 10) != 0x00440053002d0050UL   // P-SD
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 14) != 0x00450052002d0055UL   // U-RE
								|| *(ushort*)(s.m_pTagCur + s.m_uiPos + 18) != 'F' )
						{
							s.HandleEndTagMismatchInClass("DIRECT-TP-SDU-REF");
						}
						s.m_uiPos += 19;
						
						if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
						{
							++s.m_uiPos;
						}
						else
						{
							s.ScanClassEndError();
						}
					}
				}
				s.m_nScanNextInd--;

				s.SkipWhiteSpace();
				s.m_nScanNextInd++;
				s.m_ScanTag[s.m_nScanNextInd] = "FLOW-CONTROL-PDU-REF";
				// Five four-character blocks cover this 20-character name, so the read is 22 and
				// the skips are 21 and 22.
				s.ScanAttribute1(22);
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '<'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == 'F'
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 1) == 0x0057004f004c0046UL    // FLOW
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 5) == 0x004e004f0043002dUL    // -CON
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 9) == 0x004c004f00520054UL    // TROL
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 13) == 0x005500440050002dUL   // -PDU
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 17) == 0x004600450052002dUL   // -REF
						&& s.ScanTagBegining(21) )
				{
					s.m_uiPos += (uint)21;
					
					bool bScanEndTag2;

					// Each child type supplies its own numbered parser. The one called here must
					// match the field's type.
					t.m_FLOW_CONTROL_PDU_REF = FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF.FromXml3(s, out bScanEndTag2);

					if ( bScanEndTag2 )
					{
						s.ScanAttribute1(23);
						if ( *(uint*)(s.m_pTagCur + s.m_uiPos) != 0x002f003c // </
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 2) != 0x0057004f004c0046UL    // FLOW
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 6) != 0x004e004f0043002dUL    // -CON
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 10) != 0x004c004f00520054UL   // TROL
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 14) != 0x005500440050002dUL   // -PDU
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 18) != 0x004600450052002dUL ) // -REF
						{
							s.HandleEndTagMismatchInClass("FLOW-CONTROL-PDU-REF");
						}
						s.m_uiPos += 22;
						
						if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
						{
							++s.m_uiPos;
						}
						else
						{
							s.ScanClassEndError();
						}
					}
				}
				s.m_nScanNextInd--;

				s.SkipWhiteSpace();
				s.m_nScanNextInd++;
				s.m_ScanTag[s.m_nScanNextInd] = "MULTICAST-REF";
				// The 14-character name gives 15 for the start-tag read, 14 for the skip, 16 for
				// the end-tag read and 15 for its skip.
				s.ScanAttribute1(15);
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '<'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == 'M'
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 1) == 0x0054004c0055004dUL    // MULT
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 5) == 0x0053004100430049UL    // ICAS
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 9) == 0x00450052002d0054UL    // T-RE
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 13) == 'F'
						&& s.ScanTagBegining(14) )
				{
					s.m_uiPos += (uint)14;
					
					bool bScanEndTag2;

					t.m_MULTICAST_REF = FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF.FromXml5(s, out bScanEndTag2);

					if ( bScanEndTag2 )
					{
						s.ScanAttribute1(16);
						if ( *(uint*)(s.m_pTagCur + s.m_uiPos) != 0x002f003c // </
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 2) != 0x0054004c0055004dUL    // MULT
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 6) != 0x0053004100430049UL    // ICAS
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 10) != 0x00450052002d0054UL   // T-RE
								|| *(ushort*)(s.m_pTagCur + s.m_uiPos + 14) != 'F' )
						{
							s.HandleEndTagMismatchInClass("MULTICAST-REF");
						}
						s.m_uiPos += 15;
						
						if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
						{
							++s.m_uiPos;
						}
						else
						{
							s.ScanClassEndError();
						}
					}
				}
				s.m_nScanNextInd--;

				s.SkipWhiteSpace();
				s.m_nScanNextInd++;
				s.m_ScanTag[s.m_nScanNextInd] = "REVERSED-TP-SDU-REF";
				// The name is 19 characters: four 64-bit blocks, one 32-bit pair and a final 'F'.
				// The offsets below follow that layout, shifted by one more in the end tag for the
				// extra '/'.
				s.ScanAttribute1(21);
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '<'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == 'R'
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 1) == 0x0045005600450052UL    // REVE
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 5) == 0x0044004500530052UL    // RSED
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 9) == 0x002d00500054002dUL    // -TP-
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 13) == 0x002d005500440053UL   // SDU-
						&& *(uint*)(s.m_pTagCur + s.m_uiPos + 17) == 0x00450052              // RE
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 19) == 'F'
						&& s.ScanTagBegining(20) )
				{
					s.m_uiPos += (uint)20;
					
					bool bScanEndTag2;

					t.m_REVERSED_TP_SDU_REF = FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF.FromXml6(s, out bScanEndTag2);

					if ( bScanEndTag2 )
					{
						s.ScanAttribute1(22);
						if ( *(uint*)(s.m_pTagCur + s.m_uiPos) != 0x002f003c // </
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 2) != 0x0045005600450052UL    // REVE
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 6) != 0x0044004500530052UL    // RSED
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 10) != 0x002d00500054002dUL   // -TP-
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 14) != 0x002d005500440053UL   // SDU-
								|| *(uint*)(s.m_pTagCur + s.m_uiPos + 18) != 0x00450052              // RE
								|| *(ushort*)(s.m_pTagCur + s.m_uiPos + 20) != 'F' )
						{
							s.HandleEndTagMismatchInClass("REVERSED-TP-SDU-REF");
						}
						s.m_uiPos += 21;
						
						if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
						{
							++s.m_uiPos;
						}
						else
						{
							s.ScanClassEndError();
						}
					}
				}
				s.m_nScanNextInd--;

				s.SkipWhiteSpace();
				s.m_nScanNextInd++;
				s.m_ScanTag[s.m_nScanNextInd] = "SOURCE-REF";
				// The name is 11 characters: two 64-bit blocks and one 32-bit pair, so the
				// start-tag read is 12 and the end-tag skip is 12.
				s.ScanAttribute1(12);
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '<'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == 'S'
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 1) == 0x00520055004f0053UL    // SOUR
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 5) == 0x0052002d00450043UL    // CE-R
						&& *(uint*)(s.m_pTagCur + s.m_uiPos + 9) == 0x00460045               // EF
						&& s.ScanTagBegining(11) )
				{
					s.m_uiPos += (uint)11;
					
					bool bScanEndTag2;

					t.m_SOURCE_REF = FLEXRAY_AR_TP_CONNECTIONSOURCE_REF.FromXml(s, out bScanEndTag2);

					if ( bScanEndTag2 )
					{
						s.ScanAttribute1(13);
						if ( *(uint*)(s.m_pTagCur + s.m_uiPos) != 0x002f003c // </
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 2) != 0x00520055004f0053UL    // SOUR
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 6) != 0x0052002d00450043UL    // CE-R
								|| *(uint*)(s.m_pTagCur + s.m_uiPos + 10) != 0x00460045 )            // EF
						{
							s.HandleEndTagMismatchInClass("SOURCE-REF");
						}
						s.m_uiPos += 12;
						
						if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
						{
							++s.m_uiPos;
						}
						else
						{
							s.ScanClassEndError();
						}
					}
				}
				s.m_nScanNextInd--;

				s.SkipWhiteSpace();
				s.m_nScanNextInd++;
				s.m_ScanTag[s.m_nScanNextInd] = "TARGET-REFS";
				// This block matches SOURCE-REF's layout plus one trailing 'S', so every count is
				// one higher.
				s.ScanAttribute1(13);
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '<'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == 'T'
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 1) == 0x0047005200410054UL    // TARG
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 5) == 0x0052002d00540045UL    // ET-R
						&& *(uint*)(s.m_pTagCur + s.m_uiPos + 9) == 0x00460045               // EF
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 11) == 'S'
						&& s.ScanTagBegining(12) )
				{
					s.m_uiPos += (uint)12;
					
					bool bScanEndTag2;

					t.m_TARGET_REFS = FLEXRAY_AR_TP_CONNECTIONTARGET_REFS.FromXml3(s, out bScanEndTag2);

					if ( bScanEndTag2 )
					{
						s.ScanAttribute1(14);
						if ( *(uint*)(s.m_pTagCur + s.m_uiPos) != 0x002f003c // </
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 2) != 0x0047005200410054UL    // TARG
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 6) != 0x0052002d00540045UL    // ET-R
								|| *(uint*)(s.m_pTagCur + s.m_uiPos + 10) != 0x00460045              // EF
								|| *(ushort*)(s.m_pTagCur + s.m_uiPos + 12) != 'S' )
						{
							s.HandleEndTagMismatchInClass("TARGET-REFS");
						}
						s.m_uiPos += 13;
						
						if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
						{
							++s.m_uiPos;
						}
						else
						{
							s.ScanClassEndError();
						}
					}
				}
				s.m_nScanNextInd--;

				s.SkipWhiteSpace();
				s.m_nScanNextInd++;
				// This is the last child in the sequence. Anything after it is left for the
				// caller, which matches this element's closing tag when the returned flag is true.
				s.m_ScanTag[s.m_nScanNextInd] = "TRANSMIT-PDU-REFS";
				s.ScanAttribute1(19);
				if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '<'
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 1) == 'T'
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 1) == 0x004e004100520054UL    // TRAN
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 5) == 0x00540049004d0053UL    // SMIT
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 9) == 0x005500440050002dUL    // -PDU
						&& *(ulong*)(s.m_pTagCur + s.m_uiPos + 13) == 0x004600450052002dUL   // -REF
						&& *(ushort*)(s.m_pTagCur + s.m_uiPos + 17) == 'S'
						&& s.ScanTagBegining(18) )
				{
					s.m_uiPos += (uint)18;
					
					bool bScanEndTag2;

					t.m_TRANSMIT_PDU_REFS = FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS.FromXml4(s, out bScanEndTag2);

					if ( bScanEndTag2 )
					{
						s.ScanAttribute1(20);
						if ( *(uint*)(s.m_pTagCur + s.m_uiPos) != 0x002f003c // </
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 2) != 0x004e004100520054UL    // TRAN
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 6) != 0x00540049004d0053UL    // SMIT
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 10) != 0x005500440050002dUL   // -PDU
								|| *(ulong*)(s.m_pTagCur + s.m_uiPos + 14) != 0x004600450052002dUL   // -REF
								|| *(ushort*)(s.m_pTagCur + s.m_uiPos + 18) != 'S' )
						{
							s.HandleEndTagMismatchInClass("TRANSMIT-PDU-REFS");
						}
						s.m_uiPos += 19;
						
						if ( *(ushort*)(s.m_pTagCur + s.m_uiPos) == '>' )
						{
							++s.m_uiPos;
						}
						else
						{
							s.ScanClassEndError();
						}
					}
				}
				// The final pop and whitespace skip leave the position at whatever follows the
				// last child, normally this element's own closing tag.
				s.m_nScanNextInd--;
				s.SkipWhiteSpace();
			}
			else
			{
				// Without content, every child field stays null and only the attributes are set.
				s.SkipWhiteSpace();
			}
			
			// The object is returned even when no child was found, so an element with only
			// attributes yields a valid object.
			return t;
		}
		//--}
#endregion


	// FLEXRAY_AR_TP_CONNECTION
	}
}
