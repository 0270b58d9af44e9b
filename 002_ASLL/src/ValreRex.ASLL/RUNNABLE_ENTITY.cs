/*
 * Converts one runnable-entity element between an object model and XML text. On write, ToXml wraps
 * ToXmlCore, which emits the start tag with the optional S, T and UUID attributes and then each
 * non-null child element in a fixed order. On read, the public FromXml opens a scanner over a
 * string and hands it to the internal FromXml. That method reads the attributes, then tries each
 * child element exactly once, in the same fixed order the writer uses. CharAt and IsTokenAt are
 * the two helpers every read step uses to inspect the scanner's buffer at the current token
 * position. Because the reader never loops back, the writer's child order and the reader's child
 * order must stay identical for a written object to read back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY;
using ValreRex.Xml.Helper;
#pragma warning disable

namespace ValreRex.ASLL
{
/// <summary>
/// Inherits the S, T, UUID, SHORT_NAME, LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION and
/// ANNOTATIONS members used below from ARIdentifiable; this class adds the remaining child fields
/// and the XML mapping for all of them.
/// </summary>
public class RUNNABLE_ENTITY 
:ARIdentifiable
{
	/// <summary>
	/// Every child field below starts as null, and null means "element absent": ToXmlCore writes an
	/// element only for a non-null field, and FromXml assigns a field only when its element is
	/// found.
	/// </summary>
	protected RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	public RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get{return m_SHORT_NAME_FRAGMENTS;}
		set{m_SHORT_NAME_FRAGMENTS=value;}
	}
	protected RUNNABLE_ENTITYACTIVATION_REASONS m_ACTIVATION_REASONS;
	public RUNNABLE_ENTITYACTIVATION_REASONS ACTIVATION_REASONS
	{
		get{return m_ACTIVATION_REASONS;}
		set{m_ACTIVATION_REASONS=value;}
	}
	protected RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS m_CAN_ENTER_EXCLUSIVE_AREA_REFS;
	public RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS CAN_ENTER_EXCLUSIVE_AREA_REFS
	{
		get{return m_CAN_ENTER_EXCLUSIVE_AREA_REFS;}
		set{m_CAN_ENTER_EXCLUSIVE_AREA_REFS=value;}
	}
	protected RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS m_EXCLUSIVE_AREA_NESTING_ORDER_REFS;
	public RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS EXCLUSIVE_AREA_NESTING_ORDER_REFS
	{
		get{return m_EXCLUSIVE_AREA_NESTING_ORDER_REFS;}
		set{m_EXCLUSIVE_AREA_NESTING_ORDER_REFS=value;}
	}
	protected TIME_VALUE m_MINIMUM_START_INTERVAL;
	public TIME_VALUE MINIMUM_START_INTERVAL
	{
		get{return m_MINIMUM_START_INTERVAL;}
		set{m_MINIMUM_START_INTERVAL=value;}
	}
	protected REENTRANCY_LEVEL_ENUM m_REENTRANCY_LEVEL;
	public REENTRANCY_LEVEL_ENUM REENTRANCY_LEVEL
	{
		get{return m_REENTRANCY_LEVEL;}
		set{m_REENTRANCY_LEVEL=value;}
	}
	protected RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS;
	public RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS RUNS_INSIDE_EXCLUSIVE_AREA_REFS
	{
		get{return m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS;}
		set{m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS=value;}
	}
	protected RUNNABLE_ENTITYSW_ADDR_METHOD_REF m_SW_ADDR_METHOD_REF;
	public RUNNABLE_ENTITYSW_ADDR_METHOD_REF SW_ADDR_METHOD_REF
	{
		get{return m_SW_ADDR_METHOD_REF;}
		set{m_SW_ADDR_METHOD_REF=value;}
	}
	protected RUNNABLE_ENTITYARGUMENTS m_ARGUMENTS;
	public RUNNABLE_ENTITYARGUMENTS ARGUMENTS
	{
		get{return m_ARGUMENTS;}
		set{m_ARGUMENTS=value;}
	}
	protected RUNNABLE_ENTITYASYNCHRONOUS_SERVER_CALL_RESULT_POINTS m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTS;
	public RUNNABLE_ENTITYASYNCHRONOUS_SERVER_CALL_RESULT_POINTS ASYNCHRONOUS_SERVER_CALL_RESULT_POINTS
	{
		get{return m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTS;}
		set{m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTS=value;}
	}
	/// <summary>
	/// Held as a BOOLEAN object rather than a bool, so it can be null and its element left out of
	/// the output.
	/// </summary>
	protected BOOLEAN m_CAN_BE_INVOKED_CONCURRENTLY;
	public BOOLEAN CAN_BE_INVOKED_CONCURRENTLY
	{
		get{return m_CAN_BE_INVOKED_CONCURRENTLY;}
		set{m_CAN_BE_INVOKED_CONCURRENTLY=value;}
	}
	protected RUNNABLE_ENTITYDATA_READ_ACCESSS m_DATA_READ_ACCESSS;
	public RUNNABLE_ENTITYDATA_READ_ACCESSS DATA_READ_ACCESSS
	{
		get{return m_DATA_READ_ACCESSS;}
		set{m_DATA_READ_ACCESSS=value;}
	}
	protected RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_ARGUMENTS m_DATA_RECEIVE_POINT_BY_ARGUMENTS;
	public RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_ARGUMENTS DATA_RECEIVE_POINT_BY_ARGUMENTS
	{
		get{return m_DATA_RECEIVE_POINT_BY_ARGUMENTS;}
		set{m_DATA_RECEIVE_POINT_BY_ARGUMENTS=value;}
	}
	protected RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES m_DATA_RECEIVE_POINT_BY_VALUES;
	public RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES DATA_RECEIVE_POINT_BY_VALUES
	{
		get{return m_DATA_RECEIVE_POINT_BY_VALUES;}
		set{m_DATA_RECEIVE_POINT_BY_VALUES=value;}
	}
	protected RUNNABLE_ENTITYDATA_SEND_POINTS m_DATA_SEND_POINTS;
	public RUNNABLE_ENTITYDATA_SEND_POINTS DATA_SEND_POINTS
	{
		get{return m_DATA_SEND_POINTS;}
		set{m_DATA_SEND_POINTS=value;}
	}
	protected RUNNABLE_ENTITYDATA_WRITE_ACCESSS m_DATA_WRITE_ACCESSS;
	public RUNNABLE_ENTITYDATA_WRITE_ACCESSS DATA_WRITE_ACCESSS
	{
		get{return m_DATA_WRITE_ACCESSS;}
		set{m_DATA_WRITE_ACCESSS=value;}
	}
	protected RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS m_EXTERNAL_TRIGGERING_POINTS;
	public RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS EXTERNAL_TRIGGERING_POINTS
	{
		get{return m_EXTERNAL_TRIGGERING_POINTS;}
		set{m_EXTERNAL_TRIGGERING_POINTS=value;}
	}
	protected RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS m_INTERNAL_TRIGGERING_POINTS;
	public RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS INTERNAL_TRIGGERING_POINTS
	{
		get{return m_INTERNAL_TRIGGERING_POINTS;}
		set{m_INTERNAL_TRIGGERING_POINTS=value;}
	}
	protected RUNNABLE_ENTITYMODE_ACCESS_POINTS m_MODE_ACCESS_POINTS;
	public RUNNABLE_ENTITYMODE_ACCESS_POINTS MODE_ACCESS_POINTS
	{
		get{return m_MODE_ACCESS_POINTS;}
		set{m_MODE_ACCESS_POINTS=value;}
	}
	protected RUNNABLE_ENTITYMODE_SWITCH_POINTS m_MODE_SWITCH_POINTS;
	public RUNNABLE_ENTITYMODE_SWITCH_POINTS MODE_SWITCH_POINTS
	{
		get{return m_MODE_SWITCH_POINTS;}
		set{m_MODE_SWITCH_POINTS=value;}
	}
	protected RUNNABLE_ENTITYPARAMETER_ACCESSS m_PARAMETER_ACCESSS;
	public RUNNABLE_ENTITYPARAMETER_ACCESSS PARAMETER_ACCESSS
	{
		get{return m_PARAMETER_ACCESSS;}
		set{m_PARAMETER_ACCESSS=value;}
	}
	protected RUNNABLE_ENTITYREAD_LOCAL_VARIABLES m_READ_LOCAL_VARIABLES;
	public RUNNABLE_ENTITYREAD_LOCAL_VARIABLES READ_LOCAL_VARIABLES
	{
		get{return m_READ_LOCAL_VARIABLES;}
		set{m_READ_LOCAL_VARIABLES=value;}
	}
	protected RUNNABLE_ENTITYSERVER_CALL_POINTS m_SERVER_CALL_POINTS;
	public RUNNABLE_ENTITYSERVER_CALL_POINTS SERVER_CALL_POINTS
	{
		get{return m_SERVER_CALL_POINTS;}
		set{m_SERVER_CALL_POINTS=value;}
	}
	protected C_IDENTIFIER m_SYMBOL;
	public C_IDENTIFIER SYMBOL
	{
		get{return m_SYMBOL;}
		set{m_SYMBOL=value;}
	}
	protected RUNNABLE_ENTITYWAIT_POINTS m_WAIT_POINTS;
	public RUNNABLE_ENTITYWAIT_POINTS WAIT_POINTS
	{
		get{return m_WAIT_POINTS;}
		set{m_WAIT_POINTS=value;}
	}
	protected RUNNABLE_ENTITYWRITTEN_LOCAL_VARIABLES m_WRITTEN_LOCAL_VARIABLES;
	public RUNNABLE_ENTITYWRITTEN_LOCAL_VARIABLES WRITTEN_LOCAL_VARIABLES
	{
		get{return m_WRITTEN_LOCAL_VARIABLES;}
		set{m_WRITTEN_LOCAL_VARIABLES=value;}
	}
	protected VARIATION_POINT m_VARIATION_POINT;
	public VARIATION_POINT VARIATION_POINT
	{
		get{return m_VARIATION_POINT;}
		set{m_VARIATION_POINT=value;}
	}
	/// <summary>
	/// Writes the whole element, then one CRLF after its closing tag. ToXmlCore writes the same
	/// element without that trailing line break.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
	{
		// Runs before any output is produced, so nothing is written for this element if the check
		// throws.
		RuntimeGuard.Check();
		ToXmlCore(sbXml,sTag,sType);
		sbXml.Add( "\r\n");
	}
	
	/// <summary>
	/// Writes the start tag and its attributes, each non-null child in the order the parser
	/// expects, and the closing tag. sType is the type name the caller knows the element by; it
	/// only decides whether an xsi:type attribute is added.
	/// </summary>
	internal void ToXmlCore(XmlStreamWriter sbXml,string sTag,string sType)
	{
		// Sums fixed amounts, the tag length and eight per attribute character, and counts only
		// the start tag and attributes, not child elements. With sTag "RUNNABLE-ENTITY" (15
		// characters), S and T null and a 36-character UUID: 5+15+5+0+5+0+8+288+15+12 = 353.
		long llLen = 5 + sTag.Length 
						  + 5 + (m_S==null?0:m_S.Length<<3)
						  + 5 + (m_T==null?0:m_T.Length<<3)
						  + 8 + (m_UUID==null?0:m_UUID.Length<<3)
						  + 15
						  + 12;
		// The sum is computed as a long and truncated to uint here, before the first character of
		// this element is written.
		sbXml.PreAdd((uint)(llLen));
		sbXml.Add( '<');
		sbXml.Add( sTag);
		// When the caller already names this element as RUNNABLE-ENTITY the type attribute is left
		// out; any other sType value adds it. On reading, the parser does not recognise xsi:type
		// and passes it to SkipAttr.
		if( sType != "RUNNABLE-ENTITY")
		{
			sbXml.Add( " xsi:type=\"RUNNABLE-ENTITY\"");
		}
		// Each of the three attributes is written only when non-null, in the order S, T, UUID,
		// with its value passed through AddAttr.
		if (m_S!=null)
		{
			sbXml.Add( " S=\"");
			sbXml.AddAttr( m_S);
			sbXml.Add( '\"');
		}
		if (m_T!=null)
		{
			sbXml.Add( " T=\"");
			sbXml.AddAttr( m_T);
			sbXml.Add( '\"');
		}
		if (m_UUID!=null)
		{
			sbXml.Add( " UUID=\"");
			sbXml.AddAttr( m_UUID);
			sbXml.Add( '\"');
		}
		// The start tag is closed with a line break, so every child begins on a new line.
		sbXml.Add( ">\r\n");
		// Written only when set, yet FromXml throws a mandatory-item error when SHORT-NAME is
		// missing. Output from an object whose SHORT_NAME is null therefore does not read back
		// through FromXml.
		if (m_SHORT_NAME!=null)
		{
			m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
		}
		// From here on the sequence must match FromXml block for block. Swapping two calls makes
		// the reader pass over the earlier element and leave it unread.
		if (m_SHORT_NAME_FRAGMENTS!=null)
		{
			// Children written with only a tag name get no type argument; children that also take
			// a type name receive it as their own sType, the way this class's ToXml receives one.
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
		}
		if (m_LONG_NAME!=null)
		{
			m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
		}
		if (m_DESC!=null)
		{
			m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY!=null)
		{
			m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
		}
		if (m_ADMIN_DATA!=null)
		{
			m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
		}
		if (m_INTRODUCTION!=null)
		{
			m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
		}
		if (m_ANNOTATIONS!=null)
		{
			m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
		}
		// The inherited identifiable children end here; ACTIVATION-REASONS onward are the fields
		// declared in this class.
		if (m_ACTIVATION_REASONS!=null)
		{
			m_ACTIVATION_REASONS.ToXml(sbXml,"ACTIVATION-REASONS");
		}
		if (m_CAN_ENTER_EXCLUSIVE_AREA_REFS!=null)
		{
			m_CAN_ENTER_EXCLUSIVE_AREA_REFS.ToXml(sbXml,"CAN-ENTER-EXCLUSIVE-AREA-REFS");
		}
		if (m_EXCLUSIVE_AREA_NESTING_ORDER_REFS!=null)
		{
			m_EXCLUSIVE_AREA_NESTING_ORDER_REFS.ToXml(sbXml,"EXCLUSIVE-AREA-NESTING-ORDER-REFS");
		}
		if (m_MINIMUM_START_INTERVAL!=null)
		{
			m_MINIMUM_START_INTERVAL.ToXml(sbXml,"MINIMUM-START-INTERVAL","TIME-VALUE");
		}
		if (m_REENTRANCY_LEVEL!=null)
		{
			m_REENTRANCY_LEVEL.ToXml(sbXml,"REENTRANCY-LEVEL","REENTRANCY-LEVEL-ENUM");
		}
		if (m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS!=null)
		{
			m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS.ToXml(sbXml,"RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
		}
		if (m_SW_ADDR_METHOD_REF!=null)
		{
			m_SW_ADDR_METHOD_REF.ToXml(sbXml,"SW-ADDR-METHOD-REF","RUNNABLE-ENTITYSW-ADDR-METHOD-REF");
		}
		if (m_ARGUMENTS!=null)
		{
			m_ARGUMENTS.ToXml(sbXml,"ARGUMENTS");
		}
		if (m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTS!=null)
		{
			m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTS.ToXml(sbXml,"ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS");
		}
		if (m_CAN_BE_INVOKED_CONCURRENTLY!=null)
		{
			m_CAN_BE_INVOKED_CONCURRENTLY.ToXml(sbXml,"CAN-BE-INVOKED-CONCURRENTLY","BOOLEAN");
		}
		if (m_DATA_READ_ACCESSS!=null)
		{
			m_DATA_READ_ACCESSS.ToXml(sbXml,"DATA-READ-ACCESSS");
		}
		if (m_DATA_RECEIVE_POINT_BY_ARGUMENTS!=null)
		{
			m_DATA_RECEIVE_POINT_BY_ARGUMENTS.ToXml(sbXml,"DATA-RECEIVE-POINT-BY-ARGUMENTS");
		}
		if (m_DATA_RECEIVE_POINT_BY_VALUES!=null)
		{
			m_DATA_RECEIVE_POINT_BY_VALUES.ToXml(sbXml,"DATA-RECEIVE-POINT-BY-VALUES");
		}
		if (m_DATA_SEND_POINTS!=null)
		{
			m_DATA_SEND_POINTS.ToXml(sbXml,"DATA-SEND-POINTS");
		}
		if (m_DATA_WRITE_ACCESSS!=null)
		{
			m_DATA_WRITE_ACCESSS.ToXml(sbXml,"DATA-WRITE-ACCESSS");
		}
		if (m_EXTERNAL_TRIGGERING_POINTS!=null)
		{
			m_EXTERNAL_TRIGGERING_POINTS.ToXml(sbXml,"EXTERNAL-TRIGGERING-POINTS");
		}
		if (m_INTERNAL_TRIGGERING_POINTS!=null)
		{
			m_INTERNAL_TRIGGERING_POINTS.ToXml(sbXml,"INTERNAL-TRIGGERING-POINTS");
		}
		if (m_MODE_ACCESS_POINTS!=null)
		{
			m_MODE_ACCESS_POINTS.ToXml(sbXml,"MODE-ACCESS-POINTS");
		}
		if (m_MODE_SWITCH_POINTS!=null)
		{
			m_MODE_SWITCH_POINTS.ToXml(sbXml,"MODE-SWITCH-POINTS");
		}
		if (m_PARAMETER_ACCESSS!=null)
		{
			m_PARAMETER_ACCESSS.ToXml(sbXml,"PARAMETER-ACCESSS");
		}
		if (m_READ_LOCAL_VARIABLES!=null)
		{
			m_READ_LOCAL_VARIABLES.ToXml(sbXml,"READ-LOCAL-VARIABLES");
		}
		if (m_SERVER_CALL_POINTS!=null)
		{
			m_SERVER_CALL_POINTS.ToXml(sbXml,"SERVER-CALL-POINTS");
		}
		if (m_SYMBOL!=null)
		{
			m_SYMBOL.ToXml(sbXml,"SYMBOL","C-IDENTIFIER");
		}
		if (m_WAIT_POINTS!=null)
		{
			m_WAIT_POINTS.ToXml(sbXml,"WAIT-POINTS");
		}
		if (m_WRITTEN_LOCAL_VARIABLES!=null)
		{
			m_WRITTEN_LOCAL_VARIABLES.ToXml(sbXml,"WRITTEN-LOCAL-VARIABLES");
		}
		if (m_VARIATION_POINT!=null)
		{
			m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
		}
		// The closing tag uses the same sTag as the start tag, so the element is balanced whatever
		// name the caller chose.
		sbXml.AddEndTag( sTag);
	}
	/// <summary>
	/// Parses a complete string whose outer element the scanner is told is RUNNABLE-ENTITY. Any
	/// XmlScanException raised during parsing propagates to the caller.
	/// </summary>
	public static RUNNABLE_ENTITY FromXml(string sXml)
	{
		RuntimeGuard.Check();
		// The using block disposes the scanner on return and on exceptions alike.
		using (XmlScanner s=new XmlScanner(sXml,"RUNNABLE-ENTITY",false))
		{
			bool bScanEndTag;
			// The end-tag flag is not needed here because nothing follows this element in the
			// string being parsed.
			return FromXml(s,out bScanEndTag);
		}
	}

	/// <summary>
	/// Reads from the scanner's current position, just past the element name, and returns the new
	/// object. bScanEndTag is true when the caller must still consume this element's closing tag,
	/// as happens after '&gt;'. The child blocks below apply the same protocol to the b1 flag their
	/// children return.
	/// </summary>
	internal static RUNNABLE_ENTITY FromXml(XmlScanner s, out bool bScanEndTag)
	{
		RUNNABLE_ENTITY o=new RUNNABLE_ENTITY();
		// One flag per known attribute, so a second occurrence of the same attribute is detected
		// rather than silently overwriting the first.
		bool bS=false;
		bool bT=false;
		bool bUUID=false;

		// Each pass handles one attribute. The loop leaves only through the break on '>' or "/>",
		// or through an exception.
		while(true)
		{
			s.ScanAttribLoopS();
			// 5 is the length of "UUID=", the longest literal compared in this pass.
			s.ScanTokenLen(5);

			// Info names the attribute being tried and is cleared once all attributes are read.
			s.Info="S";
			// Only the exact prefix "S=" matches, so an attribute such as "SX=" fails here and
			// falls through to the later checks and finally to SkipAttr.
			if(IsTokenAt(s, 0, "S="))
			{
				// Steps over "S=" so ScanS starts at the quoted value.
				s.TokenPos+=2;
				// A repeated S attribute raises dupAttr instead of replacing the value already
				// stored in o.m_S.
				if( bS)
					throw new XmlScanException(Error.dupAttr,"S", s.CurrBuf);
				o.m_S=s.ScanS();
				bS=true;
			}else
			{
				s.Info="T";
				if(IsTokenAt(s, 0, "T="))
				{
					s.TokenPos+=2;
					if( bT)
						throw new XmlScanException(Error.dupAttr,"T", s.CurrBuf);
					o.m_T=s.ScanS();
					bT=true;
				}else
				{
					s.Info="UUID";
					if(IsTokenAt(s, 0, "UUID="))
					{
						// Steps over the five characters of "UUID=".
						s.TokenPos+=5;
						if( bUUID)
							throw new XmlScanException(Error.dupAttr,"UUID", s.CurrBuf);
						o.m_UUID=s.ScanS();
						bUUID=true;
					}else
					{
						// Checked only after S, T and UUID fail, so any attribute name the three
						// tests do not match reaches SkipAttr.
						if(CharAt(s, 0)=='>' || IsTokenAt(s, 0, "/>")) break;	//	>  />
						// Unknown attributes are stepped over and the loop continues with the next
						// one. This is also where the xsi:type attribute written by ToXmlCore is
						// consumed.
						s.SkipAttr();	//	Unknown attirbute
					}
				}
			}
		}
		s.Info=null;
		// True means the start tag was closed by '>', so children and a separate closing tag
		// follow.
		bScanEndTag=true;
		// CharAt here still sees the terminator that ended the attribute loop, because the break
		// left TokenPos on it.
		if(CharAt(s, 0)=='>')
		{
			s.TokenPos++;
		}else	//	/>
		{
			// For "/>" the flag comes from ScanTagAux1. When it is false there is no content to
			// read, and only the else branch at the end runs.
			bScanEndTag=s.ScanTagAux1();
		}
		// Children are read only for an open tag. A self-closing element whose flag ends false
		// skips the mandatory SHORT-NAME check and returns an object with every child null.
		if(bScanEndTag)
		{
			s.ScanAttribLoopS();
			// Before each child is tried, the depth is raised and the expected child name is
			// stored at the new depth. The matching decrement after the block restores the depth
			// whether the child was found or not.
			s.TagDepth++;
			s.TagStack[s.TagDepth]="SHORT-NAME";
			// 12 is the length of "<SHORT-NAME" (11) plus one for the character tested after it.
			s.ScanTokenLen(12);

			// "<SHORT-NAME" is also a prefix of "<SHORT-NAME-FRAGMENTS", so the literal match
			// alone cannot tell the two apart. The decision rests on IsATokenWithin(11) at the
			// character after the name. If this test fails, the else branch throws mandatoryItem
			// because SHORT-NAME is required.
			if(IsTokenAt(s, 0, "<SHORT-NAME")
			&& s.IsATokenWithin(11)
			 )
			{
				// Skips "<SHORT-NAME" so the child parser starts at its own attributes.
				s.TokenPos+=11;
				bool b1;
				// b1 follows the same convention as bScanEndTag: true means the child left its
				// closing tag for this method to read.
				o.m_SHORT_NAME=IDENTIFIER.FromXml(s, out b1);
				if(b1)
				{
					// 13 covers "</SHORT-NAME" (12) plus the '>' checked after it.
					s.ScanTokenLen(13);
					// Any other token in this position is a nesting error and throws naming the
					// expected element.
					if(!IsTokenAt(s, 0, "</SHORT-NAME"))
						s.ThrowXmlScanExceptionForWrongToken("SHORT-NAME");
					s.TokenPos+=12;
					// The closing '>' must follow the name at once. A space between them ends in
					// ThrowXmlScanExceptionForTAG_END.
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}else
				throw new XmlScanException(Error.mandatoryItem,"SHORT-NAME", s.CurrBuf);
			// Back at this element's depth before the next optional child is tried.
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="SHORT-NAME-FRAGMENTS";
			// 22 is "<SHORT-NAME-FRAGMENTS" (21) plus one, following the same rule as the
			// SHORT-NAME block.
			s.ScanTokenLen(22);

			// Unlike SHORT-NAME, this block and every later block has no else, so an absent
			// element leaves the field null. In that case TokenPos is unchanged and the next block
			// tests the same position.
			if(IsTokenAt(s, 0, "<SHORT-NAME-FRAGMENTS")
			&& s.IsATokenWithin(21)
			 )
			{
				s.TokenPos+=21;
				bool b1;
				o.m_SHORT_NAME_FRAGMENTS=RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(23);
					if(!IsTokenAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
						s.ThrowXmlScanExceptionForWrongToken("SHORT-NAME-FRAGMENTS");
					s.TokenPos+=22;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="LONG-NAME";
			s.ScanTokenLen(11);

			if(IsTokenAt(s, 0, "<LONG-NAME")
			&& s.IsATokenWithin(10)
			 )
			{
				s.TokenPos+=10;
				bool b1;
				o.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(12);
					if(!IsTokenAt(s, 0, "</LONG-NAME"))
						s.ThrowXmlScanExceptionForWrongToken("LONG-NAME");
					s.TokenPos+=11;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="DESC";
			s.ScanTokenLen(6);

			if(IsTokenAt(s, 0, "<DESC")
			&& s.IsATokenWithin(5)
			 )
			{
				s.TokenPos+=5;
				bool b1;
				o.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(7);
					if(!IsTokenAt(s, 0, "</DESC"))
						s.ThrowXmlScanExceptionForWrongToken("DESC");
					s.TokenPos+=6;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="CATEGORY";
			s.ScanTokenLen(10);

			if(IsTokenAt(s, 0, "<CATEGORY")
			&& s.IsATokenWithin(9)
			 )
			{
				s.TokenPos+=9;
				bool b1;
				o.m_CATEGORY=CATEGORY_STRING.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(11);
					if(!IsTokenAt(s, 0, "</CATEGORY"))
						s.ThrowXmlScanExceptionForWrongToken("CATEGORY");
					s.TokenPos+=10;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="ADMIN-DATA";
			s.ScanTokenLen(12);

			if(IsTokenAt(s, 0, "<ADMIN-DATA")
			&& s.IsATokenWithin(11)
			 )
			{
				s.TokenPos+=11;
				bool b1;
				o.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(13);
					if(!IsTokenAt(s, 0, "</ADMIN-DATA"))
						s.ThrowXmlScanExceptionForWrongToken("ADMIN-DATA");
					s.TokenPos+=12;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="INTRODUCTION";
			s.ScanTokenLen(14);

			if(IsTokenAt(s, 0, "<INTRODUCTION")
			&& s.IsATokenWithin(13)
			 )
			{
				s.TokenPos+=13;
				bool b1;
				o.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(15);
					if(!IsTokenAt(s, 0, "</INTRODUCTION"))
						s.ThrowXmlScanExceptionForWrongToken("INTRODUCTION");
					s.TokenPos+=14;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="ANNOTATIONS";
			s.ScanTokenLen(13);

			if(IsTokenAt(s, 0, "<ANNOTATIONS")
			&& s.IsATokenWithin(12)
			 )
			{
				s.TokenPos+=12;
				bool b1;
				o.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(14);
					if(!IsTokenAt(s, 0, "</ANNOTATIONS"))
						s.ThrowXmlScanExceptionForWrongToken("ANNOTATIONS");
					s.TokenPos+=13;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="ACTIVATION-REASONS";
			// First child declared by this class. Its block follows the same sequence as the
			// inherited ones: mark depth, try the prefix, parse, then match the closing tag.
			s.ScanTokenLen(20);

			if(IsTokenAt(s, 0, "<ACTIVATION-REASONS")
			&& s.IsATokenWithin(19)
			 )
			{
				s.TokenPos+=19;
				bool b1;
				o.m_ACTIVATION_REASONS=RUNNABLE_ENTITYACTIVATION_REASONS.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(21);
					if(!IsTokenAt(s, 0, "</ACTIVATION-REASONS"))
						s.ThrowXmlScanExceptionForWrongToken("ACTIVATION-REASONS");
					s.TokenPos+=20;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="CAN-ENTER-EXCLUSIVE-AREA-REFS";
			s.ScanTokenLen(31);

			if(IsTokenAt(s, 0, "<CAN-ENTER-EXCLUSIVE-AREA-REFS")
			&& s.IsATokenWithin(30)
			 )
			{
				s.TokenPos+=30;
				bool b1;
				o.m_CAN_ENTER_EXCLUSIVE_AREA_REFS=RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(32);
					if(!IsTokenAt(s, 0, "</CAN-ENTER-EXCLUSIVE-AREA-REFS"))
						s.ThrowXmlScanExceptionForWrongToken("CAN-ENTER-EXCLUSIVE-AREA-REFS");
					s.TokenPos+=31;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="EXCLUSIVE-AREA-NESTING-ORDER-REFS";
			s.ScanTokenLen(35);

			if(IsTokenAt(s, 0, "<EXCLUSIVE-AREA-NESTING-ORDER-REFS")
			&& s.IsATokenWithin(34)
			 )
			{
				s.TokenPos+=34;
				bool b1;
				o.m_EXCLUSIVE_AREA_NESTING_ORDER_REFS=RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(36);
					if(!IsTokenAt(s, 0, "</EXCLUSIVE-AREA-NESTING-ORDER-REFS"))
						s.ThrowXmlScanExceptionForWrongToken("EXCLUSIVE-AREA-NESTING-ORDER-REFS");
					s.TokenPos+=35;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="MINIMUM-START-INTERVAL";
			// 24 is "<MINIMUM-START-INTERVAL" (23) plus one. Each block's three counts step up by
			// one: 24 to scan, 23 to skip, and 25 for the closing-tag scan.
			s.ScanTokenLen(24);

			if(IsTokenAt(s, 0, "<MINIMUM-START-INTERVAL")
			&& s.IsATokenWithin(23)
			 )
			{
				s.TokenPos+=23;
				bool b1;
				o.m_MINIMUM_START_INTERVAL=TIME_VALUE.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(25);
					if(!IsTokenAt(s, 0, "</MINIMUM-START-INTERVAL"))
						s.ThrowXmlScanExceptionForWrongToken("MINIMUM-START-INTERVAL");
					s.TokenPos+=24;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="REENTRANCY-LEVEL";
			s.ScanTokenLen(18);

			if(IsTokenAt(s, 0, "<REENTRANCY-LEVEL")
			&& s.IsATokenWithin(17)
			 )
			{
				s.TokenPos+=17;
				bool b1;
				o.m_REENTRANCY_LEVEL=REENTRANCY_LEVEL_ENUM.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(19);
					if(!IsTokenAt(s, 0, "</REENTRANCY-LEVEL"))
						s.ThrowXmlScanExceptionForWrongToken("REENTRANCY-LEVEL");
					s.TokenPos+=18;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="RUNS-INSIDE-EXCLUSIVE-AREA-REFS";
			s.ScanTokenLen(33);

			if(IsTokenAt(s, 0, "<RUNS-INSIDE-EXCLUSIVE-AREA-REFS")
			&& s.IsATokenWithin(32)
			 )
			{
				s.TokenPos+=32;
				bool b1;
				o.m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS=RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(34);
					if(!IsTokenAt(s, 0, "</RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
						s.ThrowXmlScanExceptionForWrongToken("RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
					s.TokenPos+=33;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="SW-ADDR-METHOD-REF";
			s.ScanTokenLen(20);

			if(IsTokenAt(s, 0, "<SW-ADDR-METHOD-REF")
			&& s.IsATokenWithin(19)
			 )
			{
				s.TokenPos+=19;
				bool b1;
				o.m_SW_ADDR_METHOD_REF=RUNNABLE_ENTITYSW_ADDR_METHOD_REF.FromXml(s, out b1);
				if(b1)
				{
					s.ScanTokenLen(21);
					if(!IsTokenAt(s, 0, "</SW-ADDR-METHOD-REF"))
						s.ThrowXmlScanExceptionForWrongToken("SW-ADDR-METHOD-REF");
					s.TokenPos+=20;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="ARGUMENTS";
			s.ScanTokenLen(11);

			if(IsTokenAt(s, 0, "<ARGUMENTS")
			&& s.IsATokenWithin(10)
			 )
			{
				s.TokenPos+=10;
				bool bl;
				// The flag is named bl here and takes other short names in later blocks; it plays
				// the same role as b1 above.
				o.m_ARGUMENTS=RUNNABLE_ENTITYARGUMENTS.FromXml(s, out bl);
				if(bl)
				{
					s.ScanTokenLen(12);
					if(!IsTokenAt(s, 0, "</ARGUMENTS"))
						s.ThrowXmlScanExceptionForWrongToken("ARGUMENTS");
					s.TokenPos+=11;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS";
			// 40 is "<ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS" (39) plus one, the largest count
			// used in this method.
			s.ScanTokenLen(40);

			if(IsTokenAt(s, 0, "<ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS")
			&& s.IsATokenWithin(39)
			 )
			{
				s.TokenPos+=39;
				bool bm;
				o.m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTS=RUNNABLE_ENTITYASYNCHRONOUS_SERVER_CALL_RESULT_POINTS.FromXml(s, out bm);
				if(bm)
				{
					s.ScanTokenLen(41);
					if(!IsTokenAt(s, 0, "</ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS"))
						s.ThrowXmlScanExceptionForWrongToken("ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS");
					s.TokenPos+=40;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="CAN-BE-INVOKED-CONCURRENTLY";
			s.ScanTokenLen(29);

			if(IsTokenAt(s, 0, "<CAN-BE-INVOKED-CONCURRENTLY")
			&& s.IsATokenWithin(28)
			 )
			{
				s.TokenPos+=28;
				bool bo;
				// The value comes back as a BOOLEAN object. The field stays null when the element
				// is absent, which ToXmlCore reads as "do not write".
				o.m_CAN_BE_INVOKED_CONCURRENTLY=BOOLEAN.FromXml(s, out bo);
				if(bo)
				{
					s.ScanTokenLen(30);
					if(!IsTokenAt(s, 0, "</CAN-BE-INVOKED-CONCURRENTLY"))
						s.ThrowXmlScanExceptionForWrongToken("CAN-BE-INVOKED-CONCURRENTLY");
					s.TokenPos+=29;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="DATA-READ-ACCESSS";
			s.ScanTokenLen(19);

			if(IsTokenAt(s, 0, "<DATA-READ-ACCESSS")
			&& s.IsATokenWithin(18)
			 )
			{
				s.TokenPos+=18;
				bool bp;
				o.m_DATA_READ_ACCESSS=RUNNABLE_ENTITYDATA_READ_ACCESSS.FromXml(s, out bp);
				if(bp)
				{
					s.ScanTokenLen(20);
					if(!IsTokenAt(s, 0, "</DATA-READ-ACCESSS"))
						s.ThrowXmlScanExceptionForWrongToken("DATA-READ-ACCESSS");
					s.TokenPos+=19;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="DATA-RECEIVE-POINT-BY-ARGUMENTS";
			s.ScanTokenLen(33);

			if(IsTokenAt(s, 0, "<DATA-RECEIVE-POINT-BY-ARGUMENTS")
			&& s.IsATokenWithin(32)
			 )
			{
				s.TokenPos+=32;
				bool bq;
				o.m_DATA_RECEIVE_POINT_BY_ARGUMENTS=RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_ARGUMENTS.FromXml(s, out bq);
				if(bq)
				{
					s.ScanTokenLen(34);
					if(!IsTokenAt(s, 0, "</DATA-RECEIVE-POINT-BY-ARGUMENTS"))
						s.ThrowXmlScanExceptionForWrongToken("DATA-RECEIVE-POINT-BY-ARGUMENTS");
					s.TokenPos+=33;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="DATA-RECEIVE-POINT-BY-VALUES";
			s.ScanTokenLen(30);

			if(IsTokenAt(s, 0, "<DATA-RECEIVE-POINT-BY-VALUES")
			&& s.IsATokenWithin(29)
			 )
			{
				s.TokenPos+=29;
				bool br;
				o.m_DATA_RECEIVE_POINT_BY_VALUES=RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES.FromXml(s, out br);
				if(br)
				{
					s.ScanTokenLen(31);
					if(!IsTokenAt(s, 0, "</DATA-RECEIVE-POINT-BY-VALUES"))
						s.ThrowXmlScanExceptionForWrongToken("DATA-RECEIVE-POINT-BY-VALUES");
					s.TokenPos+=30;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="DATA-SEND-POINTS";
			s.ScanTokenLen(18);

			if(IsTokenAt(s, 0, "<DATA-SEND-POINTS")
			&& s.IsATokenWithin(17)
			 )
			{
				s.TokenPos+=17;
				bool bs;
				o.m_DATA_SEND_POINTS=RUNNABLE_ENTITYDATA_SEND_POINTS.FromXml(s, out bs);
				if(bs)
				{
					s.ScanTokenLen(19);
					if(!IsTokenAt(s, 0, "</DATA-SEND-POINTS"))
						s.ThrowXmlScanExceptionForWrongToken("DATA-SEND-POINTS");
					s.TokenPos+=18;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="DATA-WRITE-ACCESSS";
			s.ScanTokenLen(20);

			if(IsTokenAt(s, 0, "<DATA-WRITE-ACCESSS")
			&& s.IsATokenWithin(19)
			 )
			{
				s.TokenPos+=19;
				bool bt;
				o.m_DATA_WRITE_ACCESSS=RUNNABLE_ENTITYDATA_WRITE_ACCESSS.FromXml(s, out bt);
				if(bt)
				{
					s.ScanTokenLen(21);
					if(!IsTokenAt(s, 0, "</DATA-WRITE-ACCESSS"))
						s.ThrowXmlScanExceptionForWrongToken("DATA-WRITE-ACCESSS");
					s.TokenPos+=20;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="EXTERNAL-TRIGGERING-POINTS";
			s.ScanTokenLen(28);

			if(IsTokenAt(s, 0, "<EXTERNAL-TRIGGERING-POINTS")
			&& s.IsATokenWithin(27)
			 )
			{
				s.TokenPos+=27;
				bool bu;
				o.m_EXTERNAL_TRIGGERING_POINTS=RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS.FromXml(s, out bu);
				if(bu)
				{
					s.ScanTokenLen(29);
					if(!IsTokenAt(s, 0, "</EXTERNAL-TRIGGERING-POINTS"))
						s.ThrowXmlScanExceptionForWrongToken("EXTERNAL-TRIGGERING-POINTS");
					s.TokenPos+=28;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="INTERNAL-TRIGGERING-POINTS";
			s.ScanTokenLen(28);

			if(IsTokenAt(s, 0, "<INTERNAL-TRIGGERING-POINTS")
			&& s.IsATokenWithin(27)
			 )
			{
				s.TokenPos+=27;
				bool bv;
				o.m_INTERNAL_TRIGGERING_POINTS=RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS.FromXml(s, out bv);
				if(bv)
				{
					s.ScanTokenLen(29);
					if(!IsTokenAt(s, 0, "</INTERNAL-TRIGGERING-POINTS"))
						s.ThrowXmlScanExceptionForWrongToken("INTERNAL-TRIGGERING-POINTS");
					s.TokenPos+=28;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="MODE-ACCESS-POINTS";
			s.ScanTokenLen(20);

			if(IsTokenAt(s, 0, "<MODE-ACCESS-POINTS")
			&& s.IsATokenWithin(19)
			 )
			{
				s.TokenPos+=19;
				bool bw;
				o.m_MODE_ACCESS_POINTS=RUNNABLE_ENTITYMODE_ACCESS_POINTS.FromXml(s, out bw);
				if(bw)
				{
					s.ScanTokenLen(21);
					if(!IsTokenAt(s, 0, "</MODE-ACCESS-POINTS"))
						s.ThrowXmlScanExceptionForWrongToken("MODE-ACCESS-POINTS");
					s.TokenPos+=20;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="MODE-SWITCH-POINTS";
			s.ScanTokenLen(20);

			if(IsTokenAt(s, 0, "<MODE-SWITCH-POINTS")
			&& s.IsATokenWithin(19)
			 )
			{
				s.TokenPos+=19;
				bool bx;
				o.m_MODE_SWITCH_POINTS=RUNNABLE_ENTITYMODE_SWITCH_POINTS.FromXml(s, out bx);
				if(bx)
				{
					s.ScanTokenLen(21);
					if(!IsTokenAt(s, 0, "</MODE-SWITCH-POINTS"))
						s.ThrowXmlScanExceptionForWrongToken("MODE-SWITCH-POINTS");
					s.TokenPos+=20;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="PARAMETER-ACCESSS";
			s.ScanTokenLen(19);

			if(IsTokenAt(s, 0, "<PARAMETER-ACCESSS")
			&& s.IsATokenWithin(18)
			 )
			{
				s.TokenPos+=18;
				bool by;
				o.m_PARAMETER_ACCESSS=RUNNABLE_ENTITYPARAMETER_ACCESSS.FromXml(s, out by);
				if(by)
				{
					s.ScanTokenLen(20);
					if(!IsTokenAt(s, 0, "</PARAMETER-ACCESSS"))
						s.ThrowXmlScanExceptionForWrongToken("PARAMETER-ACCESSS");
					s.TokenPos+=19;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="READ-LOCAL-VARIABLES";
			s.ScanTokenLen(22);

			if(IsTokenAt(s, 0, "<READ-LOCAL-VARIABLES")
			&& s.IsATokenWithin(21)
			 )
			{
				s.TokenPos+=21;
				bool bz;
				o.m_READ_LOCAL_VARIABLES=RUNNABLE_ENTITYREAD_LOCAL_VARIABLES.FromXml(s, out bz);
				if(bz)
				{
					s.ScanTokenLen(23);
					if(!IsTokenAt(s, 0, "</READ-LOCAL-VARIABLES"))
						s.ThrowXmlScanExceptionForWrongToken("READ-LOCAL-VARIABLES");
					s.TokenPos+=22;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="SERVER-CALL-POINTS";
			s.ScanTokenLen(20);

			if(IsTokenAt(s, 0, "<SERVER-CALL-POINTS")
			&& s.IsATokenWithin(19)
			 )
			{
				s.TokenPos+=19;
				bool ca;
				o.m_SERVER_CALL_POINTS=RUNNABLE_ENTITYSERVER_CALL_POINTS.FromXml(s, out ca);
				if(ca)
				{
					s.ScanTokenLen(21);
					if(!IsTokenAt(s, 0, "</SERVER-CALL-POINTS"))
						s.ThrowXmlScanExceptionForWrongToken("SERVER-CALL-POINTS");
					s.TokenPos+=20;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="SYMBOL";
			// 8 is "<SYMBOL" (7) plus one, the smallest opening-tag count in this method.
			s.ScanTokenLen(8);

			if(IsTokenAt(s, 0, "<SYMBOL")
			&& s.IsATokenWithin(7)
			 )
			{
				s.TokenPos+=7;
				bool cb;
				o.m_SYMBOL=C_IDENTIFIER.FromXml(s, out cb);
				if(cb)
				{
					s.ScanTokenLen(9);
					if(!IsTokenAt(s, 0, "</SYMBOL"))
						s.ThrowXmlScanExceptionForWrongToken("SYMBOL");
					s.TokenPos+=8;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="WAIT-POINTS";
			s.ScanTokenLen(13);

			if(IsTokenAt(s, 0, "<WAIT-POINTS")
			&& s.IsATokenWithin(12)
			 )
			{
				s.TokenPos+=12;
				bool cc;
				o.m_WAIT_POINTS=RUNNABLE_ENTITYWAIT_POINTS.FromXml(s, out cc);
				if(cc)
				{
					s.ScanTokenLen(14);
					if(!IsTokenAt(s, 0, "</WAIT-POINTS"))
						s.ThrowXmlScanExceptionForWrongToken("WAIT-POINTS");
					s.TokenPos+=13;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="WRITTEN-LOCAL-VARIABLES";
			s.ScanTokenLen(25);

			if(IsTokenAt(s, 0, "<WRITTEN-LOCAL-VARIABLES")
			&& s.IsATokenWithin(24)
			 )
			{
				s.TokenPos+=24;
				bool cd;
				o.m_WRITTEN_LOCAL_VARIABLES=RUNNABLE_ENTITYWRITTEN_LOCAL_VARIABLES.FromXml(s, out cd);
				if(cd)
				{
					s.ScanTokenLen(26);
					if(!IsTokenAt(s, 0, "</WRITTEN-LOCAL-VARIABLES"))
						s.ThrowXmlScanExceptionForWrongToken("WRITTEN-LOCAL-VARIABLES");
					s.TokenPos+=25;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			s.ScanAttribLoopS();
			s.TagDepth++;
			s.TagStack[s.TagDepth]="VARIATION-POINT";
			// Last child slot. A child element that is out of order, repeated or not listed is not
			// consumed by any block, because each remaining test fails at it. The method then
			// returns with TokenPos still on that element.
			s.ScanTokenLen(17);

			if(IsTokenAt(s, 0, "<VARIATION-POINT")
			&& s.IsATokenWithin(16)
			 )
			{
				s.TokenPos+=16;
				bool ce;
				o.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml(s, out ce);
				if(ce)
				{
					s.ScanTokenLen(18);
					if(!IsTokenAt(s, 0, "</VARIATION-POINT"))
						s.ThrowXmlScanExceptionForWrongToken("VARIATION-POINT");
					s.TokenPos+=17;
					if(CharAt(s, 0)=='>')
					{
						s.TokenPos++;
					}else
						s.ThrowXmlScanExceptionForTAG_END();
				}
			}
			s.TagDepth--;
			// Runs after the final block, just as it ran before each child, so the caller receives
			// the scanner at the same kind of position it gets after any child.
			s.ScanAttribLoopS();
		}else
		{
			// With no content to read, this is the only scanning step left before the object is
			// returned.
			s.ScanAttribLoopS();
		}
		// The returned object holds whatever was found; fields for absent optional children remain
		// null.
		return o;
	}

	/// <summary>
	/// Reads one character relative to TokenPos without moving it. Only the explicit TokenPos
	/// increments in the methods above advance the scan.
	/// </summary>
	private static unsafe char CharAt(XmlScanner s, uint nOffset)
	{
		// The index is TokenPos plus nOffset, so every caller depends on the preceding
		// ScanTokenLen count covering the offsets it reads.
		return s.TokenBuf[s.TokenPos + nOffset];
	}

	/// <summary>
	/// Matches sToken against the buffer starting nOffset characters past TokenPos. It stops at the
	/// first differing character, so "UUID=" reads at most offsets 0 to 4.
	/// </summary>
	private static bool IsTokenAt(XmlScanner s, uint nOffset, string sToken)
	{
		for (int i = 0; i < sToken.Length; i++)
		{
			// The comparison is exact and case-sensitive, one character at a time; no whitespace
			// or case folding is applied.
			if (CharAt(s, nOffset + (uint)i) != sToken[i])
				return false;
		}
		return true;
	}

}
}
