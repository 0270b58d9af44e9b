/*
 * Holds one internal-behavior element of the ASLL model, with one nullable field per child
 * element, and converts it to and from XML text. ToXml writes the start tag with optional S, T and
 * UUID attributes, then each non-null child in a fixed sequence, then the end tag. __FromXml reads
 * the same attributes and children back in that same sequence from a Native.XmlStreamScanner,
 * moving its byte cursor as it goes. The two sequences must stay aligned, because the reader looks
 * for each child only at its own slot. SHORT-NAME is the only child the reader insists on; every
 * other child may be absent and then stays null.
 */
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOR;
#pragma warning disable 219

namespace ValreRex.ASLL
{	using System;

	public  partial class SWC_INTERNAL_BEHAVIOR : ARIdentifiable
	{	

		/// <summary>
		/// Filled from the SHORT-NAME-FRAGMENTS element, which the reader expects directly after
		/// SHORT-NAME. Null when that element is absent, and ToXml then leaves it out.
		/// </summary>
		protected SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Like every property in this class, the setter stores the value without checks. Null is
		/// allowed and simply drops the element from the next ToXml output.
		/// </summary>
		public SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set 
			{
				m_SHORT_NAME_FRAGMENTS = value; 
			}
		}

		/// <summary>
		/// Written and read right after ANNOTATIONS and before CONSTANT-VALUE-MAPPING-REFS. If it
		/// is moved in one method but not the other, the reader no longer finds it at its slot.
		/// </summary>
		protected SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS m_CONSTANT_MEMORYS;
		public SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS CONSTANT_MEMORYS
		{
			get { return m_CONSTANT_MEMORYS; }
			set 
			{
				m_CONSTANT_MEMORYS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS m_CONSTANT_VALUE_MAPPING_REFS;
		public SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS CONSTANT_VALUE_MAPPING_REFS
		{
			get { return m_CONSTANT_VALUE_MAPPING_REFS; }
			set 
			{
				m_CONSTANT_VALUE_MAPPING_REFS = value; 
			}
		}

		/// <summary>
		/// Written and read between CONSTANT-VALUE-MAPPING-REFS and EXCLUSIVE-AREAS under the tag
		/// DATA-TYPE-MAPPING-REFS.
		/// </summary>
		protected SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS m_DATA_TYPE_MAPPING_REFS;
		/// <summary>
		///		A data type mapping allows for the mapping of implementation data types to
		///		application data types.
		///		Example: The application data type Float is mapped to the platform data type
		///		Single or double in order to be applicable for different platforms/ ECUs.
		///		Another application of the data type mapping is the use of platform specific
		///		data types. This allows to make use e.g. of optimized hardware depended
		///		data types.
		/// </summary>

		public SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS DATA_TYPE_MAPPING_REFS
		{
			get { return m_DATA_TYPE_MAPPING_REFS; }
			set 
			{
				m_DATA_TYPE_MAPPING_REFS = value; 
			}
		}

		/// <summary>
		/// Its reader text &lt;EXCLUSIVE-AREAS differs from &lt;EXCLUSIVE-AREA-NESTING-ORDERS and
		/// &lt;EXCLUSIVE-AREA-POLICYS at the sixteenth character (S against a hyphen), so those two
		/// elements never match this slot.
		/// </summary>
		protected SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS m_EXCLUSIVE_AREAS;
		/// <summary>
		///		Description of all exclusive areas of a behavior.
		/// </summary>

		public SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS EXCLUSIVE_AREAS
		{
			get { return m_EXCLUSIVE_AREAS; }
			set 
			{
				m_EXCLUSIVE_AREAS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS m_EXCLUSIVE_AREA_NESTING_ORDERS;
		/// <summary>
		///		Each exclusive area which contains nested exclusive areas can contain several
		///		nesting orders.
		///		Each nesting order defines the exact order of the nested exclusive areas
		///		(outermost to innermost)
		/// </summary>

		public SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS EXCLUSIVE_AREA_NESTING_ORDERS
		{
			get { return m_EXCLUSIVE_AREA_NESTING_ORDERS; }
			set 
			{
				m_EXCLUSIVE_AREA_NESTING_ORDERS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS m_STATIC_MEMORYS;
		/// <summary>
		///		Static variables are the most common memory type used in a C programming
		///		environment. The scope if each static variable can be limited to e.g. the
		///		entire ECU or the  module it is defined in.
		/// </summary>

		public SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS STATIC_MEMORYS
		{
			get { return m_STATIC_MEMORYS; }
			set 
			{
				m_STATIC_MEMORYS = value; 
			}
		}

		/// <summary>
		/// Written and read between STATIC-MEMORYS and EVENTS. It is separate from
		/// PER_INSTANCE_MEMORYS: each has its own tag and slot, and this one comes well before the
		/// other in both sequences.
		/// </summary>
		protected SWC_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS m_AR_TYPED_PER_INSTANCE_MEMORYS;
		public SWC_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS AR_TYPED_PER_INSTANCE_MEMORYS
		{
			get { return m_AR_TYPED_PER_INSTANCE_MEMORYS; }
			set 
			{
				m_AR_TYPED_PER_INSTANCE_MEMORYS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIOREVENTS m_EVENTS;
		/// <summary>
		///		Description of all events of a behavior.
		/// </summary>

		public SWC_INTERNAL_BEHAVIOREVENTS EVENTS
		{
			get { return m_EVENTS; }
			set 
			{
				m_EVENTS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS m_EXCLUSIVE_AREA_POLICYS;
		/// <summary>
		///		A ExclusiveArea is a code sections of Runnables, which cannot interrupted by
		///		other Runnables of the same Behavior. The policy for protecting this code sec
		///		tion will be dependent on where (type of context) the code section is execut
		///		ed. The possible compiler optimization e.g. depends if synchronous and asynch
		///		ronous Runnables are allowed to interrupt each other, with more or less expe
		///		ctable side effects on performance or memory effect.
		/// </summary>

		public SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS EXCLUSIVE_AREA_POLICYS
		{
			get { return m_EXCLUSIVE_AREA_POLICYS; }
			set 
			{
				m_EXCLUSIVE_AREA_POLICYS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES m_EXPLICIT_INTER_RUNNABLE_VARIABLES;
		/// <summary>
		///		Inter-Runnable-Variables need special considerations regarding optimization, s
		///		ince the access to the inter-Runnable-Variables depend on the exact execution
		///		 order of the Runnables.
		/// </summary>

		public SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES EXPLICIT_INTER_RUNNABLE_VARIABLES
		{
			get { return m_EXPLICIT_INTER_RUNNABLE_VARIABLES; }
			set 
			{
				m_EXPLICIT_INTER_RUNNABLE_VARIABLES = value; 
			}
		}

		/// <summary>
		/// ToXml passes both a tag and the type name HANDLE-TERMINATION-AND-RESTART-ENUM, as it
		/// does for the other single-value children. The wrapper types prefixed
		/// SWC_INTERNAL_BEHAVIOR, and ANNOTATIONS, get only a tag.
		/// </summary>
		protected HANDLE_TERMINATION_AND_RESTART_ENUM m_HANDLE_TERMINATION_AND_RESTART;
		public HANDLE_TERMINATION_AND_RESTART_ENUM HANDLE_TERMINATION_AND_RESTART
		{
			get { return m_HANDLE_TERMINATION_AND_RESTART; }
			set 
			{
				m_HANDLE_TERMINATION_AND_RESTART = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORIMPLICIT_INTER_RUNNABLE_VARIABLES m_IMPLICIT_INTER_RUNNABLE_VARIABLES;
		/// <summary>
		///		Inter-Runnable-Variables need special considerations regarding optimization, s
		///		ince the access to the inter-Runnable-Variables depend on the exact execution
		///		 order of the Runnables.
		/// </summary>

		public SWC_INTERNAL_BEHAVIORIMPLICIT_INTER_RUNNABLE_VARIABLES IMPLICIT_INTER_RUNNABLE_VARIABLES
		{
			get { return m_IMPLICIT_INTER_RUNNABLE_VARIABLES; }
			set 
			{
				m_IMPLICIT_INTER_RUNNABLE_VARIABLES = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS m_INCLUDED_DATA_TYPE_SETS;
		/// <summary>
		///		This meta-class is used to reference user defined data types undertaken to be
		///		 utilized/being included in the internal behavior of a software component.
		///		The internals of a software component are specified by the internal behavior.
		///		All data types required to be used in the Internal:Behavior (e.g. within Runn
		///		abled) are referenced in INCLUDED-DATA-TYPE-SETS.
		/// </summary>

		public SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS INCLUDED_DATA_TYPE_SETS
		{
			get { return m_INCLUDED_DATA_TYPE_SETS; }
			set 
			{
				m_INCLUDED_DATA_TYPE_SETS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS m_INCLUDED_MODE_DECLARATION_GROUP_SETS;
		/// <summary>
		///		This meta-class is used to reference meta data about mode declaration groups,
		///		 which are required for the internal behavior of a software component. The in
		///		ternal behavior contains mode switch points modeling the synchronization betw
		///		een e.g. runnables and modes. All mode declaration groups used in the interna
		///		l behavior are referenced in INCLUDED-MODE-DECLARATION-GROUP-SETS.
		/// </summary>

		public SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS INCLUDED_MODE_DECLARATION_GROUP_SETS
		{
			get { return m_INCLUDED_MODE_DECLARATION_GROUP_SETS; }
			set 
			{
				m_INCLUDED_MODE_DECLARATION_GROUP_SETS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS m_INSTANTIATION_DATA_DEF_PROPSS;
		public SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS INSTANTIATION_DATA_DEF_PROPSS
		{
			get { return m_INSTANTIATION_DATA_DEF_PROPSS; }
			set 
			{
				m_INSTANTIATION_DATA_DEF_PROPSS = value; 
			}
		}

		/// <summary>
		/// Read and written in the slot after INSTANTIATION-DATA-DEF-PROPSS and before
		/// PER-INSTANCE-PARAMETERS.
		/// </summary>
		protected SWC_INTERNAL_BEHAVIORPER_INSTANCE_MEMORYS m_PER_INSTANCE_MEMORYS;
		public SWC_INTERNAL_BEHAVIORPER_INSTANCE_MEMORYS PER_INSTANCE_MEMORYS
		{
			get { return m_PER_INSTANCE_MEMORYS; }
			set 
			{
				m_PER_INSTANCE_MEMORYS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS m_PER_INSTANCE_PARAMETERS;
		public SWC_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS PER_INSTANCE_PARAMETERS
		{
			get { return m_PER_INSTANCE_PARAMETERS; }
			set 
			{
				m_PER_INSTANCE_PARAMETERS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORPORT_API_OPTIONS m_PORT_API_OPTIONS;
		/// <summary>
		///		Defines possible deviations of actual port API from default behavior.
		/// </summary>

		public SWC_INTERNAL_BEHAVIORPORT_API_OPTIONS PORT_API_OPTIONS
		{
			get { return m_PORT_API_OPTIONS; }
			set 
			{
				m_PORT_API_OPTIONS = value; 
			}
		}

		/// <summary>
		/// Comes late in both sequences, after PORT-API-OPTIONS and before SERVICE-DEPENDENCYS.
		/// </summary>
		protected SWC_INTERNAL_BEHAVIORRUNNABLES m_RUNNABLES;
		/// <summary>
		///		Description of all Runnable entities of a behavior.
		/// </summary>

		public SWC_INTERNAL_BEHAVIORRUNNABLES RUNNABLES
		{
			get { return m_RUNNABLES; }
			set 
			{
				m_RUNNABLES = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS m_SERVICE_DEPENDENCYS;
		/// <summary>
		///		The description of the dependencies on basic software is necessary if it is U
		///		ndefined whether the system configurator provides such services.
		/// </summary>

		public SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS SERVICE_DEPENDENCYS
		{
			get { return m_SERVICE_DEPENDENCYS; }
			set 
			{
				m_SERVICE_DEPENDENCYS = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORSHARED_PARAMETERS m_SHARED_PARAMETERS;
		public SWC_INTERNAL_BEHAVIORSHARED_PARAMETERS SHARED_PARAMETERS
		{
			get { return m_SHARED_PARAMETERS; }
			set 
			{
				m_SHARED_PARAMETERS = value; 
			}
		}

		/// <summary>
		/// Read through BOOLEAN.__FromXml from SUPPORTS-MULTIPLE-INSTANTIATION and written with the
		/// type name BOOLEAN. Null means the element is left out, which is not the same as a
		/// BOOLEAN holding false; that one is still written.
		/// </summary>
		protected BOOLEAN m_SUPPORTS_MULTIPLE_INSTANTIATION;
		/// <summary>
		///		This attribute is used to specify that the service the behavior is associated
		///		with supports multiple instantiation. Multiple instantiation indicates that m
		///		ore than one instance of the SwComponentType describing the service may exist
		///		simultaneously.
		///		In consequence of setting this attribute to true
		///		multiple rather than single instance memory are generated in order to implem
		///		ent PerInstanceMemory
		/// </summary>

		public BOOLEAN SUPPORTS_MULTIPLE_INSTANTIATION
		{
			get { return m_SUPPORTS_MULTIPLE_INSTANTIATION; }
			set 
			{
				m_SUPPORTS_MULTIPLE_INSTANTIATION = value; 
			}
		}

		protected SWC_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS m_VARIATION_POINT_PROXYS;
		public SWC_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS VARIATION_POINT_PROXYS
		{
			get { return m_VARIATION_POINT_PROXYS; }
			set 
			{
				m_VARIATION_POINT_PROXYS = value; 
			}
		}

		/// <summary>
		/// Last child in both the write and the read sequence. It directly follows
		/// VARIATION-POINT-PROXYS, whose tag starts with the same text.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set 
			{
				m_VARIATION_POINT = value; 
			}
		}


		/// <summary><p>XML Serialization in ASLL context</p></summary>
		/// <param name="sbXml">The XmlStreamWriter the XML is written to</param>
		/// <param name="sTag">Optional: overwrite XML Tag Name</param>
		/// <param name="sType">Optional: overwrite XML Type Attribute</param>
		/// <remarks>This function calls the plain void __ToXml(sbXml, sTag)</remarks>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{ 
		// Writes the element without a trailing line break, then ends the line with CR LF after
		// the closing tag.
		__ToXml(sbXml, sTag, sType);
		sbXml.Write('\r', '\n');
		} 

		/// <summary>
		/// Unlike ToXml, this adds nothing after the end tag. sTag must not be null, because its
		/// Length feeds the capacity estimate. sType may be null; null counts as different from
		/// SWC-INTERNAL-BEHAVIOR, so the xsi:type attribute is then written.
		/// </summary>
		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int __needed = 0;         
			// Sums fixed constants with the tag length and eight times the length of each non-null
			// attribute; child elements are not counted. For the tag SWC-INTERNAL-BEHAVIOR (21
			// characters), no S or T, and a 36-character UUID: 5+21+5+0+5+0+8+288+21+12 = 365.
			__needed += 5+sTag.Length+5+( m_S == null ? 0 : m_S.Length)*8+5+( m_T == null ? 0 : m_T.Length)*8+8+( m_UUID == null ? 0 : m_UUID.Length)*8+21+12;
			// Reserves the estimate in the writer before the first Write of the start tag.
			sbXml.EnsureCapacity((uint)__needed);

			sbXml.Write('<'); sbXml.Write(sTag);
			// The xsi:type attribute appears whenever sType is anything other than
			// SWC-INTERNAL-BEHAVIOR, including null. A caller passing exactly that type name
			// suppresses it.
			if (sType != "SWC-INTERNAL-BEHAVIOR") { sbXml.Write(" xsi:type=\"SWC-INTERNAL-BEHAVIOR\""); }
			// Attribute values go through WriteEncoded, while names and quotes are written as they
			// stand. Each of S, T and UUID is left out when null; an empty string still yields an
			// empty attribute.
			if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEncoded(m_S); sbXml.Write('"'); };
			if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEncoded(m_T); sbXml.Write('"'); };
			if (m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.WriteEncoded(m_UUID); sbXml.Write('"'); };
			// Closes the start tag and breaks the line before the first child.
			sbXml.Write('>', '\r', '\n');

			// Children are emitted in exactly the sequence __FromXml looks for them, and each null
			// field is skipped. SHORT-NAME-FRAGMENTS is written right after SHORT-NAME, ahead of
			// the name and description children.
			if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); };
			if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); };
			if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); };
			if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); };
			if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); };
			if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); };
			if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); };
			if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); };
			// From here on, the children follow the order in which the properties are declared
			// above, ending with VARIATION-POINT.
			if (m_CONSTANT_MEMORYS != null) { m_CONSTANT_MEMORYS.ToXml(sbXml, "CONSTANT-MEMORYS"); };
			if (m_CONSTANT_VALUE_MAPPING_REFS != null) { m_CONSTANT_VALUE_MAPPING_REFS.ToXml(sbXml, "CONSTANT-VALUE-MAPPING-REFS"); };
			if (m_DATA_TYPE_MAPPING_REFS != null) { m_DATA_TYPE_MAPPING_REFS.ToXml(sbXml, "DATA-TYPE-MAPPING-REFS"); };
			if (m_EXCLUSIVE_AREAS != null) { m_EXCLUSIVE_AREAS.ToXml(sbXml, "EXCLUSIVE-AREAS"); };
			if (m_EXCLUSIVE_AREA_NESTING_ORDERS != null) { m_EXCLUSIVE_AREA_NESTING_ORDERS.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDERS"); };
			if (m_STATIC_MEMORYS != null) { m_STATIC_MEMORYS.ToXml(sbXml, "STATIC-MEMORYS"); };
			if (m_AR_TYPED_PER_INSTANCE_MEMORYS != null) { m_AR_TYPED_PER_INSTANCE_MEMORYS.ToXml(sbXml, "AR-TYPED-PER-INSTANCE-MEMORYS"); };
			if (m_EVENTS != null) { m_EVENTS.ToXml(sbXml, "EVENTS"); };
			if (m_EXCLUSIVE_AREA_POLICYS != null) { m_EXCLUSIVE_AREA_POLICYS.ToXml(sbXml, "EXCLUSIVE-AREA-POLICYS"); };
			if (m_EXPLICIT_INTER_RUNNABLE_VARIABLES != null) { m_EXPLICIT_INTER_RUNNABLE_VARIABLES.ToXml(sbXml, "EXPLICIT-INTER-RUNNABLE-VARIABLES"); };
			if (m_HANDLE_TERMINATION_AND_RESTART != null) { m_HANDLE_TERMINATION_AND_RESTART.ToXml(sbXml, "HANDLE-TERMINATION-AND-RESTART", "HANDLE-TERMINATION-AND-RESTART-ENUM"); };
			if (m_IMPLICIT_INTER_RUNNABLE_VARIABLES != null) { m_IMPLICIT_INTER_RUNNABLE_VARIABLES.ToXml(sbXml, "IMPLICIT-INTER-RUNNABLE-VARIABLES"); };
			if (m_INCLUDED_DATA_TYPE_SETS != null) { m_INCLUDED_DATA_TYPE_SETS.ToXml(sbXml, "INCLUDED-DATA-TYPE-SETS"); };
			if (m_INCLUDED_MODE_DECLARATION_GROUP_SETS != null) { m_INCLUDED_MODE_DECLARATION_GROUP_SETS.ToXml(sbXml, "INCLUDED-MODE-DECLARATION-GROUP-SETS"); };
			if (m_INSTANTIATION_DATA_DEF_PROPSS != null) { m_INSTANTIATION_DATA_DEF_PROPSS.ToXml(sbXml, "INSTANTIATION-DATA-DEF-PROPSS"); };
			if (m_PER_INSTANCE_MEMORYS != null) { m_PER_INSTANCE_MEMORYS.ToXml(sbXml, "PER-INSTANCE-MEMORYS"); };
			if (m_PER_INSTANCE_PARAMETERS != null) { m_PER_INSTANCE_PARAMETERS.ToXml(sbXml, "PER-INSTANCE-PARAMETERS"); };
			if (m_PORT_API_OPTIONS != null) { m_PORT_API_OPTIONS.ToXml(sbXml, "PORT-API-OPTIONS"); };
			if (m_RUNNABLES != null) { m_RUNNABLES.ToXml(sbXml, "RUNNABLES"); };
			if (m_SERVICE_DEPENDENCYS != null) { m_SERVICE_DEPENDENCYS.ToXml(sbXml, "SERVICE-DEPENDENCYS"); };
			if (m_SHARED_PARAMETERS != null) { m_SHARED_PARAMETERS.ToXml(sbXml, "SHARED-PARAMETERS"); };
			if (m_SUPPORTS_MULTIPLE_INSTANTIATION != null) { m_SUPPORTS_MULTIPLE_INSTANTIATION.ToXml(sbXml, "SUPPORTS-MULTIPLE-INSTANTIATION", "BOOLEAN"); };
			if (m_VARIATION_POINT_PROXYS != null) { m_VARIATION_POINT_PROXYS.ToXml(sbXml, "VARIATION-POINT-PROXYS"); };
			if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); };

			// WriteEndTag receives the same sTag as the start tag, so a tag name chosen by the
			// caller is used on both ends.
			sbXml.WriteEndTag(sTag);
		} // SWC_INTERNAL_BEHAVIOR.__ToXml(sbXml, sTag);

		///<summary>
		///	<p>Instantiate SWC_INTERNAL_BEHAVIOR from XML</p>
		///</summary>
		///<param name="sXml">A string containing XML data beginning with optional delimiters followed by the XML declaration and root element</param>
		public static SWC_INTERNAL_BEHAVIOR FromXml(string sXml)
		{ 
		// The scanner is given the expected root tag name and is disposed when parsing ends,
		// including when an XmlScanException escapes. The out flag that reports whether an end tag
		// followed is discarded here.
		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SWC-INTERNAL-BEHAVIOR", false))
		{  bool bScan; return __FromXml(s, out bScan); }
		} // public static SWC_INTERNAL_BEHAVIOR FromXml(string sXml)

		/// <summary>
		/// Parses from the scanner cursor, which callers in this class place just after the
		/// element's tag name (for example s.i += 11 after &lt;SHORT-NAME). It reads the
		/// attributes, then the children, and leaves the cursor where the caller checks for the
		/// closing tag. bScanEndTag reports whether the element had a body, and so a closing tag
		/// that the caller must consume.
		/// </summary>
		internal static unsafe SWC_INTERNAL_BEHAVIOR __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The three flags record which attributes have been seen, so that a repeated S, T or
			// UUID throws XmlScanException with dadt_special.
			SWC_INTERNAL_BEHAVIOR o = new SWC_INTERNAL_BEHAVIOR(); bool bS = false, bT = false, bUUID = false;

			// Each pass examines one attribute position. The loop ends only at > or />, so an
			// element without attributes exits on the first pass; any other attribute is handed to
			// FinishChild and the loop continues.
			for (;;)
			{	s.BeginChild(); s.EnsureAvailable(5);
			// xTag is set to the attribute being tried before each test and cleared after the
			// loop. S and T are matched with two byte comparisons joined by the non-short-circuit
			// &, which reads both bytes; UUID= is matched by __Matches within the five bytes
			// requested by EnsureAvailable(5). The cursor then skips the name and equals sign (2
			// or 5 bytes) before xReadString reads the value.
			s.xTag = "S"; if (s.ab[s.i] == 'S' & s.ab[s.i+1] == '=') 
				{	s.i += 2; if (bS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.dadt_special, "S", s.sXmlDocFile); } o.m_S = s.xReadString(); bS = true;
				} else { s.xTag = "T"; if (s.ab[s.i] == 'T' & s.ab[s.i+1] == '=') 
				{	s.i += 2; if (bT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.dadt_special, "T", s.sXmlDocFile); } o.m_T = s.xReadString(); bT = true;
				} else { s.xTag = "UUID"; if (__Matches(s, "UUID=")) 
				{	s.i += 5; if (bUUID) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.dadt_special, "UUID", s.sXmlDocFile); } o.m_UUID = s.xReadString(); bUUID = true;
				} else { if (s.ab[s.i] == '>' || (s.ab[s.i] == '/' && s.ab[s.i+1] == '>')) { break; } s.FinishChild(); } } } }
			s.xTag = null; 

			// A plain > means a body follows, so bScanEndTag stays true and the cursor moves past
			// it. Otherwise the cursor sits at />, and the result of FinishTag decides.
			bScanEndTag = true; if (s.ab[s.i] == '>') { s.i += 1; } else { bScanEndTag = s.FinishTag(); }
			// Without a body, every child field stays null, including SHORT-NAME, which is
			// otherwise required.
			if (bScanEndTag)
			{	s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "SHORT-NAME"; s.EnsureAvailable(12);

			// Each child follows the same pattern: push the tag onto lTag at a new level, request
			// one byte beyond the opening text (the offset passed to IsTagEnd), match the text,
			// then require IsTagEnd. IsTagEnd stops <SHORT-NAME (11 characters) from accepting
			// <SHORT-NAME-FRAGMENTS, whose twelfth character is a hyphen.
			if (__Matches(s, "<SHORT-NAME") && s.IsTagEnd(11))
			{	s.i += 11 ; bool bCreated; o.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out bCreated);
			// The field takes whatever the child's __FromXml returns, whether or not bCreated is
			// set. Only when bCreated is true is the closing text </SHORT-NAME (12 characters)
			// required; a mismatch goes to XmlParserExceptionExpected. After skipping it, a > is
			// consumed directly, or FinishEndTag handles the rest of the end tag.
			if (bCreated) { s.EnsureAvailable(13); if (!__Matches(s, "</SHORT-NAME")) { s.XmlParserExceptionExpected("SHORT-NAME"); } s.i += 12; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			} else { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.oc_any, "SHORT-NAME", s.sXmlDocFile); } 
			// SHORT-NAME is the only child whose absence throws, an XmlScanException with oc_any.
			// Once it has been read, the level pushed for it is popped here.
			s.lvl -= 1;
		// From here on every child is optional. If its opening text does not match, the field
		// stays null and the next slot is tried at the same position.
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "SHORT-NAME-FRAGMENTS"; s.EnsureAvailable(22);

			if (__Matches(s, "<SHORT-NAME-FRAGMENTS") && s.IsTagEnd(21))
			{	s.i += 21 ; bool bCreated; o.m_SHORT_NAME_FRAGMENTS = SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(23); if (!__Matches(s, "</SHORT-NAME-FRAGMENTS")) { s.XmlParserExceptionExpected("SHORT-NAME-FRAGMENTS"); } s.i += 22; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "LONG-NAME"; s.EnsureAvailable(11);

			if (__Matches(s, "<LONG-NAME") && s.IsTagEnd(10))
			{	s.i += 10 ; bool bCreated; o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(12); if (!__Matches(s, "</LONG-NAME")) { s.XmlParserExceptionExpected("LONG-NAME"); } s.i += 11; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "DESC"; s.EnsureAvailable(6);

			if (__Matches(s, "<DESC") && s.IsTagEnd(5))
			{	s.i += 5 ; bool bCreated; o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(7); if (!__Matches(s, "</DESC")) { s.XmlParserExceptionExpected("DESC"); } s.i += 6; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "CATEGORY"; s.EnsureAvailable(10);

			if (__Matches(s, "<CATEGORY") && s.IsTagEnd(9))
			{	s.i += 9 ; bool bCreated; o.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(11); if (!__Matches(s, "</CATEGORY")) { s.XmlParserExceptionExpected("CATEGORY"); } s.i += 10; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "ADMIN-DATA"; s.EnsureAvailable(12);

			if (__Matches(s, "<ADMIN-DATA") && s.IsTagEnd(11))
			{	s.i += 11 ; bool bCreated; o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(13); if (!__Matches(s, "</ADMIN-DATA")) { s.XmlParserExceptionExpected("ADMIN-DATA"); } s.i += 12; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "INTRODUCTION"; s.EnsureAvailable(14);

			if (__Matches(s, "<INTRODUCTION") && s.IsTagEnd(13))
			{	s.i += 13 ; bool bCreated; o.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(15); if (!__Matches(s, "</INTRODUCTION")) { s.XmlParserExceptionExpected("INTRODUCTION"); } s.i += 14; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "ANNOTATIONS"; s.EnsureAvailable(13);

			if (__Matches(s, "<ANNOTATIONS") && s.IsTagEnd(12))
			{	s.i += 12 ; bool bCreated; o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(14); if (!__Matches(s, "</ANNOTATIONS")) { s.XmlParserExceptionExpected("ANNOTATIONS"); } s.i += 13; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "CONSTANT-MEMORYS"; s.EnsureAvailable(18);

			// <CONSTANT-MEMORYS has 17 characters, so 18 bytes are requested and the cursor moves
			// 17. The closing text </CONSTANT-MEMORYS needs 19 bytes and is skipped by 18.
			if (__Matches(s, "<CONSTANT-MEMORYS") && s.IsTagEnd(17))
			{	s.i += 17 ; bool bCreated; o.m_CONSTANT_MEMORYS = SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(19); if (!__Matches(s, "</CONSTANT-MEMORYS")) { s.XmlParserExceptionExpected("CONSTANT-MEMORYS"); } s.i += 18; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "CONSTANT-VALUE-MAPPING-REFS"; s.EnsureAvailable(29);

			if (__Matches(s, "<CONSTANT-VALUE-MAPPING-REFS") && s.IsTagEnd(28))
			{	s.i += 28 ; bool bCreated; o.m_CONSTANT_VALUE_MAPPING_REFS = SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(30); if (!__Matches(s, "</CONSTANT-VALUE-MAPPING-REFS")) { s.XmlParserExceptionExpected("CONSTANT-VALUE-MAPPING-REFS"); } s.i += 29; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "DATA-TYPE-MAPPING-REFS"; s.EnsureAvailable(24);

			if (__Matches(s, "<DATA-TYPE-MAPPING-REFS") && s.IsTagEnd(23))
			{	s.i += 23 ; bool bCreated; o.m_DATA_TYPE_MAPPING_REFS = SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(25); if (!__Matches(s, "</DATA-TYPE-MAPPING-REFS")) { s.XmlParserExceptionExpected("DATA-TYPE-MAPPING-REFS"); } s.i += 24; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "EXCLUSIVE-AREAS"; s.EnsureAvailable(17);

			if (__Matches(s, "<EXCLUSIVE-AREAS") && s.IsTagEnd(16))
			{	s.i += 16 ; bool bCreated; o.m_EXCLUSIVE_AREAS = SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(18); if (!__Matches(s, "</EXCLUSIVE-AREAS")) { s.XmlParserExceptionExpected("EXCLUSIVE-AREAS"); } s.i += 17; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "EXCLUSIVE-AREA-NESTING-ORDERS"; s.EnsureAvailable(31);

			if (__Matches(s, "<EXCLUSIVE-AREA-NESTING-ORDERS") && s.IsTagEnd(30))
			{	s.i += 30 ; bool bCreated; o.m_EXCLUSIVE_AREA_NESTING_ORDERS = SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(32); if (!__Matches(s, "</EXCLUSIVE-AREA-NESTING-ORDERS")) { s.XmlParserExceptionExpected("EXCLUSIVE-AREA-NESTING-ORDERS"); } s.i += 31; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "STATIC-MEMORYS"; s.EnsureAvailable(16);

			if (__Matches(s, "<STATIC-MEMORYS") && s.IsTagEnd(15))
			{	s.i += 15 ; bool bCreated; o.m_STATIC_MEMORYS = SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(17); if (!__Matches(s, "</STATIC-MEMORYS")) { s.XmlParserExceptionExpected("STATIC-MEMORYS"); } s.i += 16; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "AR-TYPED-PER-INSTANCE-MEMORYS"; s.EnsureAvailable(31);

			// <AR-TYPED-PER-INSTANCE-MEMORYS has 30 characters, the same length as
			// <EXCLUSIVE-AREA-NESTING-ORDERS above, so both use 31 and 32 for their
			// EnsureAvailable requests.
			if (__Matches(s, "<AR-TYPED-PER-INSTANCE-MEMORYS") && s.IsTagEnd(30))
			{	s.i += 30 ; bool bCreated; o.m_AR_TYPED_PER_INSTANCE_MEMORYS = SWC_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(32); if (!__Matches(s, "</AR-TYPED-PER-INSTANCE-MEMORYS")) { s.XmlParserExceptionExpected("AR-TYPED-PER-INSTANCE-MEMORYS"); } s.i += 31; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "EVENTS"; s.EnsureAvailable(8);

			if (__Matches(s, "<EVENTS") && s.IsTagEnd(7))
			{	s.i += 7 ; bool bCreated; o.m_EVENTS = SWC_INTERNAL_BEHAVIOREVENTS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(9); if (!__Matches(s, "</EVENTS")) { s.XmlParserExceptionExpected("EVENTS"); } s.i += 8; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "EXCLUSIVE-AREA-POLICYS"; s.EnsureAvailable(24);

			if (__Matches(s, "<EXCLUSIVE-AREA-POLICYS") && s.IsTagEnd(23))
			{	s.i += 23 ; bool bCreated; o.m_EXCLUSIVE_AREA_POLICYS = SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(25); if (!__Matches(s, "</EXCLUSIVE-AREA-POLICYS")) { s.XmlParserExceptionExpected("EXCLUSIVE-AREA-POLICYS"); } s.i += 24; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "EXPLICIT-INTER-RUNNABLE-VARIABLES"; s.EnsureAvailable(35);

			if (__Matches(s, "<EXPLICIT-INTER-RUNNABLE-VARIABLES") && s.IsTagEnd(34))
			{	s.i += 34 ; bool bCreated; o.m_EXPLICIT_INTER_RUNNABLE_VARIABLES = SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(36); if (!__Matches(s, "</EXPLICIT-INTER-RUNNABLE-VARIABLES")) { s.XmlParserExceptionExpected("EXPLICIT-INTER-RUNNABLE-VARIABLES"); } s.i += 35; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "HANDLE-TERMINATION-AND-RESTART"; s.EnsureAvailable(32);

			// The enum-typed child is parsed through HANDLE_TERMINATION_AND_RESTART_ENUM.__FromXml
			// like the others, and its closing text is matched only when bCreated is true.
			if (__Matches(s, "<HANDLE-TERMINATION-AND-RESTART") && s.IsTagEnd(31))
			{	s.i += 31 ; bool bCreated; o.m_HANDLE_TERMINATION_AND_RESTART = HANDLE_TERMINATION_AND_RESTART_ENUM.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(33); if (!__Matches(s, "</HANDLE-TERMINATION-AND-RESTART")) { s.XmlParserExceptionExpected("HANDLE-TERMINATION-AND-RESTART"); } s.i += 32; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "IMPLICIT-INTER-RUNNABLE-VARIABLES"; s.EnsureAvailable(35);

			// IMPLICIT-INTER-RUNNABLE-VARIABLES is looked for only after the
			// HANDLE-TERMINATION-AND-RESTART slot, matching the write order in __ToXml.
			if (__Matches(s, "<IMPLICIT-INTER-RUNNABLE-VARIABLES") && s.IsTagEnd(34))
			{	s.i += 34 ; bool bCreated; o.m_IMPLICIT_INTER_RUNNABLE_VARIABLES = SWC_INTERNAL_BEHAVIORIMPLICIT_INTER_RUNNABLE_VARIABLES.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(36); if (!__Matches(s, "</IMPLICIT-INTER-RUNNABLE-VARIABLES")) { s.XmlParserExceptionExpected("IMPLICIT-INTER-RUNNABLE-VARIABLES"); } s.i += 35; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "INCLUDED-DATA-TYPE-SETS"; s.EnsureAvailable(25);

			if (__Matches(s, "<INCLUDED-DATA-TYPE-SETS") && s.IsTagEnd(24))
			{	s.i += 24 ; bool bCreated; o.m_INCLUDED_DATA_TYPE_SETS = SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(26); if (!__Matches(s, "</INCLUDED-DATA-TYPE-SETS")) { s.XmlParserExceptionExpected("INCLUDED-DATA-TYPE-SETS"); } s.i += 25; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "INCLUDED-MODE-DECLARATION-GROUP-SETS"; s.EnsureAvailable(38);

			// The longest opening text here, 37 characters, so 38 bytes are requested and the
			// closing text is checked within 39.
			if (__Matches(s, "<INCLUDED-MODE-DECLARATION-GROUP-SETS") && s.IsTagEnd(37))
			{	s.i += 37 ; bool bCreated; o.m_INCLUDED_MODE_DECLARATION_GROUP_SETS = SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(39); if (!__Matches(s, "</INCLUDED-MODE-DECLARATION-GROUP-SETS")) { s.XmlParserExceptionExpected("INCLUDED-MODE-DECLARATION-GROUP-SETS"); } s.i += 38; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "INSTANTIATION-DATA-DEF-PROPSS"; s.EnsureAvailable(31);

			if (__Matches(s, "<INSTANTIATION-DATA-DEF-PROPSS") && s.IsTagEnd(30))
			{	s.i += 30 ; bool bCreated; o.m_INSTANTIATION_DATA_DEF_PROPSS = SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(32); if (!__Matches(s, "</INSTANTIATION-DATA-DEF-PROPSS")) { s.XmlParserExceptionExpected("INSTANTIATION-DATA-DEF-PROPSS"); } s.i += 31; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "PER-INSTANCE-MEMORYS"; s.EnsureAvailable(22);

			if (__Matches(s, "<PER-INSTANCE-MEMORYS") && s.IsTagEnd(21))
			{	s.i += 21 ; bool bCreated; o.m_PER_INSTANCE_MEMORYS = SWC_INTERNAL_BEHAVIORPER_INSTANCE_MEMORYS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(23); if (!__Matches(s, "</PER-INSTANCE-MEMORYS")) { s.XmlParserExceptionExpected("PER-INSTANCE-MEMORYS"); } s.i += 22; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "PER-INSTANCE-PARAMETERS"; s.EnsureAvailable(25);

			if (__Matches(s, "<PER-INSTANCE-PARAMETERS") && s.IsTagEnd(24))
			{	s.i += 24 ; bool bCreated; o.m_PER_INSTANCE_PARAMETERS = SWC_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(26); if (!__Matches(s, "</PER-INSTANCE-PARAMETERS")) { s.XmlParserExceptionExpected("PER-INSTANCE-PARAMETERS"); } s.i += 25; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "PORT-API-OPTIONS"; s.EnsureAvailable(18);

			if (__Matches(s, "<PORT-API-OPTIONS") && s.IsTagEnd(17))
			{	s.i += 17 ; bool bCreated; o.m_PORT_API_OPTIONS = SWC_INTERNAL_BEHAVIORPORT_API_OPTIONS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(19); if (!__Matches(s, "</PORT-API-OPTIONS")) { s.XmlParserExceptionExpected("PORT-API-OPTIONS"); } s.i += 18; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "RUNNABLES"; s.EnsureAvailable(11);

			if (__Matches(s, "<RUNNABLES") && s.IsTagEnd(10))
			{	s.i += 10 ; bool bCreated; o.m_RUNNABLES = SWC_INTERNAL_BEHAVIORRUNNABLES.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(12); if (!__Matches(s, "</RUNNABLES")) { s.XmlParserExceptionExpected("RUNNABLES"); } s.i += 11; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "SERVICE-DEPENDENCYS"; s.EnsureAvailable(21);

			if (__Matches(s, "<SERVICE-DEPENDENCYS") && s.IsTagEnd(20))
			{	s.i += 20 ; bool bCreated; o.m_SERVICE_DEPENDENCYS = SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(22); if (!__Matches(s, "</SERVICE-DEPENDENCYS")) { s.XmlParserExceptionExpected("SERVICE-DEPENDENCYS"); } s.i += 21; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "SHARED-PARAMETERS"; s.EnsureAvailable(19);

			if (__Matches(s, "<SHARED-PARAMETERS") && s.IsTagEnd(18))
			{	s.i += 18 ; bool bCreated; o.m_SHARED_PARAMETERS = SWC_INTERNAL_BEHAVIORSHARED_PARAMETERS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(20); if (!__Matches(s, "</SHARED-PARAMETERS")) { s.XmlParserExceptionExpected("SHARED-PARAMETERS"); } s.i += 19; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "SUPPORTS-MULTIPLE-INSTANTIATION"; s.EnsureAvailable(33);

			// The BOOLEAN child is read with the same pattern as the wrapper children; no default
			// value is filled in when the element is absent.
			if (__Matches(s, "<SUPPORTS-MULTIPLE-INSTANTIATION") && s.IsTagEnd(32))
			{	s.i += 32 ; bool bCreated; o.m_SUPPORTS_MULTIPLE_INSTANTIATION = BOOLEAN.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(34); if (!__Matches(s, "</SUPPORTS-MULTIPLE-INSTANTIATION")) { s.XmlParserExceptionExpected("SUPPORTS-MULTIPLE-INSTANTIATION"); } s.i += 33; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "VARIATION-POINT-PROXYS"; s.EnsureAvailable(24);

			if (__Matches(s, "<VARIATION-POINT-PROXYS") && s.IsTagEnd(23))
			{	s.i += 23 ; bool bCreated; o.m_VARIATION_POINT_PROXYS = SWC_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(25); if (!__Matches(s, "</VARIATION-POINT-PROXYS")) { s.XmlParserExceptionExpected("VARIATION-POINT-PROXYS"); } s.i += 24; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		s.BeginChild(); s.lvl += 1; s.lTag[s.lvl] = "VARIATION-POINT"; s.EnsureAvailable(17);

			// For <VARIATION-POINT (16 characters), IsTagEnd(16) keeps it from also matching the
			// start of <VARIATION-POINT-PROXYS, whose seventeenth character is a hyphen.
			if (__Matches(s, "<VARIATION-POINT") && s.IsTagEnd(16))
			{	s.i += 16 ; bool bCreated; o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml(s, out bCreated);
			if (bCreated) { s.EnsureAvailable(18); if (!__Matches(s, "</VARIATION-POINT")) { s.XmlParserExceptionExpected("VARIATION-POINT"); } s.i += 17; if (s.ab[s.i] == '>') { s.i += 1; } else { s.FinishEndTag(); } }
			}
		s.lvl -= 1;
		// The final BeginChild leaves the cursor for the caller, which in the child pattern above
		// checks for this element's closing text next. The else branch makes the same call when
		// there was no body.
		s.BeginChild(); }
		else { s.BeginChild(); }

			// Returns the object even when no body was read; only the attributes may then be set.
			return o;
		} // internal static  SWC_INTERNAL_BEHAVIOR __FromXml(XmlScanner s)

		/// <summary>
		/// Compares sText character by character with the buffer starting at s.i, without moving
		/// the cursor; callers advance s.i by the matched length afterwards. It does no bounds
		/// checking of its own, so each call here follows an EnsureAvailable that requests at least
		/// as many bytes as are compared.
		/// </summary>
		private static unsafe bool __Matches(global::Native.XmlStreamScanner s, string sText)
		{
			// Returns false at the first differing character; an empty sText returns true.
			for (int k = 0; k < sText.Length; k++)
			{
				if (s.ab[s.i + (uint)k] != sText[k]) { return false; }
			}
			return true;
		}

	} // class SWC_INTERNAL_BEHAVIOR
} // namespace ValreRex.ASLL
