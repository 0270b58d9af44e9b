using System;
using System.Collections.Generic;
using ValreRex.ASAP2.Parser;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// A2L FUNCTION
    /// </summary>
    public class A2Function : A2Base
    {
        internal A2Function(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2Function Create(A2HL a2, Asap2Block blockModule, string sName, string sLongIdentifier)
        {
            A2Function f = new A2Function(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.FUNCTION, sName));
            f.LongIdentifier = sLongIdentifier;
            return f;
        }

        public string Name { get { return GetIdent(Da.Name); } }
        public string LongIdentifier { get { return GetString(Da.LongIdentifier); } set { SetString(Da.LongIdentifier, value); } }
        public string FunctionVersion { get { return GetKeywordString(Da.FUNCTION_VERSION, Da.VersionIdentifier); } set { SetKeywordString(Da.FUNCTION_VERSION, Da.VersionIdentifier, value); } }
        public List<string> DefCharacteristicsIdent { get { return GetIdents(Da.DEF_CHARACTERISTIC, Da.Identifier); } set { SetIdents(Da.DEF_CHARACTERISTIC, Da.Identifier, value); } }
        public List<string> RefCharacteristicsIdent { get { return GetIdents(Da.REF_CHARACTERISTIC, Da.Identifier); } set { SetIdents(Da.REF_CHARACTERISTIC, Da.Identifier, value); } }
        public List<string> InMeasurementsIdent { get { return GetIdents(Da.IN_MEASUREMENT, Da.Identifier); } set { SetIdents(Da.IN_MEASUREMENT, Da.Identifier, value); } }
        public List<string> LocMeasurementsIdent { get { return GetIdents(Da.LOC_MEASUREMENT, Da.Identifier); } set { SetIdents(Da.LOC_MEASUREMENT, Da.Identifier, value); } }
        public List<string> OutMeasurementsIdent { get { return GetIdents(Da.OUT_MEASUREMENT, Da.Identifier); } set { SetIdents(Da.OUT_MEASUREMENT, Da.Identifier, value); } }
        public List<string> SubFunctionsIdent { get { return GetIdents(Da.SUB_FUNCTION, Da.Identifier); } set { SetIdents(Da.SUB_FUNCTION, Da.Identifier, value); } }
        public List<A2Annotation> Annotations { get { return A2Annotation.GetAnnotations(A2HighLevel, m_rawBlock); } }
        public A2Annotation AddAnnotation(string sLabel, string sOrigin, List<string> listText) { return A2Annotation.CreateAnnotation(A2HighLevel, m_rawBlock, sLabel, sOrigin, listText); }

        /// <summary>
        /// The AR_COMPONENT of the function, null if none.
        /// </summary>
        public A2ArComponent GetComponent()
        {
            Asap2Element e = Field(Da.AR_COMPONENT);
            return e.IsExisting ? new A2ArComponent(A2HighLevel, e.GetEmbeddedBlock(0)) : null;
        }

        public A2ArComponent AddComponent(string sComponentType)
        {
            Asap2Element e = Field(Da.AR_COMPONENT);
            e.DeleteEmbeddedBlock();
            A2ArComponent c = new A2ArComponent(A2HighLevel, e.AddEmbeddedBlock());
            c.ComponentType = sComponentType;
            return c;
        }

        public bool CheckReferences()
        {
            bool bOK = true;
            foreach (Asap2Symbol sym in new Asap2Symbol[] { Da.DEF_CHARACTERISTIC, Da.REF_CHARACTERISTIC })
                foreach (string s in GetIdents(sym, Da.Identifier) ?? new List<string>())
                    bOK &= CheckReference(sym, s, A2HighLevel.GetCharacteristicRef(s) != null || A2HighLevel.GetAxisPts(s) != null);
            foreach (Asap2Symbol sym in new Asap2Symbol[] { Da.IN_MEASUREMENT, Da.LOC_MEASUREMENT, Da.OUT_MEASUREMENT })
                foreach (string s in GetIdents(sym, Da.Identifier) ?? new List<string>())
                    bOK &= CheckReference(sym, s, A2HighLevel.GetMeasurementRef(s) != null);
            foreach (string s in SubFunctionsIdent ?? new List<string>())
                bOK &= CheckReference(Da.SUB_FUNCTION, s, A2HighLevel.GetFunction(s) != null);
            return bOK;
        }
    }

    /// <summary>
    /// A2L AR_COMPONENT of a FUNCTION
    /// </summary>
    public class A2ArComponent : A2Base
    {
        internal A2ArComponent(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        public string ComponentType { get { return GetString(Da.ComponentType); } set { SetString(Da.ComponentType, value); } }
        public string PrototypeIdent { get { return GetKeywordIdent(Da.AR_PROTOTYPE_OF, Da.Name); } set { SetKeywordIdent(Da.AR_PROTOTYPE_OF, Da.Name, value); } }
    }

    /// <summary>
    /// A2L GROUP
    /// </summary>
    public class A2Group : A2Base
    {
        internal A2Group(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2Group Create(A2HL a2, Asap2Block blockModule, string sName, string sLongIdentifier)
        {
            A2Group g = new A2Group(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.GROUP, sName));
            g.LongIdentifier = sLongIdentifier;
            return g;
        }

        public string Name { get { return GetIdent(Da.Name); } }
        public string LongIdentifier { get { return GetString(Da.LongIdentifier); } set { SetString(Da.LongIdentifier, value); } }
        public bool IsRoot { get { return HasKeyword(Da.ROOT); } set { SetKeyword(Da.ROOT, value); } }
        public List<string> FunctionListIdent { get { return Asap2ElementAccess.GetFunctionNames(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetFunctionNames(A2HighLevel, m_rawBlock, value); } }
        public List<string> RefCharacteristicsIdent { get { return GetIdents(Da.REF_CHARACTERISTIC, Da.Identifier); } set { SetIdents(Da.REF_CHARACTERISTIC, Da.Identifier, value); } }
        public List<string> RefMeasurementsIdent { get { return GetIdents(Da.REF_MEASUREMENT, Da.Identifier); } set { SetIdents(Da.REF_MEASUREMENT, Da.Identifier, value); } }
        public List<string> SubGroupIdent { get { return GetIdents(Da.SUB_GROUP, Da.Identifier); } set { SetIdents(Da.SUB_GROUP, Da.Identifier, value); } }
        public List<A2Annotation> Annotations { get { return A2Annotation.GetAnnotations(A2HighLevel, m_rawBlock); } }
        public A2Annotation AddAnnotation(string sLabel, string sOrigin, List<string> listText) { return A2Annotation.CreateAnnotation(A2HighLevel, m_rawBlock, sLabel, sOrigin, listText); }

        public bool CheckReferences()
        {
            bool bOK = CheckFunctionList();
            foreach (string s in RefCharacteristicsIdent ?? new List<string>())
                bOK &= CheckReference(Da.REF_CHARACTERISTIC, s, A2HighLevel.GetCharacteristicRef(s) != null || A2HighLevel.GetAxisPts(s) != null);
            foreach (string s in RefMeasurementsIdent ?? new List<string>())
                bOK &= CheckReference(Da.REF_MEASUREMENT, s, A2HighLevel.GetMeasurementRef(s) != null);
            foreach (string s in SubGroupIdent ?? new List<string>())
                bOK &= CheckReference(Da.SUB_GROUP, s, A2HighLevel.GetGroup(s) != null);
            return bOK;
        }
    }

    /// <summary>
    /// A2L FRAME
    /// </summary>
    public class A2Frame : A2Base
    {
        internal A2Frame(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2Frame Create(A2HL a2, Asap2Block blockModule, string sName, string sLongIdentifier, ushort wScalingUnit, uint dwRate)
        {
            A2Frame f = new A2Frame(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.FRAME, sName));
            f.SetString(a2.dataAccess.LongIdentifier, sLongIdentifier);
            f.SetInteger(a2.dataAccess.ScalingUnit, wScalingUnit);
            f.SetInteger(a2.dataAccess.Rate, dwRate);
            return f;
        }

        public string Name { get { return GetIdent(Da.Name); } }
        public List<string> FrameMeasurementIdents { get { return GetIdents(Da.FRAME_MEASUREMENT, Da.Identifier); } set { SetIdents(Da.FRAME_MEASUREMENT, Da.Identifier, value); } }

        public bool CheckReferences()
        {
            bool bOK = true;
            foreach (string s in FrameMeasurementIdents ?? new List<string>())
                bOK &= CheckReference(Da.FRAME_MEASUREMENT, s, A2HighLevel.GetMeasurementRef(s) != null);
            return bOK;
        }
    }

    /// <summary>
    /// A2L UNIT
    /// </summary>
    public class A2Unit : A2Base
    {
        internal A2Unit(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2Unit Create(A2HL a2, Asap2Block blockModule, string sName, string sLongIdentifier, string sDisplay, string sType)
        {
            A2Unit u = new A2Unit(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.UNIT, sName));
            u.LongIdentifier = sLongIdentifier;
            u.Display = sDisplay;
            u.Type = sType;
            return u;
        }

        public string Name { get { return GetIdent(Da.Name); } }
        public string LongIdentifier { get { return GetString(Da.LongIdentifier); } set { SetString(Da.LongIdentifier, value); } }
        public string Display { get { return GetString(Da.Display); } set { SetString(Da.Display, value); } }
        public string Type { get { return GetIdent(Da.Type); } set { SetIdent(Da.Type, value); } }
        public string RefUnitIdent { get { return GetKeywordIdent(Da.REF_UNIT, Da.Unit); } set { SetKeywordIdent(Da.REF_UNIT, Da.Unit, value); } }

        private static readonly string[] SiNames = { "Length", "Mass", "Time", "ElectricCurrent", "Temperature", "AmountOfSubstance", "LuminousIntensity" };

        public bool GetSiExponents(out long lLength, out long lMass, out long lTime, out long lElectricCurrent, out long lTemperature, out long lAmountOfSubstance, out long lLuminousIntensity)
        {
            long[] al = new long[7];
            bool bFound = HasKeyword(Da.SI_EXPONENTS);
            for (int i = 0; bFound && i < 7; i++)
                al[i] = GetKeywordInteger(Da.SI_EXPONENTS, Da.GetAsap2Symbol(SiNames[i]), 0);
            lLength = al[0]; lMass = al[1]; lTime = al[2]; lElectricCurrent = al[3]; lTemperature = al[4]; lAmountOfSubstance = al[5]; lLuminousIntensity = al[6];
            return bFound;
        }

        public void SetSiExponents(long lLength, long lMass, long lTime, long lElectricCurrent, long lTemperature, long lAmountOfSubstance, long lLuminousIntensity)
        {
            long[] al = { lLength, lMass, lTime, lElectricCurrent, lTemperature, lAmountOfSubstance, lLuminousIntensity };
            for (int i = 0; i < 7; i++)
                SetKeywordInteger(Da.SI_EXPONENTS, Da.GetAsap2Symbol(SiNames[i]), al[i]);
        }

        public bool GetUnitConversion(out double dGradient, out double dOffset)
        {
            dGradient = dOffset = 0;
            if (!HasKeyword(Da.UNIT_CONVERSION))
                return false;
            dGradient = KeywordField(Da.UNIT_CONVERSION, Da.Gradient).GetReal(0);
            dOffset = KeywordField(Da.UNIT_CONVERSION, Da.Offset).GetReal(0);
            return true;
        }

        public void SetUnitConversion(double dGradient, double dOffset)
        {
            EnsureKeywordField(Da.UNIT_CONVERSION, Da.Gradient).SetReal(0, dGradient);
            EnsureKeywordField(Da.UNIT_CONVERSION, Da.Offset).SetReal(0, dOffset);
        }

        public bool CheckReferences()
        {
            string s = RefUnitIdent;
            return s == null || CheckReference(Da.REF_UNIT, s, A2HighLevel.GetUnit(s) != null);
        }
    }

    /// <summary>
    /// A2L USER_RIGHTS
    /// </summary>
    public class A2UserRights : A2Base
    {
        internal A2UserRights(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2UserRights Create(A2HL a2, Asap2Block blockModule, string sName)
        {
            return new A2UserRights(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.USER_RIGHTS, sName));
        }

        public string Name { get { return GetIdent(Da.UserLevelId); } }

        public bool CheckReferences()
        {
            bool bOK = true;
            Asap2Element e = Field(Da.REF_GROUP);
            for (uint i = 0; i < e.Count; i++)
            {
                Asap2Element eIdents = e.GetEmbeddedBlock(i).GetElementByKey(Da.Identifier);
                for (uint j = 0; j < eIdents.Count; j++)
                {
                    string s = eIdents.GetIdent(j).String;
                    bOK &= CheckReference(Da.REF_GROUP, s, A2HighLevel.GetGroup(s) != null);
                }
            }
            return bOK;
        }
    }

    /// <summary>
    /// A2L TRANSFORMER
    /// </summary>
    public class A2Transformer : A2Base
    {
        internal A2Transformer(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2Transformer Create(A2HL a2, Asap2Block blockModule, string sName, string sVersion, string sExecutable32, string sExecutable64, uint dwTimeout, string sTrigger, string sInverseTransformer)
        {
            DataAccess da = a2.dataAccess;
            A2Transformer t = new A2Transformer(a2, AddNamedBlock(a2, blockModule, da.TRANSFORMER, sName));
            t.SetString(da.Version, sVersion);
            t.SetString(da.Dllname32, sExecutable32);
            t.SetString(da.Dllname64, sExecutable64);
            t.SetInteger(da.Timeout, dwTimeout);
            t.SetIdent(da.Trigger, sTrigger);
            t.SetIdent(da.InverseTransformer, sInverseTransformer ?? "NO_INVERSE_TRANSFORMER");
            return t;
        }

        public string Name { get { return GetIdent(Da.Name); } }
        public List<string> TransformerInObjectsIdent { get { return GetIdents(Da.TRANSFORMER_IN_OBJECTS, Da.Identifier); } set { SetIdents(Da.TRANSFORMER_IN_OBJECTS, Da.Identifier, value); } }
        public List<string> TransformerOutObjectsIdent { get { return GetIdents(Da.TRANSFORMER_OUT_OBJECTS, Da.Identifier); } set { SetIdents(Da.TRANSFORMER_OUT_OBJECTS, Da.Identifier, value); } }

        public bool CheckReferences()
        {
            bool bOK = true;
            foreach (Asap2Symbol sym in new Asap2Symbol[] { Da.TRANSFORMER_IN_OBJECTS, Da.TRANSFORMER_OUT_OBJECTS })
                foreach (string s in GetIdents(sym, Da.Identifier) ?? new List<string>())
                    bOK &= CheckReference(sym, s, A2HighLevel.GetCharacteristicRef(s) != null || A2HighLevel.GetAxisPts(s) != null || A2HighLevel.GetBlob(s) != null);
            string sInverse = GetIdent(Da.InverseTransformer);
            if (sInverse != "NO_INVERSE_TRANSFORMER")
                bOK &= CheckReference(Da.InverseTransformer, sInverse, A2HighLevel.GetTransformer(sInverse) != null);
            return bOK;
        }
    }

    /// <summary>
    /// A2L BLOB
    /// </summary>
    public class A2Blob : A2Base
    {
        internal A2Blob(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2Blob Create(A2HL a2, Asap2Block blockModule, string sName, string sDescription, uint dwAddress, uint dwSize)
        {
            A2Blob b = new A2Blob(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.BLOB, sName));
            b.SetString(a2.dataAccess.LongIdentifier, sDescription);
            b.SetInteger(a2.dataAccess.Address, dwAddress);
            b.SetInteger(a2.dataAccess.Size, dwSize);
            return b;
        }

        public string Name { get { return GetIdent(Da.Name); } }
        public uint Address { get { return (uint)GetInteger(Da.Address); } }
        public uint Size { get { return (uint)GetInteger(Da.Size); } }

        public bool CheckReferences()
        {
            return true;
        }
    }

    /// <summary>
    /// A2L MOD_COMMON
    /// </summary>
    public class A2ModCommon : A2Base
    {
        internal A2ModCommon(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        public Asap2Block RawAsap2 { get { return m_rawBlock; } }
        public long ByteOrderValue { get { return Asap2ElementAccess.GetByteOrderValue(A2HighLevel, m_rawBlock); } }
        public long DepositValue { get { return Asap2ElementAccess.GetDepositModeValue(A2HighLevel, m_rawBlock); } }
        /// <summary>The RECORD_LAYOUT named by S_REC_LAYOUT, null if none.</summary>
        public A2RecordLayout StandardRecordLayout
        {
            get
            {
                string s = GetKeywordIdent(Da.S_REC_LAYOUT, Da.Name);
                return s == null ? null : A2HighLevel.GetRecordLayout(s);
            }
        }
        public bool GetAlignmentByte(out ushort w) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_BYTE, out w); }
        public bool GetAlignmentWord(out ushort w) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_WORD, out w); }
        public bool GetAlignmentLong(out ushort w) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_LONG, out w); }
        public bool GetAlignmentInt64(out ushort w) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_INT64, out w); }
        public bool GetAlignmentFloat16(out ushort w) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_FLOAT16_IEEE, out w); }
        public bool GetAlignmentFloat32(out ushort w) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_FLOAT32_IEEE, out w); }
        public bool GetAlignmentFloat64(out ushort w) { return Asap2ElementAccess.TryGetAlignmentBorder(A2HighLevel, m_rawBlock, Da.ALIGNMENT_FLOAT64_IEEE, out w); }
    }

    /// <summary>
    /// A2L VARIANT_CODING
    /// </summary>
    public class A2VariantCoding : A2Base
    {
        internal A2VariantCoding(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        public List<A2VarCharacteristic> VarCharacteristics
        {
            get
            {
                List<A2VarCharacteristic> list = new List<A2VarCharacteristic>();
                Asap2Element e = Field(Da.VAR_CHARACTERISTIC);
                for (uint i = 0; i < e.Count; i++)
                    list.Add(new A2VarCharacteristic(A2HighLevel, e.GetEmbeddedBlock(i)));
                return list;
            }
        }

        public List<A2VarCriterion> VarCriterions
        {
            get
            {
                List<A2VarCriterion> list = new List<A2VarCriterion>();
                Asap2Element e = Field(Da.VAR_CRITERION);
                for (uint i = 0; i < e.Count; i++)
                    list.Add(new A2VarCriterion(A2HighLevel, e.GetEmbeddedBlock(i)));
                return list;
            }
        }

        public void DeleteVarCharacteristic(uint dwIndex)
        {
            Field(Da.VAR_CHARACTERISTIC).DeleteEmbeddedBlock(dwIndex);
        }

        public bool CheckReferences()
        {
            bool bOK = true;
            foreach (A2VarCharacteristic vc in VarCharacteristics)
                bOK &= CheckReference(Da.VAR_CHARACTERISTIC, vc.Name, A2HighLevel.GetCharacteristic(vc.Name) != null || A2HighLevel.GetAxisPts(vc.Name) != null);
            foreach (A2VarCriterion vcr in VarCriterions)
            {
                string s = vcr.VarMeasurementIdent;
                if (s != null)
                    bOK &= CheckReference(Da.VAR_MEASUREMENT, s, A2HighLevel.GetMeasurement(s) != null);
                s = vcr.VarSelectionCharacteristicIdent;
                if (s != null)
                    bOK &= CheckReference(Da.VAR_SELECTION_CHARACTERISTIC, s, A2HighLevel.GetCharacteristic(s) != null);
            }
            return bOK;
        }
    }

    /// <summary>
    /// A2L VAR_CHARACTERISTIC of the VARIANT_CODING
    /// </summary>
    public class A2VarCharacteristic : A2Base
    {
        internal A2VarCharacteristic(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        public string Name { get { return GetIdent(Da.Name); } }
    }

    /// <summary>
    /// A2L VAR_CRITERION of the VARIANT_CODING
    /// </summary>
    public class A2VarCriterion : A2Base
    {
        internal A2VarCriterion(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        public string VarMeasurementIdent { get { return GetKeywordIdent(Da.VAR_MEASUREMENT, Da.Name); } set { SetKeywordIdent(Da.VAR_MEASUREMENT, Da.Name, value); } }
        public string VarSelectionCharacteristicIdent { get { return GetKeywordIdent(Da.VAR_SELECTION_CHARACTERISTIC, Da.Name); } set { SetKeywordIdent(Da.VAR_SELECTION_CHARACTERISTIC, Da.Name, value); } }
    }

    /// <summary>
    /// A2L MEMORY_SEGMENT of the MOD_PAR
    /// </summary>
    public class A2MemorySegment : A2Base
    {
        internal A2MemorySegment(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2MemorySegment Create(A2HL a2, Asap2Block blockModPar, string sName, string sLongIdentifier, string sPrgType, string sMemoryType, string sAttribute, uint dwAddress, uint dwSize, List<long> alOffset)
        {
            DataAccess da = a2.dataAccess;
            A2MemorySegment ms = new A2MemorySegment(a2, AddNamedBlock(a2, blockModPar, da.MEMORY_SEGMENT, sName));
            ms.SetString(da.LongIdentifier, sLongIdentifier);
            ms.SetIdent(da.PrgType, sPrgType);
            ms.SetIdent(da.MemoryType, sMemoryType);
            ms.SetIdent(da.Attribute, sAttribute);
            ms.SetInteger(da.Address, dwAddress);
            ms.SetInteger(da.Size, dwSize);
            ms.Field(da.Offset).SetIntegerList(da, alOffset ?? new List<long> { -1, -1, -1, -1, -1 });
            return ms;
        }

        public string Name { get { return GetIdent(Da.Name); } }
    }

    /// <summary>
    /// A2L MEMORY_LAYOUT of the MOD_PAR
    /// </summary>
    public class A2MemoryLayout : A2Base
    {
        internal A2MemoryLayout(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2MemoryLayout Create(A2HL a2, Asap2Block blockModPar, string sPrgType, uint dwAddress, uint dwSize, List<long> listOffset)
        {
            DataAccess da = a2.dataAccess;
            A2MemoryLayout ml = new A2MemoryLayout(a2, blockModPar.GetElementByKey(da.MEMORY_LAYOUT).AddEmbeddedBlock());
            ml.SetIdent(da.PrgType, sPrgType);
            ml.SetInteger(da.Address, dwAddress);
            ml.SetInteger(da.Size, dwSize);
            ml.Field(da.Offset).SetIntegerList(da, listOffset ?? new List<long> { -1, -1, -1, -1, -1 });
            return ml;
        }
    }

    /// <summary>
    /// A2L CALIBRATION_METHOD of the MOD_PAR
    /// </summary>
    public class A2CalibrationMethod : A2Base
    {
        internal A2CalibrationMethod(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        public string Method { get { return GetString(Da.Method); } set { SetString(Da.Method, value); } }
        public uint Version { get { return (uint)GetInteger(Da.Version); } set { SetInteger(Da.Version, value); } }
    }

    /// <summary>
    /// A2L SYSTEM_CONSTANT of the MOD_PAR
    /// </summary>
    public class A2SystemConstant : A2Base
    {
        internal A2SystemConstant(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        public string Name { get { return GetString(Da.Name); } set { SetString(Da.Name, value); } }
        public string Value { get { return GetString(Da.Value); } set { SetString(Da.Value, value); } }
    }

    /// <summary>
    /// A2L ANNOTATION
    /// </summary>
    public class A2Annotation : A2Base
    {
        internal A2Annotation(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static List<A2Annotation> GetAnnotations(A2HL a2, Asap2Block blkOwner)
        {
            Asap2Element e = blkOwner.GetElementByKey(a2.dataAccess.ANNOTATION);
            if (e.IsNULL || !e.IsExisting)
                return null;
            List<A2Annotation> list = new List<A2Annotation>();
            for (uint i = 0; i < e.Count; i++)
                list.Add(new A2Annotation(a2, e.GetEmbeddedBlock(i)));
            return list;
        }

        internal static A2Annotation CreateAnnotation(A2HL a2, Asap2Block blkOwner, string sLabel, string sOrigin, List<string> listText)
        {
            DataAccess da = a2.dataAccess;
            A2Annotation an = new A2Annotation(a2, blkOwner.GetElementByKey(da.ANNOTATION).AddEmbeddedBlock());
            an.SetKeywordString(da.ANNOTATION_LABEL, da.Label, sLabel);
            an.SetKeywordString(da.ANNOTATION_ORIGIN, da.Origin, sOrigin);
            if (listText != null)
            {
                Asap2Element eText = an.EnsureKeywordField(da.ANNOTATION_TEXT, da.Text);
                for (int i = 0; i < listText.Count; i++)
                    eText.SetString((uint)i, listText[i]);
            }
            return an;
        }

        public string Label { get { return GetKeywordString(Da.ANNOTATION_LABEL, Da.Label); } }
        public string Origin { get { return GetKeywordString(Da.ANNOTATION_ORIGIN, Da.Origin); } }
        public List<string> Text
        {
            get
            {
                Asap2Element e = KeywordField(Da.ANNOTATION_TEXT, Da.Text);
                if (e.IsNULL)
                    return null;
                List<string> list = new List<string>();
                for (uint i = 0; i < e.Count; i++)
                    list.Add(e.GetString(i));
                return list;
            }
        }
    }

    /// <summary>
    /// One row of a COMPU_TAB: raw input value and physical output value.
    /// </summary>
    public class A2CompuTabRow
    {
        public double m_dInVal;
        public double m_dOutVal;
    }

    /// <summary>
    /// One row of a COMPU_VTAB (m_dInValMin only) or COMPU_VTAB_RANGE: raw value (range) and its text.
    /// </summary>
    public class A2CompuVTabRow
    {
        public double m_dInValMin;
        public double m_dInValMax;
        public string m_sOutVal;
    }
}
