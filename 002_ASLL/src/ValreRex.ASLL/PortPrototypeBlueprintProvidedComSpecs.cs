/*
 * Writes and reads the PROVIDED-COM-SPECS element of a port prototype blueprint as an ordered list
 * of child elements, each one of seven com-spec kinds. ToXml writes an open tag, hands each list
 * item to that item's own ToXml with its element name, and then writes the close tag. FromXml
 * takes a scanner placed just after the open tag's name and parses one child per pass, trying the
 * seven element names in a fixed order. Each parsed child is appended to m_Choice, so the parsed
 * document order is the order written back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PortPrototypeBlueprintProvidedComSpecs;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

// Node PORT-PROTOTYPE-BLUEPRINT: PROVIDED-COM-SPECS
namespace ValreRex.ASLL
{
	public unsafe partial class PORT_PROTOTYPE_BLUEPRINTPROVIDED_COM_SPECS
	{
		/// <summary>
		/// Stays null until the first child is parsed or Choice is set; ToXml then writes only the
		/// open and close tags.
		/// </summary>
		protected System.Collections.Generic.List<ARObjectBase> m_Choice;



		/// <summary>
		/// Returns and stores the list object itself, so changes made through it alter what ToXml
		/// writes.
		/// </summary>
		public System.Collections.Generic.List<ARObjectBase> Choice
			{
			get { return m_Choice; }
			set { m_Choice = value; }
			}

		/// <summary>
		/// Write the content of the node XmlContent to the stringbuilder which is passed as a parameter
		/// </summary>
		public void ToXml(
			XmlStreamWriter sbXml,
			string sTag)
		{
            UA.DBG_MethodEnter();
			// The internal overload never reads the bEmptyTag flag, so an empty list still gives a
			// separate open and close tag.
			ToXml(sbXml, sTag, false);
			// Only this public overload ends the output with CR LF; the internal overload stops
			// right after the close tag.
			sbXml.Write( (char)13, (char)10);
		}

		internal void ToXml(
			XmlStreamWriter sbXml,
			string sTag,
			bool bEmptyTag)
        {
			int sTagLength;
			// Reserves room for the angle brackets, slash and line break around the name; for
			// "PROVIDED-COM-SPECS" (18 characters) that is 23.
			sTagLength = (int) (5u + sTag.Length);	// < SPACE CHARACTER /(end of open tag)>
			sbXml.IncreaseCapacity( (uint) (sTagLength ));

			sbXml.Write( (char) 0x3c);
			sbXml.Write( sTag);
			sbXml.Write( (char) 0x3e, (char) 0x0d, (char) 0x0a);

			// An item that is none of the seven types below matches no test and writes nothing.
			if ( m_Choice != null )
            {
				foreach ( ARObjectBase objChoice in m_Choice )
                {
					FIELD_SENDER_COM_SPEC specific = objChoice as FIELD_SENDER_COM_SPEC;
					if ( specific != null )
                    {
						specific.ToXml( sbXml, "FIELD-SENDER-COM-SPEC", "FIELD-SENDER-COM-SPEC");
					}
					MODE_SWITCH_SENDER_COM_SPEC specific0 = objChoice as MODE_SWITCH_SENDER_COM_SPEC;
					if ( specific0 != null )
                    {
						specific0.ToXml( sbXml, "MODE-SWITCH-SENDER-COM-SPEC", "MODE-SWITCH-SENDER-COM-SPEC");
					}
					NONQUEUED_SENDER_COM_SPEC specific1 = objChoice as NONQUEUED_SENDER_COM_SPEC;
					if ( specific1 != null )
                    {
						specific1.ToXml( sbXml, "NONQUEUED-SENDER-COM-SPEC", "NONQUEUED-SENDER-COM-SPEC");
					}
					NV_PROVIDE_COM_SPEC specific2 = objChoice as NV_PROVIDE_COM_SPEC;
					if ( specific2 != null )
                    {
						specific2.ToXml( sbXml, "NV-PROVIDE-COM-SPEC", "NV-PROVIDE-COM-SPEC");
					}
					PARAMETER_PROVIDE_COM_SPEC specific3 = objChoice as PARAMETER_PROVIDE_COM_SPEC;
					if ( specific3 != null )
                    {
						specific3.ToXml( sbXml, "PARAMETER-PROVIDE-COM-SPEC", "PARAMETER-PROVIDE-COM-SPEC");
					}
					QUEUED_SENDER_COM_SPEC specific4 = objChoice as QUEUED_SENDER_COM_SPEC;
					if ( specific4 != null )
                    {
						specific4.ToXml( sbXml, "QUEUED-SENDER-COM-SPEC", "QUEUED-SENDER-COM-SPEC");
					}
					SERVER_COM_SPEC specific5 = objChoice as SERVER_COM_SPEC;
					if ( specific5 != null )
                    {
						specific5.ToXml( sbXml, "SERVER-COM-SPEC", "SERVER-COM-SPEC");
					}
				}
			}

			sbXml.Write( (char) 0x3c, (char) 0x2f);
			sbXml.Write( sTag);
			sbXml.Write( (char) 0x3e);	// end tag
		}

		public static PORT_PROTOTYPE_BLUEPRINTPROVIDED_COM_SPECS FromXml(
			string sXml)
        {
            UA.DBG_MethodEnter();

			// The scanner is bound to the element name PROVIDED-COM-SPECS and disposed once
			// parsing returns; the end-tag flag is dropped.
			using ( XmlScanner s = new XmlScanner( sXml, "PROVIDED-COM-SPECS", false) )
            {
				return FromXml( s, out _);
			}
		}


		internal static PORT_PROTOTYPE_BLUEPRINTPROVIDED_COM_SPECS FromXml(
			XmlScanner s, out bool bScanEndTag)
        {
			// An object is returned even when no child is found, with Choice still null.
			PORT_PROTOTYPE_BLUEPRINTPROVIDED_COM_SPECS that = new PORT_PROTOTYPE_BLUEPRINTPROVIDED_COM_SPECS();

			bScanEndTag = true;

			// A '>' here means the open tag is finished and children may follow; otherwise
			// ScanNextTag decides, and a false result skips the child loop and tells the caller
			// not to look for an end tag.
			if (s.m_cc[s.m_iScan] == (char) 0x3e /* > */ )
				s.m_iScan++;
			else
				bScanEndTag = s.ScanNextTag();

			if (bScanEndTag)
            {
				ARObjectBase rhs;


                // Each pass adds one child; the loop ends at the first spot where none of the
                // seven names matches, leaving the scanner there for the caller's end-tag check.
                for (; ; )
                {
                    s.CommentsSkip();

					//-----------------------------------------------------------------
					//		Parse a list of choice elements.
					//-----------------------------------------------------------------
					rhs = null;

					{
                        // The name is pushed before the test and popped after it, whether or not
                        // the tag matched.
                        s.Push("FIELD-SENDER-COM-SPEC");
						if ( s.IsNextTag( 
							"FIELD-SENDER-COM-SPEC") )
                        {
							rhs = FIELD_SENDER_COM_SPEC.FromXml( s, out bool s_bScanEndTag);
						    // When the child reports content, its matching end tag is checked and
						    // the final '>' skipped before the next child.
						    if ( s_bScanEndTag ) {
                                s.IsCheckTagEnd( "FIELD-SENDER-COM-SPEC");
							    s.SkipGt();
						    }
						}
						s.Pop();
					}
					// A name is only tried when every earlier name failed, so a pass takes at most
					// one child.
					if (rhs == null)
					{
                        s.Push("MODE-SWITCH-SENDER-COM-SPEC");
						if ( s.IsNextTag( 
							"MODE-SWITCH-SENDER-COM-SPEC") )
                        {
							rhs = MODE_SWITCH_SENDER_COM_SPEC.FromXml( s, out bool s_bScanEndTag);
						    if ( s_bScanEndTag ) {
                                s.IsCheckTagEnd( "MODE-SWITCH-SENDER-COM-SPEC");
							    s.SkipGt();
						    }
						}
						s.Pop();
					}
					if (rhs == null)
					{
                        s.Push("NONQUEUED-SENDER-COM-SPEC");
						if ( s.IsNextTag( 
							"NONQUEUED-SENDER-COM-SPEC") )
                        {
							rhs = NONQUEUED_SENDER_COM_SPEC.FromXml( s, out bool s_bScanEndTag);
						    if ( s_bScanEndTag ) {
                                s.IsCheckTagEnd( "NONQUEUED-SENDER-COM-SPEC");
							    s.SkipGt();
						    }
						}
						s.Pop();
					}
					if (rhs == null)
					{
                        s.Push("NV-PROVIDE-COM-SPEC");
						if ( s.IsNextTag( 
							"NV-PROVIDE-COM-SPEC") )
                        {
							rhs = NV_PROVIDE_COM_SPEC.FromXml( s, out bool s_bScanEndTag);
						    if ( s_bScanEndTag ) {
                                s.IsCheckTagEnd( "NV-PROVIDE-COM-SPEC");
							    s.SkipGt();
						    }
						}
						s.Pop();
					}
					if (rhs == null)
					{
                        s.Push("PARAMETER-PROVIDE-COM-SPEC");
						if ( s.IsNextTag( 
							"PARAMETER-PROVIDE-COM-SPEC") )
                        {
							rhs = PARAMETER_PROVIDE_COM_SPEC.FromXml( s, out bool s_bScanEndTag);
						    if ( s_bScanEndTag ) {
                                s.IsCheckTagEnd( "PARAMETER-PROVIDE-COM-SPEC");
							    s.SkipGt();
						    }
						}
						s.Pop();
					}
					if (rhs == null)
					{
                        s.Push("QUEUED-SENDER-COM-SPEC");
						if ( s.IsNextTag( 
							"QUEUED-SENDER-COM-SPEC") )
                        {
							rhs = QUEUED_SENDER_COM_SPEC.FromXml( s, out bool s_bScanEndTag);
						    if ( s_bScanEndTag ) {
                                s.IsCheckTagEnd( "QUEUED-SENDER-COM-SPEC");
							    s.SkipGt();
						    }
						}
						s.Pop();
					}
					if (rhs == null)
					{
                        s.Push("SERVER-COM-SPEC");
						if ( s.IsNextTag( 
							"SERVER-COM-SPEC") )
                        {
							rhs = SERVER_COM_SPEC.FromXml( s, out bool s_bScanEndTag);
						    if ( s_bScanEndTag ) {
                                s.IsCheckTagEnd( "SERVER-COM-SPEC");
							    s.SkipGt();
						    }
						}
						s.Pop();
					}
					// A pass with no match ends the list; any text left there is not consumed
					// here.
					if (rhs == null)
						break;

					if (that.m_Choice == null)
						that.m_Choice = new System.Collections.Generic.List<ARObjectBase>();

					that.m_Choice.Add( rhs);
				}
				// Shrinks the list's capacity to its count once parsing is done.
				if (that.m_Choice != null)
					that.m_Choice.TrimExcess();

				s.CommentsSkip();
			}
            else
            {
				// Comments are skipped on this path too, so the caller finds the next tag in the
				// same place either way.
				s.CommentsSkip();
			}
			return that;
		}
	}
}
