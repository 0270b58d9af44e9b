/*
 * Reads an MDX system description and turns references inside it into model objects, using
 * resolver callbacks that the caller supplies. The constructor copies the feature, variable,
 * calibration-parameter, system-constant, class-instance, unit, compu-method, base-type and class
 * lists out of the system once. Each public Resolve method then passes its list to the shared
 * ReadFromReference logic, which finds the target by ID-REF or short name and hands it to the
 * caller's read delegate. Features and data elements are cached per builder. Units, base types,
 * compu methods and classes are looked up and read again on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.MDXLL;
using ValreRex.VDMCore.ModelBuilding.Entities;

namespace Mdx.Import
{
    /// <summary>
    /// Helper to read MDX objects from a SW_SYSTEM.
    /// </summary>
    class SystemModelBuilder
    {
        /// <summary>
        /// Receives every unresolved-reference warning, so resolving continues past a missing
        /// target instead of throwing.
        /// </summary>
        private readonly Action<string> ReportWarning;

        private readonly SW_SYSTEMType system;

        private readonly List<SW_FEATUREType> sW_FEATUREs;
        private readonly List<SW_VARIABLEType> sW_VARIABLEs;
        private readonly List<SW_CALPRMType> sW_CALPRMs;
        private readonly List<SW_SYSTEMCONSTType> sW_SYSTEMCONSTs;
        private readonly List<SW_CLASS_INSTANCEType> sW_CLASS_INSTANCEs;
        private readonly List<UNITType> uNITs;
        private readonly List<COMPU_METHODType> cOMPU_METHODs;
        private readonly List<BASE_TYPEType> bASE_TYPEs;
        private readonly List<SW_CLASSType> sW_CLASSes;

        /// <summary>
        /// Cache for ResolveFeature, keyed by the reference's ID-REF, or by its value when the
        /// ID-REF is absent, so repeated references to one feature return the same Component.
        /// </summary>
        private readonly Dictionary<string, Component> alreadyReadComponents;
        /// <summary>
        /// One cache shared by variables, calibration parameters, system constants and class
        /// instances, keyed the same way. A key already stored by one of these resolvers is
        /// returned by all four.
        /// </summary>
        private readonly Dictionary<string, DataElement> alreadyReadElements;

        public SystemModelBuilder(
            SW_SYSTEMType system,
            Action<string> reportWarning)
        {
            this.alreadyReadComponents = new Dictionary<string, Component>();
            this.alreadyReadElements = new Dictionary<string, DataElement>();

            this.system = system;
            this.ReportWarning = reportWarning;

            // Either spec may be missing; every lookup below uses null-conditional access and
            // falls back to an empty list, so later searches need no null checks.
            SW_DATA_DICTIONARY_SPECType dataDictionary = system.SW_DATA_DICTIONARY_SPEC;
            SW_COMPONENT_SPECType componentSpec = system.SW_COMPONENT_SPEC;

            // The component list holds several element kinds; OfType keeps only the features and
            // copies them into a new list.
            this.sW_FEATUREs =
                componentSpec?.SW_COMPONENTS?.Choice?.OfType<SW_FEATUREType>().ToList()
                ?? new List<SW_FEATUREType>();
            // These lists are taken as they stand from the dictionary rather than copied, so they
            // hold whatever the data dictionary holds.
            this.sW_VARIABLEs = dataDictionary?.SW_VARIABLES?.SW_VARIABLE ?? new List<SW_VARIABLEType>();
            this.sW_CALPRMs = dataDictionary?.SW_CALPRMS?.SW_CALPRM ?? new List<SW_CALPRMType>();
            this.sW_SYSTEMCONSTs = dataDictionary?.SW_SYSTEMCONSTS?.SW_SYSTEMCONST ?? new List<SW_SYSTEMCONSTType>();
            this.sW_CLASS_INSTANCEs = dataDictionary?.SW_CLASS_INSTANCES?.SW_CLASS_INSTANCE ?? new List<SW_CLASS_INSTANCEType>();
            this.uNITs = dataDictionary?.UNIT_SPEC?.UNITS?.UNIT ?? new List<UNITType>();
            this.cOMPU_METHODs = dataDictionary?.COMPU_METHODS?.COMPU_METHOD ?? new List<COMPU_METHODType>();
            this.bASE_TYPEs = dataDictionary?.BASE_TYPES?.BASE_TYPE ?? new List<BASE_TYPEType>();
            this.sW_CLASSes = dataDictionary?.SW_CLASSES?.SW_CLASS ?? new List<SW_CLASSType>();
        }

        /// <summary>
        /// Private wrappers over the fields, used by the resolvers below.
        /// </summary>
        private Action<string> ReportWarningLocal => this.ReportWarning;
        private SW_SYSTEMType System => this.system;

        public List<SW_FEATUREType> Features => this.sW_FEATUREs;
        private List<SW_VARIABLEType> SW_VARIABLEs => this.sW_VARIABLEs;
        private List<SW_CALPRMType> SW_CALPRMs => this.sW_CALPRMs;
        private List<SW_SYSTEMCONSTType> SW_SYSTEMCONSTs => this.sW_SYSTEMCONSTs;
        private List<SW_CLASS_INSTANCEType> SW_CLASS_INSTANCEs => this.sW_CLASS_INSTANCEs;
        private List<UNITType> UNITs => this.uNITs;
        private List<COMPU_METHODType> COMPU_METHODs => this.cOMPU_METHODs;
        private List<BASE_TYPEType> BASE_TYPEs => this.bASE_TYPEs;
        private List<SW_CLASSType> SW_CLASSes => this.sW_CLASSes;


        /// <summary>
        /// Exposes the live feature cache, so callers see every feature resolved so far, including
        /// dummies.
        /// </summary>
        public Dictionary<string, Component> ResolvedComponents
            => alreadyReadComponents;

        private Dictionary<string, DataElement> AlreadyReadElements
            => alreadyReadElements;


        /// <summary>
        /// Looks up a feature by its reference and caches the result. The read delegate is given
        /// this builder so it can resolve the feature's own nested references.
        /// </summary>
        public Component ResolveFeature(
            SW_FEATURE_REFType reference,
            Func<SW_FEATUREType, SystemModelBuilder, Component> read,
            Func<string, string, string, Component> createDummy)
        {
            return this.ReadFromReference(
                reference?.ID_REF,
                reference?.F_ID_CLASS,
                reference?.Value,
                this.ResolvedComponents,
                this.Features,
                x => x.ID,
                x => x.SHORT_NAME,
                read,
                createDummy);
        }

        /// <summary>
        /// Variables, calibration parameters, system constants and class instances all resolve
        /// through AlreadyReadElements.
        /// </summary>
        public DataElement ResolveVariable(
            SW_VARIABLE_REFType reference,
            Func<SW_VARIABLEType, SystemModelBuilder, DataElement> read,
            Func<string, string, string, DataElement> createDummy)
        {
            return this.ReadFromReference(
                reference?.ID_REF,
                reference?.F_ID_CLASS,
                reference?.Value,
                this.AlreadyReadElements,
                this.SW_VARIABLEs,
                x => x.ID,
                x => x.SHORT_NAME,
                read,
                createDummy);
        }

        public DataElement ResolveCalPrm(
            SW_CALPRM_REFType reference,
            Func<SW_CALPRMType, SystemModelBuilder, DataElement> read,
            Func<string, string, string, DataElement> createDummy)
        {
            return this.ReadFromReference(
                reference?.ID_REF,
                reference?.F_ID_CLASS,
                reference?.Value,
                this.AlreadyReadElements,
                this.SW_CALPRMs,
                x => x.ID,
                x => x.SHORT_NAME,
                read,
                createDummy);
        }

        public DataElement ResolveSystemConst(
            SW_SYSTEMCONST_REFType reference,
            Func<SW_SYSTEMCONSTType, SystemModelBuilder, DataElement> read,
            Func<string, string, string, DataElement> createDummy)
        {
            return this.ReadFromReference(
                reference?.ID_REF,
                reference?.F_ID_CLASS,
                reference?.Value,
                this.AlreadyReadElements,
                this.SW_SYSTEMCONSTs,
                x => x.ID,
                x => x.SHORT_NAME,
                read,
                createDummy);
        }

        public DataElement ResolveClassInstance(
            SW_CLASS_INSTANCE_REFType reference,
            Func<SW_CLASS_INSTANCEType, SystemModelBuilder, DataElement> read,
            Func<string, string, string, DataElement> createDummy)
        {
            return this.ReadFromReference(
                reference?.ID_REF,
                reference?.F_ID_CLASS,
                reference?.Value,
                this.AlreadyReadElements,
                this.SW_CLASS_INSTANCEs,
                x => x.ID,
                x => x.SHORT_NAME,
                read,
                createDummy);
        }

        /// <summary>
        /// Base types, units, compu methods and classes use the overload without a cache, so each
        /// call searches the list and runs read again.
        /// </summary>
        public string ResolveBaseType(
            BASE_TYPE_REFType reference,
            Func<BASE_TYPEType, SystemModelBuilder, string> read,
            Func<string, string, string, string> createDummy)
        {
            return this.ReadFromReference(
                reference?.ID_REF,
                reference?.F_ID_CLASS,
                reference?.Value,
                this.BASE_TYPEs,
                x => x.ID,
                x => x.SHORT_NAME,
                read,
                createDummy);
        }

        public string ResolveUnit(
            UNIT_REFType reference,
            Func<UNITType, SystemModelBuilder, string> read,
            Func<string, string, string, string> createDummy)
        {
            return this.ReadFromReference(
                reference?.ID_REF,
                reference?.F_ID_CLASS,
                reference?.Value,
                this.UNITs,
                x => x.ID,
                x => x.SHORT_NAME,
                read,
                createDummy);
        }

        public string ResolveCompuMethod(
            COMPU_METHOD_REFType reference,
            Func<COMPU_METHODType, SystemModelBuilder, string> read,
            Func<string, string, string, string> createDummy)
        {
            return this.ReadFromReference(
                reference?.ID_REF,
                reference?.F_ID_CLASS,
                reference?.Value,
                this.COMPU_METHODs,
                x => x.ID,
                x => x.SHORT_NAME,
                read,
                createDummy);
        }

        public string ResolveSwClass(
            SW_CLASS_REFType reference,
            Func<SW_CLASSType, SystemModelBuilder, string> read,
            Func<string, string, string, string> createDummy)
        {
            return this.ReadFromReference(
                reference?.ID_REF,
                reference?.F_ID_CLASS,
                reference?.Value,
                this.SW_CLASSes,
                x => x.ID,
                x => x.SHORT_NAME,
                read,
                createDummy);
        }

        /// <summary>
        /// Resolves through the cache. The key is the ID-REF when present, otherwise the reference
        /// value. For example, two references both carrying ID-REF "V1" call read once, and the
        /// second gets the stored object.
        /// </summary>
        private TOutput ReadFromReference<TInput, TOutput>(
            string idRef,
            string typeName,
            string referenceValue,
            Dictionary<string, TOutput> alreadyRead,
            IEnumerable<TInput> elementsOfType,
            Func<TInput, string> getId,
            Func<TInput, SHORT_NAMEType> getShortName,
            Func<TInput, SystemModelBuilder, TOutput> read,
            Func<string, string, string, TOutput> createDummy = null)
            where TOutput : class
        {
            // With neither an ID-REF nor a value there is nothing to search for, so a warning is
            // issued and null is returned. No dummy is created here.
            var refValue = idRef ?? referenceValue;
            if (refValue == null)
            {
                // typeName comes from the reference's class attribute. If it is null, the
                // concatenation yields an empty string and the message still forms.
                this.ReportWarningLocal("Reference to " + typeName
                    + " has neither ID-REF nor value and cannot be resolved.");
                return default(TOutput);
            }

            if (alreadyRead.ContainsKey(refValue))
                return alreadyRead[refValue];

            // The entry is stored only after read has returned, so any nested resolves that read
            // makes run before this key exists in the cache.
            var result = this.ReadFromReference<TInput, TOutput>(
                idRef,
                typeName,
                referenceValue,
                elementsOfType,
                getId,
                getShortName,
                read,
                createDummy);

            // Null results are not stored, so a later reference with the same key searches and
            // warns again. Non-null dummies are stored and returned from then on.
            if (result != null)
                alreadyRead.Add(refValue, result);

            return result;
        }

        /// <summary>
        /// Finds the target and reads it, with no caching. A missing target becomes a warning plus
        /// either null or a dummy.
        /// </summary>
        private TOutput ReadFromReference<TInput, TOutput>(
            string idRef,
            string typeName,
            string referenceValue,
            IEnumerable<TInput> elementsOfType,
            Func<TInput, string> getId,
            Func<TInput, SHORT_NAMEType> getShortName,
            Func<TInput, SystemModelBuilder, TOutput> read,
            Func<string, string, string, TOutput> createDummy = null)
            where TOutput : class
        {
            // finding element
            var element = FindElement
                (idRef, referenceValue, elementsOfType, getId, getShortName);

            // A missing target is reported and then handed to createDummy when one was given.
            if (element == null)
            {
                // The message shows the ID-REF when present, otherwise the reference value,
                // matching the key used for the cache.
                this.ReportWarningLocal("Reference to " + typeName + " \""
                    + (idRef ?? referenceValue) + "\" could not be resolved.");
                // createDummy receives the raw ID-REF, class name and value, so it can build a
                // placeholder that keeps the unresolved name.
                if (createDummy == null)
                    return default(TOutput);
                else
                    return createDummy(idRef, typeName, referenceValue);
            }

            // reading referenced element
            return read(element, this);
        }

        /// <summary>
        /// Only the first match counts, so duplicate IDs or short names in a list resolve to the
        /// earliest element.
        /// </summary>
        private static TInput FindElement<TInput>(
            string idRef,
            string referenceValue,
            IEnumerable<TInput> elementsOfType,
            Func<TInput, string> getId,
            Func<TInput, SHORT_NAMEType> getShortName)
        {
            // An ID-REF takes priority and is compared against element IDs. Only without one is
            // the reference value compared with each element's short-name text, where a missing
            // short name yields null.
            if (idRef == null)
                return elementsOfType
                    .FirstOrDefault(x => getShortName(x)?.Value == referenceValue);
            else
                return elementsOfType
                    .FirstOrDefault(x => getId(x) == idRef);
        }
    }
}
