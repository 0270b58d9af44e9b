/*
 * Wraps one parsed ASAP2 document: the constructor walks from the root block to PROJECT and its
 * single MODULE and keeps a handle for each kind of child element, and the properties and methods
 * then hand out typed wrappers for measurements, characteristics, axis points, functions, groups,
 * frames, conversions, tables, units, record layouts, user rights, transformers and blobs. A
 * static licence manager must be set through SetKey before the public constructor runs, because
 * the constructor checks it. Lookups by name go through per-kind dictionaries that are built on
 * first use, checked against each wrapper's current name, and backed by a search of the element on
 * a miss. Delete methods drop the cache entry before removing the block. The cascading delete
 * methods first strip every reference to the object from other objects. The Migrate methods copy
 * objects into this document through the Add methods, copying optional fields only when the source
 * has them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValreRex.ASAP2.Parser;
using System.Reflection;
using Licensing;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
  /// <summary>
  /// Each instance works on one parsed document: it keeps the DataAccess it was built from, the
  /// element handles of that document's single MODULE and its own name caches, and it passes itself
  /// to every wrapper it creates. The licence manager, by contrast, is static and shared by all
  /// instances.
  /// </summary>
  public class A2HL
  {
    #region License

      /// <summary>
      /// Static and shared by every instance. It stays null until SetKey runs, and while it is null
      /// CheckLicense throws, and the public constructor throws with it.
      /// </summary>
      private static LicenseManager LicenseReader = null;
      /// <summary>
      /// While this flag is true, SetKey returns at once and leaves both the stored manager and the
      /// parser's check delegate as they were.
      /// </summary>
      private static bool LibrarySpecificationValidation = false; 

      /// <summary>
      /// Sets a product key for the ASAP2Library AND the wrapped ASAP2Parser library. 
      /// This is nessesary because ASAP2Library is only a wrapper for ASAP2Parser.
      /// </summary>
      /// <param name="key">Product key.</param>
      public static void SetKey(string key)
      {
        if (LibrarySpecificationValidation)
          return;
        // A new manager replaces any earlier one, so calling SetKey again with another key affects
        // instances built afterwards. Nothing in this class checks the licence again for instances
        // that already exist.
        LicenseReader = new LicenseManager(key, ProductLevel.A2Lib, AddonProduct.FlexNET);
        // Hands the new manager's IsProductValid method to the parser's WriterLicense.Check, so
        // the wrapped parser consults the same key as this class and needs no key of its own.
        ValreRex.Asap2Parser.WriterLicense.Check = LicenseReader.IsProductValid;
      }

      /// <summary>
      /// Gets the version of this library as string.  
      /// </summary>
      /// <returns></returns>
      public static string GetVersion()
      {
        // Reads the version of the assembly that holds this class, not the version of the calling
        // application or of the parser assembly, and formats it with Version.ToString as
        // dot-separated parts.
        return Assembly.GetExecutingAssembly().GetName().Version.ToString();
      }

    #endregion

    #region Constructor and member variables

      /// <summary>
      /// The parsed document, and also the source of every key symbol used below (PROJECT, MODULE,
      /// Name, Comment and the rest). Each handle field below is taken from it once, in the
      /// constructor, and reused by all lists, lookups and deletes.
      /// </summary>
      internal DataAccess dataAccess;
      // ASAP2_FILE : PROJECT
      internal Asap2Block projectBlock;
      // ASAP2_FILE : PROJECT : MODULE
      internal Asap2Block moduleBlock;
      // ASAP2_FILE : PROJECT : MODULE : MEASUREMENT
      internal Asap2Element measurementElement;
      // ASAP2_FILE : PROJECT : MODULE : CHARACTERISTIC
      internal Asap2Element characteristicElement;
      // ASAP2_FILE : PROJECT : MODULE : AXIS_PTS
      internal Asap2Element axisPtsElement;
      // ASAP2_FILE : PROJECT : MODULE : FUNCTION
      internal Asap2Element functionElement;
      // ASAP2_FILE : PROJECT : MODULE : GROUP
      internal Asap2Element groupElement;
      // ASAP2_FILE : PROJECT : MODULE : FRAME
      internal Asap2Element frameElement;
      // ASAP2_FILE : PROJECT : MODULE : COMPU_METHOD
      internal Asap2Element compuMethodElement;
      // ASAP2_FILE : PROJECT : MODULE : COMPU_TAB
      internal Asap2Element compuTabElement;
      // ASAP2_FILE : PROJECT : MODULE : COMPU_VTAB
      internal Asap2Element compuVTabElement;
      // ASAP2_FILE : PROJECT : MODULE : COMPU_VTAB_RANGE
      internal Asap2Element compuVTabRangeElement;
      // ASAP2_FILE : PROJECT : MODULE : UNIT
      internal Asap2Element unitElement;
      // ASAP2_FILE : PROJECT : MODULE : MOD_PAR
      internal Asap2Element modParElement;
      // ASAP2_FILE : PROJECT : MODULE : MOD_COMMON
      internal Asap2Element modCommonElement;
      // ASAP2_FILE : PROJECT : MODULE : RECORD_LAYOUT
      internal Asap2Element recordLayoutElement;
      // ASAP2_FILE : PROJECT : MODULE : USER_RIGHTS
      internal Asap2Element userRightsElement;
      // ASAP2_FILE : PROJECT : MODULE : TRANSFORMER
      internal Asap2Element transformerElement;
      // ASAP2_FILE : PROJECT : MODULE : BLOB
      internal Asap2Element blobElement;

      /// <summary>
      /// Wrappers for MOD_PAR and MOD_COMMON, created on the first successful GetModPar or
      /// GetModCommon call and returned again on later calls. The VARIANT_CODING wrapper, by
      /// contrast, is built anew each time.
      /// </summary>
      internal A2ModPar modPar = null;
      internal A2ModCommon modCommon = null;

      private CheckReferencesDelegate myDelegate;
      /// <summary>
      /// Defaults to false; while it is false, ValidateIdent returns every identifier unchanged
      /// without checking it.
      /// </summary>
      private bool checkIdentRules;

      /// <summary>
      /// Name caches, one per object kind. Each stays null until the first Get call for its kind
      /// and is then filled from a full enumeration. After that it changes only when a lookup adds
      /// a found object or a Delete call removes an entry. The COMPU_TAB cache covers all three
      /// table kinds.
      /// </summary>
      private Dictionary<string, A2Measurement>      myA2MeasurementMap      = null;
      private Dictionary<string, A2Characteristic>   myA2CharacteristicMap   = null;
      private Dictionary<string, A2AxisPts>          myA2AxisPtsMap          = null;
      private Dictionary<string, A2Function>         myA2FunctionMap         = null;
      private Dictionary<string, A2Group>            myA2GroupMap            = null;
      private Dictionary<string, A2Frame>            myA2FrameMap            = null;
      private Dictionary<string, A2Conversion>       myA2ConversionMap       = null;
      private Dictionary<string, A2CompuTab>         myA2CompuTabMap         = null;
      private Dictionary<string, A2Unit>             myA2UnitMap             = null;
      private Dictionary<string, A2RecordLayout>     myA2RecordLayoutMap     = null;
      private Dictionary<string, A2UserRights>       myA2UserRightsMap       = null;
      private Dictionary<string, A2Transformer>      myA2TransformerMap      = null;
      private Dictionary<string, A2Blob>             myA2BlobMap             = null;

    #endregion

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="da">The DataAccess object that has been created by the ASAP2Parser.</param>
      /// <exception cref="System.Exception">Thrown if not exactly one MODULE is given in the ASAP2 file.</exception>
      public A2HL(DataAccess da)
        : this(CheckLicense(da), true)
      {
      }

      /// <summary>
      /// Runs as the argument expression of the constructor chain, so both checks happen before the
      /// internal constructor body touches the document. It returns the DataAccess unchanged so the
      /// value can be passed straight on. A null manager (SetKey never called) and a manager that
      /// reports an invalid product throw with different messages.
      /// </summary>
      private static DataAccess CheckLicense(DataAccess da)
      {
        if (LicenseReader == null)
          throw new ApplicationException("Please set license key to A2HL class before usage.");

        if (!LicenseReader.IsProductValid())
          throw new ApplicationException("Invalid license key for ASAP2Library provided.");

        return da;
      }

      // the work of the constructor, behind its licence check
      internal A2HL(DataAccess da, bool bLicenseChecked)
      {
        // The boolean only selects this overload and is not read here, so code inside the library
        // can build an instance without the licence check that the public constructor performs.
        dataAccess = da;

        Asap2Block rootBlock = da.RootBlock;

        Asap2Element projectElement = rootBlock.GetElementByKey(da.PROJECT);
        // Takes the first embedded block of PROJECT as the project; any further PROJECT blocks are
        // never looked at.
        projectBlock = projectElement.GetEmbeddedBlock(0);

        Asap2Element moduleElement = projectBlock.GetElementByKey(da.MODULE);

        // A MODULE count of zero and a count of two or more both throw, so moduleBlock below
        // always refers to the one and only module.
        if (moduleElement.Count != 1)
          throw new System.Exception("Exactly one MODULE required in ASAP2 file");

        moduleBlock = moduleElement.GetEmbeddedBlock(0);

        // The handles for each object kind are fetched once here. When a handle's Count is zero,
        // the matching list property returns an empty list and its Get method finds nothing.
        measurementElement   = moduleBlock.GetElementByKey(da.MEASUREMENT);
        characteristicElement= moduleBlock.GetElementByKey(da.CHARACTERISTIC);
        axisPtsElement       = moduleBlock.GetElementByKey(da.AXIS_PTS);
        functionElement      = moduleBlock.GetElementByKey(da.FUNCTION);
        groupElement         = moduleBlock.GetElementByKey(da.GROUP);
        frameElement         = moduleBlock.GetElementByKey(da.FRAME);
        compuMethodElement   = moduleBlock.GetElementByKey(da.COMPU_METHOD);
        compuTabElement      = moduleBlock.GetElementByKey(da.COMPU_TAB);
        compuVTabElement     = moduleBlock.GetElementByKey(da.COMPU_VTAB);
        compuVTabRangeElement= moduleBlock.GetElementByKey(da.COMPU_VTAB_RANGE);
        unitElement          = moduleBlock.GetElementByKey(da.UNIT);
        modParElement        = moduleBlock.GetElementByKey(da.MOD_PAR);
        // EnsureEmbeddedBlock supplies the MOD_PAR block. If its Comment element holds no value,
        // it is given an empty string, so index 0 of Comment always has a value afterwards. The
        // same is done for MOD_COMMON two lines below.
        Asap2Block modParBlock = Asap2ElementAccess.EnsureEmbeddedBlock(modParElement);
        Asap2Element element = modParBlock.GetElementByKey(da.Comment);
        if (element.Count == 0)
          element.SetString(0,"");
        modCommonElement     = moduleBlock.GetElementByKey(da.MOD_COMMON);
        element = Asap2ElementAccess.EnsureEmbeddedBlock(modCommonElement).GetElementByKey(da.Comment);
        if (element.Count == 0)
          element.SetString(0,"");
        recordLayoutElement  = moduleBlock.GetElementByKey(da.RECORD_LAYOUT);
        userRightsElement    = moduleBlock.GetElementByKey(da.USER_RIGHTS);

        // TRANSFORMER is looked up only when the MODULE block type defines that key, which depends
        // on the ASAP2 version the parser loaded. Otherwise the field keeps its default, and every
        // transformer member tests IsNULL before using it.
        if (!moduleBlock.Type.GetElementTypeByKey(da.TRANSFORMER).IsNULL)
          transformerElement    = moduleBlock.GetElementByKey(da.TRANSFORMER);

        // BLOB follows the same version-dependent rule as TRANSFORMER.
        if (!moduleBlock.Type.GetElementTypeByKey(da.BLOB).IsNULL)
          blobElement           = moduleBlock.GetElementByKey(da.BLOB);
      }


    #region Common functionality and debugging

      public DataAccess RawAsap2 { get { return dataAccess; } }

      public override int GetHashCode()
      {
        unchecked { 
          // Mixes the hash of the wrapped DataAccess with the hashes of CheckIdentRules and the
          // callback, using a null entry when no callback is set. Two instances over the same
          // DataAccess therefore hash alike only when both settings also match, and changing
          // either setting changes the hash.
          return Asap2ElementAccess.CombineHashes(Asap2ElementAccess.ToIntArray(new int?[] { RawAsap2.GetHashCode(), 
                                               CheckIdentRules.GetHashCode(), 
                                               (CheckReferencesCallback != null ? (int?)CheckReferencesCallback.GetHashCode() : null)
                                              }));
        }
      }

    /// <summary>
    /// The given delegate will be called if references are being reconized as broken while loading the A2L file.
    /// </summary>
    public CheckReferencesDelegate CheckReferencesCallback
    {
      get { return myDelegate; }
      set { myDelegate = value; }
    }

    /// <summary>
    /// If CheckIdentRules is set then ASAP2/A2ML identifiers are being checked for not allowed characters and for their length.
    /// Use this in conjunction with A2VariantCoding in circumstances where a shadow measurement is used with a different identifier than 
    /// the original measurement.
    /// </summary>
        public bool CheckIdentRules
        {
            get { return checkIdentRules; }
            set { checkIdentRules = value; }
        }

        /// <summary>
        /// Returns its argument unchanged, so callers can check a value and use it in one
        /// expression. With CheckIdentRules off, nothing is checked. With it on, an identifier
        /// longer than 1024 characters, or one with any character outside A-Z, a-z, 0-9,
        /// underscore, dot and square brackets, throws ApplicationException. For example,
        /// Speed_1[3] passes, while Speed-1 throws on the hyphen, as does any letter outside plain
        /// ASCII.
        /// </summary>
        internal string ValidateIdent(string sIdent)
        {
            if (CheckIdentRules)
            {
                // Length is checked before the character loop, so an identifier that is too long
                // reports the length error even when it also contains bad characters.
                if (sIdent.Length > 1024)
                {
                    throw new System.ApplicationException("Identifier exceeds max length of 1024 characters!");
                }

                for (int i = 0; i < sIdent.Length; i++)
                {
                    char c = sIdent[i];
                    if (
                         !(
                            (c >= 'a' && c <='z') || (c >= 'A' && c <='Z') || 
                            (c >= '0' && c <='9') || c == '_' || c == '.' || c == '[' || c == ']'
                         )
                      )
                    {
                        throw new System.ApplicationException("String contains characters that are not allowed within identifiers!");
                    }
                }
            }
            return sIdent;
        }
    #endregion
    #region ASAP2 and A2ML Version

    /// <summary>
    /// Retrieves the version of the ASAP2 specification. If the method returns false the values will be zero.
    /// </summary>
        public bool GetAsap2Version(out ushort wVersionNo, out ushort wUpgradeNo)
    {
      // Both outputs are zeroed first, so a false result always leaves them at zero.
      wVersionNo = 0;
      wUpgradeNo = 0;
      Asap2Block rootBlock = dataAccess.RootBlock;
      Asap2Element element = rootBlock.GetElementByKey(dataAccess.ASAP2_VERSION);
      // Both tests must pass: a handle that is not NULL but whose element is not present still
      // returns false.
      if (!element.IsNULL && element.IsExisting)
      {
        Asap2Block block = element.GetEmbeddedBlock(0);
        // The values are narrowed to ushort with a plain cast. In an unchecked context, a number
        // above 65535 keeps only its low 16 bits, so 65537 would come back as 1.
        wVersionNo = (ushort)block.GetElementByKey(dataAccess.VersionNo).GetInteger(0);
        wUpgradeNo = (ushort)block.GetElementByKey(dataAccess.UpgradNo).GetInteger(0);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Sets the version of the ASAP2 specification. Does nothing if currently no ASAP2 version is present in the file. 
    /// </summary>
    public void SetAsap2Version(ushort wVersionNo, ushort wUpgradeNo)
    {
      Asap2Block rootBlock = dataAccess.RootBlock;
      Asap2Element element = rootBlock.GetElementByKey(dataAccess.ASAP2_VERSION);
      // Only the handle's IsNULL test guards the write. Unlike GetAsap2Version, this method does
      // not check IsExisting, and EnsureEmbeddedBlock provides the block that receives both
      // numbers.
      if (!element.IsNULL)
      {
        Asap2Block block = Asap2ElementAccess.EnsureEmbeddedBlock(element);
        block.GetElementByKey(dataAccess.VersionNo).SetInteger(0,wVersionNo);
        block.GetElementByKey(dataAccess.UpgradNo).SetInteger(0,wUpgradeNo);          
      }
    }

    /// <summary>
    /// Deletes the ASAP2_VERSION element in the file. The data is preserved until the file is overwritten.
    /// </summary>
    public void DeleteAsap2Version()
    {
      dataAccess.RootBlock.GetElementByKey(dataAccess.ASAP2_VERSION).DeleteEmbeddedBlock();
    }

    /// <summary>
    /// Retrieves the version of the A2ML specification. If the method returns false the values will be zero.
    /// </summary>
    public bool GetA2MLVersion(out ushort wVersionNo, out ushort wUpgradeNo)
    {
      wVersionNo = 0;
      wUpgradeNo = 0;
      Asap2Block rootBlock = dataAccess.RootBlock;
      Asap2Element element = rootBlock.GetElementByKey(dataAccess.A2ML_VERSION);
      // Same pattern as GetAsap2Version, but reading the root block's A2ML_VERSION element. When
      // that handle is NULL, the method returns false with both outputs at zero.
      if (!element.IsNULL && element.IsExisting)
      {
        Asap2Block block = element.GetEmbeddedBlock(0);
        wVersionNo = (ushort)block.GetElementByKey(dataAccess.VersionNo).GetInteger(0);
        wUpgradeNo = (ushort)block.GetElementByKey(dataAccess.UpgradNo).GetInteger(0);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Sets the version of the A2ML specification. Does nothing if currently no A2ML version is present in the file. A2ML is only present when using ASAP2 Version 1.7.1 or higher.
    /// </summary>
    public void SetA2MLVersion(ushort wVersionNo, ushort wUpgradeNo)
    {
      Asap2Block rootBlock = dataAccess.RootBlock;
      Asap2Element element = rootBlock.GetElementByKey(dataAccess.A2ML_VERSION);
      // As in SetAsap2Version, only IsNULL is tested, so no presence check happens before
      // EnsureEmbeddedBlock gives the block to write into.
      if (!element.IsNULL)
      {
        Asap2Block block = Asap2ElementAccess.EnsureEmbeddedBlock(element);
        block.GetElementByKey(dataAccess.VersionNo).SetInteger(0,wVersionNo);
        block.GetElementByKey(dataAccess.UpgradNo).SetInteger(0,wUpgradeNo);          
      }
    }

    /// <summary>
    /// Deletes the A2ML_VERSION element in the file. The data is preserved until the file is overwritten.
    /// </summary>
    public void DeleteA2MLVersion()
    {
      dataAccess.RootBlock.GetElementByKey(dataAccess.A2ML_VERSION).DeleteEmbeddedBlock();
    }
    #endregion
    #region PROJECT

      /// <summary>
      /// Gets the name of the project.
      /// </summary>
      public string ProjectName
      {
        get
        {
          // Returns the identifier symbol at index 0 of the project's Name element as text,
          // through its String property.
          return projectBlock.GetElementByKey(dataAccess.Name).GetIdent(0).String;
        }
        set
        {
          // Null and empty names are rejected every time, before ValidateIdent runs;
          // ValidateIdent's own checks apply only when CheckIdentRules is on.
          if (string.IsNullOrEmpty(value))
            throw new ApplicationException("Name must not be null or empty!");
          ValidateIdent(value);
          // Unlike SetString, SetIdent also takes the DataAccess, because the name is stored as an
          // identifier symbol of the document.
          projectBlock.GetElementByKey(dataAccess.Name).SetIdent(dataAccess,0,value);
        }
      }

      /// <summary>
      /// Gets the long identifier of the project.
      /// </summary>
      public string ProjectLongIdentifier
      {
        get
        {
          return projectBlock.GetElementByKey(dataAccess.LongIdentifier).GetString(0);
        }
        set
        {
          Asap2Element ele = projectBlock.GetElementByKey(dataAccess.LongIdentifier);
          // A null long identifier is stored as an empty string; no identifier rules apply to this
          // free text.
          ele.SetString(0,value == null ? "" : value);
        }
      }

    #endregion
    #region MODULE

      /// <summary>
      /// Gets the name of the module.
      /// </summary>
      public string ModuleName
      {
        get
        {
          Asap2Element element = moduleBlock.GetElementByKey(dataAccess.Name);
          return element.GetIdent(0).String;
        }
        set
        {
          // Same rules as ProjectName: null or empty always throws, and the other checks apply
          // only with CheckIdentRules on.
          if (string.IsNullOrEmpty(value))
            throw new ApplicationException("Name must not be null or empty!");
          ValidateIdent(value);
          Asap2Element element = moduleBlock.GetElementByKey(dataAccess.Name);
          element.SetIdent(dataAccess,0,value);
        }
      }

      /// <summary>
      /// Gets the long identifier of the module.
      /// </summary>
      public string ModuleLongIdentifier
      {
        get
        {
          Asap2Element ele = moduleBlock.GetElementByKey(dataAccess.LongIdentifier);
          return ele.GetString(0);
        }
        set
        {
          Asap2Element ele = moduleBlock.GetElementByKey(dataAccess.LongIdentifier);
          // Null is stored as an empty string, as for the project.
          ele.SetString(0,value == null ? "" : value);
        }
      }

    #endregion
    #region HEADER

    /// <summary>
    /// Retrieves HEADER contents. Only if the COMMENT element of HEADER is set, HEADER is considered to be existing. Returns false if HEADER block does not exist.
    /// </summary>
    public bool GetHeader(out string sComment, out string sVersionIdentifier, out string sProjectNumber)
    {
      // All three outputs start as null. The optional VERSION and PROJECT_NO parts stay null when
      // absent, so a true result can come with a null version identifier or a null project number.
      sComment = null;
      sVersionIdentifier = null;
      sProjectNumber = null;
      Asap2Element element = projectBlock.GetElementByKey(dataAccess.HEADER);
      if (!element.IsNULL && element.IsExisting)
      {
        // Comment is read without a presence test, whereas VERSION and PROJECT_NO are each checked
        // with IsNULL and IsExisting before their blocks are opened.
        Asap2Block header = element.GetEmbeddedBlock(0);
        Asap2Element attr = header.GetElementByKey(dataAccess.Comment);
        sComment = attr.GetString(0);
        Asap2Element version = header.GetElementByKey(dataAccess.VERSION);
        if (!version.IsNULL && version.IsExisting)
        {
          Asap2Block versionBlock = version.GetEmbeddedBlock(0);
          attr = versionBlock.GetElementByKey(dataAccess.VersionIdentifier);
          sVersionIdentifier = attr.GetString(0);
        }
        Asap2Element projectNumber = header.GetElementByKey(dataAccess.PROJECT_NO);
        if (!projectNumber.IsNULL && projectNumber.IsExisting)
        {
          Asap2Block projectNumberBlock = projectNumber.GetEmbeddedBlock(0);
          attr = projectNumberBlock.GetElementByKey(dataAccess.ProjectNumber);
          // The project number is read as an identifier symbol, whereas the version identifier
          // above is read as a plain string.
          sProjectNumber = attr.GetIdent(0).String;
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Sets the HEADER element. Only if the HEADER element already exists. Passing a value of "null" for the version identifier sets the VERSION element to deleted and passing a value of "null" for the project number sets the PROJECT_NO element to deleted.
    /// </summary>
    public void SetHeader(string sComment, string sVersionIdentifier, string sProjectNumber)
    {
      // The project number is validated before anything is written, so an invalid one throws while
      // the header is still unchanged. The comment and version strings are not validated.
      if (sProjectNumber != null)
        ValidateIdent(sProjectNumber);
      Asap2Element element = projectBlock.GetElementByKey(dataAccess.HEADER);
      // Only IsNULL is tested here, and EnsureEmbeddedBlock gives the HEADER block to write into.
      if (!element.IsNULL)
      {
        Asap2Block header = Asap2ElementAccess.EnsureEmbeddedBlock(element);
        Asap2Element attr = header.GetElementByKey(dataAccess.Comment);
        // A null comment is written as an empty string, whereas null for either of the other two
        // parts removes that part's sub-block below.
        attr.SetString(0,sComment == null ? "" : sComment);
        Asap2Element version = header.GetElementByKey(dataAccess.VERSION);
        if (!version.IsNULL)
        {
          // Null deletes the VERSION block. Any other value, the empty string included, is written
          // through EnsureEmbeddedBlock.
          if (sVersionIdentifier == null)
            version.DeleteEmbeddedBlock();
          else
          {
            Asap2Block versionBlock = Asap2ElementAccess.EnsureEmbeddedBlock(version);
            attr = versionBlock.GetElementByKey(dataAccess.VersionIdentifier);
            attr.SetString(0,sVersionIdentifier);
          }
        }
        Asap2Element projectNumber = header.GetElementByKey(dataAccess.PROJECT_NO);
        if (!projectNumber.IsNULL)
        {
          // Null deletes PROJECT_NO; any other value, already validated at the top, is stored as
          // an identifier.
          if (sProjectNumber == null)
            projectNumber.DeleteEmbeddedBlock();
          else
          {
            Asap2Block projectNumberBlock = Asap2ElementAccess.EnsureEmbeddedBlock(projectNumber);
            attr = projectNumberBlock.GetElementByKey(dataAccess.ProjectNumber);
            attr.SetIdent(dataAccess,0,sProjectNumber);
          }
        }
      }
    }

    /// <summary>
    /// Deletes the HEADER element. The HEADER element does not exist implicitly. 
    /// </summary>
    public void DeleteHeader()
    {
      projectBlock.GetElementByKey(dataAccess.HEADER).DeleteEmbeddedBlock();
    }

    #endregion
    #region MEASUREMENT

      public List<A2Measurement> Measurements
      {
        get
        {
          // Builds a new list with a new wrapper for each MEASUREMENT block on every access, in
          // block order from index 0 to Count-1. Callers that loop over it repeatedly pay for a
          // full walk each time, and two accesses return different wrapper objects for the same
          // block.
          List<A2Measurement> freeMeasurements = new List<A2Measurement>();
          for (uint i = 0; i < measurementElement.Count; i++)
          {
            Asap2Block block = measurementElement.GetEmbeddedBlock(i);
            A2Measurement measurement = new A2Measurement(this,block);
            freeMeasurements.Add(measurement);
          }
          return freeMeasurements;
        }
      }

      /// <summary>
      /// Retrieves a measurement by its identifier.
      /// </summary>
      /// <param name="sName"></param>
      /// <returns></returns>
      public A2Measurement GetMeasurement(string sName)
      {
        // The name cache is built on first use from a full enumeration, with room for 15 percent
        // more entries than there are measurements: 200 measurements give a capacity of 230. If
        // two blocks carry the same name, the indexer lets the later block overwrite the earlier
        // one.
        if (myA2MeasurementMap == null)
        {
          List<A2Measurement> measurements = Measurements;
          myA2MeasurementMap = new Dictionary<string, A2Measurement>((int)(measurements.Count * 1.15));

          foreach (A2Measurement measurement in measurements)
          {
            myA2MeasurementMap[measurement.Name] = measurement;
          }
        }

        A2Measurement result = null;
        // A cached wrapper is trusted only while its current Name still equals the key. A wrapper
        // whose name changed after it was cached is removed, and the lookup falls through to the
        // search below.
        if (myA2MeasurementMap.TryGetValue(sName, out result))
        {
          if (result.Name != sName)
          {
            myA2MeasurementMap.Remove(sName);
            result = null;
          }
        }
        if (result == null)
        {
          // On a miss, the MEASUREMENT element is searched by name. A found block is wrapped and
          // cached under the requested name. A name that is not found returns null and adds
          // nothing to the cache, so the search runs again on the next call.
          Asap2Block block = measurementElement.GetBlockByName(dataAccess, sName);
          if (!block.IsNULL)
          {
            result = new A2Measurement(this, block);
            myA2MeasurementMap[sName] = result;
          }
        }
        return result;
      }

      /// <summary>
      /// Retrieves a measurement by its display identifier. The returned measurement has a DISPLAY_IDENTIFIER that is equal to the given string.
      /// </summary>
      public List<A2Measurement> GetMeasurementListByDisplayIdentifier(string sDisplayIdentifier)
      {
        // Scans a fresh Measurements list with string equality, so matching is case-sensitive, and
        // a null argument matches measurements whose DisplayIdentifier is null. The name cache is
        // neither used nor filled.
        List<A2Measurement> result = new List<A2Measurement>();

        foreach (A2Measurement m in Measurements)
        {
          if (m.DisplayIdentifier == sDisplayIdentifier)
            result.Add(m);
        }
        return result;
      }

      /// <summary>
      /// Retrieves the first measurement with a given display identifier. The returned measurement has a DISPLAY_IDENTIFIER that is equal to the given string.
      /// </summary>
      public A2Measurement GetMeasurementByDisplayIdentifier(string sDisplayIdentifier)
      {
        // Returns on the first match in block order, so when several display identifiers are
        // equal, the lowest block index wins; returns null when none matches.
        foreach (A2Measurement m in Measurements)
        {
          if (m.DisplayIdentifier == sDisplayIdentifier)
            return m;
        }
        return null;
      }

    /// <summary>
    /// Splits trailing [n] groups off a name, walking backwards from the last character. Each pass
    /// steps over a ], collects the digits before it, parses them, and steps over the character
    /// before those digits. Groups are stored right to left and handed out left to right. For
    /// Map[3][12], the loop stores 12 then 3; idxX becomes 3, idxY becomes 12, idxZ keeps its
    /// incoming value, and the method returns Map. A name that doesn't end in ] returns null and
    /// leaves all three indices untouched.
    /// </summary>
    internal string ParseArrayIndices(string name, ref int idxX, ref int idxY, ref int idxZ)
    {
      int[] idx = new int[3];
      int index = 0;

      int start = name.Length - 1;
      while (name[start] == ']')
      {
        start--;
        int end = start;
        while (Char.IsDigit(name[start])) start--;
        int istart = start + 1;
        int digit = Int32.Parse(name.Substring(istart, end - istart + 1));
        idx[index] = digit;
        index++;
        start--;
      }

      // index counts the parsed groups and is stepped down once per output, so one group sets only
      // idxX, two groups set idxX and idxY, and three groups set all three.
      if (index > 0)
      {
        index--;
        idxX = idx[index];
        if (index > 0)
        {
          index--;
          idxY = idx[index];
          if (index > 0)
          {
            index--;
            idxZ = idx[index];
          }
        }
        // start now sits on the last character before the first bracket group, so the substring of
        // length start+1 is the bare name.
        return name.Substring(0, start + 1);
      }
      return null;
    }

    /// <summary>
    /// Retrieves a measurement including index or array reference.
    /// </summary>
    /// <param name="sName">Name of a measurement including an array specifier</param>
    /// <returns></returns>
    public A2MeasurementRef GetMeasurementRef(string sName)
    {
        // An index of -1 means no index was given; for example, Map[3] yields a reference with X
        // at 3 and Y and Z at -1.
        int nIdxX = -1;
        int nIdxY = -1;
        int nIdxZ = -1;
        // The full string is tried as a name first, so a measurement whose name itself ends in
        // brackets is found before any index parsing. Only on a miss are trailing indices split
        // off and the bare name looked up; a name that fails both ways returns null.
        A2Measurement meas = GetMeasurement(sName);
        if (meas == null)
        {
            string sMeasName = ParseArrayIndices(sName, ref nIdxX, ref nIdxY, ref nIdxZ);
            if (sMeasName != null)
                meas = GetMeasurement(sMeasName);
            if (meas == null)
                return null;
        }
        return new A2MeasurementRef(meas, nIdxX, nIdxY, nIdxZ);
    }

    /// <summary>
      /// Creates a temporary subblock MEA_TEMP, a child of "Measurements". The MEA_TEMP must be cleared and assigned to a new Measurement by the caller.
      /// </summary>
      public A2Measurement AddMeasurement(string sName, string sLongIdentifier, string sDataType, A2Conversion conversion, ushort wResolution, double dAccuracy, double dLowerLimit, double dUpperLimit)
      {
        // Delegates to A2Measurement.Create with this instance and the module block. This method
        // doesn't put the new object into the name cache, but GetMeasurement can still find it
        // through its GetBlockByName fallback.
        return A2Measurement.Create(this,moduleBlock, sName, sLongIdentifier, sDataType, conversion, wResolution, dAccuracy, dLowerLimit, dUpperLimit);
      }

      /// <summary>
      /// Deletes a measurement object. Use this in preference to Asap2Element.DeleteEmbeddedBlock(), so that the object will be removed from the internal cache.
      /// </summary>
      public void DeleteMeasurement(A2Measurement m)
      {
        // The cache entry is removed under the object's current Name before the block is deleted
        // by its EmbeddedBlockNr, so GetMeasurement can no longer hand out this wrapper from the
        // cache.
        if (myA2MeasurementMap != null)
          myA2MeasurementMap.Remove(m.Name);
        measurementElement.DeleteEmbeddedBlock(m.EmbeddedBlockNr);
      }

      /// <summary>
      /// Deletes a measurement object.
      /// </summary>
      public void DeleteMeasurement(string sName)
      {
        // Resolves the name through GetMeasurement, which may build the cache on the way; an
        // unknown name does nothing.
        A2Measurement m = GetMeasurement(sName);
        if (m != null)
          DeleteMeasurement(m);
      }

      /// <summary>
      /// Clears references to the measurement before deleting it: input quantities of AXIS_PTS and
      /// axis descriptions, comparison quantities of characteristics, the IN, OUT and LOC lists of
      /// functions, group and frame lists, and variant criteria. Measurements whose VirtualIdent
      /// lists it are deleted in turn, with the same cleanup. A null argument returns at once,
      /// which makes the string overload a no-op for unknown names.
      /// </summary>
      public void DeleteMeasurementAndAllReferences(A2Measurement measurement)
      {
        if (measurement == null)
          return;

        foreach (A2AxisPts ap in AxisPts)
        {
          // Axis points and axis descriptions are unlinked through their InputQuantity property,
          // characteristics through ComparisonQuantityIdent; in each case the match is by name.
          if (ap.InputQuantityIdent == measurement.Name)
            ap.InputQuantity = null;
        }

        foreach (A2Characteristic c in Characteristics)
        {
          if (c.ComparisonQuantityIdent == measurement.Name)
            c.ComparisonQuantityIdent = null;
          foreach (A2AxisDescr ad in c.AxisDescr)
          {
            if (ad.InputQuantityIdent == measurement.Name)
              ad.InputQuantity = null;
          }
        }

        foreach (A2Function f in Functions)
        {
          // The result of RemoveIdent is assigned back to each list property on every function,
          // whether or not that function named the measurement.
          f.InMeasurementsIdent = Asap2ElementAccess.RemoveIdent(f.InMeasurementsIdent,measurement.Name);
          f.OutMeasurementsIdent = Asap2ElementAccess.RemoveIdent(f.OutMeasurementsIdent,measurement.Name);
          f.LocMeasurementsIdent = Asap2ElementAccess.RemoveIdent(f.LocMeasurementsIdent,measurement.Name);
        }

        foreach (A2Group g in Groups)
        {
          g.RefMeasurementsIdent = Asap2ElementAccess.RemoveIdent(g.RefMeasurementsIdent,measurement.Name);
        }

        foreach (A2Frame f in Frames)
        {
          f.FrameMeasurementIdents = Asap2ElementAccess.RemoveIdent(f.FrameMeasurementIdents,measurement.Name);
        }

        // Variant coding is optional; without it, GetVariantCoding returns null and this step is
        // skipped.
        A2VariantCoding vc = GetVariantCoding();

        if (vc != null)
        {
          foreach (A2VarCriterion vcr in vc.VarCriterions)
          {
            if (vcr.VarMeasurementIdent == measurement.Name)
              vcr.VarMeasurementIdent = null;
          }
        }

        // Dependent virtual measurements are collected by name rather than as wrappers, and
        // deleted only after the measurement itself, each one looked up again at that point.
        List<string> measurementNamesToDelete = new List<string>();
        foreach (A2Measurement m in Measurements)
        {
          List<string> virtualIds = m.VirtualIdent;
          if (virtualIds != null && virtualIds.Contains(measurement.Name))
          {
            measurementNamesToDelete.Add(m.Name);
          }
        }

        DeleteMeasurement(measurement);

        // Each collected name goes through the string overload, so its own references and
        // dependants are cleared too; a name that no longer resolves gives null and stops at the
        // null check.
        foreach (string name in measurementNamesToDelete)
        {
          DeleteMeasurementAndAllReferences(name);
        }      
      }

      public void DeleteMeasurementAndAllReferences(string name)
      {
        A2Measurement measurement = GetMeasurement(name);
        DeleteMeasurementAndAllReferences(measurement);
      }
 
    #endregion
    #region CHARACTERISTIC

      public List<A2Characteristic> Characteristics
      {
        get
        {
          // Same scheme as Measurements: a fresh list of new wrappers, in block order, on every
          // access.
          List<A2Characteristic> characteristics = new List<A2Characteristic>();
          for (uint i = 0; i < characteristicElement.Count; i++)
          {
            Asap2Block block = characteristicElement.GetEmbeddedBlock(i);
            A2Characteristic characteristic = new A2Characteristic(this,block);
            characteristics.Add(characteristic);
          }
          return characteristics;
        }
      }

    /// <summary>
    /// Retrieves a characteristic by its identifier.
    /// </summary>
    /// <param name="sName"></param>
    /// <returns></returns>
    public A2Characteristic GetCharacteristic(string sName)
    {

      // Same cache scheme as GetMeasurement: built lazily with 15 percent headroom, entries
      // dropped when the wrapper's Name no longer matches, and misses searched in the
      // CHARACTERISTIC element and cached only when found.
      if (myA2CharacteristicMap == null)
      {
        List<A2Characteristic> chars = Characteristics;
        myA2CharacteristicMap = new Dictionary<string, A2Characteristic>((int)(chars.Count * 1.15));

        foreach (A2Characteristic c in chars)
        {
          myA2CharacteristicMap[c.Name] = c;
        }
      }

      A2Characteristic result = null;
      if (myA2CharacteristicMap.TryGetValue(sName, out result))
      {
        if (result.Name != sName)
        {
          // the characteristic we've found has another identifier...
          myA2CharacteristicMap.Remove(sName);
          result = null;
        }
      }
      if (result == null) 
      {
        Asap2Block block = characteristicElement.GetBlockByName(dataAccess, sName);
        if (!block.IsNULL)
        {
          result = new A2Characteristic(this, block);
          myA2CharacteristicMap[sName] = result;
        }
      }

      return result;
    }

      /// <summary>
      /// Retrieves a characteristic by its display identifier. The returned characteristic has a DISPLAY_IDENTIFIER that is equal to the given string.
      /// </summary>
      public List<A2Characteristic> GetCharacteristicListByDisplayIdentifier(string sDisplayIdentifier)
      {
        List<A2Characteristic> result = new List<A2Characteristic>();

        foreach (A2Characteristic c in Characteristics)
        {
          // Case-sensitive string equality over a fresh list; null matches characteristics without
          // a display identifier.
          if (c.DisplayIdentifier == sDisplayIdentifier)
            result.Add(c);
        }
        return result;
      }

      /// <summary>
      /// Retrieves the first characteristic with a given display identifier. The returned characteristic has a DISPLAY_IDENTIFIER that is equal to the given string.
      /// </summary>
      public A2Characteristic GetCharacteristicByDisplayIdentifier(string sDisplayIdentifier)
      {
        foreach (A2Characteristic c in Characteristics)
        {
          if (c.DisplayIdentifier == sDisplayIdentifier)
            return c;
        }
        return null;
      }

    /// <summary>
    /// Same resolution as GetMeasurementRef: the full name first, then the name with trailing
    /// [x][y][z] indices stripped, with missing indices set to -1.
    /// </summary>
    public A2CharacteristicRef GetCharacteristicRef(string sName)
    {
        int nIdxX = -1;
        int nIdxY = -1;
        int nIdxZ = -1;
        A2Characteristic ch = GetCharacteristic(sName);
        if (ch == null)
        {
            string sChName = ParseArrayIndices(sName, ref nIdxX, ref nIdxY, ref nIdxZ);
            if (sChName != null)
                ch = GetCharacteristic(sChName);
            if (ch == null)
                return null;
        }
        return new A2CharacteristicRef(ch, nIdxX, nIdxY, nIdxZ);
    }
      /// <summary>
      /// Creates a temporary subblock CAR_TEMP, a child of "Characteristics". The CAR_TEMP must be cleared and assigned to a new Characteristic by the caller.
      /// </summary>
    public A2Characteristic AddCharacteristic(string sName, string sLongIdentifier, string sType, uint dwAddress, A2RecordLayout deposit, double dMaxDiff, A2Conversion conversion, double dLowerLimit, double dUpperLimit, List<A2AxisDescrMandatory> aAxisDescr)
    {
      // Delegates to A2Characteristic.Create; as with measurements, this method doesn't put the
      // result into the name cache.
      return A2Characteristic.Create(this,moduleBlock, sName, sLongIdentifier, sType, dwAddress, deposit, dMaxDiff, conversion, dLowerLimit, dUpperLimit, aAxisDescr);
    }

    /// <summary>
    /// Deletes a characteristic object.
    /// </summary>
    public void DeleteCharacteristic(A2Characteristic c)
    {
      // Removes the cache entry first and then the block, as for measurements.
      if (myA2CharacteristicMap != null)
        myA2CharacteristicMap.Remove(c.Name);
      characteristicElement.DeleteEmbeddedBlock(c.EmbeddedBlockNr);
    }

    /// <summary>
    /// Deletes a characteristic object.
    /// </summary>
    public void DeleteCharacteristic(string sName)
    {
      A2Characteristic c = GetCharacteristic(sName);
      if (c != null)
        DeleteCharacteristic(c);
    }

    /// <summary>
    /// Characteristics that name this one in their dependent or virtual characteristic list are
    /// collected and deleted afterwards, with the same cleanup. Before the characteristic itself
    /// goes, its name is removed from function DEF and REF lists, group lists and transformer in
    /// and out lists. Variant-coding selection criteria that name it are cleared, and variant
    /// characteristic entries with its name are deleted.
    /// </summary>
    public void DeleteCharacteristicAndAllReferences(A2Characteristic characteristic)
    {
      if (characteristic == null)
        return;

      List<string> characteristicNamesToDelete = new List<string>();

      foreach (A2Characteristic c in Characteristics)
      {
        // The first out value of each getter is discarded, and only the identifier list is
        // compared. A characteristic found in both lists is added twice, so its name reaches the
        // recursion twice.
        string _;
        List<string> aIdentifiers;
        if (c.GetDependentCharacteristicIdent(out _, out aIdentifiers) && aIdentifiers.Contains(characteristic.Name))
        {
          characteristicNamesToDelete.Add(c.Name);
        }
        if (c.GetVirtualCharacteristicIdent(out _, out aIdentifiers) && aIdentifiers.Contains(characteristic.Name))
        {
          characteristicNamesToDelete.Add(c.Name);
        }
      }

      foreach (A2Function f in Functions)
      {
        f.DefCharacteristicsIdent = Asap2ElementAccess.RemoveIdent(f.DefCharacteristicsIdent,characteristic.Name);
        f.RefCharacteristicsIdent = Asap2ElementAccess.RemoveIdent(f.RefCharacteristicsIdent,characteristic.Name);
      }

      foreach (A2Group g in Groups)
      {
        g.RefCharacteristicsIdent = Asap2ElementAccess.RemoveIdent(g.RefCharacteristicsIdent,characteristic.Name);
      }

      A2VariantCoding vc = GetVariantCoding();

      if (vc != null)
      {
        foreach (A2VarCriterion vcr in vc.VarCriterions)
        {
          if (vcr.VarSelectionCharacteristicIdent == characteristic.Name)
            vcr.VarSelectionCharacteristicIdent = null;
        }

        // Stepping i back after a deletion makes the next pass look at the same position again,
        // which now holds the following entry; with entries [A, A, B], both copies of A are
        // removed. VarCharacteristics is read again on every pass, for both the loop bound and the
        // entry.
        for (int i= 0; i < vc.VarCharacteristics.Count; i++)
        {
          if (vc.VarCharacteristics[i].Name == characteristic.Name)
          {
            vc.DeleteVarCharacteristic((uint)i);
            i--;
          }
        }
      }
     
      // Transformers returns an empty list when the loaded version has no TRANSFORMER, so this
      // loop does nothing in that case.
      foreach (A2Transformer t in Transformers)
      {
        t.TransformerInObjectsIdent = Asap2ElementAccess.RemoveIdent(t.TransformerInObjectsIdent,characteristic.Name);
        t.TransformerOutObjectsIdent = Asap2ElementAccess.RemoveIdent(t.TransformerOutObjectsIdent,characteristic.Name);
      }

      // The characteristic is deleted before its dependants, so every recursive call sees it
      // already gone from the Characteristics list.
      DeleteCharacteristic(characteristic);

      foreach (string charName in characteristicNamesToDelete)
      {
        DeleteCharacteristicAndAllReferences(charName);
      }
    }

    public void DeleteCharacteristicAndAllReferences(string name)
    {
      A2Characteristic characteristic = GetCharacteristic(name);
      DeleteCharacteristicAndAllReferences(characteristic);
    }
 #endregion
    #region AXIS_PTS

      public List<A2AxisPts> AxisPts
      {
        get
        {
          // Same scheme as Measurements, over the AXIS_PTS element.
          List<A2AxisPts> axisPtsList = new List<A2AxisPts>();
          for (uint i = 0; i < axisPtsElement.Count; i++)
          {
            Asap2Block block = axisPtsElement.GetEmbeddedBlock(i);
            A2AxisPts axisPts = new A2AxisPts(this,block);
            axisPtsList.Add(axisPts);
          }
          return axisPtsList;
        }
      }

      /// <summary>
      /// Retrieves a axis_pts by its identifier.
      /// </summary>
      /// <param name="sName"></param>
      /// <returns></returns>
    public A2AxisPts GetAxisPts(string sName)
    {

      // Same cache scheme as GetMeasurement, over the AXIS_PTS element.
      if (myA2AxisPtsMap == null)
      {
        List<A2AxisPts> axisPts = AxisPts;
        myA2AxisPtsMap = new Dictionary<string, A2AxisPts>((int)(axisPts.Count * 1.15));

        foreach (A2AxisPts ap in axisPts)
        {
          myA2AxisPtsMap[ap.Name] = ap;
        }
      }

      A2AxisPts result = null;
      if (myA2AxisPtsMap.TryGetValue(sName, out result))
      {
        if (result.Name != sName)
        {
          // the axis_pts we've found has another identifier...
          myA2AxisPtsMap.Remove(sName);
          result = null;
        }
      }
      if (result == null) 
      {
        Asap2Block block = axisPtsElement.GetBlockByName(dataAccess, sName);
        if (!block.IsNULL)
        {
          result = new A2AxisPts(this, block);
          myA2AxisPtsMap[sName] = result;
        }
      }
      return result;
    }

      /// <summary>
      /// Retrieves a axis_pts by its display identifier. The returned axis_pts has a DISPLAY_IDENTIFIER that is equal to the given string.
      /// </summary>
      public List<A2AxisPts> GetAxisPtsListByDisplayIdentifier(string sDisplayIdentifier)
      {
        List<A2AxisPts> result = new List<A2AxisPts>();

        foreach (A2AxisPts a in AxisPts)
        {
          if (a.DisplayIdentifier == sDisplayIdentifier)
            result.Add(a);
        }
        return result;
      }

      /// <summary>
      /// Retrieves the first axis_pts with a given display identifier. The returned axis_pts has a DISPLAY_IDENTIFIER that is equal to the given string.
      /// </summary>
      public A2AxisPts GetAxisPtsByDisplayIdentifier(string sDisplayIdentifier)
      {
        foreach (A2AxisPts ap in AxisPts)
        {
          if (ap.DisplayIdentifier == sDisplayIdentifier)
            return ap;
        }
        return null;
      }

      /// <summary>
      /// Creates a temporary subblock AXPT_TEMP, a child of "Axis_pts". The AXPT_TEMP must be cleared and assigned to a new Axis_pts by the caller.
      /// </summary>
      public A2AxisPts AddAxisPts(string sName, string sLongIdentifier, uint dwAddress, A2MeasurementRef InputQuantity, A2RecordLayout Deposit, double dMaxDiff, A2Conversion conversion, ushort wMaxAxisPoints, double dLowerLimit, double dUpperLimit)
      {
        // Delegates to A2AxisPts.Create; the input quantity is passed as a measurement reference,
        // and the name cache is not touched here.
        return A2AxisPts.Create(this,moduleBlock, sName, sLongIdentifier, dwAddress, InputQuantity, Deposit, dMaxDiff, conversion, wMaxAxisPoints, dLowerLimit, dUpperLimit);
      }

      /// <summary>
      /// Deletes an axis_pts object.
      /// </summary>
      public void DeleteAxisPts(A2AxisPts ap)
      {
        if (myA2AxisPtsMap != null)
          myA2AxisPtsMap.Remove(ap.Name);
        axisPtsElement.DeleteEmbeddedBlock(ap.EmbeddedBlockNr);
      }

      /// <summary>
      /// Deletes an axis_pts object.
      /// </summary>
      public void DeleteAxisPts(string sName)
      {
        A2AxisPts ap = GetAxisPts(sName);
        if (ap != null)
          DeleteAxisPts(ap);
      }

      /// <summary>
      /// Deleting an axis point cascades further than the other deletes: every characteristic with
      /// an axis description whose AxisPtsRefIdent names it is deleted entirely through
      /// DeleteCharacteristicAndAllReferences, not just unlinked. The axis name is then removed
      /// from function and group characteristic lists, variant characteristic entries and
      /// transformer in and out lists.
      /// </summary>
      public void DeleteAxisPtsAndAllReferences(A2AxisPts axisPts)
      {
        if (axisPts == null)
          return;

        foreach (A2Characteristic c in Characteristics)
        {
          // Characteristics returns a fresh list, so deleting inside the loop doesn't disturb the
          // foreach. The break stops after the first matching axis, so a characteristic with two
          // such axes is deleted only once.
          foreach (A2AxisDescr ad in c.AxisDescr)
          {
            if (ad.AxisPtsRefIdent != null && ad.AxisPtsRefIdent == axisPts.Name)
            {
              DeleteCharacteristicAndAllReferences(c);
              break;
            }
          }
        }

        foreach (A2Function f in Functions)
        {
          // The axis name is removed from the DEF and REF characteristic lists of functions and
          // the characteristic lists of groups, the same lists that
          // DeleteCharacteristicAndAllReferences cleans.
          f.DefCharacteristicsIdent = Asap2ElementAccess.RemoveIdent(f.DefCharacteristicsIdent,axisPts.Name);
          f.RefCharacteristicsIdent = Asap2ElementAccess.RemoveIdent(f.RefCharacteristicsIdent,axisPts.Name);
        }

        foreach (A2Group g in Groups)
        {
          g.RefCharacteristicsIdent = Asap2ElementAccess.RemoveIdent(g.RefCharacteristicsIdent,axisPts.Name);
        }

        A2VariantCoding vc = GetVariantCoding();

        if (vc != null)
        {
          // Same back-stepping deletion as for characteristics, so adjacent matching entries are
          // all removed.
          for (int i= 0; i < vc.VarCharacteristics.Count; i++)
          {
            if (vc.VarCharacteristics[i].Name == axisPts.Name)
            {
              vc.DeleteVarCharacteristic((uint)i);
              i--;
            }
          }
        }

        foreach (A2Transformer t in Transformers)
        {
          t.TransformerInObjectsIdent = Asap2ElementAccess.RemoveIdent(t.TransformerInObjectsIdent,axisPts.Name);
          t.TransformerOutObjectsIdent = Asap2ElementAccess.RemoveIdent(t.TransformerOutObjectsIdent,axisPts.Name);
        }

        DeleteAxisPts(axisPts);
      }

      public void DeleteAxisPtsAndAllReferences(string name)
      {
        A2AxisPts axisPts = GetAxisPts(name);
        DeleteAxisPtsAndAllReferences(axisPts);
      }

    #endregion
    #region FUNCTION

      public List<A2Function> Functions
      {
        get
        {
          // Same scheme as Measurements, over the FUNCTION element.
          List<A2Function> functions = new List<A2Function>();
          for (uint i = 0; i < functionElement.Count; i++)
          {
            Asap2Block block = functionElement.GetEmbeddedBlock(i);
            A2Function function = new A2Function(this,block);
            functions.Add(function);
          }
          return functions;
        }
      }

      /// <summary>
      /// Retrieves a function by its identifier.
      /// </summary>
      /// <param name="sName"></param>
      /// <returns>The A2Function object if a function with the given name was found. Otherwise returns null.</returns>
      public A2Function GetFunction(string sName)
      {

        // Same cache scheme as GetMeasurement, over the FUNCTION element.
        if (myA2FunctionMap == null)
        {
          List<A2Function> funs = Functions;
          myA2FunctionMap = new Dictionary<string, A2Function>((int)(funs.Count * 1.15));

          foreach (A2Function c in funs)
          {
            myA2FunctionMap[c.Name] = c;
          }
        }

        A2Function result = null;
        if (myA2FunctionMap.TryGetValue(sName, out result))
        {
          if (result.Name != sName)
          {
            // the function we've found has another identifier...
            myA2FunctionMap.Remove(sName);
            result = null;
          }
        }
        if (result == null) 
        {
          Asap2Block block = functionElement.GetBlockByName(dataAccess, sName);
          if (!block.IsNULL)
          {
            result = new A2Function(this, block);
            myA2FunctionMap[sName] = result;
          }
        }
        return result;
      }
    /// <summary>
    /// Creates a A2Function object and adds it to the A2L block FUNCTION.
    /// </summary>
    /// <param name="sName"></param>
    /// <param name="sLongIdentifier"></param>
    /// <returns>A2Function object associated with the new function block</returns>
      public A2Function AddFunction(string sName, string sLongIdentifier)
      {
        // Delegates to A2Function.Create; as with the other Add methods, the name cache is not
        // touched.
        return A2Function.Create(this,moduleBlock, sName, sLongIdentifier);
      }

      /// <summary>
      /// Deletes a function object.
      /// </summary>
      public void DeleteFunction(A2Function f)
      {
        if (myA2FunctionMap != null)
          myA2FunctionMap.Remove(f.Name);
        functionElement.DeleteEmbeddedBlock(f.EmbeddedBlockNr);
      }

      /// <summary>
      /// Deletes a function object.
      /// </summary>
      public void DeleteFunction(string sName)
      {
        A2Function f = GetFunction(sName);
        if (f != null)
          DeleteFunction(f);
      }
      
      /// <summary>
      /// Removes the function from every function's SUB_FUNCTION list and component prototype, and
      /// from the function lists of characteristics, measurements, axis points and groups, then
      /// deletes it. Unlike the characteristic cascade, no other object is deleted.
      /// </summary>
      public void DeleteFunctionAndAllReferences(A2Function function)
      {
        if (function == null)
          return;

        foreach (A2Function f in Functions)
        {
          f.SubFunctionsIdent = Asap2ElementAccess.RemoveIdent(f.SubFunctionsIdent,function.Name);
          // GetComponent returns null for functions without a component; when a component's
          // PrototypeIdent names the deleted function, that prototype is cleared.
          A2ArComponent c = f.GetComponent();
          if (c != null && c.PrototypeIdent == function.Name)
            c.PrototypeIdent = null;
        }


        foreach (A2Characteristic c in Characteristics)
        {
          c.FunctionListIdent = Asap2ElementAccess.RemoveIdent(c.FunctionListIdent,function.Name);
        }

        foreach (A2Measurement m in Measurements)
        {
          m.FunctionListIdent = Asap2ElementAccess.RemoveIdent(m.FunctionListIdent,function.Name);
        }

        foreach (A2AxisPts a in AxisPts)
        {
          a.FunctionListIdent = Asap2ElementAccess.RemoveIdent(a.FunctionListIdent,function.Name);
        }

        foreach (A2Group g in Groups)
        {
          g.FunctionListIdent = Asap2ElementAccess.RemoveIdent(g.FunctionListIdent,function.Name);
        }

        DeleteFunction(function);
      }
      public void DeleteFunctionAndAllReferences(string name)
      {
        A2Function function = GetFunction(name);
        DeleteFunctionAndAllReferences(function);
      }
 #endregion
    #region GROUP

      public List<A2Group> Groups
      {
        get
        {
          // Same scheme as Measurements, over the GROUP element.
          List<A2Group> groups = new List<A2Group>();
          for (uint i = 0; i < groupElement.Count; i++)
          {
            Asap2Block block = groupElement.GetEmbeddedBlock(i);
            A2Group group = new A2Group(this,block);
            groups.Add(group);
          }
          return groups;
        }
      }

      /// <summary>
      /// Retrieves a group by its identifier.
      /// </summary>
      /// <param name="sName"></param>
      /// <returns>The A2Group object if a group with the given name was found. Otherwise returns null.</returns>
      public A2Group GetGroup(string sName)
      {
        // Same cache scheme as GetMeasurement, over the GROUP element.
        if (myA2GroupMap == null)
        {
          List<A2Group> groups = Groups;
          myA2GroupMap = new Dictionary<string, A2Group>((int)(groups.Count * 1.15));

          foreach (A2Group c in groups)
          {
            myA2GroupMap[c.Name] = c;
          }
        }

        A2Group result = null;
        if (myA2GroupMap.TryGetValue(sName, out result))
        {
          if (result.Name != sName)
          {
            // the group we've found has another identifier...
            myA2GroupMap.Remove(sName);
            result = null;
          }
        }
        if (result == null) 
        {
          Asap2Block block = groupElement.GetBlockByName(dataAccess, sName);
          if (!block.IsNULL)
          {
            result = new A2Group(this, block);
            myA2GroupMap[sName] = result;
          }
        }
        return result;
      }

      /// <summary>
      /// Creates a A2Group object and adds it to the A2L block GROUP.
      /// </summary>
      /// <param name="sName"></param>
      /// <param name="sLongIdentifier"></param>
      /// <returns>A2Group object associated with the new GROUP block</returns>
      public A2Group AddGroup(string sName, string sLongIdentifier)
      {
        // Delegates to A2Group.Create; the cache is not touched.
        return A2Group.Create(this,moduleBlock, sName, sLongIdentifier);
      }

      /// <summary>
      /// Deletes a group object.
      /// </summary>
      public void DeleteGroup(A2Group g)
      {
        // Only the group's block and its cache entry are removed; references to its name in other
        // objects stay as they are.
        if (myA2GroupMap != null)
          myA2GroupMap.Remove(g.Name);
        groupElement.DeleteEmbeddedBlock(g.EmbeddedBlockNr);
      }

      /// <summary>
      /// Deletes a group object.
      /// </summary>
      public void DeleteGroup(string sName)
      {
        A2Group g = GetGroup(sName);
        if (g != null)
          DeleteGroup(g);
      }
 #endregion
    #region FRAME

      public List<A2Frame> Frames
      {
        get
        {
          // Same scheme as Measurements, over the FRAME element.
          List<A2Frame> frames = new List<A2Frame>();
          for (uint i = 0; i < frameElement.Count; i++)
          {
            Asap2Block block = frameElement.GetEmbeddedBlock(i);
            A2Frame frame = new A2Frame(this,block);
            frames.Add(frame);
          }
          return frames;
        }
      }

      /// <summary>
      /// Retrieves a frame by its identifier.
      /// </summary>
      /// <param name="sName"></param>
      /// <returns></returns>
      public A2Frame GetFrame(string sName)
      {
        // Same cache scheme as GetMeasurement, over the FRAME element.
        if (myA2FrameMap == null)
        {
          List<A2Frame> frames = Frames;
          myA2FrameMap = new Dictionary<string, A2Frame>((int)(frames.Count * 1.15));

          foreach (A2Frame c in frames)
          {
            myA2FrameMap[c.Name] = c;
          }
        }

        A2Frame result = null;
        if (myA2FrameMap.TryGetValue(sName, out result))
        {
          if (result.Name != sName)
          {
            // the frame we've found has another identifier...
            myA2FrameMap.Remove(sName);
            result = null;
          }
        }
        if (result == null) 
        {
          Asap2Block block = frameElement.GetBlockByName(dataAccess, sName);
          if (!block.IsNULL)
          {
            result = new A2Frame(this, block);
            myA2FrameMap[sName] = result;
          }
        }
        return result;
      }

      /// <summary>
      /// Creates a A2Frame object and adds it to the A2L block FRAME.
      /// </summary>
      /// <param name="sName"></param>
      /// <param name="sLongIdentifier"></param>
      /// <param name="wScalingUnit"></param>
      /// <param name="dwRate"></param>
      /// <returns>A2Frame object associated with the new FRAME block</returns>
      public A2Frame AddFrame(string sName, string sLongIdentifier, ushort wScalingUnit, uint dwRate)
      {
        return A2Frame.Create(this,moduleBlock, sName, sLongIdentifier, wScalingUnit, dwRate);
      }

      /// <summary>
      /// Deletes a frame object.
      /// </summary>
      public void DeleteFrame(A2Frame f)
      {
        // As for groups, only the block and its cache entry are removed; no references are
        // cleared.
        if (myA2FrameMap != null)
          myA2FrameMap.Remove(f.Name);
        frameElement.DeleteEmbeddedBlock(f.EmbeddedBlockNr);
      }

      /// <summary>
      /// Deletes a frame object.
      /// </summary>
      public void DeleteFrame(string sName)
      {
        A2Frame f = GetFrame(sName);
        if (f != null)
          DeleteFrame(f);
      }
 #endregion
    #region CONVERSION

      public List<A2Conversion> Conversions
      {
        get
        {
          // Conversions are the COMPU_METHOD blocks of the module, wrapped in the same way as the
          // other kinds.
          List<A2Conversion> conversions = new List<A2Conversion>();
          for (uint i = 0; i < compuMethodElement.Count; i++)
          {
            Asap2Block block = compuMethodElement.GetEmbeddedBlock(i);
            A2Conversion conversion = new A2Conversion(this,block);
            conversions.Add(conversion);
          }
          return conversions;
        }
      }

      /// <summary>
      /// Retrieves a conversion by its identifier.
      /// </summary>
      /// <param name="sName"></param>
      /// <returns></returns>
      public A2Conversion GetConversion(string sName)
      {
        // Same cache scheme as GetMeasurement, over the COMPU_METHOD element.
        if (myA2ConversionMap == null)
        {
          List<A2Conversion> conversions = Conversions;
          myA2ConversionMap = new Dictionary<string, A2Conversion>((int)(conversions.Count * 1.15));

          foreach (A2Conversion c in conversions)
          {
            myA2ConversionMap[c.Name] = c;
          }
        }

        A2Conversion result = null;
        if (myA2ConversionMap.TryGetValue(sName, out result))
        {
          if (result.Name != sName)
          {
            // the conversion we've found has another identifier...
            myA2ConversionMap.Remove(sName);
            result = null;
          }
        }
        if (result == null) 
        {
          Asap2Block block = compuMethodElement.GetBlockByName(dataAccess, sName);
          if (!block.IsNULL)
          {
            result = new A2Conversion(this, block);
            myA2ConversionMap[sName] = result;
          }
        }
        return result;
      }
      /// <summary>
      /// Creates a temporary subblock CCM_TEMP, a child of "Conversions". The CCM_TEMP must be cleared and assigned to a new Conversion by the caller.
      /// </summary>
      public A2Conversion AddConversion(string sName, string sLongIdentifier, string sConversionType, string sFormat, string sUnit)
      {
        // Delegates to A2Conversion.Create with the conversion type, format and unit strings as
        // given.
        return A2Conversion.Create(this,moduleBlock, sName, sLongIdentifier, sConversionType, sFormat, sUnit);
      }

      /// <summary>
      /// Deletes a conversion object.
      /// </summary>
      public void DeleteConversion(A2Conversion c)
      {
        if (myA2ConversionMap != null)
          myA2ConversionMap.Remove(c.Name);
        compuMethodElement.DeleteEmbeddedBlock(c.EmbeddedBlockNr);
      }

      /// <summary>
      /// Deletes a conversion object.
      /// </summary>
      public void DeleteConversion(string sName)
      {
        A2Conversion c = GetConversion(sName);
        if (c != null)
          DeleteConversion(c);
      }

    #endregion
    #region COMPUTAB

      public List<A2CompuTab> CompuTabs
      {
        get
        {
          // Builds one list from three elements in a fixed order: COMPU_TAB blocks, then
          // COMPU_VTAB, then COMPU_VTAB_RANGE. Every entry is an A2CompuTab whatever its kind, and
          // its CompuTabType tells the kinds apart.
          List<A2CompuTab> compuTabs = new List<A2CompuTab>();
          for (uint i = 0; i < compuTabElement.Count; i++)
          {
            Asap2Block block = compuTabElement.GetEmbeddedBlock(i);
            A2CompuTab compuTab = new A2CompuTab(this,block);
            compuTabs.Add(compuTab);
          }
          for (uint i = 0; i < compuVTabElement.Count; i++)
          {
            Asap2Block block = compuVTabElement.GetEmbeddedBlock(i);
            A2CompuTab compuTab = new A2CompuTab(this,block);
            compuTabs.Add(compuTab);
          }
          for (uint i = 0; i < compuVTabRangeElement.Count; i++)
          {
            Asap2Block block = compuVTabRangeElement.GetEmbeddedBlock(i);
            A2CompuTab compuTab = new A2CompuTab(this,block);
            compuTabs.Add(compuTab);
          }
          return compuTabs;
        }
      }

      /// <summary>
      /// Retrieves a compu_tab by its identifier.
      /// </summary>
      /// <param name="sName"></param>
      /// <returns></returns>
      public A2CompuTab GetCompuTab(string sName)
      {
        if (myA2CompuTabMap == null)
        {
          List<A2CompuTab> compuTabs = CompuTabs;
          // One cache serves all three kinds. When two kinds share a name, the entry that comes
          // later in the list above overwrites the earlier one, so in a freshly built cache a
          // COMPU_VTAB_RANGE replaces a COMPU_TAB of the same name.
          myA2CompuTabMap = new Dictionary<string, A2CompuTab>((int)(compuTabs.Count * 1.15));

          foreach (A2CompuTab c in compuTabs)
          {
            myA2CompuTabMap[c.Name] = c;
          }
        }

        A2CompuTab result = null;
        if (myA2CompuTabMap.TryGetValue(sName, out result))
        {
          if (result.Name != sName)
          {
            // the compu_tab we've found has another identifier...
            myA2CompuTabMap.Remove(sName);
            result = null;
          }
        }
        if (result == null)
        {
          // On a miss, the elements are searched in the order COMPU_TAB, COMPU_VTAB,
          // COMPU_VTAB_RANGE, and the first hit is wrapped and cached under the requested name.
          Asap2Block block = compuTabElement.GetBlockByName(dataAccess, sName);
          if (!block.IsNULL)
          {
            result = new A2CompuTab(this, block);
            myA2CompuTabMap[sName] = result;
          }
          else
          {
            block = compuVTabElement.GetBlockByName(dataAccess, sName);
            if (!block.IsNULL)
            {
              result = new A2CompuTab(this, block);
              myA2CompuTabMap[sName] = result;
            }
            else
            {
              block = compuVTabRangeElement.GetBlockByName(dataAccess, sName);
              if (!block.IsNULL)
              {
                result = new A2CompuTab(this, block);
                myA2CompuTabMap[sName] = result;
              }
            }
          }
        }
        return result;
      }

      /// <summary>
      /// Creates a new COMPU_TAB block.
      /// </summary>
      /// <param name="sName"></param>
      /// <param name="sLongIdentifier"></param>
      /// <param name="bInterpolating"></param>
      public A2CompuTab AddCompuTab(string sName, string sLongIdentifier, bool bInterpolating, List<A2CompuTabRow> aRows)
      {
        // Overload for COMPU_TAB: the boolean chooses between an interpolating and a
        // non-interpolating table, and the rows are A2CompuTabRow entries.
        return A2CompuTab.CreateCompuTab(this,moduleBlock, sName, sLongIdentifier, bInterpolating, aRows);
      }

      /// <summary>
      /// Creates a new COMPU_VTAB or COMPU_VTAB_RANGE block.
      /// </summary>
      /// <param name="sName"></param>
      /// <param name="sLongIdentifier"></param>
      public A2CompuTab AddCompuTab(CompuTabType eType, string sName, string sLongIdentifier, List<A2CompuVTabRow> aRows)
      {
        // Overload for the verbal tables: eType selects COMPU_VTAB or COMPU_VTAB_RANGE, and the
        // rows are A2CompuVTabRow entries.
        return A2CompuTab.CreateCompuVTab(this,moduleBlock, eType, sName, sLongIdentifier, aRows);
      }

      /// <summary>
      /// Deletes a compu_tab object.
      /// </summary>
      public void DeleteCompuTab(A2CompuTab ct)
      {
        if (myA2CompuTabMap != null)
          myA2CompuTabMap.Remove(ct.Name);
        // EmbeddedBlockNr is an index within the element of the table's own kind, so the kind
        // chooses which element to delete from. A CompuTabType outside the three kinds deletes no
        // block, although its cache entry has already been removed.
        if (ct.CompuTabType == CompuTabType.COMPU_TAB)
          compuTabElement.DeleteEmbeddedBlock(ct.EmbeddedBlockNr);
        else
          if (ct.CompuTabType == CompuTabType.COMPU_VTAB)
            compuVTabElement.DeleteEmbeddedBlock(ct.EmbeddedBlockNr);
          else
            if (ct.CompuTabType == CompuTabType.COMPU_VTAB_RANGE)
              compuVTabRangeElement.DeleteEmbeddedBlock(ct.EmbeddedBlockNr);
      }

      /// <summary>
      /// Deletes a compu_tab object.
      /// </summary>
      public void DeleteCompuTab(string sName)
      {
        A2CompuTab ct = GetCompuTab(sName);
        if (ct != null)
          DeleteCompuTab(ct);
      }

    #endregion
    #region UNIT

      public List<A2Unit> Units
      {
        get
        {
          // Same scheme as Measurements, over the UNIT element.
          List<A2Unit> units = new List<A2Unit>();
          for (uint i = 0; i < unitElement.Count; i++)
          {
            Asap2Block block = unitElement.GetEmbeddedBlock(i);
            A2Unit unit = new A2Unit(this,block);
            units.Add(unit);
          }
          return units;
        }
      }

      /// <summary>
      /// Retrieves a unit by its identifier.
      /// </summary>
      /// <param name="sName"></param>
      /// <returns></returns>
      public A2Unit GetUnit(string sName)
      {
        // Same cache scheme as GetMeasurement, over the UNIT element.
        if (myA2UnitMap == null)
        {
          List<A2Unit> units = Units;
          myA2UnitMap = new Dictionary<string, A2Unit>((int)(units.Count * 1.15));

          foreach (A2Unit c in units)
          {
            myA2UnitMap[c.Name] = c;
          }
        }

        A2Unit result = null;
        if (myA2UnitMap.TryGetValue(sName, out result))
        {
          if (result.Name != sName)
          {
            // the unit we've found has another identifier...
            myA2UnitMap.Remove(sName);
            result = null;
          }
        }
        if (result == null) 
        {
          Asap2Block block = unitElement.GetBlockByName(dataAccess, sName);
          if (!block.IsNULL)
          {
            result = new A2Unit(this, block);
            myA2UnitMap[sName] = result;
          }
        }
        return result;
      }

      /// <summary>
      /// Creates a new UNIT block.
      /// </summary>
      /// <param name="sName"></param>
      /// <param name="sLongIdentifier"></param>
      /// <param name="sDisplay"></param>
      /// <param name="sType"></param>
      public A2Unit AddUnit(string sName, string sLongIdentifier, string sDisplay, string sType)
      {
        // Delegates to A2Unit.Create; the cache is not touched.
        return A2Unit.Create(this,moduleBlock, sName, sLongIdentifier, sDisplay, sType);
      }

      /// <summary>
      /// Deletes a unit object.
      /// </summary>
      public void DeleteUnit(A2Unit u)
      {
        if (myA2UnitMap != null)
          myA2UnitMap.Remove(u.Name);
        unitElement.DeleteEmbeddedBlock(u.EmbeddedBlockNr);
      }

      /// <summary>
      /// Deletes a unit object.
      /// </summary>
      public void DeleteUnit(string sName)
      {
        A2Unit u = GetUnit(sName);
        if (u != null)
          DeleteUnit(u);
      }

    #endregion
    #region RECORD_LAYOUT

      public List<A2RecordLayout> RecordLayouts
      {
        get
        {
          // Same scheme as Measurements, over the RECORD_LAYOUT element.
          List<A2RecordLayout> recordLayouts = new List<A2RecordLayout>();
          for (uint i = 0; i < recordLayoutElement.Count; i++)
          {
            Asap2Block block = recordLayoutElement.GetEmbeddedBlock(i);
            A2RecordLayout recordLayout = new A2RecordLayout(this, block);
            recordLayouts.Add(recordLayout);
          }
          return recordLayouts;
        }
      }

    /// <summary>
    /// Retrieves a record_layout by its identifier.
    /// </summary>
    /// <param name="sName"></param>
    /// <returns></returns>
    public A2RecordLayout GetRecordLayout(string sName)
    {
      // Same cache scheme as GetMeasurement; CheckAllReferences also fills this cache when it
      // resolves the MOD_COMMON record layout.
      if (myA2RecordLayoutMap == null)
      {
        List<A2RecordLayout> recordLayouts = RecordLayouts;
        myA2RecordLayoutMap = new Dictionary<string, A2RecordLayout>((int)(recordLayouts.Count * 1.15));

        foreach (A2RecordLayout c in recordLayouts)
        {
          myA2RecordLayoutMap[c.Name] = c;
        }
      }

      A2RecordLayout result = null;
      if (myA2RecordLayoutMap.TryGetValue(sName, out result))
      {
        if (result.Name != sName)
        {
          // the record layout we've found has another identifier...
          myA2RecordLayoutMap.Remove(sName);
          result = null;
        }
      }
      if (result == null) 
      {
        Asap2Block block = recordLayoutElement.GetBlockByName(dataAccess, sName);
        if (!block.IsNULL)
        {
          result = new A2RecordLayout(this, block);
          myA2RecordLayoutMap[sName] = result;
        }
      }
      return result;
    }

    /// <summary>
    /// Creates a new RECORD_LAYOUT block with the given name attribute field.
    /// </summary>
    public A2RecordLayout AddRecordLayout(string sName)
    {
      // Only the name is given here; every layout keyword is set afterwards through the returned
      // object, as MigrateRecordLayout does.
      return A2RecordLayout.Create(this,moduleBlock, sName);
    }

    /// <summary>
    /// Deletes a record_layout object.
    /// </summary>
    public void DeleteRecordLayout(A2RecordLayout rl)
    {
      if (myA2RecordLayoutMap != null)
        myA2RecordLayoutMap.Remove(rl.Name);
      recordLayoutElement.DeleteEmbeddedBlock(rl.EmbeddedBlockNr);
    }

    /// <summary>
    /// Deletes a record_layout object.
    /// </summary>
    public void DeleteRecordLayout(string sName)
    {
      A2RecordLayout rl = GetRecordLayout(sName);
      if (rl != null)
        DeleteRecordLayout(rl);
    }

    #endregion
    #region MOD_PAR

    /// <summary>
    /// Retrieves the MOD_PAR block. Returns null if the MOD_PAR block is not present in the file.
    /// </summary>
    public A2ModPar GetModPar()
    {
      // Returns null when the MOD_PAR handle is NULL or the element is not present. This test runs
      // on every call before the cached wrapper is returned, and the wrapper is created over block
      // 0 only on the first call that passes it.
      if (modParElement.IsNULL || !modParElement.IsExisting)
        return null;
      if (modPar == null)
        modPar = new A2ModPar(this, modParElement.GetEmbeddedBlock(0));
      return modPar;
    }

    #endregion
    #region MOD_COMMON

    /// <summary>
    /// Retrieves the MOD_COMMON block. Returns null if the MOD_COMMON block is not present in the file.
    /// </summary>
    public A2ModCommon GetModCommon()
    {
      // Same existence test and one-time wrapper creation as GetModPar, for MOD_COMMON.
      if (modCommonElement.IsNULL || !modCommonElement.IsExisting)
        return null;
      if (modCommon == null)
        modCommon = new A2ModCommon(this, modCommonElement.GetEmbeddedBlock(0));
      return modCommon;
    }

    #endregion
    #region VARIANT_CODING

    /// <summary>
    /// Retrieves the VARIANT_CODING block. Returns null if the VARIANT_CODING block is not present in the file.
    /// </summary>
    public A2VariantCoding GetVariantCoding()
    {
      // Unlike MOD_PAR, no wrapper is cached: each call builds a new A2VariantCoding over block 0
      // of VARIANT_CODING, or returns null when that element is absent.
      Asap2Element element = moduleBlock.GetElementByKey(dataAccess.VARIANT_CODING);
      if (!element.IsNULL && element.IsExisting)
      {
        Asap2Block block = element.GetEmbeddedBlock(0);
        return new A2VariantCoding(this,block);
      }
      return null;
    }

    /// <summary>
    /// Create, retrieves the VARIANT_CODING block. You can call this method after the A2L file has been loadad to create the VARIANT_CODING block should it not be present in the file, VARIANT_CODING being an optional element of the MODULE block.
    /// </summary>
    public A2VariantCoding AddVariantCoding()
    {
      // Differs from GetVariantCoding by testing only IsNULL and letting EnsureEmbeddedBlock
      // provide the block; null comes back only when the MODULE has no VARIANT_CODING handle.
      Asap2Element element = moduleBlock.GetElementByKey(dataAccess.VARIANT_CODING);
      if (!element.IsNULL)
      {
        Asap2Block block = Asap2ElementAccess.EnsureEmbeddedBlock(element);
        return new A2VariantCoding(this,block);
      }
      return null;
    }

    /// <summary>
    /// Deletes the VARIANT_CODING block. The information is preserved until the file is saved to disk.
    /// </summary>
    public void DeleteVariantCoding()
    {
      moduleBlock.GetElementByKey(dataAccess.VARIANT_CODING).DeleteEmbeddedBlock();
    }

    #endregion
    #region USER_RIGHTS

      public List<A2UserRights> UserRights
      {
        get
        {
          // Same scheme as Measurements, over the USER_RIGHTS element.
          List<A2UserRights> userRights = new List<A2UserRights>();
          for (uint i = 0; i < userRightsElement.Count; i++)
          {
            Asap2Block block = userRightsElement.GetEmbeddedBlock(i);
            A2UserRights userRights1 = new A2UserRights(this,block);
            userRights.Add(userRights1);
          }
          return userRights;
        }
      }

    /// <summary>
    /// Retrieves a user_rights by its identifier.
    /// </summary>
    /// <param name="sName"></param>
    /// <returns></returns>
    public A2UserRights GetUserRights(string sName)
    {
      // Same cache scheme as GetMeasurement, over the USER_RIGHTS element.
      if (myA2UserRightsMap == null)
      {
        List<A2UserRights> userRights = UserRights;
        myA2UserRightsMap = new Dictionary<string, A2UserRights>((int)(userRights.Count * 1.15));

        foreach (A2UserRights c in userRights)
        {
          myA2UserRightsMap[c.Name] = c;
        }
      }

      A2UserRights result = null;
      if (myA2UserRightsMap.TryGetValue(sName, out result))
      {
        if (result.Name != sName)
        {
          // the user rights we've found has another identifier...
          myA2UserRightsMap.Remove(sName);
          result = null;
        }
      }
      if (result == null) 
      {
        Asap2Block block = userRightsElement.GetBlockByName(dataAccess, sName);
        if (!block.IsNULL)
        {
          result = new A2UserRights(this, block);
          myA2UserRightsMap[sName] = result;
        }
      }
      return result;
    }

    /// <summary>
    /// Creates a new USER_RIGHTS block.
    /// </summary>
    public A2UserRights AddUserRights(string sName)
    {
      // Delegates to A2UserRights.Create with only the name; the cache is not touched.
      return A2UserRights.Create(this,moduleBlock, sName);
    }

    /// <summary>
    /// Deletes a user_rights object.
    /// </summary>
    public void DeleteUserRights(A2UserRights ur)
    {
      if (myA2UserRightsMap != null)
        myA2UserRightsMap.Remove(ur.Name);
      userRightsElement.DeleteEmbeddedBlock(ur.EmbeddedBlockNr);
    }

    /// <summary>
    /// Deletes a user_rights object.
    /// </summary>
    public void DeleteUserRights(string sName)
    {
      A2UserRights ur = GetUserRights(sName);
      if (ur != null)
        DeleteUserRights(ur);
    }

    #endregion
    #region TRANSFORMER

    public List<A2Transformer> Transformers
    {
      get
      {
        List<A2Transformer> transformers = new List<A2Transformer>();
        // For an ASAP2 version without TRANSFORMER, the handle is NULL and an empty list comes
        // back without Count being read.
        if (!transformerElement.IsNULL)
          for (uint i = 0; i < transformerElement.Count; i++)
          {
            Asap2Block block = transformerElement.GetEmbeddedBlock(i);
            A2Transformer transformer = new A2Transformer(this,block);
            transformers.Add(transformer);
          }
        return transformers;
      }
    }

    /// <summary>
    /// Retrieves a transformer by its identifier, if TRANSFORMER is supported by A2L version. Otherwise return no object.
    /// </summary>
    /// <param name="sName"></param>
    /// <returns></returns>
    public A2Transformer GetTransformer(string sName)
    {
      if (myA2TransformerMap == null)
      {
        List<A2Transformer> transformer = Transformers;
        myA2TransformerMap = new Dictionary<string, A2Transformer>((int)(transformer.Count * 1.15));

        foreach (A2Transformer c in transformer)
        {
          myA2TransformerMap[c.Name] = c;
        }
      }

      A2Transformer result = null;
      if (myA2TransformerMap.TryGetValue(sName, out result))
      {
        if (result.Name != sName)
        {
          // the transformer we've found has another identifier...
          myA2TransformerMap.Remove(sName);
          result = null;
        }
      }
      // The fallback search is skipped when TRANSFORMER isn't supported. The cache built above is
      // then empty, so the method returns null for every name.
      if (result == null && !transformerElement.IsNULL) 
      {
        Asap2Block block = transformerElement.GetBlockByName(dataAccess, sName);
        if (!block.IsNULL)
        {
          result = new A2Transformer(this, block);
          myA2TransformerMap[sName] = result;
        }
      }
      return result;
    }

    /// <summary>
    /// Creates a new TRANSFORMER block.
    /// </summary>
    public A2Transformer AddTransformer(string sName, string sVersion, string sExecutable32, string sExecutable64, uint dwTimeout, string sTrigger, string sInverseTransformer)
    {
      // Unlike most Add methods, this one throws ApplicationException before calling Create when
      // the loaded version has no TRANSFORMER.
      if (this.transformerElement.IsNULL)
        throw new ApplicationException("TRANSFORMER not supported by used ASAP2 version!");

      return A2Transformer.Create(this, moduleBlock, sName, 
        sVersion, sExecutable32, sExecutable64, dwTimeout, sTrigger, sInverseTransformer);
    }

    /// <summary>
    /// Deletes a transformer object.
    /// </summary>
    public void DeleteTransformer(A2Transformer t)
    {
      // Without TRANSFORMER support the call does nothing, not even removing a cache entry.
      if (!this.transformerElement.IsNULL)
      {
        if (myA2TransformerMap != null)
          myA2TransformerMap.Remove(t.Name);
        transformerElement.DeleteEmbeddedBlock(t.EmbeddedBlockNr);
      }
    }

    /// <summary>
    /// Deletes a transformer object.
    /// </summary>
    public void DeleteTransformer(string sName)
    {
      A2Transformer t = GetTransformer(sName);
      if (t != null)
        DeleteTransformer(t);
    }

    #endregion
    #region BLOB

    public List<A2Blob> Blobs
    {
      get
      {
        List<A2Blob> blobs = new List<A2Blob>();
        // Same guard as Transformers: a NULL BLOB handle gives an empty list.
        if (!blobElement.IsNULL)
          for (uint i = 0; i < blobElement.Count; i++)
          {
            Asap2Block block = blobElement.GetEmbeddedBlock(i);
            A2Blob blob = new A2Blob(this,block);
            blobs.Add(blob);
          }
        return blobs;
      }
    }

    /// <summary>
    /// Retrieves a blob by its identifier, if BLOB is supported by A2L version. Otherwise return no object.
    /// </summary>
    /// <param name="sName"></param>
    /// <returns></returns>
    public A2Blob GetBlob(string sName)
    {
      if (myA2BlobMap == null)
      {
        List<A2Blob> blob = Blobs;
        myA2BlobMap = new Dictionary<string, A2Blob>((int)(blob.Count * 1.15));

        foreach (A2Blob c in blob)
        {
          myA2BlobMap[c.Name] = c;
        }
      }

      A2Blob result = null;
      if (myA2BlobMap.TryGetValue(sName, out result))
      {
        if (result.Name != sName)
        {
          // the blob we've found has another identifier...
          myA2BlobMap.Remove(sName);
          result = null;
        }
      }
      // As for transformers, the fallback search is skipped when BLOB isn't supported, so every
      // name gives null.
      if (result == null && !blobElement.IsNULL) 
      {
        Asap2Block block = blobElement.GetBlockByName(dataAccess, sName);
        if (!block.IsNULL)
        {
          result = new A2Blob(this, block);
          myA2BlobMap[sName] = result;
        }
      }
      return result;
    }

    /// <summary>
    /// Creates a new BLOB block.
    /// </summary>
    public A2Blob AddBlob(string sName, string sDescription, uint dwAddress, uint dwSize)
    {
      // Throws before creating anything when the loaded version has no BLOB.
      if (this.blobElement.IsNULL)
        throw new ApplicationException("BLOB not supported by used ASAP2 version!");

      return A2Blob.Create(this, moduleBlock, sName, 
        sDescription, dwAddress, dwSize);
    }

    /// <summary>
    /// Deletes a blob object.
    /// </summary>
    public void DeleteBlob(A2Blob b)
    {
      // Without BLOB support the call does nothing.
      if (!this.blobElement.IsNULL)
      {
        if (myA2BlobMap != null)
          myA2BlobMap.Remove(b.Name);
        blobElement.DeleteEmbeddedBlock(b.EmbeddedBlockNr);
      }
    }

    /// <summary>
    /// Deletes a blob object.
    /// </summary>
    public void DeleteBlob(string sName)
    {
      A2Blob b = GetBlob(sName);
      if (b != null)
        DeleteBlob(b);
    }

    #endregion
    #region IF_DATA

    public Asap2Element IF_DATA
    {
      get
      {
        // Returns the raw IF_DATA element of the MODULE with no wrapper, so callers read and write
        // it through the parser's Asap2Element API.
        return this.moduleBlock.GetElementByKey(dataAccess.IF_DATA);
      }
    }

    /// <summary>
    /// Deletes the IF_DATA element from the MODULE block.
    /// </summary>
    public void DeleteIF_DATA()
    {
      moduleBlock.GetElementByKey(dataAccess.IF_DATA).DeleteEmbeddedBlock();
    }

    #endregion
    #region CheckReferences

      /// <summary>
      /// Arguments passed for each broken reference: the kind of object that holds the reference,
      /// that object's name, the symbol of the attribute that holds it, and the name that could not
      /// be resolved.
      /// </summary>
      public delegate void CheckReferencesDelegate(string sObjectTypeName, string sObjectName, Asap2Symbol symAttribute, string sRefName);

      /// <summary>
      /// Used only for the MOD_COMMON check below, so it always reports the object type MOD_COMMON
      /// with an empty object name. With no callback set, the broken reference goes unreported, but
      /// the check still fails.
      /// </summary>
      private void CheckRef(Asap2Symbol sym, string sRefName)
      {
        if (CheckReferencesCallback != null)
          CheckReferencesCallback("MOD_COMMON", "", sym, sRefName);
      }

      /// <summary>
      /// Checks all references between different objects in ASAP2 file. References to nonexisting objects are reported by 
      /// means of delegates.
      /// </summary>
      public bool CheckAllReferences()
      {
        // valid starts true and any failing check turns it false, but every check still runs, so
        // the callback sees all broken references in one pass rather than only the first. Only the
        // MOD_COMMON S_REC_LAYOUT reference is checked in this method; every other kind is checked
        // by its objects' own CheckReferences.
        bool valid = true;
        // from MODULE : Must be exactly one of MOD_COMMON
        // from MOD_COMMON : 
        Asap2Block block = GetModCommon().RawAsap2;
        // S_REC_LAYOUT is optional. When it is present, its Name must resolve through
        // GetRecordLayout, which also builds the record layout cache on the way.
        Asap2Element element = block.GetElementByKey(dataAccess.S_REC_LAYOUT);
        if (!element.IsNULL && element.IsExisting)
        {
          Asap2Block embeddedBlock = element.GetEmbeddedBlock(0);
          Asap2Element nameElement = embeddedBlock.GetElementByKey(dataAccess.Name);
          Asap2Symbol symbol = nameElement.GetIdent(0);
          string sRefName = symbol.String;
          if (GetRecordLayout(sRefName) == null)
          {
            CheckRef(dataAccess.S_REC_LAYOUT, sRefName);
            valid = false;
          }
        }
          
        // from CHARACTERISTIC :
        foreach (A2Characteristic chr in Characteristics)
        {
          if (!chr.CheckReferences())
            valid = false;
        }

        // from AXIS_PTS :
        foreach (A2AxisPts axis in AxisPts)
        {
          if (!axis.CheckReferences())
            valid = false;
        }

        // from MEASUREMENT :
        foreach (A2Measurement m in Measurements)
        {
          if (!m.CheckReferences())
            valid = false;
        }

        // from COMPU_METHOD :
        foreach (A2Conversion c in Conversions)
        {
          if (!c.CheckReferences())
            valid = false;
        }

        // from FUNCTION :
        foreach (A2Function f in Functions)
        {
          if (!f.CheckReferences())
            valid = false;
        }

        // from GROUP :
        foreach (A2Group g in Groups)
        {
          if (!g.CheckReferences())
            valid = false;
        }

        // from FRAME :
        foreach (A2Frame f in Frames)
        {
          if (!f.CheckReferences())
            valid = false;
        }

        // from VARIANT_CODING :
        A2VariantCoding v = GetVariantCoding();
        // Variant coding is checked only when the block is present.
        if (v!= null && !v.CheckReferences())
            valid = false;

        // from USER_RIGHTS
        foreach (A2UserRights u in UserRights)
        {
          if (!u.CheckReferences())
            valid = false;
        }

        // from UNIT
        foreach (A2Unit u in Units)
        {
          if (!u.CheckReferences())
            valid = false;
        }

        // from TRANSFORMER
        foreach (A2Transformer t in Transformers)
        {
          if (!t.CheckReferences())
            valid = false;
        }

        // from BLOB
        foreach (A2Blob b in Blobs)
        {
          if (!b.CheckReferences())
            valid = false;
        }

        return valid;
      }    
    #endregion
    #region Migration
      /// <summary>
      /// Takes an additional, existing A2Measurement object and clones it in the context of this file, including references to existing conversions.
      /// </summary>
      /// <param name="m"></param>
      /// <returns></returns>
      public A2Measurement MigrateMeasurement(A2Measurement m)
      {
        // Creates the copy through AddMeasurement from the source's mandatory fields, then copies
        // the optional ones. Resolution is narrowed to UInt16 with a cast.
        A2Measurement newMeasurement = AddMeasurement(m.Name, m.LongIdentifier, m.Datatype , m.Conversion, (UInt16)m.Resolution, m.Accuracy, m.LowerLimit, m.UpperLimit);
        newMeasurement.AddressType = m.AddressType;

        List<A2Annotation> annotations = m.Annotations;
        if (annotations != null)
          foreach (A2Annotation annotation in annotations)
            newMeasurement.AddAnnotation(annotation.Label,annotation.Origin,annotation.Text);

        // These optional numbers are copied only when the source value isn't -1 (ArraySize,
        // EcuAddress, EcuAddressExtension) or 0 (BitMask, ErrorMask); otherwise the new
        // measurement keeps the values it was created with.
        if (m.ArraySize != -1)
          newMeasurement.ArraySize = m.ArraySize;

        if (m.BitMask != 0)
          newMeasurement.BitMask = m.BitMask;

        uint dataSize;
        uint bitOffset;
        bool signEncoding;
        // Grouped optional keywords are copied through their Get and Set pairs only when the
        // getter returns true, so keywords absent in the source stay absent in the copy.
        if (m.GetBitOperation(out dataSize, out bitOffset, out signEncoding))
          newMeasurement.SetBitOperation(dataSize,bitOffset,signEncoding);

        // These properties are assigned unconditionally, whatever value the source holds.
        newMeasurement.ByteOrder = m.ByteOrder;
        newMeasurement.IsDiscrete = m.IsDiscrete;
        newMeasurement.DisplayIdentifier = m.DisplayIdentifier;

        if (m.EcuAddress != -1)
          newMeasurement.EcuAddress = m.EcuAddress; 

        if (m.EcuAddressExtension != -1)
          newMeasurement.EcuAddressExtension = m.EcuAddressExtension;

        if (m.ErrorMask != 0)
          newMeasurement.ErrorMask = m.ErrorMask; 

        newMeasurement.Format = m.Format;
        newMeasurement.FunctionListIdent = m.FunctionListIdent;
        newMeasurement.Layout = m.Layout; 

        ushort rows,columnDim,columnDistrib;
        if (m.GetMatrixDim(out rows, out columnDim, out columnDistrib))
        {
          newMeasurement.SetMatrixDim(rows,columnDim,columnDistrib);
        }

        ushort factorS;
        uint offsetOptional;
        if (m.GetMaxRefresh(out factorS, out offsetOptional))
        {
          newMeasurement.SetMaxRefresh(factorS,offsetOptional);
        }
        newMeasurement.ModelLink = m.ModelLink;
        newMeasurement.PhysUnit = m.PhysUnit;
        newMeasurement.IsReadWrite = m.IsReadWrite;
        newMeasurement.RefMemorySegmentIdent = m.RefMemorySegmentIdent;

        string linkMapIdent;
        long staticAddressOffset;
        if (m.GetSymbolLink(out linkMapIdent, out staticAddressOffset))
        {
          newMeasurement.SetSymbolLink(linkMapIdent, staticAddressOffset);
        }

        newMeasurement.VirtualIdent = m.VirtualIdent;

        return newMeasurement;
      }

    /// <summary>
    /// Takes an additional, existing A2Characteristic object and clone the characteristic in the context of this file, including references to existing conversion and record layout.
    /// </summary>
    /// <param name="c"></param>
    /// <returns></returns>
    public A2Characteristic MigrateCharacteristic(A2Characteristic c)
    {

      // The mandatory axis descriptions are rebuilt from the source's axes with the input quantity
      // passed as null. The input quantity's name is set afterwards through InputQuantityIdent
      // inside copyAxisDescr.
      List<A2AxisDescrMandatory> list = new List<A2AxisDescrMandatory>(); 

      List<A2AxisDescr> aAxisDescr = c.AxisDescr;
      if (aAxisDescr != null)
      {
        foreach (A2AxisDescr axisDescr in aAxisDescr)
        {
          A2AxisDescrMandatory obj = new A2AxisDescrMandatory(axisDescr.AxisType, null, axisDescr.Conversion, axisDescr.MaxAxisPoints, axisDescr.LowerLimit, axisDescr.UpperLimit);
          list.Add(obj);
        }
      }

      A2Characteristic newChar = AddCharacteristic(c.Name, c.LongIdentifier, c.Type, c.Address, c.Deposit, c.MaxDiff, c.Conversion, c.LowerLimit, c.UpperLimit, list);

      // Copies the optional parts of one axis description onto the matching axis of the copy, with
      // the same rules as the top-level fields: a paired getter must return true before its setter
      // runs, and a NaN in MaxGrad or StepSize means that value is skipped.
      Action<A2AxisDescr, A2AxisDescr> copyAxisDescr = (original, copy) =>
      {
        copy.InputQuantityIdent = original.InputQuantityIdent;

        List<A2Annotation> annotations = original.Annotations;
        if (annotations != null)
          foreach (A2Annotation annotation in annotations)
            copy.AddAnnotation(annotation.Label,annotation.Origin,annotation.Text);

        copy.AxisPtsRefIdent = original.AxisPtsRefIdent;
        copy.ByteOrder = original.ByteOrder;
        copy.CurveAxisRefIdent = original.CurveAxisRefIdent;
        copy.Deposit = original.Deposit;

        double lowerLimit, upperLimit;
        if (original.GetExtendedLimits(out lowerLimit, out upperLimit))
        {
          copy.SetExtendedLimits(lowerLimit, upperLimit);
        }

        double offset, shift;
        ushort numberAxisPts;
        if (original.GetFixAxisParAsDouble(out offset, out shift, out numberAxisPts))
        {
          copy.SetFixAxisParFromDouble(offset, shift, numberAxisPts);
        }

        double offsetn, distance;
        if (original.GetFixAxisParDistAsDouble(out offsetn, out distance, out numberAxisPts))
        {
          copy.SetFixAxisParDistFromDouble(offsetn, distance, numberAxisPts);
        }

        copy.FixAxisParList = original.FixAxisParList;
        copy.Format = original.Format;

        if (!Double.IsNaN(original.MaxGrad))
        {
          copy.MaxGrad = original.MaxGrad;
        }

        copy.Monotony = original.Monotony;
        copy.PhysUnit = original.PhysUnit;
        copy.IsReadOnly = original.IsReadOnly;

        if (!Double.IsNaN(original.StepSize))
        {
          copy.StepSize = original.StepSize;
        }

      };

      // Axes are paired by position. The copy has as many axes as the list built above from
      // c.AxisDescr, so index i names the same axis on both sides.
      for (int i = 0; i < c.AxisDescr.Count; i++)
      {
        copyAxisDescr(c.AxisDescr[i], newChar.AxisDescr[i]);
      }

      List<A2Annotation> annotations1 = c.Annotations;
      if (annotations1 != null)
        foreach (A2Annotation annotation in annotations1)
          newChar.AddAnnotation(annotation.Label,annotation.Origin,annotation.Text);

      if (c.BitMask != 0)
        newChar.BitMask = c.BitMask;
      newChar.ByteOrder = c.ByteOrder;
      newChar.CalibrationAccess = c.CalibrationAccess;
      newChar.ComparisonQuantityIdent = c.ComparisonQuantityIdent;

      string sIdentifier;
      List<string> aIdentifiers;

      // Both out values are passed unchanged to the paired setter, and only when the getter
      // returns true; sIdentifier and aIdentifiers are reused for the virtual characteristic
      // below.
      if (c.GetDependentCharacteristicIdent(out sIdentifier, out aIdentifiers))
      {
        newChar.SetDependentCharacteristicIdent(sIdentifier,aIdentifiers);
      }

      newChar.IsDiscrete = c.IsDiscrete;
      newChar.DisplayIdentifier = c.DisplayIdentifier;

      if (c.EcuAddressExtension != -1)
        newChar.EcuAddressExtension = c.EcuAddressExtension;

      double lowerLimit1, upperLimit1;
      if (c.GetExtendedLimits(out lowerLimit1, out upperLimit1))
      {
        newChar.SetExtendedLimits(lowerLimit1, upperLimit1);
      }

      newChar.Format = c.Format;
      newChar.FunctionListIdent = c.FunctionListIdent;
      newChar.HasGuardRails = c.HasGuardRails;
      newChar.MapListIdent = c.MapListIdent;

      ushort matrixRows, fncValuesColumnDim, fncValuesColumnDistrib;
      if (c.GetMatrixDim(out matrixRows, out fncValuesColumnDim, out fncValuesColumnDistrib))
      {
        newChar.SetMatrixDim(matrixRows,fncValuesColumnDim,fncValuesColumnDistrib);
      }

      ushort factorSlope;
      uint offsetOptionalByte;
      if (c.GetMaxRefresh(out factorSlope, out offsetOptionalByte))
      {
        newChar.SetMaxRefresh(factorSlope,offsetOptionalByte);
      }
      newChar.ModelLink = c.ModelLink;
      // Number is copied only when it is positive; 0 leaves whatever the new characteristic was
      // created with.
      if (c.Number > 0)
        newChar.Number = c.Number;
      newChar.PhysUnit = c.PhysUnit;
      newChar.IsReadOnly = c.IsReadOnly;
      newChar.RefMemorySegmentIdent = c.RefMemorySegmentIdent;
      if (!Double.IsNaN(c.StepSize))
      {
        newChar.StepSize = c.StepSize;
      }

      string linkMapIdent;
      long staticAddressOffset;
      if (c.GetSymbolLink(out linkMapIdent, out staticAddressOffset))
      {
        newChar.SetSymbolLink(linkMapIdent,staticAddressOffset);
      }

      if (c.GetVirtualCharacteristicIdent(out sIdentifier, out aIdentifiers))
      {
        newChar.SetVirtualCharacteristicIdent(sIdentifier,aIdentifiers);
      }

      return newChar;
    }

      /// <summary>
      /// Takes an additional, existing A2AxisPts object and clones it in the context of this file, including references to named existing conversion and measurement objects.
      /// </summary>
      /// <param name="a"></param>
      /// <returns></returns>
      public A2AxisPts MigrateAxisPts(A2AxisPts a)
      {
        // The input quantity object is passed as null, and its name is copied on the next line.
        // The record layout given at creation comes from Deposit_RecordLayout, and Deposit is
        // assigned again below.
        A2AxisPts newAP = AddAxisPts(a.Name, a.LongIdentifier, a.Address, null, a.Deposit_RecordLayout, a.MaxDiff, a.Conversion, a.MaxAxisPoints, a.LowerLimit, a.UpperLimit);
        newAP.InputQuantityIdent = a.InputQuantityIdent;

        if (a.Annotations != null) 
          foreach (A2Annotation annotation in a.Annotations)
            newAP.AddAnnotation(annotation.Label,annotation.Origin,annotation.Text);

        newAP.ByteOrder = a.ByteOrder; 
        newAP.CalibrationAccess = a.CalibrationAccess; 
        newAP.Deposit = a.Deposit;
        newAP.DisplayIdentifier = a.DisplayIdentifier; 

        // -1 means the source has no address extension, so nothing is copied in that case.
        if (a.EcuAddressExtension != -1)
          newAP.EcuAddressExtension = a.EcuAddressExtension; 

        double lowerLimit, upperLimit;
        if (a.GetExtendedLimits(out lowerLimit, out upperLimit))
        {
          newAP.SetExtendedLimits(lowerLimit,upperLimit);
        }
        newAP.Format = a.Format; 
        newAP.FunctionListIdent = a.FunctionListIdent; 
        newAP.HasGuardRails = a.HasGuardRails; 

        ushort factorSlope;
        uint offsetOptionalByte;
        if (a.GetMaxRefresh(out factorSlope, out offsetOptionalByte))
        {
          newAP.SetMaxRefresh(factorSlope,offsetOptionalByte);
        }
        newAP.ModelLink = a.ModelLink;
        newAP.Monotony = a.Monotony; 
        newAP.PhysUnit = a.PhysUnit;

        newAP.IsReadOnly = a.IsReadOnly;
        newAP.RefMemorySegmentIdent = a.RefMemorySegmentIdent;
        if (!Double.IsNaN(a.StepSize))
        {
          newAP.StepSize = a.StepSize;
        }

        string linkMapIdent;
        long staticAddressOffset;
        if (a.GetSymbolLink(out linkMapIdent, out staticAddressOffset))
        {
          newAP.SetSymbolLink(linkMapIdent,staticAddressOffset);
        }
        
        return newAP;
      }

      /// <summary>
      /// Takes an additional, existing A2RecordLayout object and clone the record layout in the context of this file.  
      /// </summary>
      /// <param name="rl"></param>
      /// <returns></returns>
      public A2RecordLayout MigrateRecordLayout(A2RecordLayout rl)
      {
        // Creates the record layout by name and then copies each optional layout keyword only when
        // its getter returns true or a non-null object. The temporary variables are reused across
        // groups of keywords that share a type.
        A2RecordLayout newRL = AddRecordLayout(rl.Name);

        ushort alignment;
        if (rl.GetAlignmentByte(out alignment)) newRL.SetAlignmentByte(alignment);
        if (rl.GetAlignmentFloat16(out alignment)) newRL.SetAlignmentFloat16(alignment);
        if (rl.GetAlignmentFloat32(out alignment)) newRL.SetAlignmentFloat32(alignment);
        if (rl.GetAlignmentFloat64(out alignment)) newRL.SetAlignmentFloat64(alignment);
        if (rl.GetAlignmentInt64(out alignment)) newRL.SetAlignmentInt64(alignment);
        if (rl.GetAlignmentLong(out alignment)) newRL.SetAlignmentLong(alignment);
        if (rl.GetAlignmentWord(out alignment)) newRL.SetAlignmentWord(alignment);

        A2RlAxisPts axisPtsXYZ;

        if ((axisPtsXYZ = rl.GetAxisPtsX()) != null) newRL.SetAxisPtsX(axisPtsXYZ.Position, axisPtsXYZ.DataType, axisPtsXYZ.IndexIncr, axisPtsXYZ.AddressType);
        if ((axisPtsXYZ = rl.GetAxisPtsY()) != null) newRL.SetAxisPtsY(axisPtsXYZ.Position, axisPtsXYZ.DataType, axisPtsXYZ.IndexIncr, axisPtsXYZ.AddressType);
        if ((axisPtsXYZ = rl.GetAxisPtsZ()) != null) newRL.SetAxisPtsZ(axisPtsXYZ.Position, axisPtsXYZ.DataType, axisPtsXYZ.IndexIncr, axisPtsXYZ.AddressType);
        if ((axisPtsXYZ = rl.GetAxisPts4()) != null) newRL.SetAxisPts4(axisPtsXYZ.Position, axisPtsXYZ.DataType, axisPtsXYZ.IndexIncr, axisPtsXYZ.AddressType);
        if ((axisPtsXYZ = rl.GetAxisPts5()) != null) newRL.SetAxisPts5(axisPtsXYZ.Position, axisPtsXYZ.DataType, axisPtsXYZ.IndexIncr, axisPtsXYZ.AddressType);

        A2RlAxisRescale axisRescale;
      
        if ((axisRescale = rl.GetAxisRescaleX()) != null) newRL.SetAxisRescaleX(axisRescale.Position, axisRescale.DataType, axisRescale.MaxNumberOfRescalePairs, axisRescale.IndexIncr, axisRescale.AddressType);
        if ((axisRescale = rl.GetAxisRescaleY()) != null) newRL.SetAxisRescaleY(axisRescale.Position, axisRescale.DataType, axisRescale.MaxNumberOfRescalePairs, axisRescale.IndexIncr, axisRescale.AddressType);
        if ((axisRescale = rl.GetAxisRescaleZ()) != null) newRL.SetAxisRescaleZ(axisRescale.Position, axisRescale.DataType, axisRescale.MaxNumberOfRescalePairs, axisRescale.IndexIncr, axisRescale.AddressType);
        if ((axisRescale = rl.GetAxisRescale4()) != null) newRL.SetAxisRescale4(axisRescale.Position, axisRescale.DataType, axisRescale.MaxNumberOfRescalePairs, axisRescale.IndexIncr, axisRescale.AddressType);
        if ((axisRescale = rl.GetAxisRescale5()) != null) newRL.SetAxisRescale5(axisRescale.Position, axisRescale.DataType, axisRescale.MaxNumberOfRescalePairs, axisRescale.IndexIncr, axisRescale.AddressType);

        A2RlDataType distOp;

        if ((distOp = rl.GetDistOpX()) != null) newRL.SetDistOpX(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetDistOpY()) != null) newRL.SetDistOpY(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetDistOpZ()) != null) newRL.SetDistOpZ(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetDistOp4()) != null) newRL.SetDistOp4(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetDistOp5()) != null) newRL.SetDistOp5(distOp.Position, distOp.DataType);

        ushort numberAxisPts;

        if (rl.GetFixNrOfAxisPtsX(out numberAxisPts)) { newRL.SetFixNrOfAxisPtsX(numberAxisPts); }
        if (rl.GetFixNrOfAxisPtsY(out numberAxisPts)) { newRL.SetFixNrOfAxisPtsY(numberAxisPts); }
        if (rl.GetFixNrOfAxisPtsZ(out numberAxisPts)) { newRL.SetFixNrOfAxisPtsZ(numberAxisPts); }
        if (rl.GetFixNrOfAxisPts4(out numberAxisPts)) { newRL.SetFixNrOfAxisPts4(numberAxisPts); }
        if (rl.GetFixNrOfAxisPts5(out numberAxisPts)) { newRL.SetFixNrOfAxisPts5(numberAxisPts); }

        A2RlFncValues fnc;
        if ((fnc = rl.GetFncValues()) != null) newRL.SetFncValues(fnc.Position, fnc.DataType, fnc.IndexMode, fnc.AddressType);
        // Identification and the NrOfAxisPts, NrOfRescale and Offset keywords all use the
        // A2RlDataType shape of position and data type, so distOp is reused for them.
        if ((distOp = rl.GetIdentification()) != null) newRL.SetIdentification(distOp.Position, distOp.DataType);

        if ((distOp = rl.GetNrOfAxisPtsX()) != null) newRL.SetNrOfAxisPtsX(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetNrOfAxisPtsY()) != null) newRL.SetNrOfAxisPtsY(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetNrOfAxisPtsZ()) != null) newRL.SetNrOfAxisPtsZ(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetNrOfAxisPts4()) != null) newRL.SetNrOfAxisPts4(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetNrOfAxisPts5()) != null) newRL.SetNrOfAxisPts5(distOp.Position, distOp.DataType);
    
        if ((distOp = rl.GetNrOfRescaleX()) != null) newRL.SetNrOfRescaleX(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetNrOfRescaleY()) != null) newRL.SetNrOfRescaleY(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetNrOfRescaleZ()) != null) newRL.SetNrOfRescaleZ(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetNrOfRescale4()) != null) newRL.SetNrOfRescale4(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetNrOfRescale5()) != null) newRL.SetNrOfRescale5(distOp.Position, distOp.DataType);

        if ((distOp = rl.GetOffsetX()) != null) newRL.SetOffsetX(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetOffsetY()) != null) newRL.SetOffsetY(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetOffsetZ()) != null) newRL.SetOffsetZ(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetOffset4()) != null) newRL.SetOffset4(distOp.Position, distOp.DataType);
        if ((distOp = rl.GetOffset5()) != null) newRL.SetOffset5(distOp.Position, distOp.DataType);

        List<A2RlReserved> reserved = rl.GetReserved();
        // Reserved entries are appended one by one in the source's order.
        if (reserved != null) foreach (A2RlReserved rsvd in reserved) newRL.AddReserved(rsvd.Position, rsvd.DataSize);

        A2RlDataType rip;
        if ((rip = rl.GetRipAddrW()) != null) newRL.SetRipAddrW(rip.Position, rip.DataType);
        if ((rip = rl.GetRipAddrX()) != null) newRL.SetRipAddrX(rip.Position, rip.DataType);
        if ((rip = rl.GetRipAddrY()) != null) newRL.SetRipAddrY(rip.Position, rip.DataType);
        if ((rip = rl.GetRipAddrZ()) != null) newRL.SetRipAddrZ(rip.Position, rip.DataType);
        if ((rip = rl.GetRipAddr4()) != null) newRL.SetRipAddr4(rip.Position, rip.DataType);
        if ((rip = rl.GetRipAddr5()) != null) newRL.SetRipAddr5(rip.Position, rip.DataType);

        A2RlDataType src;
        if ((src = rl.GetSrcAddrX()) != null) newRL.SetSrcAddrX(src.Position, src.DataType);
        if ((src = rl.GetSrcAddrY()) != null) newRL.SetSrcAddrY(src.Position, src.DataType);
        if ((src = rl.GetSrcAddrZ()) != null) newRL.SetSrcAddrZ(src.Position, src.DataType);
        if ((src = rl.GetSrcAddr4()) != null) newRL.SetSrcAddr4(src.Position, src.DataType);
        if ((src = rl.GetSrcAddr5()) != null) newRL.SetSrcAddr5(src.Position, src.DataType);

        A2RlDataType shift;
        if ((shift = rl.GetShiftOpX()) != null) newRL.SetShiftOpX(shift.Position, shift.DataType);
        if ((shift = rl.GetShiftOpY()) != null) newRL.SetShiftOpY(shift.Position, shift.DataType);
        if ((shift = rl.GetShiftOpZ()) != null) newRL.SetShiftOpZ(shift.Position, shift.DataType);
        if ((shift = rl.GetShiftOp4()) != null) newRL.SetShiftOp4(shift.Position, shift.DataType);
        if ((shift = rl.GetShiftOp5()) != null) newRL.SetShiftOp5(shift.Position, shift.DataType);

        // Copied unconditionally, unlike the keyword groups above.
        newRL.IsStaticRecordLayout = rl.IsStaticRecordLayout;

        return newRL;
      }

      /// <summary>
      /// Takes an additional, exisiting A2Conversion object and clone the conversion in the context of this file.
      /// </summary>
      /// <param name="cv"></param>
      /// <returns></returns>
      public A2Conversion MigrateConversion(A2Conversion cv)
      {
        // Both coefficient forms are tried, and whichever getter reports a value has its
        // coefficients copied; the same variables a and b are reused for the linear pair.
        A2Conversion newConv = AddConversion(cv.Name, cv.LongIdentifier, cv.ConversionType, cv.Format, cv.Unit);

        double a;
        double b;
        double c;
        double d;
        double e;
        double f;
        if (cv.GetCoeffs(out a, out b, out c, out d, out e, out f))
        {
          newConv.SetCoeffs(a,b,c,d,e,f);
        }

        if (cv.GetCoeffsLinear(out a, out b))
        {
          newConv.SetCoeffsLinear(a,b);
        }

        newConv.CompuTabRefIdent = cv.CompuTabRefIdent;
        string refIdent;
        // A formula is copied only when GetFormula returns non-null text, together with its out
        // value.
        string rules = cv.GetFormula(out refIdent);
        if (rules != null)
        {
          newConv.SetFormula(rules, refIdent);
        }
      
        // Reference identifiers are copied as names, whether or not such objects exist in this
        // file.
        newConv.RefUnitIdent = cv.RefUnitIdent;
        newConv.StatusStringRefIdent = cv.StatusStringRefIdent;

        return newConv;
      }

      /// <summary>
      /// Takes an additional A2Function object and clone the function in the context of this file, including SUB_FUNCTION references.
      /// </summary>
      /// <param name="f"></param>
      /// <returns></returns>
      public A2Function MigrateFunction(A2Function f)
      {
        // Creates the function from its name and long identifier, then copies annotations and the
        // reference lists as name lists.
        A2Function newFun = AddFunction(f.Name, f.LongIdentifier);

        List<A2Annotation> annotations = f.Annotations;
        if (annotations != null)
          foreach (A2Annotation annotation in annotations)
            newFun.AddAnnotation(annotation.Label, annotation.Origin, annotation.Text);

        newFun.DefCharacteristicsIdent = f.DefCharacteristicsIdent;
        newFun.FunctionVersion = f.FunctionVersion;
        newFun.InMeasurementsIdent = f.InMeasurementsIdent;
        newFun.LocMeasurementsIdent = f.LocMeasurementsIdent;
        newFun.OutMeasurementsIdent = f.OutMeasurementsIdent;
        newFun.RefCharacteristicsIdent = f.RefCharacteristicsIdent;
        newFun.SubFunctionsIdent = f.SubFunctionsIdent;

        A2ArComponent c = f.GetComponent();
        // A component is recreated with the same type, and its PrototypeIdent is copied by name.
        if (c != null) newFun.AddComponent(c.ComponentType).PrototypeIdent = c.PrototypeIdent;

        return newFun;
      }

      /// <summary>
      /// Takes an additional, existing A2Unit object and clone the unit in the context of this file,including references to another unit and SI exponents and unit conversion.
      /// </summary>
      /// <param name="u"></param>
      /// <returns></returns>
      public A2Unit MigrateUnit(A2Unit u)
      {
        // Creates the unit from its mandatory strings; the referenced unit is copied by name.
        A2Unit newUnit = AddUnit(u.Name, u.LongIdentifier, u.Display, u.Type);
        newUnit.RefUnitIdent = u.RefUnitIdent;

        long length;
        long mass;
        long time;
        long electricCurrent;
        long temperature;
        long amountOfSubstance;
        long luminiousIntensity;

        if (u.GetSiExponents(out length, out mass, out time, out electricCurrent, out temperature, out amountOfSubstance, out luminiousIntensity))
        {
          newUnit.SetSiExponents(length,mass,time,electricCurrent,temperature,amountOfSubstance,luminiousIntensity);
        }

        double gradient;
        double offset;
        if (u.GetUnitConversion(out gradient, out offset))
        {
          newUnit.SetUnitConversion(gradient,offset);
        }

        return newUnit;
      }

      /// <summary>
      /// Takes an additional A2CompuTab object and clones it in the context of this file.
      /// </summary>
      /// <param name="ct"></param>
      /// <returns></returns>
      public A2CompuTab MigrateCompuTab(A2CompuTab ct)
      {
        A2CompuTab newCT;
        // COMPU_TAB blocks are recreated with an interpolation flag that is true only when
        // ConversionType is exactly TAB_INTP. The two verbal kinds pass their type through
        // together with their verbal rows.
        if (ct.CompuTabType == CompuTabType.COMPU_TAB)
        {
          newCT = AddCompuTab(ct.Name, ct.LongIdentifier, ct.ConversionType == "TAB_INTP", ct.GetCompuTabRows());
        }
        else
        {
          newCT = AddCompuTab(ct.CompuTabType, ct.Name,ct.LongIdentifier,ct.GetCompuVTabRows());
        }
        // DefaultValue is always copied; the numeric default is copied only when it is not NaN.
        newCT.DefaultValue = ct.DefaultValue;
        if (!Double.IsNaN(ct.DefaultValueNumeric))
        {
          newCT.DefaultValueNumeric = ct.DefaultValueNumeric;
        }

        return newCT;
      }

      /// <summary>
      /// Takes an additional A2Group object and clones the group in the context of this file, including the references to subgroups.
      /// </summary>
      /// <param name="g"></param>
      /// <returns></returns>
      public A2Group MigrateGroup(A2Group g)
      {
        // Sub-group, function and reference lists are copied as name lists, without checking that
        // those names exist in this file.
        A2Group newGroup = AddGroup(g.Name, g.LongIdentifier);

        List<A2Annotation> annotations = g.Annotations;
        if (annotations != null)
          foreach (A2Annotation a in annotations)
            newGroup.AddAnnotation(a.Label, a.Origin, a.Text);

        newGroup.FunctionListIdent = g.FunctionListIdent;
        newGroup.RefCharacteristicsIdent = g.RefCharacteristicsIdent;
        newGroup.RefMeasurementsIdent = g.RefMeasurementsIdent;
        newGroup.IsRoot = g.IsRoot;
        newGroup.SubGroupIdent = g.SubGroupIdent;
        
        return newGroup;
      }
    #endregion
  }
}
