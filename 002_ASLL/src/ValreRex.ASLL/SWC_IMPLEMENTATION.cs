/*
 * Holds the data of one SWC-IMPLEMENTATION element and converts it to and from XML text. The class
 * adds twenty child slots to the identity fields inherited from ARIdentifiable. Each slot is a
 * plain field behind a get/set property, and a null field means the element is absent. ToXml
 * writes the start tag with its S, T and UUID attributes, then every non-null child in a fixed
 * order, then the end tag. FromXml wraps a string in an XmlScanner and calls FromXmlInternal,
 * which reads the attributes and then tries each child in that same order, so the writer and the
 * reader must keep one sequence.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATION;
using System;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
	// <summary>
	//   <P>MODELLING ELEMENT</P>
	//   <P>Package:M2::AUTOSAR::MetaModel::ImplementationDataTypes::SwImplementation</P>
	// </summary>
	// <remarks>
	//   <P>Describes an AUTOSAR software component implementation.</P>
	// </remarks>
	public class SWC_IMPLEMENTATION:ARIdentifiable 
	{
		/// <summary>
		/// Sits second in the child sequence, after the inherited SHORT-NAME and before LONG-NAME,
		/// both when written and when parsed. While it is null the element is left out of the
		/// output. It also stays null after parsing when no SHORT-NAME-FRAGMENTS tag stands at that
		/// position.
		/// </summary>
		protected SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS    m_SHORT_NAME_FRAGMENTS; 

		// <summary>
		//   SHORT-NAME-FRAGMENTS
		// </summary>
		// <remarks>
		//   <P>Allows assigning descriptive names to elements of a SWC-IMPLEMENTATION, other than the default synthetic names. Variation points can be defined for the set of SHORT-NAME-FRAGMENTS.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS	SHORT_NAME_FRAGMENTS 
		{
			 get 
			 { 
				 return m_SHORT_NAME_FRAGMENTS;; 
			 } 
			 set 
			 { 
				 m_SHORT_NAME_FRAGMENTS=value; 
			 } 
		}

		/// <summary>
		/// First of this class's own slots to follow the inherited ANNOTATIONS slot. Its property
		/// setter does no checks, so any VARIATION_POINT instance or null can be stored. Null
		/// suppresses the VARIATION-POINT element on output.
		/// </summary>
		protected VARIATION_POINT    m_VARIATION_POINT; 

		// <summary>
		//   VARIATION-POINT
		// </summary>
		// <remarks>
		//   <P>Describes the variability of the Implementation element.</P> <P>Tags: xml.sequenceOffset=200</P>
		// </remarks>
		public VARIATION_POINT	VARIATION_POINT 
		{
			 get 
			 { 
				 return m_VARIATION_POINT;; 
			 } 
			 set 
			 { 
				 m_VARIATION_POINT=value; 
			 } 
		}

		/// <summary>
		/// Written and parsed right after VARIATION-POINT. The field holds a collection wrapper,
		/// and its ToXml call takes only a tag name, not a declared type. Null omits the whole
		/// BUILD-ACTION-MANIFESTS element rather than writing an empty one.
		/// </summary>
		protected SWC_IMPLEMENTATIONBUILD_ACTION_MANIFESTS    m_BUILD_ACTION_MANIFESTS; 

		// <summary>
		//   BUILD-ACTION-MANIFESTS
		// </summary>
		// <remarks>
		//   <P> There shall be one BUILD-ACTION-MANIFEST for each variation of this SWC-IMPLEMENTATION (including the always existing base variant). There may be variation points on elements of the BUILD-ACTION-MANIFEST.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONBUILD_ACTION_MANIFESTS	BUILD_ACTION_MANIFESTS 
		{
			 get 
			 { 
				 return m_BUILD_ACTION_MANIFESTS;; 
			 } 
			 set 
			 { 
				 m_BUILD_ACTION_MANIFESTS=value; 
			 } 
		}

		/// <summary>
		/// Follows BUILD-ACTION-MANIFESTS in the sequence. Like the other collection wrappers here,
		/// it is serialised with a tag name only. If the input has no CODE-DESCRIPTORS tag at this
		/// position, the parser leaves the field null.
		/// </summary>
		protected SWC_IMPLEMENTATIONCODE_DESCRIPTORS    m_CODE_DESCRIPTORS; 

		// <summary>
		//   CODE-DESCRIPTORS
		// </summary>
		// <remarks>
		//   <P>There shall be one CODE-DESCRIPTOR for each variation of this SWC-IMPLEMENTATION (including the always existing base variant). There may be variation points on elements of the CODE-DESCRIPTOR.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONCODE_DESCRIPTORS	CODE_DESCRIPTORS 
		{
			 get 
			 { 
				 return m_CODE_DESCRIPTORS;; 
			 } 
			 set 
			 { 
				 m_CODE_DESCRIPTORS=value; 
			 } 
		}

		/// <summary>
		/// Holds the COMPILERS wrapper, which comes after CODE-DESCRIPTORS and before
		/// GENERATED-ARTIFACTS. Moving this field's write call without moving its parse block would
		/// make round-tripped XML lose the element, because the reader only looks for it at this
		/// one position.
		/// </summary>
		protected SWC_IMPLEMENTATIONCOMPILERS    m_COMPILERS; 

		// <summary>
		//   COMPILERS
		// </summary>
		// <remarks>
		//   <P>There shall be one COMPILER for each variation of this SWC-IMPLEMENTATION (including the always existing base variant). There may be variation points on elements of the COMPILER.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONCOMPILERS	COMPILERS 
		{
			 get 
			 { 
				 return m_COMPILERS;; 
			 } 
			 set 
			 { 
				 m_COMPILERS=value; 
			 } 
		}

		/// <summary>
		/// GENERATED-ARTIFACTS slot, written fifth among this class's own children. The reader
		/// fills it from the wrapper type's FromXmlInternal and otherwise leaves it null.
		/// </summary>
		protected SWC_IMPLEMENTATIONGENERATED_ARTIFACTS    m_GENERATED_ARTIFACTS; 

		// <summary>
		//   GENERATED-ARTIFACTS
		// </summary>
		// <remarks>
		//   <P>There shall be GENERATED-ARTIFACTS for each variation of this SWC-IMPLEMENTATION. There is always the base variant of this element. Other na variant could be present, depending on the value of the isVariant attribute related to the variation point.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONGENERATED_ARTIFACTS	GENERATED_ARTIFACTS 
		{
			 get 
			 { 
				 return m_GENERATED_ARTIFACTS;; 
			 } 
			 set 
			 { 
				 m_GENERATED_ARTIFACTS=value; 
			 } 
		}

		/// <summary>
		/// HW-ELEMENT-REFS wrapper, placed between GENERATED-ARTIFACTS and LINKERS. Null means the
		/// element is neither written nor expected.
		/// </summary>
		protected SWC_IMPLEMENTATIONHW_ELEMENT_REFS    m_HW_ELEMENT_REFS; 

		// <summary>
		//   HW-ELEMENT-REFS
		// </summary>
		// <remarks>
		//   <P> It shall contain the correct HW-ELEMENT-REFS variants for every declared SWC-VARIATION of the referenced SOFTWARE-COMPONENT-TYPE . (The SWC-VARIATION that corresponds to the base variant is always present; other SWC-VARIATIONS may be present).</P>This reference gathers all HW-ELEMENT-REFS for the individual variants taken from one single BUILD ACTION MANIFEST, but the variability in the builds is not equal to the number of different BUILD ACTION MANIFESTS, which shall be equal to the number of SWC-VARIATIONS (See the ranges of SWC-VARIATION).
		// </remarks>
		public SWC_IMPLEMENTATIONHW_ELEMENT_REFS	HW_ELEMENT_REFS 
		{
			 get 
			 { 
				 return m_HW_ELEMENT_REFS;; 
			 } 
			 set 
			 { 
				 m_HW_ELEMENT_REFS=value; 
			 } 
		}

		/// <summary>
		/// LINKERS wrapper. It has the shortest tag among the children, so its parse block requests
		/// the fewest characters from the scanner.
		/// </summary>
		protected SWC_IMPLEMENTATIONLINKERS    m_LINKERS; 

		// <summary>
		//   LINKERS
		// </summary>
		// <remarks>
		//   <P>There shall be one LINKER for each variation of this SWC-IMPLEMENTATION (including the always existing base variant). There may be variation points on elements of the LINKER.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONLINKERS	LINKERS 
		{
			 get 
			 { 
				 return m_LINKERS;; 
			 } 
			 set 
			 { 
				 m_LINKERS=value; 
			 } 
		}

		/// <summary>
		/// MC-SUPPORT is written with the declared type name MC-SUPPORT-DATA. Unlike the collection
		/// wrappers, its child's ToXml receives a type argument.
		/// </summary>
		protected MC_SUPPORT_DATA    m_MC_SUPPORT; 

		// <summary>
		//   MC-SUPPORT
		// </summary>
		// <remarks>
		//    <P>Measurement and calibration support data of this SWC-IMPLEMENTATION.</P>
		// </remarks>
		public MC_SUPPORT_DATA	MC_SUPPORT 
		{
			 get 
			 { 
				 return m_MC_SUPPORT;; 
			 } 
			 set 
			 { 
				 m_MC_SUPPORT=value; 
			 } 
		}

		/// <summary>
		/// Compared against null before it is written, so this field holds a reference rather than
		/// a bare enum value. Null means no PROGRAMMING-LANGUAGE element is produced.
		/// </summary>
		protected PROGRAMMINGLANGUAGE_ENUM    m_PROGRAMMING_LANGUAGE; 

		// <summary>
		//   PROGRAMMING-LANGUAGE
		// </summary>
		// <remarks>
		//   <P> The implementation language to be used for this SWC-IMPLEMENTATION. </P><P>I. e., PROGRAMMING-LANGUAGE specifies the target programming language (of the ECU coverage, not of the tool itself).</P>
		// </remarks>
		public PROGRAMMINGLANGUAGE_ENUM	PROGRAMMING_LANGUAGE 
		{
			 get 
			 { 
				 return m_PROGRAMMING_LANGUAGE;; 
			 } 
			 set 
			 { 
				 m_PROGRAMMING_LANGUAGE=value; 
			 } 
		}

		/// <summary>
		/// REQUIRED-ARTIFACTS wrapper. It is written after PROGRAMMING-LANGUAGE and parsed at the
		/// matching point, using the wrapper type's own FromXmlInternal.
		/// </summary>
		protected SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS    m_REQUIRED_ARTIFACTS; 

		// <summary>
		//   REQUIRED-ARTIFACTS
		// </summary>
		// <remarks>
		//    <P>There shall be REQUIRED-ARTIFACTS for each variation of this SWC-IMPLEMENTATION. There is always the base variant of this element. Other na variant could be present, depending on the value of the isVariant attribute related to the variation point.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS	REQUIRED_ARTIFACTS 
		{
			 get 
			 { 
				 return m_REQUIRED_ARTIFACTS;; 
			 } 
			 set 
			 { 
				 m_REQUIRED_ARTIFACTS=value; 
			 } 
		}

		/// <summary>
		/// REQUIRED-GENERATOR-TOOLS wrapper. Its tag is 24 letters long, one of the longest here,
		/// so its opening check requests 26 characters from the scanner.
		/// </summary>
		protected SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS    m_REQUIRED_GENERATOR_TOOLS; 

		// <summary>
		//   REQUIRED-GENERATOR-TOOLS
		// </summary>
		// <remarks>
		//   <P> There shall be REQUIRED-GENERATOR-TOOLS for each variation of this SWC-IMPLEMENTATION. There is always the base variant of this element. Other na variant could be present, depending on the value of the isVariant attribute related to the variation point.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS	REQUIRED_GENERATOR_TOOLS 
		{
			 get 
			 { 
				 return m_REQUIRED_GENERATOR_TOOLS;; 
			 } 
			 set 
			 { 
				 m_REQUIRED_GENERATOR_TOOLS=value; 
			 } 
		}

		/// <summary>
		/// RESOURCE-CONSUMPTION is written with a declared type of the same name. The parser fills
		/// it through the fully qualified RESOURCE_CONSUMPTION type, because the unqualified name
		/// would resolve to this property.
		/// </summary>
		protected RESOURCE_CONSUMPTION    m_RESOURCE_CONSUMPTION; 

		// <summary>
		//   RESOURCE-CONSUMPTION
		// </summary>
		// <remarks>
		//   <P>Description of the RAM / ROM / RUNTIME resource consumption of the executables of the SWC-IMPLEMENTATION.</P>
		// </remarks>
		public RESOURCE_CONSUMPTION	RESOURCE_CONSUMPTION 
		{
			 get 
			 { 
				 return m_RESOURCE_CONSUMPTION;; 
			 } 
			 set 
			 { 
				 m_RESOURCE_CONSUMPTION=value; 
			 } 
		}

		/// <summary>
		/// SW-VERSION is stored as a REVISION_LABEL_STRING and written with that declared type
		/// name. Null leaves the element out.
		/// </summary>
		protected REVISION_LABEL_STRING    m_SW_VERSION; 

		// <summary>
		//   SW-VERSION
		// </summary>
		// <remarks>
		//   <P>Revision number of the SWC-IMPLEMENTATION. </P><P>This value enables revision the exchange of Software Component implementations across tools that might not understand a particular versioning scheme applied by the tool that generated the code (for example SVN).</P><P>The referenced code can be delivered to an ECU supplier that aggregates the software components into full SW-COMPOSITIONs (SYSTEMs and ECU-INSTANCEs). The SW-VERSION becomes then a required piece of information to compose a correct list of SWC-IMPLEMENTATION-REFs in the GENERIC-UPDATE-INFORMATION in the MANIFEST-HEADER-INFORMATION.</P>
		// </remarks>
		public REVISION_LABEL_STRING	SW_VERSION 
		{
			 get 
			 { 
				 return m_SW_VERSION;; 
			 } 
			 set 
			 { 
				 m_SW_VERSION=value; 
			 } 
		}

		/// <summary>
		/// Reference slot for SWC-BSW-MAPPING-REF. It is written with a class-specific declared
		/// type name, SWC-IMPLEMENTATIONSWC-BSW-MAPPING-REF, rather than a shared one.
		/// </summary>
		protected SWC_IMPLEMENTATIONSWC_BSW_MAPPING_REF    m_SWC_BSW_MAPPING_REF; 

		// <summary>
		//   SWC-BSW-MAPPING-REF
		// </summary>
		// <remarks>
		//   <P>Reference to a SWC-BSW-MAPPING that this SWC-IMPLEMENTATION is using.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONSWC_BSW_MAPPING_REF	SWC_BSW_MAPPING_REF 
		{
			 get 
			 { 
				 return m_SWC_BSW_MAPPING_REF;; 
			 } 
			 set 
			 { 
				 m_SWC_BSW_MAPPING_REF=value; 
			 } 
		}

		/// <summary>
		/// USED-CODE-GENERATOR is stored as the STRING wrapper type, not a System.String. It is
		/// written and parsed through that type's ToXml and FromXmlInternal.
		/// </summary>
		protected STRING    m_USED_CODE_GENERATOR; 

		// <summary>
		//   USED-CODE-GENERATOR
		// </summary>
		// <remarks>
		//   <P>Attribute to describe the code generator used for the SWC-IMPLEMENTATION.</P>
		// </remarks>
		public STRING	USED_CODE_GENERATOR 
		{
			 get 
			 { 
				 return m_USED_CODE_GENERATOR;; 
			 } 
			 set 
			 { 
				 m_USED_CODE_GENERATOR=value; 
			 } 
		}

		/// <summary>
		/// VENDOR-ID is held as a POSITIVE_INTEGER object. Null therefore means absent rather than
		/// zero.
		/// </summary>
		protected POSITIVE_INTEGER    m_VENDOR_ID; 

		// <summary>
		//   VENDOR-ID
		// </summary>
		// <remarks>
		//   <P>This attribute is the vendor identification value of the vendor who is responsible for the ECU application software component implementation.</P>
		// </remarks>
		public POSITIVE_INTEGER	VENDOR_ID 
		{
			 get 
			 { 
				 return m_VENDOR_ID;; 
			 } 
			 set 
			 { 
				 m_VENDOR_ID=value; 
			 } 
		}

		/// <summary>
		/// BEHAVIOR-REF reference slot, third from the end of the sequence. It is written with the
		/// declared type name SWC-IMPLEMENTATIONBEHAVIOR-REF.
		/// </summary>
		protected SWC_IMPLEMENTATIONBEHAVIOR_REF    m_BEHAVIOR_REF; 

		// <summary>
		//   BEHAVIOR-REF
		// </summary>
		// <remarks>
		//   <P>Reference to the SWC-INTERNAL-BEHAVIOR that this SWC-IMPLEMENTATION implements.</P>
		// </remarks>
		public SWC_IMPLEMENTATIONBEHAVIOR_REF	BEHAVIOR_REF 
		{
			 get 
			 { 
				 return m_BEHAVIOR_REF;; 
			 } 
			 set 
			 { 
				 m_BEHAVIOR_REF=value; 
			 } 
		}

		/// <summary>
		/// PER-INSTANCE-MEMORY-SIZES wrapper. With 25 letters it has the longest tag, and its parse
		/// block reads the most characters in a single check.
		/// </summary>
		protected SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES    m_PER_INSTANCE_MEMORY_SIZES; 

		// <summary>
		//   PER-INSTANCE-MEMORY-SIZES
		// </summary>
		// <remarks>
		//   <P>Contains the size of memory (RAM and ROM) consumed by single instances which is required to distinguish between those pieces of memory needed once for all instances of a SW-COMPOSITION (e.g. code memory) and those of which the instances can share (like stacks etc.).</P>
		// </remarks>
		public SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES	PER_INSTANCE_MEMORY_SIZES 
		{
			 get 
			 { 
				 return m_PER_INSTANCE_MEMORY_SIZES;; 
			 } 
			 set 
			 { 
				 m_PER_INSTANCE_MEMORY_SIZES=value; 
			 } 
		}

		/// <summary>
		/// Last child in both the write order and the parse order. Like USED-CODE-GENERATOR it uses
		/// the STRING wrapper type, written with the declared type name STRING.
		/// </summary>
		protected STRING    m_REQUIRED_RTE_VENDOR; 

		// <summary>
		//   REQUIRED-RTE-VENDOR
		// </summary>
		// <remarks>
		//   <P>List of valid RTE-VENDOR-STRING describing the list of vendors whos product can be used to compose a particular SW-COMPOSITION - See also Chapter 7 the AUTOSAR software requirements specificationRTE.pdf.]</P>
		// </remarks>
		public STRING	REQUIRED_RTE_VENDOR 
		{
			 get 
			 { 
				 return m_REQUIRED_RTE_VENDOR;; 
			 } 
			 set 
			 { 
				 m_REQUIRED_RTE_VENDOR=value; 
			 } 
		}

		//	Crystal serialisation functions
		// <summary>
		// Overrides the default ToXml() function.
		// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.EatMemoryHelper();

			// All of the element's output comes from ToXmlUnroll. ToXml only adds the trailing
			// line break.
			ToXmlUnroll(sbXml, sTag, sType);

			// Ends the line after the end tag, so a sibling written next by the parent starts on a
			// fresh line.
			sbXml.Append('\r','\n');
		}


		/// <summary>
		/// Writes one complete element: the start tag with the optional xsi:type, S, T and UUID
		/// attributes, then each non-null child in the fixed order, then the end tag named sTag.
		/// The element name comes from the caller, so the same object can be written under any tag
		/// name. It does not add the trailing line break; that is left to ToXml.
		/// </summary>
		internal unsafe void ToXmlUnroll(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the characters needed for the start tag: fixed overheads plus the tag
			// length, with each attribute value budgeted at eight times its length. For sTag of
			// SWC-IMPLEMENTATION (18 letters) with S, T and UUID all null, the sum is
			// 5+18+5+5+8+18+12 = 71. A 36-character UUID adds 288, giving 359.
			int nLetter=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)+18+12;

			// The size is requested once before the tag is built. The individual Append calls that
			// follow do not each ask for room.
			sbXml.RequestLetterCount((uint)nLetter);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is added only when the caller's declared type differs from
			// SWC-IMPLEMENTATION. This happens when the element is written in a slot typed as
			// something else. When the slot is already declared as this type, no attribute is
			// written.
			if(sType!="SWC-IMPLEMENTATION") 
			{
				sbXml.Append(" xsi:type=\"SWC-IMPLEMENTATION\"");
			}

			// Each attribute is written only when its value is non-null. Values go through
			// AppendEscaped, while the attribute names and the literal fragments around them are
			// appended as they are.
			if (m_S != null) 
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) 
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null) 
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag and starts a new line. Children are written even when every
			// field is null, so the output always uses a separate end tag and never the
			// self-closing form.
			sbXml.Append('>', '\r', '\n');

			{
				// FromXmlInternal throws when SHORT-NAME is missing. Output written while
				// m_SHORT_NAME is null therefore cannot be read back by this class.
				if (m_SHORT_NAME!=null) 
				{
					m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
				}
				// Collection wrappers such as this one get a tag but no declared type.
				// Single-valued children get both.
				if (m_SHORT_NAME_FRAGMENTS!=null) 
				{
					m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
				}
				if (m_LONG_NAME!=null) 
				{
					m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
				}
				if (m_DESC!=null) 
				{
					m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
				}
				if (m_CATEGORY!=null) 
				{
					m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
				}
				if (m_ADMIN_DATA!=null) 
				{
					m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
				}
				if (m_INTRODUCTION!=null) 
				{
					m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
				}
				if (m_ANNOTATIONS!=null) 
				{
					m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
				}
				// From here on, the children are this class's own fields. Their order must match
				// the sequence of parse blocks in FromXmlInternal exactly.
				if (m_VARIATION_POINT!=null) 
				{
					m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				}
				// The next eight writes run from BUILD-ACTION-MANIFESTS to LINKERS. They follow
				// the order of the parse blocks, not the order of the field declarations, which
				// puts VARIATION-POINT first.
				if (m_BUILD_ACTION_MANIFESTS!=null) 
				{
					m_BUILD_ACTION_MANIFESTS.ToXml(sbXml, "BUILD-ACTION-MANIFESTS");
				}
				if (m_CODE_DESCRIPTORS!=null) 
				{
					m_CODE_DESCRIPTORS.ToXml(sbXml, "CODE-DESCRIPTORS");
				}
				if (m_COMPILERS!=null) 
				{
					m_COMPILERS.ToXml(sbXml, "COMPILERS");
				}
				if (m_GENERATED_ARTIFACTS!=null) 
				{
					m_GENERATED_ARTIFACTS.ToXml(sbXml, "GENERATED-ARTIFACTS");
				}
				if (m_HW_ELEMENT_REFS!=null) 
				{
					m_HW_ELEMENT_REFS.ToXml(sbXml, "HW-ELEMENT-REFS");
				}
				if (m_LINKERS!=null) 
				{
					m_LINKERS.ToXml(sbXml, "LINKERS");
				}
				if (m_MC_SUPPORT!=null) 
				{
					m_MC_SUPPORT.ToXml(sbXml, "MC-SUPPORT", "MC-SUPPORT-DATA");
				}
				// PROGRAMMING-LANGUAGE is skipped whenever the reference is null. There is no
				// default value written in its place.
				if (m_PROGRAMMING_LANGUAGE!=null) 
				{
					m_PROGRAMMING_LANGUAGE.ToXml(sbXml, "PROGRAMMING-LANGUAGE", "PROGRAMMINGLANGUAGE-ENUM");
				}
				if (m_REQUIRED_ARTIFACTS!=null) 
				{
					m_REQUIRED_ARTIFACTS.ToXml(sbXml, "REQUIRED-ARTIFACTS");
				}
				if (m_REQUIRED_GENERATOR_TOOLS!=null) 
				{
					m_REQUIRED_GENERATOR_TOOLS.ToXml(sbXml, "REQUIRED-GENERATOR-TOOLS");
				}
				if (m_RESOURCE_CONSUMPTION!=null) 
				{
					m_RESOURCE_CONSUMPTION.ToXml(sbXml, "RESOURCE-CONSUMPTION", "RESOURCE-CONSUMPTION");
				}
				if (m_SW_VERSION!=null) 
				{
					m_SW_VERSION.ToXml(sbXml, "SW-VERSION", "REVISION-LABEL-STRING");
				}
				// Both reference children, SWC-BSW-MAPPING-REF here and BEHAVIOR-REF below, are
				// written with their own class-specific declared type names.
				if (m_SWC_BSW_MAPPING_REF!=null) 
				{
					m_SWC_BSW_MAPPING_REF.ToXml(sbXml, "SWC-BSW-MAPPING-REF", "SWC-IMPLEMENTATIONSWC-BSW-MAPPING-REF");
				}
				if (m_USED_CODE_GENERATOR!=null) 
				{
					m_USED_CODE_GENERATOR.ToXml(sbXml, "USED-CODE-GENERATOR", "STRING");
				}
				if (m_VENDOR_ID!=null) 
				{
					m_VENDOR_ID.ToXml(sbXml, "VENDOR-ID", "POSITIVE-INTEGER");
				}
				if (m_BEHAVIOR_REF!=null) 
				{
					m_BEHAVIOR_REF.ToXml(sbXml, "BEHAVIOR-REF", "SWC-IMPLEMENTATIONBEHAVIOR-REF");
				}
				if (m_PER_INSTANCE_MEMORY_SIZES!=null) 
				{
					m_PER_INSTANCE_MEMORY_SIZES.ToXml(sbXml, "PER-INSTANCE-MEMORY-SIZES");
				}
				// REQUIRED-RTE-VENDOR is the last child written, matching its position as the
				// final parse block.
				if (m_REQUIRED_RTE_VENDOR!=null) 
				{
					m_REQUIRED_RTE_VENDOR.ToXml(sbXml, "REQUIRED-RTE-VENDOR", "STRING");
				}
				;
			}				
			// The end tag uses the same sTag as the start tag, so a caller-chosen element name
			// stays balanced.
			sbXml.AppendEndTag(sTag);
		}
		// <summary>
		// Creates a new SWC_IMPLEMENTATION from its serialised version.
		// </summary>
		public static SWC_IMPLEMENTATION FromXml(string sXml) 
		{
			oop.EatMemoryHelper();

			// Receives the parsed object from FromXmlInternal inside the using block. It is
			// returned after the scanner has been disposed.
			SWC_IMPLEMENTATION Me;

			// The scanner is created for the whole string with SWC-IMPLEMENTATION as its element
			// name. The using block disposes it whether parsing succeeds or throws.
			using(XmlScanner s = new XmlScanner(sXml, "SWC-IMPLEMENTATION", false))
			{
				bool bScanEndTag;
				// The end-tag flag reports whether children were present. This caller does not
				// check it and does not read a closing tag itself.
				Me=FromXmlInternal(s, out bScanEndTag);
			}

			return Me;
		}

		/// <summary>
		/// Parses one SWC-IMPLEMENTATION, starting with the scanner just past the element name in
		/// the start tag. It first reads the S, T and UUID attributes, then tries each child in the
		/// fixed order. Only SHORT-NAME is required; any other child is read only when its tag is
		/// next in line. On return the cursor rests where the element's closing tag should be, and
		/// bScanEndTag tells the caller whether that closing tag must still be consumed.
		/// </summary>
		internal static unsafe SWC_IMPLEMENTATION FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			// Starts from an empty object, so any slot that is not found in the input stays null.
			SWC_IMPLEMENTATION Me= new SWC_IMPLEMENTATION();

			// These flags record which attributes have been seen so far, so that a repeated S, T
			// or UUID can be detected.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
				
			// Loops once per attribute until the start tag ends. Each pass either consumes a known
			// attribute, skips an unknown one, or breaks.
			while (true) 
			{
				s.SkipWhitespace();
				// Five characters are requested because the UUID test reads five: a two-byte read
				// at Index, an eight-byte read over Index to Index+3, and a two-byte read at
				// Index+4.
				s.RequestLetterCount(5);

				s.ExpectingAttribute="S";
				// A single four-byte read compares two characters at once. A match means the
				// one-letter name S and the character after it, which is why the index then moves
				// by 2.
				if (*(uint*) (s.CharData + (s.Index * 2)) == 0x003D0053)
				{
					s.Index += 2;
					// A second S attribute on the same start tag throws ElementAttributeAlreadySet
					// rather than overwriting the first value.
					if(bS)  throw new XmlScanException(Error.ElementAttributeAlreadySet, "S", s.Line);
					Me.m_S = s.ScanString();
					bS=true;
					continue;
				}

				s.ExpectingAttribute="T";
				if (*(uint*) (s.CharData + (s.Index * 2)) == 0x003D0054)
				{
					s.Index += 2;
					if(bT)  throw new XmlScanException(Error.ElementAttributeAlreadySet, "T", s.Line);
					Me.m_T = s.ScanString();
					bT=true;
					continue;
				}
				
				s.ExpectingAttribute="UUID";
				// UUID is checked over five characters: the four letters and the character after
				// them. A match moves the index by 5 before the value is scanned.
				if (*(ushort*) (s.CharData + (s.Index * 2)) == 0x0055 &&
				    *(long*) (s.CharData + (s.Index * 2)) == 0x0044004900550055 &&
				    *(ushort*) (s.CharData + ((s.Index+4) * 2)) == 0x003D)
				{
					s.Index += 5;
					if(bUUID)  throw new XmlScanException(Error.ElementAttributeAlreadySet, "UUID", s.Line);
					Me.m_UUID = s.ScanString();
					bUUID=true;
					continue;
				}
												
				// Ends the loop when the cursor reaches either form of the start tag's terminator:
				// a single character, or a two-character sequence.
				if(((*(ushort*)(s.CharData+(s.Index*2)))==(62))||((*(ushort*)(s.CharData+(s.Index*2)))==(47)&&(*(ushort*)(s.CharData+((s.Index+1)*2)))==(62))){ break; }
				// Any attribute other than S, T or UUID is skipped without error and without being
				// stored.
				s.SkipAttribute();
			}
			
			// The attribute name is cleared once the attribute list is finished. It stays set only
			// while attributes are being matched.
			s.ExpectingAttribute = null;

			// After a one-character terminator the start tag is simply closed and the element has
			// content, so the flag stays true. Otherwise ScanOpenEndTag finishes the tag and
			// decides the flag.
			bScanEndTag=true;
			if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
			{
				s.Index++;
			}
			else
			{
				bScanEndTag=s.ScanOpenEndTag();
			}
			// Children are read only when the flag is true. When it is false, the element has no
			// content and only trailing whitespace is skipped.
			if(bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child slot raises Depth and stores the expected element name at that level,
				// then lowers Depth again afterwards. This keeps every sibling at the same depth.
				s.Depth++;
				s.Names[s.Depth]="SHORT-NAME";
				// SHORT-NAME has 10 letters, so the opening test spans 11 characters: one leading
				// character plus the name. The request is 12 characters, one more than that.
				s.RequestLetterCount(12);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(82))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0052004F00480053))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0041004E002D0054))&&((*(uint*)(s.CharData+((s.Index+9)*2)))==(0x0045004D))&&s.HasLetterCount(11))
				{
					// Steps past the 11 matched characters and lets IDENTIFIER read the rest of
					// the child. Its flag says whether the child has a separate closing tag to
					// check.
					s.Index+=11; bool bShortNameMemAtScanSHORT_NAME; Me.m_SHORT_NAME=IDENTIFIER.FromXmlInternal(s, out bShortNameMemAtScanSHORT_NAME);
					if(bShortNameMemAtScanSHORT_NAME)
					{
						// The closing tag has two leading characters before the 10 letters, 12 in
						// all. The request is 13 characters, one more than that.
						s.RequestLetterCount(13);
						// If any part of the closing tag fails to match, NameMismatchError is
						// called with the expected element name.
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0052004F00480053))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0041004E002D0054))||((*(uint*)(s.CharData+((s.Index+10)*2)))!=(0x0045004D)))
							s.NameMismatchError("SHORT-NAME");
						// Moves past the 12 characters of the closing tag. On the fast path the
						// terminator comes next and is stepped over; otherwise ScanSimpleEndTag
						// finishes the tag.
						s.Index+=12;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence is an error. Every other slot
					// below silently stays null when its tag is not next.
					throw new XmlScanException(Error.ExpectingElementName, "SHORT-NAME", s.Line);
				};
				s.Depth--;
				// Whitespace between siblings is skipped before each tag test. Without this, an
				// indented child would fail to match and its slot would be passed over.
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="SHORT-NAME-FRAGMENTS";
				// SHORT-NAME-FRAGMENTS has 20 letters. The open test spans 21 characters and
				// requests 22; the close test spans 22 and requests 23.
				s.RequestLetterCount(22);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(82))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0052004F00480053))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0041004E002D0054))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x0046002D0045004D))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x004D004700410052))&&((*(ulong*)(s.CharData+((s.Index+17)*2)))==(0x00530054004E0045))&&s.HasLetterCount(21))
				{
					// A failed open test does not consume anything. The cursor stays put, so the
					// same tag can still match a later slot only if it really belongs there.
					s.Index+=21; bool bShortNameFragmentsMemAtScanSHORT_NAME_FRAGMENTS; Me.m_SHORT_NAME_FRAGMENTS=SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bShortNameFragmentsMemAtScanSHORT_NAME_FRAGMENTS);
					if(bShortNameFragmentsMemAtScanSHORT_NAME_FRAGMENTS)
					{
						s.RequestLetterCount(23);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0052004F00480053))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0041004E002D0054))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x0046002D0045004D))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x004D004700410052))||((*(ulong*)(s.CharData+((s.Index+18)*2)))!=(0x00530054004E0045)))
							s.NameMismatchError("SHORT-NAME-FRAGMENTS");
						s.Index+=22;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="LONG-NAME";
				// LONG-NAME has 9 letters, giving 10 and 11 characters for the open test and 11
				// and 12 for the close test.
				s.RequestLetterCount(11);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(71))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0047004E004F004C))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x004D0041004E002D))&&(((*(ushort*)(s.CharData+((s.Index+9)*2)))==(69)))&&s.HasLetterCount(10))
				{
					// The long name is parsed by MULTILANGUAGE_LONG_NAME, the same type that
					// ToXmlUnroll names as the declared type when writing this slot.
					s.Index+=10; bool bLongNameMemAtScanLONG_NAME; Me.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bLongNameMemAtScanLONG_NAME);
					if(bLongNameMemAtScanLONG_NAME)
					{
						s.RequestLetterCount(12);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0047004E004F004C))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x004D0041004E002D))||(((*(ushort*)(s.CharData+((s.Index+10)*2)))!=(69))))
							s.NameMismatchError("LONG-NAME");
						s.Index+=11;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="DESC";
				// DESC has 4 letters, so the open test checks 5 characters and the close test
				// checks 6.
				s.RequestLetterCount(6);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(67))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0043005300450044))&&s.HasLetterCount(5))
				{
					s.Index+=5; bool bDescMemAtScanDESC; Me.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bDescMemAtScanDESC);
					if(bDescMemAtScanDESC)
					{
						s.RequestLetterCount(7);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0043005300450044)))
							s.NameMismatchError("DESC");
						s.Index+=6;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="CATEGORY";
				// CATEGORY has 8 letters, giving 9 characters matched on the way in and 10 on the
				// way out.
				s.RequestLetterCount(10);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(69))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0045005400410043))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x00590052004F0047))&&s.HasLetterCount(9))
				{
					s.Index+=9; bool bCategoryMemAtScanCATEGORY; Me.m_CATEGORY=CATEGORY_STRING.FromXmlInternal(s, out bCategoryMemAtScanCATEGORY);
					if(bCategoryMemAtScanCATEGORY)
					{
						s.RequestLetterCount(11);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0045005400410043))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x00590052004F0047)))
							s.NameMismatchError("CATEGORY");
						s.Index+=10;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="ADMIN-DATA";
				// ADMIN-DATA has 10 letters, the same lengths as SHORT-NAME: 11 characters for the
				// open test and 12 for the close test.
				s.RequestLetterCount(12);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(73))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0049004D00440041))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x00410044002D004E))&&((*(uint*)(s.CharData+((s.Index+9)*2)))==(0x00410054))&&s.HasLetterCount(11))
				{
					// The fully qualified type name is needed here because an unqualified
					// ADMIN_DATA inside this class could bind to the inherited member of that
					// name.
					s.Index+=11; bool bAdminDataMemAtScanADMIN_DATA; Me.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out bAdminDataMemAtScanADMIN_DATA);
					if(bAdminDataMemAtScanADMIN_DATA)
					{
						s.RequestLetterCount(13);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0049004D00440041))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x00410044002D004E))||((*(uint*)(s.CharData+((s.Index+10)*2)))!=(0x00410054)))
							s.NameMismatchError("ADMIN-DATA");
						s.Index+=12;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="INTRODUCTION";
				// INTRODUCTION has 12 letters, so the tests span 13 characters on the way in and
				// 14 on the way out.
				s.RequestLetterCount(14);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(82))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x00520054004E0049))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x004300550044004F))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x004E004F00490054))&&s.HasLetterCount(13))
				{
					s.Index+=13; bool bIntroductionMemAtScanINTRODUCTION; Me.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlInternal(s, out bIntroductionMemAtScanINTRODUCTION);
					if(bIntroductionMemAtScanINTRODUCTION)
					{
						s.RequestLetterCount(15);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x00520054004E0049))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x004300550044004F))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x004E004F00490054)))
							s.NameMismatchError("INTRODUCTION");
						s.Index+=14;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="ANNOTATIONS";
				// ANNOTATIONS has 11 letters, giving 12 and 13 characters for the two tests.
				s.RequestLetterCount(13);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(79))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x004F004E004E0041))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0049005400410054))&&((*(uint*)(s.CharData+((s.Index+9)*2)))==(0x004E004F))&&((*(ushort*)(s.CharData+((s.Index+11)*2)))==(83))&&s.HasLetterCount(12))
				{
					s.Index+=12; bool bAnnotationsMemAtScanANNOTATIONS; Me.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bAnnotationsMemAtScanANNOTATIONS);
					if(bAnnotationsMemAtScanANNOTATIONS)
					{
						s.RequestLetterCount(14);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x004F004E004E0041))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0049005400410054))||((*(uint*)(s.CharData+((s.Index+10)*2)))!=(0x004E004F))||((*(ushort*)(s.CharData+((s.Index+12)*2)))!=(83)))
							s.NameMismatchError("ANNOTATIONS");
						s.Index+=13;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="VARIATION-POINT";
				// VARIATION-POINT has 15 letters, so the open test spans 16 characters and the
				// close test spans 17.
				s.RequestLetterCount(17);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(73))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0049005200410056))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x004F004900540041))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x004F0050002D004E))&&((*(uint*)(s.CharData+((s.Index+13)*2)))==(0x004E0049))&&((*(ushort*)(s.CharData+((s.Index+15)*2)))==(84))&&s.HasLetterCount(16))
				{
					// The type is qualified because the property VARIATION_POINT has the same name
					// as its type.
					s.Index+=16; bool bVariationPointMemAtScanVARIATION_POINT; Me.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(s, out bVariationPointMemAtScanVARIATION_POINT);
					if(bVariationPointMemAtScanVARIATION_POINT)
					{
						s.RequestLetterCount(18);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0049005200410056))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x004F004900540041))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x004F0050002D004E))||((*(uint*)(s.CharData+((s.Index+14)*2)))!=(0x004E0049))||((*(ushort*)(s.CharData+((s.Index+16)*2)))!=(84)))
							s.NameMismatchError("VARIATION-POINT");
						s.Index+=17;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="BUILD-ACTION-MANIFESTS";
				// BUILD-ACTION-MANIFESTS has 22 letters, giving open and close spans of 23 and 24
				// characters.
				s.RequestLetterCount(24);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(76))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x004C004900550042))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x00430041002D0044))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x004E004F00490054))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x004E0041004D002D))&&((*(ulong*)(s.CharData+((s.Index+17)*2)))==(0x0053004500460049))&&((*(uint*)(s.CharData+((s.Index+21)*2)))==(0x00530054))&&s.HasLetterCount(23))
				{
					s.Index+=23; bool bBuildActionManifestsMemAtScanBUILD_ACTION_MANIFESTS; Me.m_BUILD_ACTION_MANIFESTS=SWC_IMPLEMENTATIONBUILD_ACTION_MANIFESTS.FromXmlInternal(s, out bBuildActionManifestsMemAtScanBUILD_ACTION_MANIFESTS);
					if(bBuildActionManifestsMemAtScanBUILD_ACTION_MANIFESTS)
					{
						s.RequestLetterCount(25);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x004C004900550042))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x00430041002D0044))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x004E004F00490054))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x004E0041004D002D))||((*(ulong*)(s.CharData+((s.Index+18)*2)))!=(0x0053004500460049))||((*(uint*)(s.CharData+((s.Index+22)*2)))!=(0x00530054)))
							s.NameMismatchError("BUILD-ACTION-MANIFESTS");
						s.Index+=24;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="CODE-DESCRIPTORS";
				// CODE-DESCRIPTORS has 16 letters, so the tests span 17 and 18 characters.
				s.RequestLetterCount(18);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(69))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x00450044004F0043))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x005300450044002D))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x0050004900520043))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x00530052004F0054))&&s.HasLetterCount(17))
				{
					s.Index+=17; bool bCodeDescriptorsMemAtScanCODE_DESCRIPTORS; Me.m_CODE_DESCRIPTORS=SWC_IMPLEMENTATIONCODE_DESCRIPTORS.FromXmlInternal(s, out bCodeDescriptorsMemAtScanCODE_DESCRIPTORS);
					if(bCodeDescriptorsMemAtScanCODE_DESCRIPTORS)
					{
						s.RequestLetterCount(19);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x00450044004F0043))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x005300450044002D))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x0050004900520043))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x00530052004F0054)))
							s.NameMismatchError("CODE-DESCRIPTORS");
						s.Index+=18;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="COMPILERS";
				// COMPILERS has 9 letters, giving 10 characters for the open test and 11 for the
				// close test.
				s.RequestLetterCount(11);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(80))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0050004D004F0043))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x00520045004C0049))&&(((*(ushort*)(s.CharData+((s.Index+9)*2)))==(83)))&&s.HasLetterCount(10))
				{
					s.Index+=10; bool bCompilersMemAtScanCOMPILERS; Me.m_COMPILERS=SWC_IMPLEMENTATIONCOMPILERS.FromXmlInternal(s, out bCompilersMemAtScanCOMPILERS);
					if(bCompilersMemAtScanCOMPILERS)
					{
						s.RequestLetterCount(12);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0050004D004F0043))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x00520045004C0049))||(((*(ushort*)(s.CharData+((s.Index+10)*2)))!=(83))))
							s.NameMismatchError("COMPILERS");
						s.Index+=11;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="GENERATED-ARTIFACTS";
				// GENERATED-ARTIFACTS has 19 letters, so the open test spans 20 characters and the
				// close test spans 21.
				s.RequestLetterCount(21);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(69))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0045004E00450047))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0045005400410052))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x00520041002D0044))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x0041004600490054))&&((*(uint*)(s.CharData+((s.Index+17)*2)))==(0x00540043))&&((*(ushort*)(s.CharData+((s.Index+19)*2)))==(83))&&s.HasLetterCount(20))
				{
					s.Index+=20; bool bGeneratedArtifactsMemAtScanGENERATED_ARTIFACTS; Me.m_GENERATED_ARTIFACTS=SWC_IMPLEMENTATIONGENERATED_ARTIFACTS.FromXmlInternal(s, out bGeneratedArtifactsMemAtScanGENERATED_ARTIFACTS);
					if(bGeneratedArtifactsMemAtScanGENERATED_ARTIFACTS)
					{
						s.RequestLetterCount(22);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0045004E00450047))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0045005400410052))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x00520041002D0044))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x0041004600490054))||((*(uint*)(s.CharData+((s.Index+18)*2)))!=(0x00540043))||((*(ushort*)(s.CharData+((s.Index+20)*2)))!=(83)))
							s.NameMismatchError("GENERATED-ARTIFACTS");
						s.Index+=21;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="HW-ELEMENT-REFS";
				// HW-ELEMENT-REFS has 15 letters, giving spans of 16 and 17 characters.
				s.RequestLetterCount(17);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(69))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0045002D00570048))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0045004D0045004C))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x0052002D0054004E))&&((*(uint*)(s.CharData+((s.Index+13)*2)))==(0x00460045))&&((*(ushort*)(s.CharData+((s.Index+15)*2)))==(83))&&s.HasLetterCount(16))
				{
					s.Index+=16; bool bHwElementRefsMemAtScanHW_ELEMENT_REFS; Me.m_HW_ELEMENT_REFS=SWC_IMPLEMENTATIONHW_ELEMENT_REFS.FromXmlInternal(s, out bHwElementRefsMemAtScanHW_ELEMENT_REFS);
					if(bHwElementRefsMemAtScanHW_ELEMENT_REFS)
					{
						s.RequestLetterCount(18);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0045002D00570048))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0045004D0045004C))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x0052002D0054004E))||((*(uint*)(s.CharData+((s.Index+14)*2)))!=(0x00460045))||((*(ushort*)(s.CharData+((s.Index+16)*2)))!=(83)))
							s.NameMismatchError("HW-ELEMENT-REFS");
						s.Index+=17;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="LINKERS";
				// LINKERS has 7 letters, so the open test checks 8 characters and the close test
				// checks 9.
				s.RequestLetterCount(9);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(75))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x004B004E0049004C))&&((*(uint*)(s.CharData+((s.Index+5)*2)))==(0x00520045))&&((*(ushort*)(s.CharData+((s.Index+7)*2)))==(83))&&s.HasLetterCount(8))
				{
					s.Index+=8; bool bLinkersMemAtScanLINKERS; Me.m_LINKERS=SWC_IMPLEMENTATIONLINKERS.FromXmlInternal(s, out bLinkersMemAtScanLINKERS);
					if(bLinkersMemAtScanLINKERS)
					{
						s.RequestLetterCount(10);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x004B004E0049004C))||((*(uint*)(s.CharData+((s.Index+6)*2)))!=(0x00520045))||(((*(ushort*)(s.CharData+((s.Index+8)*2)))!=(83))))
							s.NameMismatchError("LINKERS");
						s.Index+=9;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="MC-SUPPORT";
				// MC-SUPPORT has 10 letters, giving spans of 11 and 12 characters.
				s.RequestLetterCount(12);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(83))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0053002D0043004D))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x004F005000500055))&&((*(uint*)(s.CharData+((s.Index+9)*2)))==(0x00540052))&&s.HasLetterCount(11))
				{
					s.Index+=11; bool bMcSupportMemAtScanMC_SUPPORT; Me.m_MC_SUPPORT=MC_SUPPORT_DATA.FromXmlInternal(s, out bMcSupportMemAtScanMC_SUPPORT);
					if(bMcSupportMemAtScanMC_SUPPORT)
					{
						s.RequestLetterCount(13);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0053002D0043004D))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x004F005000500055))||((*(uint*)(s.CharData+((s.Index+10)*2)))!=(0x00540052)))
							s.NameMismatchError("MC-SUPPORT");
						s.Index+=12;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="PROGRAMMING-LANGUAGE";
				// PROGRAMMING-LANGUAGE has 20 letters, so the tests span 21 and 22 characters.
				s.RequestLetterCount(22);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(71))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0047004F00520050))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x004D004D00410052))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x002D0047004E0049))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x0047004E0041004C))&&((*(ulong*)(s.CharData+((s.Index+17)*2)))==(0x0045004700410055))&&s.HasLetterCount(21))
				{
					s.Index+=21; bool bProgrammingLanguageMemAtScanPROGRAMMING_LANGUAGE; Me.m_PROGRAMMING_LANGUAGE=PROGRAMMINGLANGUAGE_ENUM.FromXmlInternal(s, out bProgrammingLanguageMemAtScanPROGRAMMING_LANGUAGE);
					if(bProgrammingLanguageMemAtScanPROGRAMMING_LANGUAGE)
					{
						s.RequestLetterCount(23);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0047004F00520050))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x004D004D00410052))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x002D0047004E0049))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x0047004E0041004C))||((*(ulong*)(s.CharData+((s.Index+18)*2)))!=(0x0045004700410055)))
							s.NameMismatchError("PROGRAMMING-LANGUAGE");
						s.Index+=22;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="REQUIRED-ARTIFACTS";
				// REQUIRED-ARTIFACTS has 18 letters, giving spans of 19 and 20 characters. Its
				// first characters are the same as those of the next two slots, but the
				// comparisons cover the whole tag, so a shared start alone does not match.
				s.RequestLetterCount(20);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(85))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0055005100450052))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0044004500520049))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x005400520041002D))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x0043004100460049))&&((*(uint*)(s.CharData+((s.Index+17)*2)))==(0x00530054))&&s.HasLetterCount(19))
				{
					s.Index+=19; bool bRequiredArtifactsMemAtScanREQUIRED_ARTIFACTS; Me.m_REQUIRED_ARTIFACTS=SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS.FromXmlInternal(s, out bRequiredArtifactsMemAtScanREQUIRED_ARTIFACTS);
					if(bRequiredArtifactsMemAtScanREQUIRED_ARTIFACTS)
					{
						s.RequestLetterCount(21);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0055005100450052))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0044004500520049))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x005400520041002D))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x0043004100460049))||((*(uint*)(s.CharData+((s.Index+18)*2)))!=(0x00530054)))
							s.NameMismatchError("REQUIRED-ARTIFACTS");
						s.Index+=20;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="REQUIRED-GENERATOR-TOOLS";
				// REQUIRED-GENERATOR-TOOLS has 24 letters, giving spans of 25 and 26 characters.
				s.RequestLetterCount(26);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(85))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0055005100450052))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0044004500520049))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x004E00450047002D))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x0054004100520045))&&((*(ulong*)(s.CharData+((s.Index+17)*2)))==(0x0054002D0052004F))&&((*(ulong*)(s.CharData+((s.Index+21)*2)))==(0x0053004C004F004F))&&s.HasLetterCount(25))
				{
					s.Index+=25; bool bRequiredGeneratorToolsMemAtScanREQUIRED_GENERATOR_TOOLS; Me.m_REQUIRED_GENERATOR_TOOLS=SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS.FromXmlInternal(s, out bRequiredGeneratorToolsMemAtScanREQUIRED_GENERATOR_TOOLS);
					if(bRequiredGeneratorToolsMemAtScanREQUIRED_GENERATOR_TOOLS)
					{
						s.RequestLetterCount(27);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0055005100450052))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0044004500520049))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x004E00450047002D))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x0054004100520045))||((*(ulong*)(s.CharData+((s.Index+18)*2)))!=(0x0054002D0052004F))||((*(ulong*)(s.CharData+((s.Index+22)*2)))!=(0x0053004C004F004F)))
							s.NameMismatchError("REQUIRED-GENERATOR-TOOLS");
						s.Index+=26;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="RESOURCE-CONSUMPTION";
				// RESOURCE-CONSUMPTION has 20 letters, so the open test spans 21 characters and
				// the close test spans 22.
				s.RequestLetterCount(22);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(79))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x004F005300450052))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0045004300520055))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x004E004F0043002D))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x0050004D00550053))&&((*(ulong*)(s.CharData+((s.Index+17)*2)))==(0x004E004F00490054))&&s.HasLetterCount(21))
				{
					s.Index+=21; bool bResourceConsumptionMemAtScanRESOURCE_CONSUMPTION; Me.m_RESOURCE_CONSUMPTION=ValreRex.ASLL.RESOURCE_CONSUMPTION.FromXmlInternal(s, out bResourceConsumptionMemAtScanRESOURCE_CONSUMPTION);
					if(bResourceConsumptionMemAtScanRESOURCE_CONSUMPTION)
					{
						s.RequestLetterCount(23);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x004F005300450052))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0045004300520055))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x004E004F0043002D))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x0050004D00550053))||((*(ulong*)(s.CharData+((s.Index+18)*2)))!=(0x004E004F00490054)))
							s.NameMismatchError("RESOURCE-CONSUMPTION");
						s.Index+=22;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="SW-VERSION";
				// SW-VERSION has 10 letters, giving spans of 11 and 12 characters.
				s.RequestLetterCount(12);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(86))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0056002D00570053))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0049005300520045))&&((*(uint*)(s.CharData+((s.Index+9)*2)))==(0x004E004F))&&s.HasLetterCount(11))
				{
					s.Index+=11; bool bSwVersionMemAtScanSW_VERSION; Me.m_SW_VERSION=REVISION_LABEL_STRING.FromXmlInternal(s, out bSwVersionMemAtScanSW_VERSION);
					if(bSwVersionMemAtScanSW_VERSION)
					{
						s.RequestLetterCount(13);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0056002D00570053))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0049005300520045))||((*(uint*)(s.CharData+((s.Index+10)*2)))!=(0x004E004F)))
							s.NameMismatchError("SW-VERSION");
						s.Index+=12;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="SWC-BSW-MAPPING-REF";
				// SWC-BSW-MAPPING-REF has 19 letters, giving spans of 20 and 21 characters.
				s.RequestLetterCount(21);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(45))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x002D004300570053))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x002D005700530042))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x005000500041004D))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x002D0047004E0049))&&((*(uint*)(s.CharData+((s.Index+17)*2)))==(0x00450052))&&((*(ushort*)(s.CharData+((s.Index+19)*2)))==(70))&&s.HasLetterCount(20))
				{
					s.Index+=20; bool bSwcBswMappingRefMemAtScanSWC_BSW_MAPPING_REF; Me.m_SWC_BSW_MAPPING_REF=SWC_IMPLEMENTATIONSWC_BSW_MAPPING_REF.FromXmlInternal(s, out bSwcBswMappingRefMemAtScanSWC_BSW_MAPPING_REF);
					if(bSwcBswMappingRefMemAtScanSWC_BSW_MAPPING_REF)
					{
						s.RequestLetterCount(22);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x002D004300570053))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x002D005700530042))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x005000500041004D))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x002D0047004E0049))||((*(uint*)(s.CharData+((s.Index+18)*2)))!=(0x00450052))||(((*(ushort*)(s.CharData+((s.Index+20)*2)))!=(70))))
							s.NameMismatchError("SWC-BSW-MAPPING-REF");
						s.Index+=21;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="USED-CODE-GENERATOR";
				// USED-CODE-GENERATOR has 19 letters, so its tests cover 20 and 21 characters.
				s.RequestLetterCount(21);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(68))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0044004500530055))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0044004F0043002D))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x00450047002D0045))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x004100520045004E))&&((*(uint*)(s.CharData+((s.Index+17)*2)))==(0x004F0054))&&((*(ushort*)(s.CharData+((s.Index+19)*2)))==(82))&&s.HasLetterCount(20))
				{
					s.Index+=20; bool bUsedCodeGeneratorMemAtScanUSED_CODE_GENERATOR; Me.m_USED_CODE_GENERATOR=STRING.FromXmlInternal(s, out bUsedCodeGeneratorMemAtScanUSED_CODE_GENERATOR);
					if(bUsedCodeGeneratorMemAtScanUSED_CODE_GENERATOR)
					{
						s.RequestLetterCount(22);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0044004500530055))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0044004F0043002D))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x00450047002D0045))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x004100520045004E))||((*(uint*)(s.CharData+((s.Index+18)*2)))!=(0x004F0054))||(((*(ushort*)(s.CharData+((s.Index+20)*2)))!=(82))))
							s.NameMismatchError("USED-CODE-GENERATOR");
						s.Index+=21;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="VENDOR-ID";
				// VENDOR-ID has 9 letters, giving spans of 10 and 11 characters.
				s.RequestLetterCount(11);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(68))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0044004E00450056))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0049002D0052004F))&&(((*(ushort*)(s.CharData+((s.Index+9)*2)))==(68)))&&s.HasLetterCount(10))
				{
					s.Index+=10; bool bVendorIdMemAtScanVENDOR_ID; Me.m_VENDOR_ID=POSITIVE_INTEGER.FromXmlInternal(s, out bVendorIdMemAtScanVENDOR_ID);
					if(bVendorIdMemAtScanVENDOR_ID)
					{
						s.RequestLetterCount(12);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0044004E00450056))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0049002D0052004F))||(((*(ushort*)(s.CharData+((s.Index+10)*2)))!=(68))))
							s.NameMismatchError("VENDOR-ID");
						s.Index+=11;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="BEHAVIOR-REF";
				// BEHAVIOR-REF has 12 letters, so the open test spans 13 characters and the close
				// test spans 14.
				s.RequestLetterCount(14);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(65))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0041004800450042))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0052004F00490056))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x004600450052002D))&&s.HasLetterCount(13))
				{
					s.Index+=13; bool bBehaviorRefMemAtScanBEHAVIOR_REF; Me.m_BEHAVIOR_REF=SWC_IMPLEMENTATIONBEHAVIOR_REF.FromXmlInternal(s, out bBehaviorRefMemAtScanBEHAVIOR_REF);
					if(bBehaviorRefMemAtScanBEHAVIOR_REF)
					{
						s.RequestLetterCount(15);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0041004800450042))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0052004F00490056))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x004600450052002D)))
							s.NameMismatchError("BEHAVIOR-REF");
						s.Index+=14;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="PER-INSTANCE-MEMORY-SIZES";
				// PER-INSTANCE-MEMORY-SIZES has 25 letters, giving spans of 26 and 27 characters,
				// the largest requests in this method.
				s.RequestLetterCount(27);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(45))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x002D005200450050))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x00540053004E0049))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x00450043004E0041))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x004D0045004D002D))&&((*(ulong*)(s.CharData+((s.Index+17)*2)))==(0x002D00590052004F))&&((*(ulong*)(s.CharData+((s.Index+21)*2)))==(0x0045005A00490053))&&((*(ushort*)(s.CharData+((s.Index+25)*2)))==(83))&&s.HasLetterCount(26))
				{
					s.Index+=26; bool bPerInstanceMemorySizesMemAtScanPER_INSTANCE_MEMORY_SIZES; Me.m_PER_INSTANCE_MEMORY_SIZES=SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES.FromXmlInternal(s, out bPerInstanceMemorySizesMemAtScanPER_INSTANCE_MEMORY_SIZES);
					if(bPerInstanceMemorySizesMemAtScanPER_INSTANCE_MEMORY_SIZES)
					{
						s.RequestLetterCount(28);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x002D005200450050))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x00540053004E0049))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x00450043004E0041))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x004D0045004D002D))||((*(ulong*)(s.CharData+((s.Index+18)*2)))!=(0x002D00590052004F))||((*(ulong*)(s.CharData+((s.Index+22)*2)))!=(0x0045005A00490053))||(((*(ushort*)(s.CharData+((s.Index+26)*2)))!=(83))))
							s.NameMismatchError("PER-INSTANCE-MEMORY-SIZES");
						s.Index+=27;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.Names[s.Depth]="REQUIRED-RTE-VENDOR";
				// REQUIRED-RTE-VENDOR has 19 letters, giving spans of 20 and 21 characters. It is
				// the last slot tried.
				s.RequestLetterCount(21);
				if (((*(ushort*)(s.CharData+(s.Index*2)))==(60))&&((*(ushort*)(s.CharData+((s.Index+4)*2)))==(85))&&((*(ulong*)(s.CharData+((s.Index+1)*2)))==(0x0055005100450052))&&((*(ulong*)(s.CharData+((s.Index+5)*2)))==(0x0044004500520049))&&((*(ulong*)(s.CharData+((s.Index+9)*2)))==(0x004500540052002D))&&((*(ulong*)(s.CharData+((s.Index+13)*2)))==(0x004E00450056002D))&&((*(uint*)(s.CharData+((s.Index+17)*2)))==(0x004F0044))&&((*(ushort*)(s.CharData+((s.Index+19)*2)))==(82))&&s.HasLetterCount(20))
				{
					s.Index+=20; bool bRequiredRteVendorMemAtScanREQUIRED_RTE_VENDOR; Me.m_REQUIRED_RTE_VENDOR=STRING.FromXmlInternal(s, out bRequiredRteVendorMemAtScanREQUIRED_RTE_VENDOR);
					if(bRequiredRteVendorMemAtScanREQUIRED_RTE_VENDOR)
					{
						s.RequestLetterCount(22);
						if(((*(uint*)(s.CharData+(s.Index*2)))!=(0x002F003C))||((*(ulong*)(s.CharData+((s.Index+2)*2)))!=(0x0055005100450052))||((*(ulong*)(s.CharData+((s.Index+6)*2)))!=(0x0044004500520049))||((*(ulong*)(s.CharData+((s.Index+10)*2)))!=(0x004500540052002D))||((*(ulong*)(s.CharData+((s.Index+14)*2)))!=(0x004E00450056002D))||((*(uint*)(s.CharData+((s.Index+18)*2)))!=(0x004F0044))||(((*(ushort*)(s.CharData+((s.Index+20)*2)))!=(82))))
							s.NameMismatchError("REQUIRED-RTE-VENDOR");
						s.Index+=21;
						if((*(ushort*)(s.CharData+(s.Index*2)))==(62))
						{
							s.Index++;
						}
						else
						{
							s.ScanSimpleEndTag();
						}
					}
				}
				// After the last slot, the depth is back to its starting value. Any child that did
				// not match its slot is left unread at the cursor, together with this element's
				// own closing tag.
				s.Depth--;
				// Skips whitespace after the last child so the caller finds the closing tag at the
				// cursor when it checks it.
				s.SkipWhitespace();
			}
			else
			{
				// With no content to read, only whitespace is skipped. Every field except the
				// attributes read above stays null, including SHORT-NAME.
				s.SkipWhitespace();
			}
			// The object is returned with only the slots whose tags were found filled in.
			return Me;
		}
	}
}
