/*
 * Holds the optional children of an ECU-INSTANCE element in nullable fields behind plain
 * properties, and writes that element as XML and reads it back. ToXml_Private writes the start tag
 * with the S, T and UUID attributes when set, then every non-null child through the child's own
 * ToXml in one fixed order, then the end tag. ToXml adds a call to NativeDetour.Initialize before
 * that and a line break after it. FromXml opens a ScanJob on the string and hands it to
 * xml_ECU_INSTANCE, which loops over the attributes and then visits each child element once, in
 * the same fixed order. Each child block tests the open tag against constants, lets the child type
 * parse the content, then checks the closing tag. SHORT-NAME is the only child whose absence
 * throws; any other missing child leaves its field null.
 */
using ScanJob = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCE;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Defines the ECU instance.
	/// </summary>
	public class ECU_INSTANCE : ARIdentifiable
	{
		/// <summary>
		/// Each field here and each base-class field used below (m_SHORT_NAME, m_LONG_NAME, m_DESC,
		/// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) is null until set. Null means
		/// the element is absent: ToXml_Private skips a null field, and xml_ECU_INSTANCE leaves a
		/// field null when its element is not found. The declaration order of the fields matches
		/// the order in which both ToXml_Private and the parser handle them.
		/// </summary>
		protected ECU_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS m_ASSOCIATED_COM_I_PDU_GROUP_REFS;
		protected ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS m_ASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS;
		protected ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS m_ASSOCIATED_PDUR_I_PDU_GROUP_REFS;
		protected ECU_INSTANCECAN_TP_ADDRESS_REFS m_CAN_TP_ADDRESS_REFS;
		protected CLIENT_ID_RANGE m_CLIENT_ID_RANGE;
		/// <summary>
		/// Five TIME_VALUE fields (the three time bases, PN_RESET_TIME and PNC_PREPARE_SLEEP_TIMER)
		/// all go through TIME_VALUE.xml_TIME_VALUE and TIME_VALUE.ToXml. Only the element name
		/// passed in each call tells them apart.
		/// </summary>
		protected TIME_VALUE m_COM_CONFIGURATION_GW_TIME_BASE;
		protected TIME_VALUE m_COM_CONFIGURATION_RX_TIME_BASE;
		protected TIME_VALUE m_COM_CONFIGURATION_TX_TIME_BASE;
		/// <summary>
		/// Five BOOLEAN fields (this one, ETH_SWITCH_PORT_GROUP_DERIVATION, PNC_SYNCHRONOUS_WAKEUP,
		/// SLEEP_MODE_SUPPORTED and WAKE_UP_OVER_BUS_SUPPORTED) share BOOLEAN.xml_BOOLEAN and are
		/// written with the type name "BOOLEAN".
		/// </summary>
		protected BOOLEAN m_COM_ENABLE_MDT_FOR_CYCLIC_TRANSMISSION;
		protected ECU_INSTANCECOMM_CONTROLLERS m_COMM_CONTROLLERS;
		protected ECU_INSTANCECONNECTORS m_CONNECTORS;
		protected INTEGER m_DIAGNOSTIC_ADDRESS;
		protected DIAGNOSTIC_ECU_PROPS m_DIAGNOSTIC_PROPS;
		protected DLT_CONFIG m_DLT_CONFIG;
		protected DO_IP_CONFIG m_DO_IP_CONFIG;
		protected ECU_INSTANCEECU_INSTANCE_PROPSS m_ECU_INSTANCE_PROPSS;
		protected BOOLEAN m_ETH_SWITCH_PORT_GROUP_DERIVATION;
		protected ECU_INSTANCEPARTITIONS m_PARTITIONS;
		protected TIME_VALUE m_PN_RESET_TIME;
		protected TIME_VALUE m_PNC_PREPARE_SLEEP_TIMER;
		protected BOOLEAN m_PNC_SYNCHRONOUS_WAKEUP;
		protected BOOLEAN m_SLEEP_MODE_SUPPORTED;
		protected ECU_INSTANCETCP_IP_ICMP_PROPS_REF m_TCP_IP_ICMP_PROPS_REF;
		protected ECU_INSTANCETCP_IP_PROPS_REF m_TCP_IP_PROPS_REF;
		protected ECU_INSTANCETP_ADDRESS_REFS m_TP_ADDRESS_REFS;
		protected V_2_X_SUPPORT_ENUM m_V_2_X_SUPPORTED;
		protected BOOLEAN m_WAKE_UP_OVER_BUS_SUPPORTED;
		#region Properties
		/// <summary>
		/// Each property passes straight through to its field with no checks. Assigning null drops
		/// that element from the next ToXml output, and the parser sets the fields directly rather
		/// than through these setters.
		/// </summary>
		public ECU_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return  m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return  m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}
		public ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS ASSOCIATED_COM_I_PDU_GROUP_REFS
		{
			get
			{
				return  m_ASSOCIATED_COM_I_PDU_GROUP_REFS;
			}
			set
			{
				m_ASSOCIATED_COM_I_PDU_GROUP_REFS = value;
			}
		}
		public ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS ASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS
		{
			get
			{
				return  m_ASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS;
			}
			set
			{
				m_ASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS = value;
			}
		}
		public ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS ASSOCIATED_PDUR_I_PDU_GROUP_REFS
		{
			get
			{
				return  m_ASSOCIATED_PDUR_I_PDU_GROUP_REFS;
			}
			set
			{
				m_ASSOCIATED_PDUR_I_PDU_GROUP_REFS = value;
			}
		}
		public ECU_INSTANCECAN_TP_ADDRESS_REFS CAN_TP_ADDRESS_REFS
		{
			get
			{
				return  m_CAN_TP_ADDRESS_REFS;
			}
			set
			{
				m_CAN_TP_ADDRESS_REFS = value;
			}
		}
		public CLIENT_ID_RANGE CLIENT_ID_RANGE
		{
			get
			{
				return  m_CLIENT_ID_RANGE;
			}
			set
			{
				m_CLIENT_ID_RANGE = value;
			}
		}
		public TIME_VALUE COM_CONFIGURATION_GW_TIME_BASE
		{
			get
			{
				return  m_COM_CONFIGURATION_GW_TIME_BASE;
			}
			set
			{
				m_COM_CONFIGURATION_GW_TIME_BASE = value;
			}
		}
		public TIME_VALUE COM_CONFIGURATION_RX_TIME_BASE
		{
			get
			{
				return  m_COM_CONFIGURATION_RX_TIME_BASE;
			}
			set
			{
				m_COM_CONFIGURATION_RX_TIME_BASE = value;
			}
		}
		public TIME_VALUE COM_CONFIGURATION_TX_TIME_BASE
		{
			get
			{
				return  m_COM_CONFIGURATION_TX_TIME_BASE;
			}
			set
			{
				m_COM_CONFIGURATION_TX_TIME_BASE = value;
			}
		}
		public BOOLEAN COM_ENABLE_MDT_FOR_CYCLIC_TRANSMISSION
		{
			get
			{
				return  m_COM_ENABLE_MDT_FOR_CYCLIC_TRANSMISSION;
			}
			set
			{
				m_COM_ENABLE_MDT_FOR_CYCLIC_TRANSMISSION = value;
			}
		}
		public ECU_INSTANCECOMM_CONTROLLERS COMM_CONTROLLERS
		{
			get
			{
				return  m_COMM_CONTROLLERS;
			}
			set
			{
				m_COMM_CONTROLLERS = value;
			}
		}
		public ECU_INSTANCECONNECTORS CONNECTORS
		{
			get
			{
				return  m_CONNECTORS;
			}
			set
			{
				m_CONNECTORS = value;
			}
		}
		public INTEGER DIAGNOSTIC_ADDRESS
		{
			get
			{
				return  m_DIAGNOSTIC_ADDRESS;
			}
			set
			{
				m_DIAGNOSTIC_ADDRESS = value;
			}
		}
		public DIAGNOSTIC_ECU_PROPS DIAGNOSTIC_PROPS
		{
			get
			{
				return  m_DIAGNOSTIC_PROPS;
			}
			set
			{
				m_DIAGNOSTIC_PROPS = value;
			}
		}
		public DLT_CONFIG DLT_CONFIG
		{
			get
			{
				return  m_DLT_CONFIG;
			}
			set
			{
				m_DLT_CONFIG = value;
			}
		}
		public DO_IP_CONFIG DO_IP_CONFIG
		{
			get
			{
				return  m_DO_IP_CONFIG;
			}
			set
			{
				m_DO_IP_CONFIG = value;
			}
		}
		public ECU_INSTANCEECU_INSTANCE_PROPSS ECU_INSTANCE_PROPSS
		{
			get
			{
				return  m_ECU_INSTANCE_PROPSS;
			}
			set
			{
				m_ECU_INSTANCE_PROPSS = value;
			}
		}
		public BOOLEAN ETH_SWITCH_PORT_GROUP_DERIVATION
		{
			get
			{
				return  m_ETH_SWITCH_PORT_GROUP_DERIVATION;
			}
			set
			{
				m_ETH_SWITCH_PORT_GROUP_DERIVATION = value;
			}
		}
		public ECU_INSTANCEPARTITIONS PARTITIONS
		{
			get
			{
				return  m_PARTITIONS;
			}
			set
			{
				m_PARTITIONS = value;
			}
		}
		public TIME_VALUE PN_RESET_TIME
		{
			get
			{
				return  m_PN_RESET_TIME;
			}
			set
			{
				m_PN_RESET_TIME = value;
			}
		}
		public TIME_VALUE PNC_PREPARE_SLEEP_TIMER
		{
			get
			{
				return  m_PNC_PREPARE_SLEEP_TIMER;
			}
			set
			{
				m_PNC_PREPARE_SLEEP_TIMER = value;
			}
		}
		public BOOLEAN PNC_SYNCHRONOUS_WAKEUP
		{
			get
			{
				return  m_PNC_SYNCHRONOUS_WAKEUP;
			}
			set
			{
				m_PNC_SYNCHRONOUS_WAKEUP = value;
			}
		}
		public BOOLEAN SLEEP_MODE_SUPPORTED
		{
			get
			{
				return  m_SLEEP_MODE_SUPPORTED;
			}
			set
			{
				m_SLEEP_MODE_SUPPORTED = value;
			}
		}
		public ECU_INSTANCETCP_IP_ICMP_PROPS_REF TCP_IP_ICMP_PROPS_REF
		{
			get
			{
				return  m_TCP_IP_ICMP_PROPS_REF;
			}
			set
			{
				m_TCP_IP_ICMP_PROPS_REF = value;
			}
		}
		public ECU_INSTANCETCP_IP_PROPS_REF TCP_IP_PROPS_REF
		{
			get
			{
				return  m_TCP_IP_PROPS_REF;
			}
			set
			{
				m_TCP_IP_PROPS_REF = value;
			}
		}
		public ECU_INSTANCETP_ADDRESS_REFS TP_ADDRESS_REFS
		{
			get
			{
				return  m_TP_ADDRESS_REFS;
			}
			set
			{
				m_TP_ADDRESS_REFS = value;
			}
		}
		public V_2_X_SUPPORT_ENUM V_2_X_SUPPORTED
		{
			get
			{
				return  m_V_2_X_SUPPORTED;
			}
			set
			{
				m_V_2_X_SUPPORTED = value;
			}
		}
		public BOOLEAN WAKE_UP_OVER_BUS_SUPPORTED
		{
			get
			{
				return  m_WAKE_UP_OVER_BUS_SUPPORTED;
			}
			set
			{
				m_WAKE_UP_OVER_BUS_SUPPORTED = value;
			}
		}
		#endregion //Properties

		/// <summary>
		/// Public entry for writing. The element produced here is the one ToXml_Private writes,
		/// with a line break added after its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before anything is written; FromXml makes the same call before it parses.
			NativeDetour.Initialize();
			ToXml_Private(sbXml, sTag, sType);
			// The line break after the end tag is added only here; ToXml_Private stops right after
			// PutEndTag, so a caller of ToXml_Private alone gets no trailing break.
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, the attributes, the children and the end tag into sbXml. The child
		/// order here must stay the same as the order of the blocks in xml_ECU_INSTANCE, because
		/// the parser tries each child only once and in sequence. Output can be read back by
		/// FromXml only when m_SHORT_NAME is set, since the parser throws when SHORT-NAME is
		/// missing.
		/// </summary>
		internal void ToXml_Private(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size counts only the start tag and its attributes: fixed amounts, the tag length,
			// and eight per character of each non-null attribute. With sTag "ECU-INSTANCE" (12
			// characters) and all three attributes null it comes to 5+12+5+5+8+12+12 = 59. An
			// m_UUID of 36 characters adds 288, for 347. The children are not counted here; their
			// own ToXml calls write them.
			int Size = 5+sTag.Length +5 +(m_S != null ? m_S.Length*8 : 0) +5 +(m_T != null ? m_T.Length*8 : 0) +8 +(m_UUID != null ? m_UUID.Length*8 : 0) +12+12;
			sbXml.InsufficientMemory((uint)Size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// With sType equal to "ECU-INSTANCE" no type attribute is written. Any other value,
			// null included, adds xsi:type naming this element type, so the caller's declared type
			// decides whether the attribute appears.
			if(sType != "ECU-INSTANCE")
				sbXml.Append(" xsi:type=\"ECU-INSTANCE\"");
			// The attributes follow in the fixed order S, T, UUID, each only when its field is
			// non-null. WriteAttr writes the value between the quote characters appended around
			// it.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.WriteAttr(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.WriteAttr(m_T);
				sbXml.Append('"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.WriteAttr(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is closed and a line break is written even when every child is null,
			// so this method always writes a separate end tag and never a short empty-element
			// form.
			sbXml.Append('>', '\r', '\n');
			// Base-class children come first: SHORT-NAME, then this class's SHORT-NAME-FRAGMENTS,
			// then LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS. This is
			// the same order the parser expects.
			if(m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// The wrapper types with ECU_INSTANCE in their names, and ANNOTATIONS, are passed only
			// the element name and no type name; the other children receive both an element name
			// and a type name.
			if(m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if(m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if(m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if(m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if(m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if(m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// From VARIATION-POINT on, the children follow the declaration order of the fields in
			// this class.
			if(m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if(m_ASSOCIATED_COM_I_PDU_GROUP_REFS != null)
				m_ASSOCIATED_COM_I_PDU_GROUP_REFS.ToXml(sbXml, "ASSOCIATED-COM-I-PDU-GROUP-REFS");
			if(m_ASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS != null)
				m_ASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS.ToXml(sbXml, "ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS");
			if(m_ASSOCIATED_PDUR_I_PDU_GROUP_REFS != null)
				m_ASSOCIATED_PDUR_I_PDU_GROUP_REFS.ToXml(sbXml, "ASSOCIATED-PDUR-I-PDU-GROUP-REFS");
			if(m_CAN_TP_ADDRESS_REFS != null)
				m_CAN_TP_ADDRESS_REFS.ToXml(sbXml, "CAN-TP-ADDRESS-REFS");
			if(m_CLIENT_ID_RANGE != null)
				m_CLIENT_ID_RANGE.ToXml(sbXml, "CLIENT-ID-RANGE", "CLIENT-ID-RANGE");
			if(m_COM_CONFIGURATION_GW_TIME_BASE != null)
				m_COM_CONFIGURATION_GW_TIME_BASE.ToXml(sbXml, "COM-CONFIGURATION-GW-TIME-BASE", "TIME-VALUE");
			if(m_COM_CONFIGURATION_RX_TIME_BASE != null)
				m_COM_CONFIGURATION_RX_TIME_BASE.ToXml(sbXml, "COM-CONFIGURATION-RX-TIME-BASE", "TIME-VALUE");
			if(m_COM_CONFIGURATION_TX_TIME_BASE != null)
				m_COM_CONFIGURATION_TX_TIME_BASE.ToXml(sbXml, "COM-CONFIGURATION-TX-TIME-BASE", "TIME-VALUE");
			if(m_COM_ENABLE_MDT_FOR_CYCLIC_TRANSMISSION != null)
				m_COM_ENABLE_MDT_FOR_CYCLIC_TRANSMISSION.ToXml(sbXml, "COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION", "BOOLEAN");
			if(m_COMM_CONTROLLERS != null)
				m_COMM_CONTROLLERS.ToXml(sbXml, "COMM-CONTROLLERS");
			if(m_CONNECTORS != null)
				m_CONNECTORS.ToXml(sbXml, "CONNECTORS");
			if(m_DIAGNOSTIC_ADDRESS != null)
				m_DIAGNOSTIC_ADDRESS.ToXml(sbXml, "DIAGNOSTIC-ADDRESS", "INTEGER");
			if(m_DIAGNOSTIC_PROPS != null)
				m_DIAGNOSTIC_PROPS.ToXml(sbXml, "DIAGNOSTIC-PROPS", "DIAGNOSTIC-ECU-PROPS");
			if(m_DLT_CONFIG != null)
				m_DLT_CONFIG.ToXml(sbXml, "DLT-CONFIG", "DLT-CONFIG");
			if(m_DO_IP_CONFIG != null)
				m_DO_IP_CONFIG.ToXml(sbXml, "DO-IP-CONFIG", "DO-IP-CONFIG");
			if(m_ECU_INSTANCE_PROPSS != null)
				m_ECU_INSTANCE_PROPSS.ToXml(sbXml, "ECU-INSTANCE-PROPSS");
			if(m_ETH_SWITCH_PORT_GROUP_DERIVATION != null)
				m_ETH_SWITCH_PORT_GROUP_DERIVATION.ToXml(sbXml, "ETH-SWITCH-PORT-GROUP-DERIVATION", "BOOLEAN");
			if(m_PARTITIONS != null)
				m_PARTITIONS.ToXml(sbXml, "PARTITIONS");
			if(m_PN_RESET_TIME != null)
				m_PN_RESET_TIME.ToXml(sbXml, "PN-RESET-TIME", "TIME-VALUE");
			if(m_PNC_PREPARE_SLEEP_TIMER != null)
				m_PNC_PREPARE_SLEEP_TIMER.ToXml(sbXml, "PNC-PREPARE-SLEEP-TIMER", "TIME-VALUE");
			if(m_PNC_SYNCHRONOUS_WAKEUP != null)
				m_PNC_SYNCHRONOUS_WAKEUP.ToXml(sbXml, "PNC-SYNCHRONOUS-WAKEUP", "BOOLEAN");
			if(m_SLEEP_MODE_SUPPORTED != null)
				m_SLEEP_MODE_SUPPORTED.ToXml(sbXml, "SLEEP-MODE-SUPPORTED", "BOOLEAN");
			// The type names passed for the two reference children are the wrapper class names in
			// hyphenated form, for example "ECU-INSTANCETCP-IP-ICMP-PROPS-REF".
			if(m_TCP_IP_ICMP_PROPS_REF != null)
				m_TCP_IP_ICMP_PROPS_REF.ToXml(sbXml, "TCP-IP-ICMP-PROPS-REF", "ECU-INSTANCETCP-IP-ICMP-PROPS-REF");
			if(m_TCP_IP_PROPS_REF != null)
				m_TCP_IP_PROPS_REF.ToXml(sbXml, "TCP-IP-PROPS-REF", "ECU-INSTANCETCP-IP-PROPS-REF");
			if(m_TP_ADDRESS_REFS != null)
				m_TP_ADDRESS_REFS.ToXml(sbXml, "TP-ADDRESS-REFS");
			if(m_V_2_X_SUPPORTED != null)
				m_V_2_X_SUPPORTED.ToXml(sbXml, "V-2-X-SUPPORTED", "V-2-X-SUPPORT-ENUM");
			if(m_WAKE_UP_OVER_BUS_SUPPORTED != null)
				m_WAKE_UP_OVER_BUS_SUPPORTED.ToXml(sbXml, "WAKE-UP-OVER-BUS-SUPPORTED", "BOOLEAN");
			// The end tag uses the same sTag as the start tag, so a caller's element name appears
			// on both ends.
			sbXml.PutEndTag(sTag);
		}
		#region FromXml()
		/// <summary>
		/// Parses a string that holds one ECU-INSTANCE element and returns a new object built from
		/// it. The bScanEndTag result is discarded here, because nothing is read after the root
		/// element.
		/// </summary>
		public static ECU_INSTANCE FromXml(string sXml)
		{
			NativeDetour.Initialize();
			// The using block disposes the scanner both when parsing returns and when it throws
			// XmlScanException. The return value is computed before Dispose runs.
			using(ScanJob s = new ScanJob(sXml, "ECU-INSTANCE", false))
				return xml_ECU_INSTANCE(s, out bool bScanEndTag);
		}
		/// <summary>
		/// Reads the attributes and child elements of one ECU-INSTANCE from s into a new object.
		/// bScanEndTag is set the same way this method reads each child's bEnd: true tells the
		/// caller that content followed and a closing tag must be checked, false tells it the
		/// element ended with its start tag. Being internal and taking a ScanJob, it is the entry a
		/// parent parser uses for a nested element.
		/// </summary>
		internal unsafe static ECU_INSTANCE xml_ECU_INSTANCE(ScanJob s, out bool bScanEndTag)
		{
			// Fields are filled in as their elements are found. If any step throws, the partly
			// built object is dropped with the exception.
			ECU_INSTANCE Out = new ECU_INSTANCE();
			// These three flags track which attributes have already been read. A second occurrence
			// of the same attribute throws instead of overwriting the first value.
			bool __m_S = false;
			bool __m_T = false;
			bool __m_UUID = false;

			#region Process attributes
			// Each pass tests S, then T, then UUID. A match adds the attribute-name length plus
			// one to s.ix, checks for a duplicate and reads the value. If none matches, the end
			// test either leaves the loop or hands the input to s.RecoverAttr and tries again.
			while(true)
			{
				// Called at the start of every pass, before any of the tests read from s.cc.
				s.SkipCDend();
				// Five is the widest read in this loop: the UUID test reads a long (four two-byte
				// units) at offset 0 and a ushort at offset 4.
				s.ShrinkTo(5);
				s.CurrentAttr = "S";
				// A single uint read covers two two-byte units, so one comparison tests both the
				// one-character name and the unit after it.
				if(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) == 3997779u)
				{
					// The advance of 2 is the name length 1 plus one. It happens before the
					// duplicate check, so the duplicate is reported at the following input.
					s.ix += 2;
					if(__m_S)
					{
						// The first S value is already stored in Out when this throws, but Out is
						// never returned, so it is lost.
						throw new XmlScanException(Error.Duplicate, "S", s.Position);
					}
					Out.m_S = s.ScanAttrValue();
					__m_S = true;
				}
				else
				{
					// The same two-unit test is used for T, against its own constant and with the
					// same advance of 2.
					s.CurrentAttr = "T";
					if(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) == 3997780u)
					{
						s.ix += 2;
						if(__m_T)
						{
							throw new XmlScanException(Error.Duplicate, "T", s.Position);
						}
						Out.m_T = s.ScanAttrValue();
						__m_T = true;
					}
					else
					{
						s.CurrentAttr = "UUID";
						// The cheap single-unit test runs first, and the rest of the test is
						// evaluated only if it passes. The long at offset 0 and the ushort at
						// offset 4 are then each subtracted from a constant and the results ORed;
						// the total is zero only when every read equals its constant.
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 85 && (*(long*)((IntPtr)s.cc + (int)(s.ix * 2)) - 19140611954507861L | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+4) * 2)) - 61)) == 0)
						{
							// The advance of 5 is the four-character name UUID plus one, matching
							// the five units read by the test.
							s.ix += 5;
							if(__m_UUID)
							{
								throw new XmlScanException(Error.Duplicate, "UUID", s.Position);
							}
							Out.m_UUID = s.ScanAttrValue();
							__m_UUID = true;
						}
						else
						{
							// The loop ends when the unit read compares equal to 62, or when it
							// equals 47 and the next unit equals 62. Both the break and the
							// end-of-tag handling below depend on these same two values.
							if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62 || (*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 47 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) == 62))
								break;
							// Unrecognised input goes to s.RecoverAttr, and the loop then starts a
							// new pass with SkipCDend.
							s.RecoverAttr();
						}//else
					}//else
				}//else
			}//while(true)

			// Cleared after the loop, so it no longer holds the name of the last attribute tested.
			s.CurrentAttr = null;
			#endregion //Process attributes

			// If the unit read equals 62, s.ix moves past it and bScanEndTag stays true, so the
			// children are parsed. Otherwise s.ScanEndTag decides.
			bScanEndTag = true;
			if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
			{
				++s.ix;
			}
			else
			{
				// When this returns false, the child section is skipped entirely. Every field then
				// stays null, m_SHORT_NAME included, even though SHORT-NAME is otherwise required.
				bScanEndTag = s.ScanEndTag();
			}

			// Each child is tried exactly once and in a fixed order. A child that appears out of
			// order, or a second time, matches no later block and is left unread after the last
			// block. Any optional block that fails its test leaves s.ix unchanged, and the same
			// input is tried by the next block.
			if(bScanEndTag)
			{ //Parse (nested tags):
				// Called before each child test and once more after the last child.
				s.SkipCDend();

				// Every block pushes its tag name at ++s.SpIndex and pops it with --s.SpIndex
				// after the block, whether or not the element was present. This keeps the depth of
				// s.alTagSp the same after each block.
				s.alTagSp[++s.SpIndex] = "SHORT-NAME";
				// In every block, the ShrinkTo argument is one more than the advance that follows
				// it. SHORT-NAME has 10 characters: the open step adds 11 to s.ix after
				// ShrinkTo(12), and the close step adds 12 after ShrinkTo(13).
				s.ShrinkTo(12);
				// Two single-unit tests run first (offsets 0 and 3), then the long reads at
				// offsets 1 and 5 and the uint at 9 are subtracted from constants and ORed, which
				// is zero only when all of them match. s.__vEq(11) must also pass. If any of these
				// fails, the else branch throws XmlScanException with Error.ExpectedTag; this is
				// the only required child.
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 79 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 23081287397408851L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 18296208496590932L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 4522061u)) == 0 && s.__vEq(11))
				{
					s.ix = s.ix + 11;
					bool bEnd;
					// The content is parsed by the IDENTIFIER parser, which reports through bEnd
					// whether a closing tag follows.
					Out.m_SHORT_NAME = IDENTIFIER.xml_IDENTIFIER(s, out bEnd);
					// When bEnd is false, the element is treated as complete and no closing tag is
					// read here.
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(13);
						// Every close test starts with a uint compared against 3080252u. It then
						// reuses the open test's long constants, each one unit further along: here
						// at offsets 2 and 6, with the uint at offset 10.
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 23081287397408851L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 18296208496590932L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 4522061u)) != 0)
						{
							// The report gets the expected name. If it returns, the code still
							// adds 12 to s.ix as if the tag had matched.
							s.ReportIllegalClosingTag("SHORT-NAME");
						}
						s.ix = s.ix + 12;
						// After the closing name, the unit equal to 62 is stepped over directly.
						// Anything else goes to s.ExpectGT. Every block ends its close step this
						// way.
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}
				else
					throw new XmlScanException(Error.ExpectedTag, "SHORT-NAME", s.Position);

				// This pop is reached only when SHORT-NAME was found, because the else branch
				// throws before it.
				--s.SpIndex;
				s.SkipCDend();

				// SHORT-NAME-FRAGMENTS is optional; if its test fails, the field stays null. The
				// name has 20 characters, so the open step is ShrinkTo(22) then +21, and the close
				// step is ShrinkTo(23) then +22. The first two long constants of its test are the
				// same as those of the SHORT-NAME test, at the same offsets.
				s.alTagSp[++s.SpIndex] = "SHORT-NAME-FRAGMENTS";
				s.ShrinkTo(22);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 79 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 23081287397408851L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 18296208496590932L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 19703441647796301L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 21673878153658450L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 23362783849349189L) == 0 && s.__vEq(21))
				{
					s.ix = s.ix + 21;
					bool bEnd;
					// A wrapper type with its own parser reads the content. The result is stored
					// even when it is empty.
					Out.m_SHORT_NAME_FRAGMENTS = ECU_INSTANCESHORT_NAME_FRAGMENTS.xml_ECU_INSTANCESHORT_NAME_FRAGMENTS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(23);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 23081287397408851L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 18296208496590932L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 19703441647796301L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 21673878153658450L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 23362783849349189L) != 0)
						{
							s.ReportIllegalClosingTag("SHORT-NAME-FRAGMENTS");
						}
						s.ix = s.ix + 22;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// LONG-NAME has 9 characters: the open step is ShrinkTo(11) then +10, and the
				// close step is ShrinkTo(12) then +11. The test ends with a single ushort at
				// offset 9 instead of a uint.
				s.alTagSp[++s.SpIndex] = "LONG-NAME";
				s.ShrinkTo(11);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 78 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 19985058359083084L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 21673852384706605L | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 69)) == 0 && s.__vEq(10))
				{
					s.ix = s.ix + 10;
					bool bEnd;
					// The content goes to MULTILANGUAGE_LONG_NAME's parser; ToXml writes this
					// field with the type name "MULTILANGUAGE-LONG-NAME".
					Out.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.xml_MULTILANGUAGE_LONG_NAME(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(12);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 19985058359083084L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 21673852384706605L | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 69)) != 0)
						{
							s.ReportIllegalClosingTag("LONG-NAME");
						}
						s.ix = s.ix + 11;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// DESC has only four characters, so its open test needs one long at offset 1
				// beyond the two single-unit checks. The open step is ShrinkTo(6) then +5, and the
				// close step is ShrinkTo(7) then +6.
				s.alTagSp[++s.SpIndex] = "DESC";
				s.ShrinkTo(6);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 83 && *(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 18859179926421572L == 0 && s.__vEq(5))
				{
					s.ix = s.ix + 5;
					bool bEnd;
					Out.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.xml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(7);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 18859179926421572L) != 0)
						{
							s.ReportIllegalClosingTag("DESC");
						}
						s.ix = s.ix + 6;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// CATEGORY has 8 characters: the test compares two longs at offsets 1 and 5, and
				// the open step is ShrinkTo(10) then +9. The close step is ShrinkTo(11) then +10.
				s.alTagSp[++s.SpIndex] = "CATEGORY";
				s.ShrinkTo(10);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 84 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 19422134174548035L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 25051625119744071L) == 0 && s.__vEq(9))
				{
					s.ix = s.ix + 9;
					bool bEnd;
					Out.m_CATEGORY = CATEGORY_STRING.xml_CATEGORY_STRING(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(11);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 19422134174548035L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 25051625119744071L) != 0)
						{
							s.ReportIllegalClosingTag("CATEGORY");
						}
						s.ix = s.ix + 10;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// ADMIN-DATA has 10 characters, the same length as SHORT-NAME, so it uses the same
				// 12/11 and 13/12 steps with different constants. The type is named with its
				// namespace because the class also has a member named ADMIN_DATA.
				s.alTagSp[++s.SpIndex] = "ADMIN-DATA";
				s.ShrinkTo(12);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 77 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 20548004016816193L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 18296165546917966L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 4259924u)) == 0 && s.__vEq(11))
				{
					s.ix = s.ix + 11;
					bool bEnd;
					Out.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.xml_ADMIN_DATA(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(13);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 20548004016816193L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 18296165546917966L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 4259924u)) != 0)
						{
							s.ReportIllegalClosingTag("ADMIN-DATA");
						}
						s.ix = s.ix + 12;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// INTRODUCTION has 12 characters and is matched entirely with three longs at
				// offsets 1, 5 and 9. The open step is ShrinkTo(14) then +13, and the close step
				// is ShrinkTo(15) then +14.
				s.alTagSp[++s.SpIndex] = "INTRODUCTION";
				s.ShrinkTo(14);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 84 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 23081308872638537L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 18859188516290639L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 21955387490631764L) == 0 && s.__vEq(13))
				{
					s.ix = s.ix + 13;
					bool bEnd;
					Out.m_INTRODUCTION = DOCUMENTATION_BLOCK.xml_DOCUMENTATION_BLOCK(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(15);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 23081308872638537L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 18859188516290639L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 21955387490631764L) != 0)
						{
							s.ReportIllegalClosingTag("INTRODUCTION");
						}
						s.ix = s.ix + 14;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// ANNOTATIONS has 11 characters: two longs, a uint at offset 9 and a ushort at
				// offset 11. The open step is ShrinkTo(13) then +12, and the close step is
				// ShrinkTo(14) then +13.
				s.alTagSp[++s.SpIndex] = "ANNOTATIONS";
				s.ShrinkTo(13);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 78 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 22236858172702785L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 20548034081390676L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 5111887u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+11) * 2)) - 83)) == 0 && s.__vEq(12))
				{
					s.ix = s.ix + 12;
					bool bEnd;
					Out.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.xml_ANNOTATIONS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(14);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 22236858172702785L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 20548034081390676L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 5111887u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+12) * 2)) - 83)) != 0)
						{
							s.ReportIllegalClosingTag("ANNOTATIONS");
						}
						s.ix = s.ix + 13;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// VARIATION-POINT has 15 characters: the open step is ShrinkTo(17) then +16, and
				// the close step is ShrinkTo(18) then +17. This is the first child declared in
				// this class rather than in the base.
				s.alTagSp[++s.SpIndex] = "VARIATION-POINT";
				s.ShrinkTo(17);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 82 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 20548025491456086L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 22236836698259521L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 22236866760474702L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 5111881u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+15) * 2)) - 84)) == 0 && s.__vEq(16))
				{
					s.ix = s.ix + 16;
					bool bEnd;
					Out.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.xml_VARIATION_POINT(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(18);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 20548025491456086L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 22236836698259521L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 22236866760474702L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 5111881u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+16) * 2)) - 84)) != 0)
						{
							s.ReportIllegalClosingTag("VARIATION-POINT");
						}
						s.ix = s.ix + 17;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// ASSOCIATED-COM-I-PDU-GROUP-REFS has 31 characters: the open step is ShrinkTo(33)
				// then +32, and the close step is ShrinkTo(34) then +33. Its first three long
				// constants are the same as those of the next two ASSOCIATED blocks.
				s.alTagSp[++s.SpIndex] = "ASSOCIATED-COM-I-PDU-GROUP-REFS";
				s.ShrinkTo(33);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 83 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 22236879647866945L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 23644177221353539L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 18859016717598789L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 20547866578452559L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 23925665083424813L | *(long*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 22236875352113197L | *(long*)((IntPtr)s.cc + (int)((s.ix+25) * 2)) - 23081141369045077L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+29) * 2)) - 4587589u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+31) * 2)) - 83)) == 0 && s.__vEq(32))
				{
					s.ix = s.ix + 32;
					bool bEnd;
					Out.m_ASSOCIATED_COM_I_PDU_GROUP_REFS = ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS.xml_ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(34);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 22236879647866945L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 23644177221353539L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 18859016717598789L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 20547866578452559L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 23925665083424813L | *(long*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 22236875352113197L | *(long*)((IntPtr)s.cc + (int)((s.ix+26) * 2)) - 23081141369045077L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+30) * 2)) - 4587589u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+32) * 2)) - 83)) != 0)
						{
							s.ReportIllegalClosingTag("ASSOCIATED-COM-I-PDU-GROUP-REFS");
						}
						s.ix = s.ix + 33;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// At 52 characters this is the longest name in the parser. It is matched by
				// thirteen longs at offsets 1 through 49 with no trailing uint or ushort. The open
				// step is ShrinkTo(54) then +53, and the close step is ShrinkTo(55) then +54.
				s.alTagSp[++s.SpIndex] = "ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS";
				s.ShrinkTo(54);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 83 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 22236879647866945L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 23644177221353539L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 18859016717598789L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 23925729507803215L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 12666666014277709L | *(long*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 24207187304906832L | *(long*)((IntPtr)s.cc + (int)((s.ix+25) * 2)) - 19140594773524553L | *(long*)((IntPtr)s.cc + (int)((s.ix+29) * 2)) - 23081244448456749L | *(long*)((IntPtr)s.cc + (int)((s.ix+33) * 2)) - 19422061160628310L | *(long*)((IntPtr)s.cc + (int)((s.ix+37) * 2)) - 23362758079217709L | *(long*)((IntPtr)s.cc + (int)((s.ix+41) * 2)) - 18859158451322964L | *(long*)((IntPtr)s.cc + (int)((s.ix+45) * 2)) - 23081253035900997L | *(long*)((IntPtr)s.cc + (int)((s.ix+49) * 2)) - 23362766669938767L) == 0 && s.__vEq(53))
				{
					s.ix = s.ix + 53;
					bool bEnd;
					Out.m_ASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS = ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS.xml_ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(55);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 22236879647866945L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 23644177221353539L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 18859016717598789L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 23925729507803215L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 12666666014277709L | *(long*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 24207187304906832L | *(long*)((IntPtr)s.cc + (int)((s.ix+26) * 2)) - 19140594773524553L | *(long*)((IntPtr)s.cc + (int)((s.ix+30) * 2)) - 23081244448456749L | *(long*)((IntPtr)s.cc + (int)((s.ix+34) * 2)) - 19422061160628310L | *(long*)((IntPtr)s.cc + (int)((s.ix+38) * 2)) - 23362758079217709L | *(long*)((IntPtr)s.cc + (int)((s.ix+42) * 2)) - 18859158451322964L | *(long*)((IntPtr)s.cc + (int)((s.ix+46) * 2)) - 23081253035900997L | *(long*)((IntPtr)s.cc + (int)((s.ix+50) * 2)) - 23362766669938767L) != 0)
						{
							s.ReportIllegalClosingTag("ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS");
						}
						s.ix = s.ix + 54;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// ASSOCIATED-PDUR-I-PDU-GROUP-REFS has 32 characters and is matched by eight
				// longs. The open step is ShrinkTo(34) then +33, and the close step is
				// ShrinkTo(35) then +34.
				s.alTagSp[++s.SpIndex] = "ASSOCIATED-PDUR-I-PDU-GROUP-REFS";
				s.ShrinkTo(34);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 83 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 22236879647866945L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 23644177221353539L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 22518191414837317L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 12666726144868420L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 19140642016657481L | *(long*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 23081253035901013L | *(long*)((IntPtr)s.cc + (int)((s.ix+25) * 2)) - 12666717554933839L | *(long*)((IntPtr)s.cc + (int)((s.ix+29) * 2)) - 23362723719217234L) == 0 && s.__vEq(33))
				{
					s.ix = s.ix + 33;
					bool bEnd;
					Out.m_ASSOCIATED_PDUR_I_PDU_GROUP_REFS = ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS.xml_ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(35);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 22236879647866945L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 23644177221353539L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 22518191414837317L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 12666726144868420L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 19140642016657481L | *(long*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 23081253035901013L | *(long*)((IntPtr)s.cc + (int)((s.ix+26) * 2)) - 12666717554933839L | *(long*)((IntPtr)s.cc + (int)((s.ix+30) * 2)) - 23362723719217234L) != 0)
						{
							s.ReportIllegalClosingTag("ASSOCIATED-PDUR-I-PDU-GROUP-REFS");
						}
						s.ix = s.ix + 34;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// CAN-TP-ADDRESS-REFS has 19 characters: the open step is ShrinkTo(21) then +20,
				// and the close step is ShrinkTo(22) then +21. Its long constants at offsets 5 and
				// 9 are the same as TP-ADDRESS-REFS's at offsets 1 and 5.
				s.alTagSp[++s.SpIndex] = "CAN-TP-ADDRESS-REFS";
				s.ShrinkTo(21);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 78 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666708963688515L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 18296066764963924L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 19422125584810052L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 23081141369241683L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 4587589u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+19) * 2)) - 83)) == 0 && s.__vEq(20))
				{
					s.ix = s.ix + 20;
					bool bEnd;
					Out.m_CAN_TP_ADDRESS_REFS = ECU_INSTANCECAN_TP_ADDRESS_REFS.xml_ECU_INSTANCECAN_TP_ADDRESS_REFS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(22);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666708963688515L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 18296066764963924L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 19422125584810052L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 23081141369241683L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 4587589u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+20) * 2)) - 83)) != 0)
						{
							s.ReportIllegalClosingTag("CAN-TP-ADDRESS-REFS");
						}
						s.ix = s.ix + 21;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// CLIENT-ID-RANGE has 15 characters: the open step is ShrinkTo(17) then +16, and
				// the close step is ShrinkTo(18) then +17. Like ADMIN-DATA, the type is named with
				// its namespace because the class has a property of the same name.
				s.alTagSp[++s.SpIndex] = "CLIENT-ID-RANGE";
				s.ShrinkTo(17);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 73 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 19422086930628675L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 20547866578911310L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 18296225676460100L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 4653134u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+15) * 2)) - 69)) == 0 && s.__vEq(16))
				{
					s.ix = s.ix + 16;
					bool bEnd;
					Out.m_CLIENT_ID_RANGE = ValreRex.ASLL.CLIENT_ID_RANGE.xml_CLIENT_ID_RANGE(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(18);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 19422086930628675L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 20547866578911310L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 18296225676460100L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 4653134u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+16) * 2)) - 69)) != 0)
						{
							s.ReportIllegalClosingTag("CLIENT-ID-RANGE");
						}
						s.ix = s.ix + 17;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// The GW, RX and TX time-base tests are identical except for the long compared at
				// offset 17 (offset 18 in the close test). Each name has 30 characters, so all
				// three use ShrinkTo(32) then +31 to open and ShrinkTo(33) then +32 to close.
				s.alTagSp[++s.SpIndex] = "COM-CONFIGURATION-GW-TIME-BASE";
				s.ShrinkTo(32);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 77 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666704669638723L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 19703583382372419L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 23081313167147081L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 22236836698259521L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 24488627919454286L | *(long*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 21673886744838189L | *(long*)((IntPtr)s.cc + (int)((s.ix+25) * 2)) - 18296156956983365L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+29) * 2)) - 4522067u)) == 0 && s.__vEq(31))
				{
					s.ix = s.ix + 31;
					bool bEnd;
					Out.m_COM_CONFIGURATION_GW_TIME_BASE = TIME_VALUE.xml_TIME_VALUE(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(33);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666704669638723L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 19703583382372419L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 23081313167147081L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 22236836698259521L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 24488627919454286L | *(long*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 21673886744838189L | *(long*)((IntPtr)s.cc + (int)((s.ix+26) * 2)) - 18296156956983365L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+30) * 2)) - 4522067u)) != 0)
						{
							s.ReportIllegalClosingTag("COM-CONFIGURATION-GW-TIME-BASE");
						}
						s.ix = s.ix + 32;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// Same block as the GW time base except for the constant at offset 17. The content
				// is read by the same TIME_VALUE parser.
				s.alTagSp[++s.SpIndex] = "COM-CONFIGURATION-RX-TIME-BASE";
				s.ShrinkTo(32);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 77 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666704669638723L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 19703583382372419L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 23081313167147081L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 22236836698259521L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 24770150140805198L | *(long*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 21673886744838189L | *(long*)((IntPtr)s.cc + (int)((s.ix+25) * 2)) - 18296156956983365L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+29) * 2)) - 4522067u)) == 0 && s.__vEq(31))
				{
					s.ix = s.ix + 31;
					bool bEnd;
					Out.m_COM_CONFIGURATION_RX_TIME_BASE = TIME_VALUE.xml_TIME_VALUE(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(33);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666704669638723L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 19703583382372419L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 23081313167147081L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 22236836698259521L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 24770150140805198L | *(long*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 21673886744838189L | *(long*)((IntPtr)s.cc + (int)((s.ix+26) * 2)) - 18296156956983365L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+30) * 2)) - 4522067u)) != 0)
						{
							s.ReportIllegalClosingTag("COM-CONFIGURATION-RX-TIME-BASE");
						}
						s.ix = s.ix + 32;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// Same block as the GW time base except for the constant at offset 17. When
				// editing any one of the three, the other two use the same shared constants.
				s.alTagSp[++s.SpIndex] = "COM-CONFIGURATION-TX-TIME-BASE";
				s.ShrinkTo(32);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 77 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666704669638723L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 19703583382372419L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 23081313167147081L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 22236836698259521L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 24770158730739790L | *(long*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 21673886744838189L | *(long*)((IntPtr)s.cc + (int)((s.ix+25) * 2)) - 18296156956983365L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+29) * 2)) - 4522067u)) == 0 && s.__vEq(31))
				{
					s.ix = s.ix + 31;
					bool bEnd;
					Out.m_COM_CONFIGURATION_TX_TIME_BASE = TIME_VALUE.xml_TIME_VALUE(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(33);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666704669638723L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 19703583382372419L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 23081313167147081L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 22236836698259521L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 24770158730739790L | *(long*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 21673886744838189L | *(long*)((IntPtr)s.cc + (int)((s.ix+26) * 2)) - 18296156956983365L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+30) * 2)) - 4522067u)) != 0)
						{
							s.ReportIllegalClosingTag("COM-CONFIGURATION-TX-TIME-BASE");
						}
						s.ix = s.ix + 32;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION has 38 characters: nine longs and a uint
				// at offset 37. The open step is ShrinkTo(40) then +39, and the close step is
				// ShrinkTo(41) then +40.
				s.alTagSp[++s.SpIndex] = "COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION";
				s.ShrinkTo(40);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 77 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666704669638723L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 18577627640889413L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 21673766484770892L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 19703441648779332L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 18859016718516303L | *(long*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 20547999721783385L | *(long*)((IntPtr)s.cc + (int)((s.ix+25) * 2)) - 23081308870475843L | *(long*)((IntPtr)s.cc + (int)((s.ix+29) * 2)) - 21673929694117953L | *(long*)((IntPtr)s.cc + (int)((s.ix+33) * 2)) - 20548029787603017L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+37) * 2)) - 5111887u)) == 0 && s.__vEq(39))
				{
					s.ix = s.ix + 39;
					bool bEnd;
					Out.m_COM_ENABLE_MDT_FOR_CYCLIC_TRANSMISSION = BOOLEAN.xml_BOOLEAN(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(41);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666704669638723L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 18577627640889413L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 21673766484770892L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 19703441648779332L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 18859016718516303L | *(long*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 20547999721783385L | *(long*)((IntPtr)s.cc + (int)((s.ix+26) * 2)) - 23081308870475843L | *(long*)((IntPtr)s.cc + (int)((s.ix+30) * 2)) - 21673929694117953L | *(long*)((IntPtr)s.cc + (int)((s.ix+34) * 2)) - 20548029787603017L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+38) * 2)) - 5111887u)) != 0)
						{
							s.ReportIllegalClosingTag("COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION");
						}
						s.ix = s.ix + 40;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// COMM-CONTROLLERS has 16 characters and is matched by four longs alone. The open
				// step is ShrinkTo(18) then +17, and the close step is ShrinkTo(19) then +18.
				s.alTagSp[++s.SpIndex] = "COMM-CONTROLLERS";
				s.ShrinkTo(18);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 77 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 21673903924379715L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 21955387490238509L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 21392437537800276L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 23362775258824780L) == 0 && s.__vEq(17))
				{
					s.ix = s.ix + 17;
					bool bEnd;
					Out.m_COMM_CONTROLLERS = ECU_INSTANCECOMM_CONTROLLERS.xml_ECU_INSTANCECOMM_CONTROLLERS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(19);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 21673903924379715L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 21955387490238509L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 21392437537800276L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 23362775258824780L) != 0)
						{
							s.ReportIllegalClosingTag("COMM-CONTROLLERS");
						}
						s.ix = s.ix + 18;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// CONNECTORS has 10 characters and uses the same 12/11 and 13/12 steps as
				// SHORT-NAME and ADMIN-DATA.
				s.alTagSp[++s.SpIndex] = "CONNECTORS";
				s.ShrinkTo(12);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 78 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 21955383196057667L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 22236883941785669L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 5439570u)) == 0 && s.__vEq(11))
				{
					s.ix = s.ix + 11;
					bool bEnd;
					Out.m_CONNECTORS = ECU_INSTANCECONNECTORS.xml_ECU_INSTANCECONNECTORS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(13);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 21955383196057667L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 22236883941785669L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 5439570u)) != 0)
						{
							s.ReportIllegalClosingTag("CONNECTORS");
						}
						s.ix = s.ix + 12;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// DIAGNOSTIC-ADDRESS has 18 characters: the open step is ShrinkTo(20) then +19,
				// and the close step is ShrinkTo(21) then +20. The content is parsed as an
				// INTEGER.
				s.alTagSp[++s.SpIndex] = "DIAGNOSTIC-ADDRESS";
				s.ShrinkTo(20);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 65 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 19985002524115012L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 23644254531158094L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 18296066764111945L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 19422125584810052L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 5439571u)) == 0 && s.__vEq(19))
				{
					s.ix = s.ix + 19;
					bool bEnd;
					Out.m_DIAGNOSTIC_ADDRESS = INTEGER.xml_INTEGER(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(21);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 19985002524115012L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 23644254531158094L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 18296066764111945L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 19422125584810052L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 5439571u)) != 0)
						{
							s.ReportIllegalClosingTag("DIAGNOSTIC-ADDRESS");
						}
						s.ix = s.ix + 20;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// DIAGNOSTIC-PROPS shares its first two long constants with DIAGNOSTIC-ADDRESS. It
				// has 16 characters, so the open step is ShrinkTo(18) then +17 and the close step
				// is ShrinkTo(19) then +18. The content goes to DIAGNOSTIC_ECU_PROPS's parser.
				s.alTagSp[++s.SpIndex] = "DIAGNOSTIC-PROPS";
				s.ShrinkTo(18);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 65 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 19985002524115012L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 23644254531158094L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 22518191414771785L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 23362766669545554L) == 0 && s.__vEq(17))
				{
					s.ix = s.ix + 17;
					bool bEnd;
					Out.m_DIAGNOSTIC_PROPS = DIAGNOSTIC_ECU_PROPS.xml_DIAGNOSTIC_ECU_PROPS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(19);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 19985002524115012L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 23644254531158094L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 22518191414771785L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 23362766669545554L) != 0)
						{
							s.ReportIllegalClosingTag("DIAGNOSTIC-PROPS");
						}
						s.ix = s.ix + 18;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// DLT-CONFIG has 10 characters: the open step is ShrinkTo(12) then +11, and the
				// close step is ShrinkTo(13) then +12. Its long at offset 5 is the same constant
				// DO-IP-CONFIG does not use, so these two tests cannot both match the same input.
				s.alTagSp[++s.SpIndex] = "DLT-CONFIG";
				s.ShrinkTo(12);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 84 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666734734213188L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 19703583382372419L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 4653129u)) == 0 && s.__vEq(11))
				{
					s.ix = s.ix + 11;
					bool bEnd;
					Out.m_DLT_CONFIG = ValreRex.ASLL.DLT_CONFIG.xml_DLT_CONFIG(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(13);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666734734213188L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 19703583382372419L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 4653129u)) != 0)
						{
							s.ReportIllegalClosingTag("DLT-CONFIG");
						}
						s.ix = s.ix + 12;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// DO-IP-CONFIG has 12 characters and is matched by three longs. The open step is
				// ShrinkTo(14) then +13, and the close step is ShrinkTo(15) then +14.
				s.alTagSp[++s.SpIndex] = "DO-IP-CONFIG";
				s.ShrinkTo(14);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 45 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 20547866578583620L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 22236810925899856L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 19985036883656782L) == 0 && s.__vEq(13))
				{
					s.ix = s.ix + 13;
					bool bEnd;
					Out.m_DO_IP_CONFIG = ValreRex.ASLL.DO_IP_CONFIG.xml_DO_IP_CONFIG(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(15);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 20547866578583620L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 22236810925899856L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 19985036883656782L) != 0)
						{
							s.ReportIllegalClosingTag("DO-IP-CONFIG");
						}
						s.ix = s.ix + 14;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// ECU-INSTANCE-PROPSS has 19 characters: the open step is ShrinkTo(21) then +20,
				// and the close step is ShrinkTo(22) then +21. Its content goes to the wrapper
				// type's parser.
				s.alTagSp[++s.SpIndex] = "ECU-INSTANCE-PROPSS";
				s.ShrinkTo(21);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 85 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666739028590661L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 23644254531092553L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 19422061160955969L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 22236875352703021L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 5439568u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+19) * 2)) - 83)) == 0 && s.__vEq(20))
				{
					s.ix = s.ix + 20;
					bool bEnd;
					Out.m_ECU_INSTANCE_PROPSS = ECU_INSTANCEECU_INSTANCE_PROPSS.xml_ECU_INSTANCEECU_INSTANCE_PROPSS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(22);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666739028590661L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 23644254531092553L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 19422061160955969L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 22236875352703021L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 5439568u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+20) * 2)) - 83)) != 0)
						{
							s.ReportIllegalClosingTag("ECU-INSTANCE-PROPSS");
						}
						s.ix = s.ix + 21;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// ETH-SWITCH-PORT-GROUP-DERIVATION has 32 characters and is matched by eight
				// longs. The open step is ShrinkTo(34) then +33, and the close step is
				// ShrinkTo(35) then +34. The content is a BOOLEAN.
				s.alTagSp[++s.SpIndex] = "ETH-SWITCH-PORT-GROUP-DERIVATION";
				s.ShrinkTo(34);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 72 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666683195129925L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 23644211582009427L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 22518191415099459L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 12666734734606415L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 23925712328196167L | *(long*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 19422065453760592L | *(long*)((IntPtr)s.cc + (int)((s.ix+25) * 2)) - 18296242858164306L | *(long*)((IntPtr)s.cc + (int)((s.ix+29) * 2)) - 21955387490631764L) == 0 && s.__vEq(33))
				{
					s.ix = s.ix + 33;
					bool bEnd;
					Out.m_ETH_SWITCH_PORT_GROUP_DERIVATION = BOOLEAN.xml_BOOLEAN(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(35);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666683195129925L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 23644211582009427L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 22518191415099459L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 12666734734606415L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 23925712328196167L | *(long*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 19422065453760592L | *(long*)((IntPtr)s.cc + (int)((s.ix+26) * 2)) - 18296242858164306L | *(long*)((IntPtr)s.cc + (int)((s.ix+30) * 2)) - 21955387490631764L) != 0)
						{
							s.ReportIllegalClosingTag("ETH-SWITCH-PORT-GROUP-DERIVATION");
						}
						s.ix = s.ix + 34;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// PARTITIONS has 10 characters, with the same 12/11 and 13/12 steps as the other
				// ten-character names.
				s.alTagSp[++s.SpIndex] = "PARTITIONS";
				s.ShrinkTo(12);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 82 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 23644250235273296L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 22236836698259529L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 5439566u)) == 0 && s.__vEq(11))
				{
					s.ix = s.ix + 11;
					bool bEnd;
					Out.m_PARTITIONS = ECU_INSTANCEPARTITIONS.xml_ECU_INSTANCEPARTITIONS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(13);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 23644250235273296L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 22236836698259529L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 5439566u)) != 0)
						{
							s.ReportIllegalClosingTag("PARTITIONS");
						}
						s.ix = s.ix + 12;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// PN-RESET-TIME has 13 characters: the open step is ShrinkTo(15) then +14, and the
				// close step is ShrinkTo(16) then +15. It shares the TIME_VALUE parser with the
				// time bases.
				s.alTagSp[++s.SpIndex] = "PN-RESET-TIME";
				s.ShrinkTo(15);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 45 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 23081141368914000L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 23644194401878085L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 21673886744838189L | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 69)) == 0 && s.__vEq(14))
				{
					s.ix = s.ix + 14;
					bool bEnd;
					Out.m_PN_RESET_TIME = TIME_VALUE.xml_TIME_VALUE(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(16);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 23081141368914000L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 23644194401878085L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 21673886744838189L | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 69)) != 0)
						{
							s.ReportIllegalClosingTag("PN-RESET-TIME");
						}
						s.ix = s.ix + 15;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// PNC-PREPARE-SLEEP-TIMER has 23 characters: the open step is ShrinkTo(25) then
				// +24, and the close step is ShrinkTo(26) then +25. Its first long constant is the
				// same as PNC-SYNCHRONOUS-WAKEUP's.
				s.alTagSp[++s.SpIndex] = "PNC-PREPARE-SLEEP-TIMER";
				s.ShrinkTo(25);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 67 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666661719900240L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 22518294494969936L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 12666670310096961L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 19422069750759507L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 20548034080079952L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 4522061u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+23) * 2)) - 82)) == 0 && s.__vEq(24))
				{
					s.ix = s.ix + 24;
					bool bEnd;
					Out.m_PNC_PREPARE_SLEEP_TIMER = TIME_VALUE.xml_TIME_VALUE(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(26);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666661719900240L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 22518294494969936L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 12666670310096961L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 19422069750759507L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 20548034080079952L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 4522061u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+24) * 2)) - 82)) != 0)
						{
							s.ReportIllegalClosingTag("PNC-PREPARE-SLEEP-TIMER");
						}
						s.ix = s.ix + 25;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// PNC-SYNCHRONOUS-WAKEUP has 22 characters: the open step is ShrinkTo(24) then
				// +23, and the close step is ShrinkTo(25) then +24. The content is a BOOLEAN.
				s.alTagSp[++s.SpIndex] = "PNC-SYNCHRONOUS-WAKEUP";
				s.ShrinkTo(24);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 67 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666661719900240L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 18859158452895827L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 21955387491221576L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 12666730439835727L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 19422095519842391L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 5242965u)) == 0 && s.__vEq(23))
				{
					s.ix = s.ix + 23;
					bool bEnd;
					Out.m_PNC_SYNCHRONOUS_WAKEUP = BOOLEAN.xml_BOOLEAN(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(25);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666661719900240L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 18859158452895827L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 21955387491221576L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 12666730439835727L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 19422095519842391L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 5242965u)) != 0)
						{
							s.ReportIllegalClosingTag("PNC-SYNCHRONOUS-WAKEUP");
						}
						s.ix = s.ix + 24;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// SLEEP-MODE-SUPPORTED has 20 characters and is matched by five longs. The open
				// step is ShrinkTo(22) then +21, and the close step is ShrinkTo(23) then +22.
				s.alTagSp[++s.SpIndex] = "SLEEP-MODE-SUPPORTED";
				s.ShrinkTo(22);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 69 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 19422069750759507L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 22236853875572816L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 23362616345034820L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 22236866762768469L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 19140594774573138L) == 0 && s.__vEq(21))
				{
					s.ix = s.ix + 21;
					bool bEnd;
					Out.m_SLEEP_MODE_SUPPORTED = BOOLEAN.xml_BOOLEAN(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(23);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 19422069750759507L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 22236853875572816L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 23362616345034820L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 22236866762768469L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 19140594774573138L) != 0)
						{
							s.ReportIllegalClosingTag("SLEEP-MODE-SUPPORTED");
						}
						s.ix = s.ix + 22;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// TCP-IP-ICMP-PROPS-REF has 21 characters: the open step is ShrinkTo(23) then +22,
				// and the close step is ShrinkTo(24) then +23. It must be tried before
				// TCP-IP-PROPS-REF to keep the written order, and the two tests share their first
				// long constant.
				s.alTagSp[++s.SpIndex] = "TCP-IP-ICMP-PROPS-REF";
				s.ShrinkTo(23);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 80 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666717553754196L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 20547866578649161L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 12666717554409539L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 22518337444642896L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 19422125583302739L | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 70)) == 0 && s.__vEq(22))
				{
					s.ix = s.ix + 22;
					bool bEnd;
					Out.m_TCP_IP_ICMP_PROPS_REF = ECU_INSTANCETCP_IP_ICMP_PROPS_REF.xml_ECU_INSTANCETCP_IP_ICMP_PROPS_REF(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(24);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666717553754196L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 20547866578649161L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 12666717554409539L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 22518337444642896L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 19422125583302739L | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 70)) != 0)
						{
							s.ReportIllegalClosingTag("TCP-IP-ICMP-PROPS-REF");
						}
						s.ix = s.ix + 23;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// TCP-IP-PROPS-REF has 16 characters and is matched by four longs. The open step
				// is ShrinkTo(18) then +17, and the close step is ShrinkTo(19) then +18.
				s.alTagSp[++s.SpIndex] = "TCP-IP-PROPS-REF";
				s.ShrinkTo(18);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 80 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666717553754196L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 22518191415623753L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 23362766669545554L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 19703544727863341L) == 0 && s.__vEq(17))
				{
					s.ix = s.ix + 17;
					bool bEnd;
					Out.m_TCP_IP_PROPS_REF = ECU_INSTANCETCP_IP_PROPS_REF.xml_ECU_INSTANCETCP_IP_PROPS_REF(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(19);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666717553754196L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 22518191415623753L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 23362766669545554L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 19703544727863341L) != 0)
						{
							s.ReportIllegalClosingTag("TCP-IP-PROPS-REF");
						}
						s.ix = s.ix + 18;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// TP-ADDRESS-REFS has 15 characters: the open step is ShrinkTo(17) then +16, and
				// the close step is ShrinkTo(18) then +17.
				s.alTagSp[++s.SpIndex] = "TP-ADDRESS-REFS";
				s.ShrinkTo(17);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 45 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 18296066764963924L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 19422125584810052L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 23081141369241683L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 4587589u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+15) * 2)) - 83)) == 0 && s.__vEq(16))
				{
					s.ix = s.ix + 16;
					bool bEnd;
					Out.m_TP_ADDRESS_REFS = ECU_INSTANCETP_ADDRESS_REFS.xml_ECU_INSTANCETP_ADDRESS_REFS(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(18);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 18296066764963924L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 19422125584810052L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 23081141369241683L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 4587589u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+16) * 2)) - 83)) != 0)
						{
							s.ReportIllegalClosingTag("TP-ADDRESS-REFS");
						}
						s.ix = s.ix + 17;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// V-2-X-SUPPORTED has 15 characters, with the same 17/16 and 18/17 steps as
				// TP-ADDRESS-REFS but different constants. The content goes to
				// V_2_X_SUPPORT_ENUM's parser.
				s.alTagSp[++s.SpIndex] = "V-2-X-SUPPORTED";
				s.ShrinkTo(17);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 50 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 12666588703293526L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 23925729505640536L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 23081287397933136L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 4522068u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+15) * 2)) - 68)) == 0 && s.__vEq(16))
				{
					s.ix = s.ix + 16;
					bool bEnd;
					Out.m_V_2_X_SUPPORTED = V_2_X_SUPPORT_ENUM.xml_V_2_X_SUPPORT_ENUM(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(18);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 12666588703293526L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 23925729505640536L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 23081287397933136L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 4522068u) | (long)(*(ushort*)((IntPtr)s.cc + (int)((s.ix+16) * 2)) - 68)) != 0)
						{
							s.ReportIllegalClosingTag("V-2-X-SUPPORTED");
						}
						s.ix = s.ix + 17;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				--s.SpIndex;
				s.SkipCDend();

				// WAKE-UP-OVER-BUS-SUPPORTED is the last child tried. It has 26 characters, so the
				// open step is ShrinkTo(28) then +27 and the close step is ShrinkTo(29) then +28.
				s.alTagSp[++s.SpIndex] = "WAKE-UP-OVER-BUS-SUPPORTED";
				s.ShrinkTo(28);
				if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 60 && *(ushort*)((IntPtr)s.cc + (int)((s.ix+3) * 2)) == 75 && (*(long*)((IntPtr)s.cc + (int)((s.ix+1) * 2)) - 19422095519842391L | *(long*)((IntPtr)s.cc + (int)((s.ix+5) * 2)) - 12666717554933805L | *(long*)((IntPtr)s.cc + (int)((s.ix+9) * 2)) - 23081244448653391L | *(long*)((IntPtr)s.cc + (int)((s.ix+13) * 2)) - 23362788143530029L | *(long*)((IntPtr)s.cc + (int)((s.ix+17) * 2)) - 22518363214512173L | *(long*)((IntPtr)s.cc + (int)((s.ix+21) * 2)) - 23644250236190800L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+25) * 2)) - 4456517u)) == 0 && s.__vEq(27))
				{
					s.ix = s.ix + 27;
					bool bEnd;
					Out.m_WAKE_UP_OVER_BUS_SUPPORTED = BOOLEAN.xml_BOOLEAN(s, out bEnd);
					if(bEnd)
					{ //Parse close tag:
						s.ShrinkTo(29);
						if(((long)(*(uint*)((IntPtr)s.cc + (int)(s.ix * 2)) - 3080252u) | *(long*)((IntPtr)s.cc + (int)((s.ix+2) * 2)) - 19422095519842391L | *(long*)((IntPtr)s.cc + (int)((s.ix+6) * 2)) - 12666717554933805L | *(long*)((IntPtr)s.cc + (int)((s.ix+10) * 2)) - 23081244448653391L | *(long*)((IntPtr)s.cc + (int)((s.ix+14) * 2)) - 23362788143530029L | *(long*)((IntPtr)s.cc + (int)((s.ix+18) * 2)) - 22518363214512173L | *(long*)((IntPtr)s.cc + (int)((s.ix+22) * 2)) - 23644250236190800L | (long)(*(uint*)((IntPtr)s.cc + (int)((s.ix+26) * 2)) - 4456517u)) != 0)
						{
							s.ReportIllegalClosingTag("WAKE-UP-OVER-BUS-SUPPORTED");
						}
						s.ix = s.ix + 28;
						if(*(ushort*)((IntPtr)s.cc + (int)(s.ix * 2)) == 62)
						{
							s.ix++;
						}
						else
						{
							s.ExpectGT();
						}
					}
				}

				// After this pop, s.SpIndex is back to its value on entry. The closing tag of
				// ECU-INSTANCE itself is left for the caller to check, based on bScanEndTag.
				--s.SpIndex;
				s.SkipCDend();
			}//if(not empty tag)
			else
			{
				// The element ended with its start tag, so there is nothing to read past it.
				s.SkipCDend();
			}
			// The result may hold only some of its fields; every child that was absent is null.
			return Out;
		}
		#endregion
	} //public class
} //namespace
