using System;
using System.Collections.Generic;
using ValreRex.ASAP2.Parser;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// What MEASUREMENT, CHARACTERISTIC and AXIS_PTS have in common.
    /// </summary>
    public class A2DataObject : A2Base
    {
        internal A2DataObject(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        public string Name { get { return GetIdent(Da.Name); } }
        public string LongIdentifier { get { return GetString(Da.LongIdentifier); } set { SetString(Da.LongIdentifier, value); } }
        public string ConversionIdent { get { return GetIdent(Da.Conversion); } set { SetIdent(Da.Conversion, value ?? "NO_COMPU_METHOD"); } }
        public A2Conversion Conversion { get { return A2HighLevel.GetConversion(ConversionIdent); } set { ConversionIdent = value == null ? null : value.Name; } }
        public double LowerLimit { get { return GetReal(Da.LowerLimit); } set { SetReal(Da.LowerLimit, value); } }
        public double UpperLimit { get { return GetReal(Da.UpperLimit); } set { SetReal(Da.UpperLimit, value); } }
        public List<A2Annotation> Annotations { get { return A2Annotation.GetAnnotations(A2HighLevel, m_rawBlock); } }
        public A2Annotation AddAnnotation(string sLabel, string sOrigin, List<string> listText) { return A2Annotation.CreateAnnotation(A2HighLevel, m_rawBlock, sLabel, sOrigin, listText); }
        public string ByteOrder { get { return Asap2ElementAccess.GetByteOrder(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetByteOrder(A2HighLevel, m_rawBlock, value); } }
        public string DisplayIdentifier { get { return Asap2ElementAccess.GetDisplayIdentifier(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetDisplayIdentifier(A2HighLevel, m_rawBlock, value); } }
        public int EcuAddressExtension { get { return Asap2ElementAccess.GetEcuAddressExtension(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetEcuAddressExtension(A2HighLevel, m_rawBlock, value); } }
        public string Format { get { return Asap2ElementAccess.GetFormatString(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetFormatString(A2HighLevel, m_rawBlock, value); } }
        public List<string> FunctionListIdent { get { return Asap2ElementAccess.GetFunctionNames(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetFunctionNames(A2HighLevel, m_rawBlock, value); } }
        public string ModelLink { get { return Asap2ElementAccess.GetModelLink(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetModelLink(A2HighLevel, m_rawBlock, value); } }
        public string PhysUnit { get { return Asap2ElementAccess.GetPhysUnit(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetPhysUnit(A2HighLevel, m_rawBlock, value); } }
        public string RefMemorySegmentIdent { get { return Asap2ElementAccess.GetRefMemorySegmentName(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetRefMemorySegmentName(A2HighLevel, m_rawBlock, value); } }
        public bool GetMaxRefresh(out ushort wScalingUnit, out uint dwRate) { return GetKeywordIntegers(Da.MAX_REFRESH, Da.ScalingUnit, Da.Rate, out wScalingUnit, out dwRate); }
        public void SetMaxRefresh(ushort wScalingUnit, uint dwRate) { SetKeywordInteger(Da.MAX_REFRESH, Da.ScalingUnit, wScalingUnit); SetKeywordInteger(Da.MAX_REFRESH, Da.Rate, dwRate); }
        public bool GetSymbolLink(out string sSymbolName, out long lOffset) { return Asap2ElementAccess.TryGetSymbolLink(A2HighLevel, m_rawBlock, out sSymbolName, out lOffset); }
        public void SetSymbolLink(string sSymbolName, long lOffset) { Asap2ElementAccess.SetSymbolLink(A2HighLevel, m_rawBlock, sSymbolName, lOffset); }

        private bool GetKeywordIntegers(Asap2Symbol symKey, Asap2Symbol sym1, Asap2Symbol sym2, out ushort w1, out uint dw2)
        {
            w1 = (ushort)GetKeywordInteger(symKey, sym1, 0);
            dw2 = (uint)GetKeywordInteger(symKey, sym2, 0);
            return HasKeyword(symKey);
        }
    }

    /// <summary>
    /// A2L MEASUREMENT
    /// </summary>
    public class A2Measurement : A2DataObject
    {
        internal A2Measurement(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2Measurement Create(A2HL a2, Asap2Block blockModule, string sName, string sLongIdentifier, string sDataType, A2Conversion conversion, ushort wResolution, double dAccuracy, double dLowerLimit, double dUpperLimit)
        {
            A2Measurement m = new A2Measurement(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.MEASUREMENT, sName));
            m.LongIdentifier = sLongIdentifier;
            m.Datatype = sDataType;
            m.Conversion = conversion;
            m.Resolution = wResolution;
            m.Accuracy = dAccuracy;
            m.LowerLimit = dLowerLimit;
            m.UpperLimit = dUpperLimit;
            return m;
        }

        public string Datatype { get { return GetIdent(Da.Datatype); } set { SetIdent(Da.Datatype, value); } }
        public ushort Resolution { get { return (ushort)GetInteger(Da.Resolution); } set { SetInteger(Da.Resolution, value); } }
        public double Accuracy { get { return GetReal(Da.Accuracy); } set { SetReal(Da.Accuracy, value); } }

        public string AddressType { get { return Asap2ElementAccess.GetAddressType(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetAddressType(A2HighLevel, m_rawBlock, value); } }
        /// <summary>ARRAY_SIZE, -1 if none</summary>
        public int ArraySize { get { return (int)GetKeywordInteger(Da.ARRAY_SIZE, Da.Number, -1); } set { SetKeywordInteger(Da.ARRAY_SIZE, Da.Number, value); } }
        public ulong BitMask { get { return Asap2ElementAccess.GetBitMask(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetBitMask(A2HighLevel, m_rawBlock, value); } }
        public bool IsDiscrete { get { return HasKeyword(Da.DISCRETE); } set { SetKeyword(Da.DISCRETE, value); } }
        public bool IsReadWrite { get { return HasKeyword(Da.READ_WRITE); } set { SetKeyword(Da.READ_WRITE, value); } }
        /// <summary>ECU_ADDRESS, -1 if none</summary>
        public long EcuAddress { get { return GetKeywordInteger(Da.ECU_ADDRESS, Da.Address, -1); } set { SetKeywordInteger(Da.ECU_ADDRESS, Da.Address, value); } }
        public ulong ErrorMask { get { return (ulong)GetKeywordInteger(Da.ERROR_MASK, Da.Mask, 0); } set { SetKeywordInteger(Da.ERROR_MASK, Da.Mask, (long)value); } }
        public string Layout { get { return GetKeywordIdent(Da.LAYOUT, Da.IndexMode); } set { SetKeywordIdent(Da.LAYOUT, Da.IndexMode, value); } }
        public List<string> VirtualIdent { get { return GetIdents(Da.VIRTUAL, Da.MeasuringChannel); } set { SetIdents(Da.VIRTUAL, Da.MeasuringChannel, value); } }
        public bool GetMatrixDim(out ushort xDim, out ushort yDim, out ushort zDim) { return Asap2ElementAccess.TryGetMatrixDim(A2HighLevel, m_rawBlock, out xDim, out yDim, out zDim); }
        public void SetMatrixDim(ushort xDim, ushort yDim, ushort zDim) { Asap2ElementAccess.SetMatrixDim(A2HighLevel, m_rawBlock, xDim, yDim, zDim); }

        /// <summary>
        /// BIT_OPERATION: dwDataSize bits shifted left (bLeft) or right by dwBitOffset, bSignExtend.
        /// </summary>
        public bool GetBitOperation(out uint dwShift, out uint dwDirection, out bool bSignExtend)
        {
            dwShift = 0; dwDirection = 0; bSignExtend = false;
            if (!HasKeyword(Da.BIT_OPERATION))
                return false;
            Asap2Block blk = Field(Da.BIT_OPERATION).GetEmbeddedBlock(0);
            Asap2Element eLeft = blk.GetElementByKey(Da.LEFT_SHIFT), eRight = blk.GetElementByKey(Da.RIGHT_SHIFT);
            if (eLeft.IsExisting)
            {
                dwShift = (uint)eLeft.GetEmbeddedBlock(0).GetElementByKey(Da.Bitcount).GetInteger(0);
                dwDirection = 1;
            }
            else if (eRight.IsExisting)
                dwShift = (uint)eRight.GetEmbeddedBlock(0).GetElementByKey(Da.Bitcount).GetInteger(0);
            bSignExtend = blk.GetElementByKey(Da.SIGN_EXTEND).IsExisting;
            return true;
        }

        public void SetBitOperation(uint dwShift, uint dwDirection, bool bSignExtend)
        {
            Asap2Element e = Field(Da.BIT_OPERATION);
            e.DeleteEmbeddedBlock();
            Asap2Block blk = e.AddEmbeddedBlock();
            Asap2Element eShift = blk.GetElementByKey(dwDirection == 1 ? Da.LEFT_SHIFT : Da.RIGHT_SHIFT);
            eShift.AddEmbeddedBlock().GetElementByKey(Da.Bitcount).SetInteger(0, dwShift);
            if (bSignExtend)
                blk.GetElementByKey(Da.SIGN_EXTEND).AddEmbeddedBlock();
        }

        public bool CheckReferences()
        {
            bool bOK = true;
            string s = ConversionIdent;
            if (s != "NO_COMPU_METHOD")
                bOK &= CheckReference(Da.Conversion, s, A2HighLevel.GetConversion(s) != null);
            bOK &= CheckFunctionList();
            s = RefMemorySegmentIdent;
            if (s != null)
                bOK &= CheckReference(Da.REF_MEMORY_SEGMENT, s, A2HighLevel.GetModPar().GetMemorySegment(s) != null);
            return bOK;
        }
    }

    /// <summary>
    /// A2L CHARACTERISTIC
    /// </summary>
    public class A2Characteristic : A2DataObject
    {
        public const string VALUE = "VALUE";
        public const string CURVE = "CURVE";
        public const string MAP = "MAP";
        public const string CUBOID = "CUBOID";
        public const string CUBE_4 = "CUBE_4";
        public const string CUBE_5 = "CUBE_5";
        public const string VAL_BLK = "VAL_BLK";
        public const string ASCII = "ASCII";

        internal A2Characteristic(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2Characteristic Create(A2HL a2, Asap2Block blockModule, string sName, string sLongIdentifier, string sType, uint dwAddress, A2RecordLayout deposit, double dMaxDiff, A2Conversion conversion, double dLowerLimit, double dUpperLimit, List<A2AxisDescrMandatory> aAxisDescr)
        {
            if (deposit == null) { throw new ApplicationException("deposit must not be null!"); }
            A2Characteristic c = new A2Characteristic(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.CHARACTERISTIC, sName));
            c.LongIdentifier = sLongIdentifier;
            c.Type = sType;
            c.Address = dwAddress;
            c.Deposit = deposit;
            c.MaxDiff = dMaxDiff;
            c.Conversion = conversion;
            c.LowerLimit = dLowerLimit;
            c.UpperLimit = dUpperLimit;
            if (aAxisDescr != null)
            {
                foreach (A2AxisDescrMandatory ad in aAxisDescr)
                    A2AxisDescr.Create(a2, c.m_rawBlock, ad);
            }
            return c;
        }

        public string Type { get { return GetIdent(Da.Type); } set { SetIdent(Da.Type, value); } }
        /// <summary>VALUE 0, CURVE 1, MAP 2, CUBOID 3, CUBE_4 4, CUBE_5 5, VAL_BLK 6, ASCII 7</summary>
        public long TypeValue { get { return Field(Da.Type).GetEnumValue(0); } }
        public uint Address { get { return (uint)GetInteger(Da.Address); } set { SetInteger(Da.Address, value); } }
        public string DepositIdent { get { return GetIdent(Da.Deposit); } set { SetIdent(Da.Deposit, value); } }
        public A2RecordLayout Deposit { get { return A2HighLevel.GetRecordLayout(DepositIdent); } set { DepositIdent = value.Name; } }
        public double MaxDiff { get { return GetReal(Da.MaxDiff); } set { SetReal(Da.MaxDiff, value); } }

        public List<A2AxisDescr> AxisDescr
        {
            get
            {
                List<A2AxisDescr> list = new List<A2AxisDescr>();
                Asap2Element e = Field(Da.AXIS_DESCR);
                for (uint i = 0; i < e.Count; i++)
                    list.Add(new A2AxisDescr(A2HighLevel, e.GetEmbeddedBlock(i)));
                return list;
            }
        }

        public ulong BitMask { get { return Asap2ElementAccess.GetBitMask(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetBitMask(A2HighLevel, m_rawBlock, value); } }
        public long ByteOrderValue { get { return Asap2ElementAccess.GetByteOrderValue(A2HighLevel, m_rawBlock); } }
        public string CalibrationAccess { get { return Asap2ElementAccess.GetCalibrationAccess(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetCalibrationAccess(A2HighLevel, m_rawBlock, value); } }
        public string ComparisonQuantityIdent { get { return GetKeywordIdent(Da.COMPARISON_QUANTITY, Da.Name); } set { SetKeywordIdent(Da.COMPARISON_QUANTITY, Da.Name, value); } }
        public bool IsDiscrete { get { return HasKeyword(Da.DISCRETE); } set { SetKeyword(Da.DISCRETE, value); } }
        public bool IsReadOnly { get { return HasKeyword(Da.READ_ONLY); } set { SetKeyword(Da.READ_ONLY, value); } }
        public bool HasGuardRails { get { return HasKeyword(Da.GUARD_RAILS); } set { SetKeyword(Da.GUARD_RAILS, value); } }
        public List<string> MapListIdent { get { return GetIdents(Da.MAP_LIST, Da.Name); } set { SetIdents(Da.MAP_LIST, Da.Name, value); } }
        /// <summary>NUMBER (ASCII length, VAL_BLK size), -1 if none</summary>
        public long Number { get { return GetKeywordInteger(Da.NUMBER, Da.Number, -1); } set { SetKeywordInteger(Da.NUMBER, Da.Number, value); } }
        public A2MemorySegment RefMemorySegment { get { return Asap2ElementAccess.GetRefMemorySegment(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetRefMemorySegment(A2HighLevel, m_rawBlock, value); } }
        public double StepSize { get { return Asap2ElementAccess.GetStepSize(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetStepSize(A2HighLevel, m_rawBlock, value); } }
        public bool GetExtendedLimits(out double dLowerLimit, out double dUpperLimit) { return Asap2ElementAccess.TryGetExtendedLimits(A2HighLevel, m_rawBlock, out dLowerLimit, out dUpperLimit); }
        public void SetExtendedLimits(double dLowerLimit, double dUpperLimit) { Asap2ElementAccess.SetExtendedLimits(A2HighLevel, m_rawBlock, dLowerLimit, dUpperLimit); }
        public bool GetMatrixDim(out ushort xDim, out ushort yDim, out ushort zDim) { return Asap2ElementAccess.TryGetMatrixDim(A2HighLevel, m_rawBlock, out xDim, out yDim, out zDim); }
        public void SetMatrixDim(ushort xDim, ushort yDim, ushort zDim) { Asap2ElementAccess.SetMatrixDim(A2HighLevel, m_rawBlock, xDim, yDim, zDim); }
        public List<ushort> GetMatrixDimList() { return Asap2ElementAccess.GetMatrixDimList(A2HighLevel, m_rawBlock); }
        public bool GetDependentCharacteristicIdent(out string sFormula, out List<string> aIdentifiers) { return GetFormulaRef(Da.DEPENDENT_CHARACTERISTIC, out sFormula, out aIdentifiers); }
        public void SetDependentCharacteristicIdent(string sFormula, List<string> aIdentifiers) { SetFormulaRef(Da.DEPENDENT_CHARACTERISTIC, sFormula, aIdentifiers); }
        public bool GetVirtualCharacteristicIdent(out string sFormula, out List<string> aIdentifiers) { return GetFormulaRef(Da.VIRTUAL_CHARACTERISTIC, out sFormula, out aIdentifiers); }
        public void SetVirtualCharacteristicIdent(string sFormula, List<string> aIdentifiers) { SetFormulaRef(Da.VIRTUAL_CHARACTERISTIC, sFormula, aIdentifiers); }

        private bool GetFormulaRef(Asap2Symbol symKey, out string sFormula, out List<string> aIdentifiers)
        {
            sFormula = GetKeywordString(symKey, Da.Formula);
            aIdentifiers = GetIdents(symKey, Da.Characteristic);
            return sFormula != null;
        }

        private void SetFormulaRef(Asap2Symbol symKey, string sFormula, List<string> aIdentifiers)
        {
            SetKeywordString(symKey, Da.Formula, sFormula);
            if (sFormula != null)
                SetIdents(symKey, Da.Characteristic, aIdentifiers ?? new List<string>());
        }

        public bool CheckReferences()
        {
            bool bOK = CheckReference(Da.Deposit, DepositIdent, Deposit != null);
            string s = ConversionIdent;
            if (s != "NO_COMPU_METHOD")
                bOK &= CheckReference(Da.Conversion, s, A2HighLevel.GetConversion(s) != null);
            foreach (A2AxisDescr ad in AxisDescr)
                bOK &= ad.CheckReferencesFor(Name);
            s = ComparisonQuantityIdent;
            if (s != null)
                bOK &= CheckReference(Da.COMPARISON_QUANTITY, s, A2HighLevel.GetMeasurementRef(s) != null);
            bOK &= CheckFunctionList();
            return bOK;
        }
    }

    /// <summary>
    /// A2L AXIS_PTS
    /// </summary>
    public class A2AxisPts : A2DataObject
    {
        internal A2AxisPts(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2AxisPts Create(A2HL a2, Asap2Block blockModule, string sName, string sLongIdentifier, uint dwAddress, A2MeasurementRef inputQuantity, A2RecordLayout deposit, double dMaxDiff, A2Conversion conversion, ushort wMaxAxisPoints, double dLowerLimit, double dUpperLimit)
        {
            if (deposit == null) { throw new ApplicationException("deposit must not be null!"); }
            A2AxisPts ap = new A2AxisPts(a2, AddNamedBlock(a2, blockModule, a2.dataAccess.AXIS_PTS, sName));
            ap.LongIdentifier = sLongIdentifier;
            ap.Address = dwAddress;
            ap.InputQuantity = inputQuantity;
            ap.Deposit_RecordLayout = deposit;
            ap.MaxDiff = dMaxDiff;
            ap.Conversion = conversion;
            ap.MaxAxisPoints = wMaxAxisPoints;
            ap.LowerLimit = dLowerLimit;
            ap.UpperLimit = dUpperLimit;
            return ap;
        }

        public uint Address { get { return (uint)GetInteger(Da.Address); } set { SetInteger(Da.Address, value); } }
        public string InputQuantityIdent { get { return GetIdent(Da.InputQuantity); } set { SetIdent(Da.InputQuantity, value ?? "NO_INPUT_QUANTITY"); } }
        public A2MeasurementRef InputQuantity
        {
            get { return A2HighLevel.GetMeasurementRef(InputQuantityIdent); }
            set { InputQuantityIdent = value == null ? null : value.Measurement.Name + value.FormatIndices(); }
        }
        public string DepositIdent { get { return GetIdent(Da.Deposit); } set { SetIdent(Da.Deposit, value); } }
        public A2RecordLayout Deposit_RecordLayout { get { return A2HighLevel.GetRecordLayout(DepositIdent); } set { DepositIdent = value.Name; } }
        public double MaxDiff { get { return GetReal(Da.MaxDiff); } set { SetReal(Da.MaxDiff, value); } }
        public ushort MaxAxisPoints { get { return (ushort)GetInteger(Da.MaxAxisPoints); } set { SetInteger(Da.MaxAxisPoints, value); } }

        public long ByteOrderValue { get { return Asap2ElementAccess.GetByteOrderValue(A2HighLevel, m_rawBlock); } }
        public string CalibrationAccess { get { return Asap2ElementAccess.GetCalibrationAccess(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetCalibrationAccess(A2HighLevel, m_rawBlock, value); } }
        /// <summary>DEPOSIT mode (ABSOLUTE, DIFFERENCE), null if none</summary>
        public string Deposit { get { return Asap2ElementAccess.GetDepositMode(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetDepositMode(A2HighLevel, m_rawBlock, value); } }
        public bool HasGuardRails { get { return HasKeyword(Da.GUARD_RAILS); } set { SetKeyword(Da.GUARD_RAILS, value); } }
        public bool IsReadOnly { get { return HasKeyword(Da.READ_ONLY); } set { SetKeyword(Da.READ_ONLY, value); } }
        public string Monotony { get { return Asap2ElementAccess.GetMonotony(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetMonotony(A2HighLevel, m_rawBlock, value); } }
        public A2MemorySegment RefMemorySegment { get { return Asap2ElementAccess.GetRefMemorySegment(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetRefMemorySegment(A2HighLevel, m_rawBlock, value); } }
        public double StepSize { get { return Asap2ElementAccess.GetStepSize(A2HighLevel, m_rawBlock); } set { Asap2ElementAccess.SetStepSize(A2HighLevel, m_rawBlock, value); } }
        public bool GetExtendedLimits(out double dLowerLimit, out double dUpperLimit) { return Asap2ElementAccess.TryGetExtendedLimits(A2HighLevel, m_rawBlock, out dLowerLimit, out dUpperLimit); }
        public void SetExtendedLimits(double dLowerLimit, double dUpperLimit) { Asap2ElementAccess.SetExtendedLimits(A2HighLevel, m_rawBlock, dLowerLimit, dUpperLimit); }

        public bool CheckReferences()
        {
            bool bOK = CheckReference(Da.Deposit, DepositIdent, Deposit_RecordLayout != null);
            string s = InputQuantityIdent;
            if (s != "NO_INPUT_QUANTITY")
                bOK &= CheckReference(Da.InputQuantity, s, A2HighLevel.GetMeasurementRef(s) != null);
            s = ConversionIdent;
            if (s != "NO_COMPU_METHOD")
                bOK &= CheckReference(Da.Conversion, s, A2HighLevel.GetConversion(s) != null);
            bOK &= CheckFunctionList();
            return bOK;
        }
    }
}
