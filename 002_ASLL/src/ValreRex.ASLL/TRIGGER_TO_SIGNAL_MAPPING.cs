using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_TO_SIGNAL_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region G_TRIGGER_TO_SIGNAL_MAPPING

    /// <summary>
    /// Provides XML binding for the &lt;TRIGGER-TO-SIGNAL-MAPPING&gt; tag.
    /// </summary>
    /// <remarks>
    /// DESCRIPTION:
    /// The elements of this class are similar to the SIGNAL-I-PDU-GROUP.
    /// The difference is that a Trigger I-PDU is not directly related to the set of signals of which it consists.
    /// The relation between Trigger I-PDUs and signals, e.g. to check whether a signal has a transmission
    /// acknowledgment, is given by mapping each Trigger I-PDU to a system signal.
    /// Therefore, all signals mapped onto I-SIGNAL-PORT-ABSTRACTs referenced by a TRIGGER must be mapped to the same system signal.
    /// This own representation of Trigger I-PDUs eases the use of TriggerS and the different Trigger I-PDU implementations
    /// in the Offboard domain. It also avoids the need to add artificial SYSTEM-SIGNALS to Trigger-I-PDUs
    /// needlessly polluting the system-description with new concepts for only Trigger-purposes.
    ///
    /// The system description defines all system signals which are mapped using Trigger I-PDUs.
    /// All signals mapped onto I-SIGNAL-PORT-ABSTRACTs referenced by a Trigger must be mapped to the same system signal.
    /// This is in contrast to, e.g. SIGNAL-I-PDUs where the I-SIGNAL-PORT-ABSTRACTs may be mapped to different system signals.
    /// Trigger I-PDUs cannot be described by a SIGNAL-I-PDU,
    /// because they are not always constructed out of I-SIGNAL-PORTs regarding to an I-SIGNALS concept.
    /// The use of a SIGNAL-I-PDU would then become confusing.
    /// Apart from the separate handling of TriggerS and different Trigger I-PDU implementations,
    /// all other aspects given in the DESCRIPTION of SIGNAL-I-PDU-GROUP also apply for Trigger I-PDUs.
    /// This is e.g. true for the DIRECTION attribute
    /// and the semantics of packing
    ///
    /// NOTE: A TRIGGER may handle single TriggerS or may be used according to the NPDU concept as explained
    /// for SIGNAL-I-PDU. This is e.g. necessary if data are transmitted cyclically.
    /// If this TRIGGER also includes SIGNALS of signal type TRIGGER, data
    /// are not necessarily handled by NPDUs.
    ///
    /// is aggregated by:
    /// *) VISIBILITY-GROUP
    ///
    /// references:
    /// *) EVENT-GROUP
    /// *) EVENT-HANDLER
    /// *) SERVICE-INSTANCE
    /// *) SYSTEM-SIGNAL (A reference to this role must also be established by all I-SIGNAL-PORT-ABSTRACTs mapped onto the TRIGGER handled by this TRIGGER-TO-SIGNAL-MAPPING.)
    /// *) TRIGGER-IN-SYSTEM-INSTANCE
    /// </remarks>
    public partial class TRIGGER_TO_SIGNAL_MAPPING : ARObjectBase
    {
    #region Variables

        /// <summary>
        /// Storage for the COMMUNICATION_DIRECTION attribute.
        /// </summary>
        protected COMMUNICATION_DIRECTION_TYPE m_COMMUNICATION_DIRECTION;

        /// <summary>
        /// Storage for the EVENT_GROUP_REFS element.
        /// </summary>
        protected TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS m_EVENT_GROUP_REFS;

        /// <summary>
        /// Storage for the EVENT_HANDLER_REFS element.
        /// </summary>
        protected TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS m_EVENT_HANDLER_REFS;

        /// <summary>
        /// Storage for the INTRODUCTION element.
        /// </summary>
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;

        /// <summary>
        /// Storage for the SERVICE_INSTANCE_REFS element.
        /// </summary>
        protected TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;

        /// <summary>
        /// Storage for the VARIATION_POINT element.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Storage for the TRIGGER_IREF element.
        /// </summary>
        protected TRIGGER_IN_SYSTEM_INSTANCE_REF m_TRIGGER_IREF;

        /// <summary>
        /// Storage for the SYSTEM_SIGNAL_REF element.
        /// </summary>
        protected TRIGGER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;

    #endregion

    #region Attributes

        /// <summary>
        /// Gets or sets the &lt;COMMUNICATION-DIRECTION&gt; attribute.
        /// </summary>
        /// <remarks>
        /// Allowed values : 
        /// <see cref="COMMUNICATION_DIRECTION_TYPE"/>
        /// </remarks>
        public COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION
        {
            get
            {
                return this.m_COMMUNICATION_DIRECTION;
            }
            set
            {
                this.m_COMMUNICATION_DIRECTION = value;
            }
        }

        /// <summary>
        /// Gets or sets the &lt;EVENT-GROUP-REFS&gt; element.
        /// </summary>
        public TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS EVENT_GROUP_REFS
        {
            get
            {
                return this.m_EVENT_GROUP_REFS;
            }
            set
            {
                this.m_EVENT_GROUP_REFS = value;
            }
        }

        /// <summary>
        /// Gets or sets the &lt;EVENT-HANDLER-REFS&gt; element.
        /// </summary>
        public TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS EVENT_HANDLER_REFS
        {
            get
            {
                return this.m_EVENT_HANDLER_REFS;
            }
            set
            {
                this.m_EVENT_HANDLER_REFS = value;
            }
        }

        /// <summary>
        /// Gets or sets the &lt;INTRODUCTION&gt; element.
        /// </summary>
        public DOCUMENTATION_BLOCK INTRODUCTION
        {
            get
            {
                return this.m_INTRODUCTION;
            }
            set
            {
                this.m_INTRODUCTION = value;
            }
        }

        /// <summary>
        /// Gets or sets the &lt;SERVICE-INSTANCE-REFS&gt; element.
        /// </summary>
        public TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS
        {
            get
            {
                return this.m_SERVICE_INSTANCE_REFS;
            }
            set
            {
                this.m_SERVICE_INSTANCE_REFS = value;
            }
        }

        /// <summary>
        /// Gets or sets the &lt;VARIATION-POINT&gt; element.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Gets or sets the &lt;TRIGGER-IREF&gt; element.
        /// </summary>
        public TRIGGER_IN_SYSTEM_INSTANCE_REF TRIGGER_IREF
        {
            get
            {
                return this.m_TRIGGER_IREF;
            }
            set
            {
                this.m_TRIGGER_IREF = value;
            }
        }

        /// <summary>
        /// Gets or sets the &lt;SYSTEM-SIGNAL-REF&gt; element.
        /// </summary>
        public TRIGGER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
        {
            get
            {
                return this.m_SYSTEM_SIGNAL_REF;
            }
            set
            {
                this.m_SYSTEM_SIGNAL_REF = value;
            }
        }


    #endregion

    #region Methods

        /// <summary>
        /// Serializes this &lt;TRIGGER-TO-SIGNAL-MAPPING&gt; object as XML.
        /// </summary>
        /// <param name="sbXml">The StringBuilder to store the XML to.</param>
        /// <param name="sTag">The XML-tag to use. Can differ from the standard tag (e.g. LAYOUT-ELEMENT)</param>
        /// <param name="sType">The XML-type to use. Can differ from the standard type (e.g. LAYOUT-ELEMENT-TYPE)</param>
        /// <remarks>
        /// This method does not store an XML declaration line. Use the 'ToXmlDocument'
        /// method to get an XML document result.
        /// </remarks>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
        #region Assert

            Debug.NotNull( sbXml );
            Debug.NotNullOrEmpty( sTag );

        #endregion

            __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080( '\r' ); sbXml.__n34ba19e9bfdbd1b774bd8080( '\n' );
        }

        /// <summary>
        /// <b>DO NOT</b> call this method directly. Use the public 'ToXml' method instead.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType)
        {
            // <TRIGGER-TO-SIGNAL-MAPPING>
            int nn = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 25 + 12;
            sbXml.__n25847212264bcb4a2fbc2383( (uint)nn );
            sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
            sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );

            if ( sType != "TRIGGER-TO-SIGNAL-MAPPING" )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " xsi:type=\"TRIGGER-TO-SIGNAL-MAPPING\"" );
            }

            if ( null != m_S )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\"" ); sbXml.__n3a49d911419a67196df561c9( m_S ); sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }

            if ( null != m_T )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\"" ); sbXml.__n3a49d911419a67196df561c9( m_T ); sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080( '>' );
            sbXml.__n34ba19e9bfdbd1b774bd8080( '\r' ); sbXml.__n34ba19e9bfdbd1b774bd8080( '\n' );

            if ( null != m_COMMUNICATION_DIRECTION )
            {
                // <TRIGGER-TO-SIGNAL-MAPPING~COMMUNICATION-DIRECTION>
                m_COMMUNICATION_DIRECTION.ToXml( sbXml, "COMMUNICATION-DIRECTION", "COMMUNICATION-DIRECTION-TYPE");
                // </TRIGGER-TO-SIGNAL-MAPPING~COMMUNICATION-DIRECTION>
            }

            if ( null != m_EVENT_GROUP_REFS )
            {
                // <TRIGGER-TO-SIGNAL-MAPPING~EVENT-GROUP-REFS>
                m_EVENT_GROUP_REFS.ToXml( sbXml, "EVENT-GROUP-REFS");
                // </TRIGGER-TO-SIGNAL-MAPPING~EVENT-GROUP-REFS>
            }

            if ( null != m_EVENT_HANDLER_REFS )
            {
                // <TRIGGER-TO-SIGNAL-MAPPING~EVENT-HANDLER-REFS>
                m_EVENT_HANDLER_REFS.ToXml( sbXml, "EVENT-HANDLER-REFS");
                // </TRIGGER-TO-SIGNAL-MAPPING~EVENT-HANDLER-REFS>
            }

            if ( null != m_INTRODUCTION )
            {
                // <TRIGGER-TO-SIGNAL-MAPPING~INTRODUCTION>
                m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                // </TRIGGER-TO-SIGNAL-MAPPING~INTRODUCTION>
            }

            if ( null != m_SERVICE_INSTANCE_REFS )
            {
                // <TRIGGER-TO-SIGNAL-MAPPING~SERVICE-INSTANCE-REFS>
                m_SERVICE_INSTANCE_REFS.ToXml( sbXml, "SERVICE-INSTANCE-REFS");
                // </TRIGGER-TO-SIGNAL-MAPPING~SERVICE-INSTANCE-REFS>
            }

            if ( null != m_VARIATION_POINT )
            {
                // <TRIGGER-TO-SIGNAL-MAPPING~VARIATION-POINT>
                m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT");
                // </TRIGGER-TO-SIGNAL-MAPPING~VARIATION-POINT>
            }

            if ( null != m_TRIGGER_IREF )
            {
                // <TRIGGER-TO-SIGNAL-MAPPING~TRIGGER-IREF>
                m_TRIGGER_IREF.ToXml( sbXml, "TRIGGER-IREF", "TRIGGER-IN-SYSTEM-INSTANCE-REF");
                // </TRIGGER-TO-SIGNAL-MAPPING~TRIGGER-IREF>
            }

            if ( null != m_SYSTEM_SIGNAL_REF )
            {
                // <TRIGGER-TO-SIGNAL-MAPPING~SYSTEM-SIGNAL-REF>
                m_SYSTEM_SIGNAL_REF.ToXml( sbXml, "SYSTEM-SIGNAL-REF", "TRIGGER-TO-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF");
                // </TRIGGER-TO-SIGNAL-MAPPING~SYSTEM-SIGNAL-REF>
            }
            // </TRIGGER-TO-SIGNAL-MAPPING>
            sbXml.__n6d83278b37037cb5896dce68( sTag );
        }

        /// <summary>
        /// Creates a TRIGGER_TO_SIGNAL_MAPPING object from an XML string.
        /// </summary>
        /// <param name="sXml">The XML string to scan.</param>
        public static TRIGGER_TO_SIGNAL_MAPPING FromXml( string sXml )
        {
        #region Assert

            Debug.NotNull( sXml );

        #endregion

            using ( XmlScanner s = new XmlScanner( sXml, "TRIGGER-TO-SIGNAL-MAPPING", false ) )
            {
                bool bScanEndTag;
                return nhn( s, out  bScanEndTag );
            }
        }

        /// <summary>
        /// Scans this TRIGGER_TO_SIGNAL_MAPPING object from an XmlScanner.
        /// </summary>
        unsafe internal static TRIGGER_TO_SIGNAL_MAPPING nhn( XmlScanner s, out bool bScanEndTag )
        {
        #region Assert

            Debug.NotNull( s );

        #endregion

            // Create a TRIGGER_TO_SIGNAL_MAPPING object
            TRIGGER_TO_SIGNAL_MAPPING res  = new TRIGGER_TO_SIGNAL_MAPPING();
            bool bSCheck = false;
            bool bTCheck = false;

            #region Scan Attributes

            while ( true )
            {
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
                s.__n25847212264bcb4a2fbc2383( 2 ); // aTag + '='
                s.__n24ab43d3dfc57203cd8291af = "S";

                if ( 3997779 == * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;

                    if ( bSCheck ) // Already scanned
                    {
                        throw new XmlScanException( Error.UnexpectedMultipleOccurance, "S", s.__nc56c8504fd170a4b9af90909 );
                    }

                    res.m_S = s.__n895a7a184db74916e849a5ff();
                    bSCheck = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";

                if ( 3997780 == * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;

                    if ( bTCheck ) // Already scanned
                    {
                        throw new XmlScanException( Error.UnexpectedMultipleOccurance, "T", s.__nc56c8504fd170a4b9af90909 );
                    }

                    res.m_T = s.__n895a7a184db74916e849a5ff();
                    bTCheck = true;
                    continue;
                }

                // No more valid attributes found. Scan succeeded and de caller has to scan the EndTag ('>' or '/>' (e.g. '<TAGNAME NAME="Value"/>')
                if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) || '/' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2) && '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) )
                {
                    break;
                }
                s.__n81a45d805e05f83160c284ff(); // Ignore unknown Attribute, for future compatibility
            }

            #endregion

            s.__n24ab43d3dfc57203cd8291af = null;      // Stop XsdGenerator.GetLocation trace prints

            // Scan EndTag ('>' or '/>' (e.g. '<TAGNAME NAME="Value"/>'))
            bScanEndTag = true;
            if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if ( bScanEndTag )
            {
            #region Scan Elements

                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMMUNICATION-DIRECTION";
                s.__n25847212264bcb4a2fbc2383( 25 );
                if ( '<' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) && 'T' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) && 0 == ( * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 21673903924379715 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18859136977338453 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 22236836698259521 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 20547965360603214 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23644185811026002 | (long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 5177417)) | (long)((uint)( * (ushort*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 23) * 2) - 78))) && s.__nc8d19c0233e2ff22d8e08c18( 24 ) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 24;
                    bool bCheck;
                    res.m_COMMUNICATION_DIRECTION = COMMUNICATION_DIRECTION_TYPE.nwn( s, out bCheck );

                    if ( bCheck )
                    {
                        s.__n25847212264bcb4a2fbc2383( 26 );
                        if ( 0 != ((long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252)) | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 21673903924379715 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18859136977338453 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 22236836698259521 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 20547965360603214 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23644185811026002 | (long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 5177417)) | (long)((uint)( * (ushort*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 24) * 2) - 78))) )
                        {
                            s.__ne0e72642323c3b9944a1ee93( "COMMUNICATION-DIRECTION" );
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 25;
                        if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Previously scanned stuff after root - start scan of potential multiple xs:sequence/xs:any with processContents="lax"
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-GROUP-REFS";
                s.__n25847212264bcb4a2fbc2383( 18 );
                if ( '<' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) && 'U' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) && 0 == ( * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 21955344541810757 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 23081253035901012 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 12666717554933839 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 23362723719217234) && s.__nc8d19c0233e2ff22d8e08c18( 17 ) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 17;
                    bool bCheck;
                    res.m_EVENT_GROUP_REFS = TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS.nhf( s, out bCheck );

                    if ( bCheck )
                    {
                        s.__n25847212264bcb4a2fbc2383( 19 );
                        if ( 0 != ((long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252)) | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 21955344541810757 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 23081253035901012 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 12666717554933839 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 23362723719217234) )
                        {
                            s.__ne0e72642323c3b9944a1ee93( "EVENT-GROUP-REFS" );
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 18;
                        if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Previously scanned stuff after root - start scan of potential multiple xs:sequence/xs:any with processContents="lax"
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-HANDLER-REFS";
                s.__n25847212264bcb4a2fbc2383( 20 );
                if ( '<' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) && 'D' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) && 0 == ( * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 21955344541810757 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296182726787156 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19422099815006286 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 19422125583302738 | (long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 5439558))) && s.__nc8d19c0233e2ff22d8e08c18( 19 ) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 19;
                    bool bCheck;
                    res.m_EVENT_HANDLER_REFS = TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS.nhi( s, out bCheck );

                    if ( bCheck )
                    {
                        s.__n25847212264bcb4a2fbc2383( 21 );
                        if ( 0 != ((long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252)) | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 21955344541810757 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296182726787156 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19422099815006286 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 19422125583302738 | (long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 5439558))) )
                        {
                            s.__ne0e72642323c3b9944a1ee93( "EVENT-HANDLER-REFS" );
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Previously scanned stuff after root - start scan of potential multiple xs:sequence/xs:any with processContents="lax"
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383( 14 );
                if ( '<' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) && 'I' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) && 0 == ( * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081308872638537 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18859188516290639 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 21955387490631764) && s.__nc8d19c0233e2ff22d8e08c18( 13 ) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    bool bCheck;
                    res.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx( s, out bCheck );

                    if ( bCheck )
                    {
                        s.__n25847212264bcb4a2fbc2383( 15 );
                        if ( 0 != ((long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252)) | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081308872638537 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18859188516290639 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 21955387490631764) )
                        {
                            s.__ne0e72642323c3b9944a1ee93( "INTRODUCTION" );
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Previously scanned stuff after root - start scan of potential multiple xs:sequence/xs:any with processContents="lax"
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-INSTANCE-REFS";
                s.__n25847212264bcb4a2fbc2383( 23 );
                if ( '<' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) && 'N' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) && 0 == ( * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 24207200188956755 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 12666670309113929 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23644254531092553 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 19422061160955969 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 19703544727863341 | (long)((uint)( * (ushort*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 83))) && s.__nc8d19c0233e2ff22d8e08c18( 22 ) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 22;
                    bool bCheck;
                    res.m_SERVICE_INSTANCE_REFS = TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS.nhl( s, out bCheck );

                    if ( bCheck )
                    {
                        s.__n25847212264bcb4a2fbc2383( 24 );
                        if ( 0 != ((long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252)) | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 24207200188956755 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 12666670309113929 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23644254531092553 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 19422061160955969 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 19703544727863341 | (long)((uint)( * (ushort*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 83))) )
                        {
                            s.__ne0e72642323c3b9944a1ee93( "SERVICE-INSTANCE-REFS" );
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 23;
                        if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Previously scanned stuff after root - start scan of potential multiple xs:sequence/xs:any with processContents="lax"
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383( 17 );
                if ( '<' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) && '-' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) && 0 == ( * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548025491456086 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 22236836698259521 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 22236866760474702 | (long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 5111881)) | (long)((uint)( * (ushort*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) - 84))) && s.__nc8d19c0233e2ff22d8e08c18( 16 ) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    bool bCheck;
                    res.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy( s, out bCheck );

                    if ( bCheck )
                    {
                        s.__n25847212264bcb4a2fbc2383( 18 );
                        if ( 0 != ((long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252)) | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548025491456086 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 22236836698259521 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 22236866760474702 | (long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 5111881)) | (long)((uint)( * (ushort*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) - 84))) )
                        {
                            s.__ne0e72642323c3b9944a1ee93( "VARIATION-POINT" );
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Previously scanned stuff after root - start scan of potential multiple xs:sequence/xs:any with processContents="lax"
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRIGGER-IREF";
                s.__n25847212264bcb4a2fbc2383( 14 );
                if ( '<' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) && 'R' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) && 0 == ( * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985036884443220 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 12666726143819847 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703544727863369) && s.__nc8d19c0233e2ff22d8e08c18( 13 ) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    bool bCheck;
                    res.m_TRIGGER_IREF = TRIGGER_IN_SYSTEM_INSTANCE_REF.ngf( s, out bCheck );

                    if ( bCheck )
                    {
                        s.__n25847212264bcb4a2fbc2383( 15 );
                        if ( 0 != ((long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252)) | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985036884443220 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 12666726143819847 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703544727863369) )
                        {
                            s.__ne0e72642323c3b9944a1ee93( "TRIGGER-IREF" );
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Previously scanned stuff after root - start scan of potential multiple xs:sequence/xs:any with processContents="lax"
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYSTEM-SIGNAL-REF";
                s.__n25847212264bcb4a2fbc2383( 19 );
                if ( '<' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) && 'G' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) && 0 == ( * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23644254531813459 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 23362616345559109 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 18296208498294857 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 19422125583302732 | (long)((uint)( * (ushort*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 70))) && s.__nc8d19c0233e2ff22d8e08c18( 18 ) )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 18;
                    bool bCheck;
                    res.m_SYSTEM_SIGNAL_REF = TRIGGER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF.nhm( s, out bCheck );

                    if ( bCheck )
                    {
                        s.__n25847212264bcb4a2fbc2383( 20 );
                        if ( 0 != ((long)((ulong)( * (uint*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252)) | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23644254531813459 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 23362616345559109 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 18296208498294857 | * (long*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 19422125583302732 | (long)((uint)( * (ushort*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 70))) )
                        {
                            s.__ne0e72642323c3b9944a1ee93( "SYSTEM-SIGNAL-REF" );
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 19;
                        if ( '>' == * (char*) ((byte*)(s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) )
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Previously scanned stuff after root - start scan of potential multiple xs:sequence/xs:any with processContents="lax"
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
            #endregion
            }
            else
            {
                // EndTag read - Previously scanned stuff after root - start scan of potential multiple xs:sequence/xs:any with processContents="lax"
                s.__n5e747b5623309ecb8547ce49(); // Scan out all whitespaces, so '/>' and '>' will be correctly detected
            }

            return res;
        }
    #endregion
    }
    #endregion
}
