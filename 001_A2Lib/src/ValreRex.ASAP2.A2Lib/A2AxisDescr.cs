/*
 * Wraps one AXIS_DESCR block of an ASAP2 description and exposes its fields as typed properties.
 * Every property reads and writes the parsed block directly, with no cached copy. Create appends a
 * new AXIS_DESCR sub-block to a characteristic block, checks the axis type and fills the mandatory
 * fields, writing the NO_INPUT_QUANTITY and NO_COMPU_METHOD placeholders when input quantity or
 * conversion is absent. Optional sub-blocks such as AXIS_PTS_REF, MAX_GRAD or FIX_AXIS_PAR are
 * read only when present, created on demand when set, and removed by assigning null or calling the
 * matching Delete method. CheckReferences resolves each named reference through the owning
 * high-level object and reports each unresolved one to its callback, tagged with the name set by
 * CheckReferencesFor.
 */
using System;
using System.Collections.Generic;
using ValreRex.ASAP2.Parser;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// Each instance is bound to the one raw block handed to the base class. Properties look up the
    /// element by keyword on every access rather than keeping copies, so a value set through one
    /// property is what the next get of it returns.
    /// </summary>
    public class A2AxisDescr : A2Base
    {
        /// <summary>
        /// Name of the owning object, passed to the reference-check callback. It is set only for
        /// the span of CheckReferencesFor and is otherwise empty, so a direct CheckReferences call
        /// reports an empty name.
        /// </summary>
        string m_sObjectName = "";

        /// <summary>
        /// Internal, so outside code cannot wrap an arbitrary block; Create is the shown path that
        /// builds both the sub-block and its wrapper.
        /// </summary>
        internal A2AxisDescr(A2HL a2, Asap2Block blk) : base(a2, blk)
        { }

        /// <summary>
        /// These return the five axis-type keywords, the only values that Create and the AxisType
        /// setter accept. The comparison is exact, so lower-case or padded text is rejected.
        /// </summary>
        public string STD_AXIS { get { return "STD_AXIS"; } }
        public string FIX_AXIS { get { return "FIX_AXIS"; } }
        public string COM_AXIS { get { return "COM_AXIS"; } }
        public string RES_AXIS { get { return "RES_AXIS"; } }
        public string CURVE_AXIS { get { return "CURVE_AXIS"; } }

        #region internal
        /// <summary>
        /// Adds a new AXIS_DESCR sub-block to blockChar and fills its mandatory fields in this
        /// order: type, input quantity, conversion, maximum point count, lower limit and upper
        /// limit. The type is checked before anything is added, so an invalid type throws without
        /// leaving a half-built block behind. A null attribute makes string.Intern throw
        /// ArgumentNullException.
        /// </summary>
        internal static A2AxisDescr Create(A2HL a2, Asap2Block blockChar, A2AxisDescrMandatory axisDescr)
        {
            string sAxisType = axisDescr.attribute;
            sAxisType = string.Intern(sAxisType);
            if ((sAxisType != "STD_AXIS") && (sAxisType != "FIX_AXIS") && (sAxisType != "COM_AXIS") &&
                (sAxisType != "RES_AXIS") && (sAxisType != "CURVE_AXIS"))
            { throw new System.ApplicationException("Invalid AXIS_DESCR type!"); }

            DataAccess da = a2.dataAccess;

            // The new sub-block comes from AddEmbeddedBlock on the characteristic's AXIS_DESCR
            // element, and it is this sub-block that all later fields are written into.
            Asap2Element elmAxisType = blockChar.GetElementByKey(da.AXIS_DESCR);
            Asap2Block blockSetupAxisDescr = elmAxisType.AddEmbeddedBlock();

            Asap2Element elmAxisIdent = blockSetupAxisDescr.GetElementByKey(da.Attribute);
            elmAxisIdent.SetIdent(da, 0, sAxisType);

            // The placeholder keyword stands for a missing input quantity. CheckReferences and the
            // InputQuantity getter treat it as no reference rather than as a name to resolve.
            string sInputQuantity = "NO_INPUT_QUANTITY";
            if (axisDescr.inputQuantity != null)
            {
                // The reference is stored as text: the measurement's name followed by
                // FormatIndices. An indexed measurement is therefore written with its index
                // suffix, and GetMeasurementRef later resolves it from that combined string.
                sInputQuantity = axisDescr.inputQuantity.Measurement.Name + axisDescr.inputQuantity.FormatIndices();
            }

            elmAxisIdent = blockSetupAxisDescr.GetElementByKey(da.InputQuantity);
            elmAxisIdent.SetIdent(da, 0, sInputQuantity);

            string sConversion = "NO_COMPU_METHOD";
            if (axisDescr.conversion != null)
            {
                sConversion = axisDescr.conversion.Name;
            }

            elmAxisIdent = blockSetupAxisDescr.GetElementByKey(da.Conversion);
            elmAxisIdent.SetIdent(da, 0, sConversion);

            Asap2Element elmAxis = blockSetupAxisDescr.GetElementByKey(da.MaxAxisPoints);
            // maxAxisPoints is widened to long for SetInteger; the MaxAxisPoints getter narrows it
            // back to ushort.
            elmAxis.SetInteger(0, (long)axisDescr.maxAxisPoints);

            elmAxis = blockSetupAxisDescr.GetElementByKey(da.LowerLimit);
            elmAxis.SetReal(0, axisDescr.lowerLimit);
            elmAxis = blockSetupAxisDescr.GetElementByKey(da.UpperLimit);
            elmAxis.SetReal(0, axisDescr.upperLimit);

            // The wrapper is bound to the new sub-block, not to blockChar, so its properties edit
            // only this axis.
            return new A2AxisDescr(a2, blockSetupAxisDescr);
        }

        /// <summary>
        /// Forwards one failed reference to the optional callback. It passes the block's type name,
        /// the current m_sObjectName, the keyword symbol whose reference failed, and the unresolved
        /// ident, which is empty when the field held no name. With no callback set, a failure shows
        /// only in the return value of CheckReferences.
        /// </summary>
        void AddReference_CallChkCallBack(Asap2Symbol sym, string sRefName)
        {
            if (base.A2HighLevel.CheckReferencesCallback != null)
            {
                base.A2HighLevel.CheckReferencesCallback(base.m_rawBlock.Type.TypeName.String, m_sObjectName, sym, sRefName);
            }
        }

        /// <summary>
        /// Checks up to four references in turn and does not stop at the first failure, so a block
        /// with several bad references produces one callback per bad reference. Returns true only
        /// when every checked reference resolved. Input quantity and conversion are always checked,
        /// and an empty name there counts as a failure while the placeholder keywords count as
        /// resolved. AXIS_PTS_REF and CURVE_AXIS_REF are checked only when present.
        /// </summary>
        public bool CheckReferences()
        {
            bool bOK = true;
            Asap2Block blkSetupAxisDescr = base.m_rawBlock;
            // Keywords here come from RawAsap2, while Create and the setters pass dataAccess to
            // SetIdent; both are DataAccess instances on the same high-level object.
            DataAccess da = base.A2HighLevel.RawAsap2;
            Asap2Element elmAxisRef;
            Asap2Block blkAxisRef;
            Asap2Element elmIdent;
            Asap2Symbol sym;
            string sIdent;

            // InputQuantity
            elmIdent = blkSetupAxisDescr.GetElementByKey(da.InputQuantity);
            // An empty ident is reported as a failure with an empty reference name. The
            // placeholder keyword is accepted without a lookup, and any other name fails when
            // GetMeasurementRef returns null for it.
            sym = elmIdent.GetIdent(0);
            sIdent = sym.String;
            if (string.IsNullOrEmpty(sIdent))
            {
                da = base.A2HighLevel.RawAsap2;
                AddReference_CallChkCallBack(da.InputQuantity, "");
                bOK = false;
            }
            else if (sIdent != "NO_INPUT_QUANTITY")
            {
                if (base.A2HighLevel.GetMeasurementRef(sIdent) == null)
                {
                    da = base.A2HighLevel.RawAsap2;
                    AddReference_CallChkCallBack(da.InputQuantity, sIdent);
                    bOK = false;
                }
            }

            // Conversion
            blkSetupAxisDescr = base.m_rawBlock;
            da = base.A2HighLevel.RawAsap2;
            // Same pattern as the input quantity, but the lookup goes through GetConversion and
            // the accepted placeholder is NO_COMPU_METHOD.
            elmIdent = blkSetupAxisDescr.GetElementByKey(da.Conversion);
            sym = elmIdent.GetIdent(0);
            sIdent = sym.String;
            if (string.IsNullOrEmpty(sIdent))
            {
                da = base.A2HighLevel.RawAsap2;
                AddReference_CallChkCallBack(da.Conversion, "");
                bOK = false;
            }
            else if (sIdent != "NO_COMPU_METHOD")
            {
                if (base.A2HighLevel.GetConversion(sIdent) == null)
                {
                    da = base.A2HighLevel.RawAsap2;
                    AddReference_CallChkCallBack(da.Conversion, sIdent);
                    bOK = false;
                }
            }

            // AXIS_PTS_REF
            blkSetupAxisDescr = base.m_rawBlock;
            da = base.A2HighLevel.RawAsap2;
            // Unlike the two mandatory fields, an empty ident here is not reported on its own; it
            // goes straight to GetAxisPts and fails only if that returns null.
            elmAxisRef = blkSetupAxisDescr.GetElementByKey(da.AXIS_PTS_REF);
            // only if AXIS_PTS_REF exists
            if ((!elmAxisRef.IsNULL) && (elmAxisRef.IsExisting))
            {
                // Only the first embedded block is read, and the ident inside it must name an
                // AXIS_PTS object known to the high-level object.
                blkAxisRef = elmAxisRef.GetEmbeddedBlock(0);
                da = base.A2HighLevel.RawAsap2;
                elmIdent = blkAxisRef.GetElementByKey(da.AxisPoints);
                sym = elmIdent.GetIdent(0);
                sIdent = sym.String;

                if (base.A2HighLevel.GetAxisPts(sIdent) == null)
                {
                    da = base.A2HighLevel.RawAsap2;
                    AddReference_CallChkCallBack(da.AXIS_PTS_REF, sIdent);
                    bOK = false;
                }
            }

            // CURVE_AXIS_REF
            blkSetupAxisDescr = base.m_rawBlock;
            da = base.A2HighLevel.RawAsap2;
            elmAxisRef = blkSetupAxisDescr.GetElementByKey(da.CURVE_AXIS_REF);
            // only if CURVE_AXIS_REF exists
            if ((!elmAxisRef.IsNULL) && (elmAxisRef.IsExisting))
            {
                blkAxisRef = elmAxisRef.GetEmbeddedBlock(0);
                da = base.A2HighLevel.RawAsap2;
                // The ident may carry the index suffix written by the CurveAxisRef setter, and it
                // is resolved as a characteristic reference with that suffix included.
                elmIdent = blkAxisRef.GetElementByKey(da.CurveAxis);
                sym = elmIdent.GetIdent(0);
                sIdent = sym.String;

                if (base.A2HighLevel.GetCharacteristicRef(sIdent) == null)
                {
                    da = base.A2HighLevel.RawAsap2;
                    AddReference_CallChkCallBack(da.CURVE_AXIS_REF, sIdent);
                    bOK = false;
                }
            }

            // False when any one of the checks above failed, even if the others passed.
            return bOK;
        }

        /// <summary>
        /// Sets the owning object's name for the duration of one CheckReferences call, so each
        /// callback can say which object the bad reference belongs to, then clears it back to
        /// empty.
        /// </summary>
        internal bool CheckReferencesFor(string sName)
        {
            m_sObjectName = sName;
            bool bRes = CheckReferences();
            m_sObjectName = "";
            return bRes;
        }

        #endregion internal

        /// <summary>
        /// Get returns the stored keyword text. Set accepts only the five axis-type keywords and
        /// throws ApplicationException for anything else, leaving the block unchanged.
        /// </summary>
        public string AxisType
        {
            get
            {
                string str = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.Attribute).GetIdent(0).String;
                return str;
            }
            set
            {
                string sAxisType = value;
                sAxisType = string.Intern(sAxisType);
                if ((sAxisType != "STD_AXIS") && (sAxisType != "FIX_AXIS") && (sAxisType != "COM_AXIS") &&
                    (sAxisType != "RES_AXIS") && (sAxisType != "CURVE_AXIS"))
                { throw new System.ApplicationException("Invalid AXIS_DESCR type!"); }

                base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.Attribute).SetIdent(base.A2HighLevel.dataAccess, 0, sAxisType);
            }
        }

        /// <summary>
        /// Numeric enum form of the same attribute element that AxisType reads as text.
        /// </summary>
        public long AxisTypeValue
        {
            get
            {
                long lVal = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.Attribute).GetEnumValue(0);
                return lVal;
            }
        }

        /// <summary>
        /// Raw text access to the input quantity. The setter stores any non-null string as given,
        /// without checking that it resolves, so an unresolved name is only found by
        /// CheckReferences.
        /// </summary>
        public string InputQuantityIdent
        {
            get
            {
                string str = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.InputQuantity).GetIdent(0).String;
                return str;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ApplicationException("InputQuantity must not be null!");
                }
                base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.InputQuantity).SetIdent(base.A2HighLevel.dataAccess, 0, value);
            }
        }

        /// <summary>
        /// Resolved view of the input quantity. Get returns null for the placeholder and otherwise
        /// whatever GetMeasurementRef returns for the stored name. Set writes the placeholder for
        /// null and otherwise the name plus FormatIndices, the same encoding Create uses.
        /// </summary>
        public A2MeasurementRef InputQuantity
        {
            get
            {
                string sIdent = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.InputQuantity).GetIdent(0).String;
                if (sIdent == "NO_INPUT_QUANTITY")
                { return null; }

                A2MeasurementRef a2measRef = A2HighLevel.GetMeasurementRef(sIdent);
                return a2measRef;
            }

            set
            {
                string sIdent = "NO_INPUT_QUANTITY";
                if (value != null)
                {
                    sIdent = value.Measurement.Name + value.FormatIndices();
                }

                base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.InputQuantity).SetIdent(base.A2HighLevel.dataAccess, 0, sIdent);
            }
        }

        /// <summary>
        /// Like InputQuantityIdent, this stores the text unchecked. Assigning NO_COMPU_METHOD here
        /// clears the conversion by name, just as assigning null to Conversion does.
        /// </summary>
        public string ConversionIdent
        {
            get
            {
                string str = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.Conversion).GetIdent(0).String;
                return str;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ApplicationException("Conversion must not be null!");
                }
                base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.Conversion).SetIdent(base.A2HighLevel.dataAccess, 0, value);
            }
        }
        /// <summary>
        /// Null maps to and from NO_COMPU_METHOD. Any other stored name is looked up with
        /// GetConversion on every get, and nothing is cached between calls.
        /// </summary>
        public A2Conversion Conversion
        {
            get
            {
                string sIdent = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.Conversion).GetIdent(0).String;
                if (sIdent == "NO_COMPU_METHOD")
                { return null; }

                A2Conversion a2conv = A2HighLevel.GetConversion(sIdent);
                return a2conv;
            }

            set
            {
                string sIdent = "NO_COMPU_METHOD";
                if (value != null)
                {
                    sIdent = value.Name;
                }

                base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.Conversion).SetIdent(base.A2HighLevel.dataAccess, 0, sIdent);
            }
        }

        /// <summary>
        /// Stored as a long; the get narrows it to ushort and keeps only the low 16 bits, so a
        /// stored 70000 reads back as 4464.
        /// </summary>
        public ushort MaxAxisPoints
        {
            get
            {
                long lVal = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.MaxAxisPoints).GetInteger(0);
                return (ushort)lVal;
            }
            set
            {
                base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.MaxAxisPoints).SetInteger(0, (long)value);
            }
        }

        public double LowerLimit
        {
            get
            {
                return base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.LowerLimit).GetReal(0);
            }
            set
            {
                base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.LowerLimit).SetReal(0, value);
            }
        }

        public double UpperLimit
        {
            get
            {
                return base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.UpperLimit).GetReal(0);
            }
            set
            {
                base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.UpperLimit).SetReal(0, value);
            }
        }

        /// <summary>
        /// READ_ONLY carries no value: its presence is the flag. Get is true only when the element
        /// is valid and has an existing block. Setting true ensures the block exists, and setting
        /// false deletes it.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                // Axis description is Read_Write by default.
                Asap2Element elmRead = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.READ_ONLY);
                if (!elmRead.IsNULL && elmRead.IsExisting)
                { return true; }
                return false;
            }
            set
            {
                Asap2Element elmRW = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.READ_ONLY);
                if (value)
                {
                    // Axis description needs to be Read_Only.
                    Asap2ElementAccess.EnsureEmbeddedBlock(elmRW);
                }
                else
                {
                    // Axis description needs to be Read_Write by default.
                    elmRW.DeleteEmbeddedBlock();
                }
            }
        }

        /// <summary>
        /// Format, Monotony, ByteOrder, Deposit, PhysUnit and StepSize all delegate to
        /// Asap2ElementAccess, passing the high-level object and this block. What an absent value
        /// reads as is decided in those helpers.
        /// </summary>
        public string Format
        {
            get
            {
                return Asap2ElementAccess.GetFormatString(A2HighLevel, m_rawBlock);
            }
            set
            {
                Asap2ElementAccess.SetFormatString(A2HighLevel, m_rawBlock, value);
            }
        }

        /// <summary>
        /// Get returns null when no AXIS_PTS_REF block is present, otherwise the ident inside the
        /// first embedded block. Set with null deletes the block; set with a name ensures the block
        /// and writes the name unchecked. When the element handle is NULL, the setter does nothing
        /// and reports no error.
        /// </summary>
        public string AxisPtsRefIdent
        {
            get
            {
                Asap2Element elmAxis = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.AXIS_PTS_REF);
                if (!elmAxis.IsNULL && elmAxis.IsExisting)
                {
                    Asap2Block blkAxis = elmAxis.GetEmbeddedBlock(0);
                    return blkAxis.GetElementByKey(base.A2HighLevel.RawAsap2.AxisPoints).GetIdent(0).String;
                }
                return null;
            }
            set
            {
                Asap2Element elmAxis = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.AXIS_PTS_REF);
                if (!elmAxis.IsNULL)
                {
                    if (value == null)
                    {
                        elmAxis.DeleteEmbeddedBlock();
                    }
                    else
                    {
                        Asap2Block blkAxis = Asap2ElementAccess.EnsureEmbeddedBlock(elmAxis);
                        blkAxis.GetElementByKey(base.A2HighLevel.RawAsap2.AxisPoints).SetIdent(base.A2HighLevel.dataAccess, 0, value);
                    }
                }
            }
        }

        /// <summary>
        /// Typed form of AxisPtsRefIdent: get resolves the stored ident through GetAxisPts, and set
        /// writes value.Name. Both use the same sub-block, so setting either changes what the other
        /// reads.
        /// </summary>
        public A2AxisPts AxisPtsRef
        {
            get
            {
                Asap2Element elmAxis = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.AXIS_PTS_REF);
                if (!elmAxis.IsNULL && elmAxis.IsExisting)
                {
                    Asap2Block blkAxis = elmAxis.GetEmbeddedBlock(0);
                    Asap2Element elmIdent = blkAxis.GetElementByKey(base.A2HighLevel.RawAsap2.AxisPoints);
                    Asap2Symbol sym = elmIdent.GetIdent(0);
                    string sIdent = sym.String;
                    return A2HighLevel.GetAxisPts(sIdent);
                }
                return null;
            }
            set
            {
                Asap2Element elmAxis = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.AXIS_PTS_REF);
                if (!elmAxis.IsNULL)
                {
                    if (value == null)
                    {
                        elmAxis.DeleteEmbeddedBlock();
                    }
                    else
                    {
                        Asap2Block blkAxis = Asap2ElementAccess.EnsureEmbeddedBlock(elmAxis);
                        blkAxis.GetElementByKey(base.A2HighLevel.RawAsap2.AxisPoints).SetIdent(base.A2HighLevel.dataAccess, 0, value.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Returns double.NaN when MAX_GRAD is absent, so callers must test with double.IsNaN,
        /// because NaN never compares equal. Assigning creates the block if needed, and assigning
        /// NaN stores NaN rather than deleting; use DeleteMaxGrad to remove the block.
        /// </summary>
        public double MaxGrad
        {
            get
            {
                Asap2Element elmGrad = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.MAX_GRAD);
                if (!elmGrad.IsNULL && elmGrad.IsExisting)
                {
                    Asap2Block blkGrad = elmGrad.GetEmbeddedBlock(0);
                    return blkGrad.GetElementByKey(base.A2HighLevel.RawAsap2.MaxGradient).GetReal(0);
                }
                return double.NaN;
            }
            set
            {
                Asap2Element elmGrad = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.MAX_GRAD);
                // When the element handle is NULL, the assigned value is dropped without error.
                if (!elmGrad.IsNULL)
                {
                    Asap2Block blkGrad = Asap2ElementAccess.EnsureEmbeddedBlock(elmGrad);
                    blkGrad.GetElementByKey(base.A2HighLevel.RawAsap2.MaxGradient).SetReal(0, value);
                }
            }
        }
        public void DeleteMaxGrad()
        {
            m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.MAX_GRAD).DeleteEmbeddedBlock();
        }

        public string Monotony
        {
            get
            {
                return Asap2ElementAccess.GetMonotony(A2HighLevel, m_rawBlock);
            }
            set
            {
                Asap2ElementAccess.SetMonotony(A2HighLevel, m_rawBlock, value);
            }
        }

        /// <summary>
        /// MonotonyValue, ByteOrderValue and DepositValue are read-only numeric forms of the
        /// matching keyword properties, taken from the same helpers.
        /// </summary>
        public long MonotonyValue
        {
            get
            {
                return Asap2ElementAccess.GetMonotonyValue(A2HighLevel, m_rawBlock);
            }
        }

        public string ByteOrder
        {
            get
            {
                return Asap2ElementAccess.GetByteOrder(A2HighLevel, m_rawBlock);
            }
            set
            {
                Asap2ElementAccess.SetByteOrder(A2HighLevel, m_rawBlock, value);
            }
        }

        public long ByteOrderValue
        {
            get
            {
                return Asap2ElementAccess.GetByteOrderValue(A2HighLevel, m_rawBlock);
            }
        }

        /// <summary>
        /// Turns ByteOrderValue into a flag. A negative value means the byte order is not set, so
        /// the method returns false and leaves bIsIntel as the caller passed it. Values 1 and 2 set
        /// it true, 0 and 3 set it false, and any other non-negative value throws
        /// ApplicationException. For example, 2 gives true with bIsIntel true, while -1 gives false
        /// with bIsIntel unchanged.
        /// </summary>
        public bool GetByteOrder(ref bool bIsIntel)
        {
            long lByteOrder = this.ByteOrderValue;
            if (lByteOrder < 0)
            {
                // undefined, so not available
                return false;
            }

            if ((lByteOrder == 1) || (lByteOrder == 2))
            {
                bIsIntel = true;
            }
            else if ((lByteOrder == 0) || (lByteOrder == 3))
            {
                bIsIntel = false;
            }
            else
            {
                throw new System.ApplicationException("The parsed ByteOrder value is not valid!");
            }
            return true;
        }

        /// <summary>
        /// Reads FIX_AXIS_PAR as three integers, narrowing offset and shift to short and the point
        /// count to ushort. Returns false with all outputs zero when the block is absent. Offset
        /// and shift are always read through GetInteger here, whereas GetFixAxisParAsDouble checks
        /// the element type first.
        /// </summary>
        [Obsolete("Schemes starting with V1.6.1 use float instead of short for offset and shift. So the newer API expects double for these parameters. Use GetFixAxisParAsDouble instead.")]
        public bool GetFixAxisPar(out short nOffset, out short nShift, out ushort wNumberOfAxisPoints)
        {
            // initialize
            nOffset = 0;
            nShift = 0;
            wNumberOfAxisPoints = 0;
            Asap2Element elmAxisPar = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR);
            if (!elmAxisPar.IsNULL && elmAxisPar.IsExisting)
            {
                Asap2Block blkAxisPar = elmAxisPar.GetEmbeddedBlock(0u);
                nOffset = (short)blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset).GetInteger(0);
                nShift = (short)blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Shift).GetInteger(0);
                wNumberOfAxisPoints = (ushort)blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Numberapo).GetInteger(0);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads FIX_AXIS_PAR and accepts either encoding of offset and shift. A real element is
        /// read as it is; an integer element is narrowed to short and then widened to double, so a
        /// stored 40000 becomes -25536.0. Outputs are zero and the result is false when the block
        /// is absent.
        /// </summary>
        public bool GetFixAxisParAsDouble(out double dOffset, out double dShift, out ushort wNumberOfAxisPoints)
        {
            // initialize
            dOffset = 0.0;
            dShift = 0.0;
            wNumberOfAxisPoints = 0;
            Asap2Element elmAxisPar = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR);
            if (!elmAxisPar.IsNULL && elmAxisPar.IsExisting)
            {
                Asap2Block blkAxisPar = elmAxisPar.GetEmbeddedBlock(0u);
                Asap2Element elemOffset = blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset);
                Asap2ElementType elemType = elemOffset.Type;
                if (elemType.IsReal)
                {
                    dOffset = elemOffset.GetReal(0);
                }
                else
                {
                    dOffset = (short)elemOffset.GetInteger(0);
                }
                Asap2Element elemShift = blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Shift);
                elemType = elemShift.Type;
                if (elemType.IsReal)
                {
                    dShift = elemShift.GetReal(0);
                }
                else
                {
                    dShift = (short)elemShift.GetInteger(0);
                }

                wNumberOfAxisPoints = (ushort)blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Numberapo).GetInteger(0);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes FIX_AXIS_PAR as integers whatever the file's ASAP2 version, creating the block if
        /// needed. It does nothing when the element handle is NULL.
        /// </summary>
        [Obsolete("Schemes starting with V1.6.1 use float instead of short for offset and shift. So the newer API expects double for these parameters. Use SetFixAxisParFromDouble instead.")]
        public void SetFixAxisPar(short nOffset, short nShift, ushort wNumberOfAxisPoints)
        {
            Asap2Element elmAxisPar = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR);
            if (!elmAxisPar.IsNULL)
            {
                Asap2Block blkAxisPar = Asap2ElementAccess.EnsureEmbeddedBlock(elmAxisPar);
                blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset).SetInteger(0, nOffset);
                blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Shift).SetInteger(0, nShift);
                blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Numberapo).SetInteger(0, (int)wNumberOfAxisPoints);
            }
        }

        /// <summary>
        /// Chooses the encoding from GetAsap2Version. Offset and shift are written as reals when
        /// the version number is above 1, the project number is above 60, or the project number is
        /// 7, 8 or 9; otherwise they are rounded and narrowed to short. For example, version 1 with
        /// project 61 or project 7 writes 2.5 as a real. Version 1 with project 60 writes
        /// Math.Round(2.5), which is 2 under the default rounding to even. The point count is
        /// written as an integer in both cases.
        /// </summary>
        public void SetFixAxisParFromDouble(double dOffset, double dShift, ushort wNumberOfAxisPoints)
        {
            Asap2Element elmAxisPar = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR);
            if (!elmAxisPar.IsNULL)
            {
                Asap2Block blkAxisPar = Asap2ElementAccess.EnsureEmbeddedBlock(elmAxisPar);
                ushort wVersionNo;
                ushort wProjectNo;

                // The version is read on every call, so the encoding follows the version held by
                // the high-level object at the moment of writing.
                A2HighLevel.GetAsap2Version(out wVersionNo, out wProjectNo);
                if ((wVersionNo > 1) || (wProjectNo > 60) || ((wProjectNo > 6) && (wProjectNo <= 9)))
                {
                    blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset).SetReal(0, dOffset);
                    blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Shift).SetReal(0, dShift);
                }
                else
                {
                    blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset).SetInteger(0, (short)Math.Round(dOffset));
                    blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Shift).SetInteger(0, (short)Math.Round(dShift));
                }
                blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Numberapo).SetInteger(0, (int)wNumberOfAxisPoints);
            }
        }

        /// <summary>
        /// FIX_AXIS_PAR, FIX_AXIS_PAR_DIST, MAX_GRAD, EXTENDED_LIMITS and STEP_SIZE are each
        /// removed this way, by DeleteEmbeddedBlock on their keyword element.
        /// </summary>
        public void DeleteFixAxisPar()
        {
            m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR).DeleteEmbeddedBlock();
        }

        /// <summary>
        /// Same as GetFixAxisPar but for FIX_AXIS_PAR_DIST, whose second field is a distance
        /// instead of a shift; the same short narrowing applies.
        /// </summary>
        [Obsolete("Schemes starting with V1.6.1 use float instead of short for offset and distance. So the newer API expects double for these parameters. Use GetFixAxisParDistAsDouble instead.")]
        public bool GetFixAxisParDist(out short nOffset, out short nDistance, out ushort wNumberOfAxisPoints)
        {
            // initialize
            nOffset = 0;
            nDistance = 0;
            wNumberOfAxisPoints = 0;
            Asap2Element elementaxisPart = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR_DIST);
            if (!elementaxisPart.IsNULL && elementaxisPart.IsExisting)
            {
                Asap2Block blkAxisPar = elementaxisPart.GetEmbeddedBlock(0u);
                nOffset = (short)blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset).GetInteger(0);
                nDistance = (short)blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Distance).GetInteger(0);
                wNumberOfAxisPoints = (ushort)blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Numberapo).GetInteger(0);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Distance counterpart of GetFixAxisParAsDouble. It makes the same real-or-integer check
        /// per element and narrows integer values to short in the same way.
        /// </summary>
        public bool GetFixAxisParDistAsDouble(out double dOffset, out double dDistance, out ushort wNumberOfAxisPoints)
        {
            // initialize
            dOffset = 0.0;
            dDistance = 0.0;
            wNumberOfAxisPoints = 0;
            Asap2Element elementaxisPart = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR_DIST);
            if (!elementaxisPart.IsNULL && elementaxisPart.IsExisting)
            {
                Asap2Block blkAxisPar = elementaxisPart.GetEmbeddedBlock(0u);
                Asap2Element elemOffset = blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset);
                Asap2ElementType elemType = elemOffset.Type;
                if (elemType.IsReal)
                {
                    dOffset = elemOffset.GetReal(0);
                }
                else
                {
                    dOffset = (short)elemOffset.GetInteger(0);
                }
                Asap2Element elemDistance = blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Distance);
                elemType = elemDistance.Type;
                if (elemType.IsReal)
                {
                    dDistance = elemDistance.GetReal(0);
                }
                else
                {
                    dDistance = (short)elemDistance.GetInteger(0);
                }

                wNumberOfAxisPoints = (ushort)blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Numberapo).GetInteger(0);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Integer writer for FIX_AXIS_PAR_DIST; the point count is widened from ushort to int
        /// before it is stored.
        /// </summary>
        [Obsolete("Schemes starting with V1.6.1 use float instead of short for offset and distance. So the newer API expects double for these parameters. Use SetFixAxisParDistFromDouble instead.")]
        public void SetFixAxisParDist(short nOffset, short nDistance, ushort wNumberOfAxisPoints)
        {
            Asap2Element elementaxisPart = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR_DIST);
            if (!elementaxisPart.IsNULL)
            {
                Asap2Block blkAxisPar = Asap2ElementAccess.EnsureEmbeddedBlock(elementaxisPart);
                blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset).SetInteger(0, nOffset);
                blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Distance).SetInteger(0, nDistance);
                blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Numberapo).SetInteger(0, (int)wNumberOfAxisPoints);
            }
        }

        /// <summary>
        /// Uses the same version test as SetFixAxisParFromDouble to choose between real values and
        /// rounded short values for offset and distance.
        /// </summary>
        public void SetFixAxisParDistFromDouble(double dOffset, double dDistance, ushort wNumberOfAxisPoints)
        {
            Asap2Element elementaxisPart = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR_DIST);
            if (!elementaxisPart.IsNULL)
            {
                Asap2Block blkAxisPar = Asap2ElementAccess.EnsureEmbeddedBlock(elementaxisPart);
                ushort wVersionNo;
                ushort wProjectNo;

                A2HighLevel.GetAsap2Version(out wVersionNo, out wProjectNo);
                if ((wVersionNo > 1) || (wProjectNo > 60) || ((wProjectNo > 6) && (wProjectNo <= 9)))
                {
                    blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset).SetReal(0, dOffset);
                    blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Distance).SetReal(0, dDistance);
                }
                else
                {
                    blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Offset).SetInteger(0, (short)Math.Round(dOffset));
                    blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Distance).SetInteger(0, (short)Math.Round(dDistance));
                }
                blkAxisPar.GetElementByKey(base.A2HighLevel.RawAsap2.Numberapo).SetInteger(0, (int)wNumberOfAxisPoints);
            }
        }

        public void DeleteFixAxisParDist()
        {
            m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR_DIST).DeleteEmbeddedBlock();
        }

        /// <summary>
        /// Get builds a new list from the AxisPts_Value entries on every call, so editing the
        /// returned list changes nothing until it is assigned back. Null means the block is absent,
        /// while an existing block with no values yields an empty list. Set with null deletes the
        /// block; otherwise the list is written with SetRealList.
        /// </summary>
        public List<double> FixAxisParList
        {
            get
            {
                Asap2Element elmFixAxisParList = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR_LIST);
                if (!elmFixAxisParList.IsNULL && elmFixAxisParList.IsExisting)
                {
                    Asap2Block blkFixAxisParList = elmFixAxisParList.GetEmbeddedBlock(0u);

                    List<double> listValues = new List<double>();
                    uint i;
                    double dVal;
                    Asap2Element elmAxisVal = blkFixAxisParList.GetElementByKey(base.A2HighLevel.RawAsap2.AxisPts_Value);

                    uint nCount = elmAxisVal.Count;
                    // Count is read once before the loop; an element holding zero values adds
                    // nothing.
                    for (i = 0; i < nCount; i++)
                    {
                        dVal = elmAxisVal.GetReal(i);
                        listValues.Add(dVal);
                    }
                    return listValues;
                }
                return null;
            }

            set
            {
                Asap2Element elmFixAxisParList = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.FIX_AXIS_PAR_LIST);
                if (!elmFixAxisParList.IsNULL)
                {
                    if (value == null)
                    {
                        elmFixAxisParList.DeleteEmbeddedBlock();
                    }
                    else
                    {
                        Asap2Block blkFixAxisParList = Asap2ElementAccess.EnsureEmbeddedBlock(elmFixAxisParList);
                        blkFixAxisParList.GetElementByKey(base.A2HighLevel.RawAsap2.AxisPts_Value).SetRealList(base.A2HighLevel.dataAccess, value);
                    }
                }
            }
        }
        /// <summary>
        /// Equivalent to assigning null to FixAxisParList, which deletes the sub-block when the
        /// element handle is valid.
        /// </summary>
        public void DeleteFixAxisParList()
        {
            this.FixAxisParList = null;
        }

        public string Deposit
        {
            get
            {
                return Asap2ElementAccess.GetDepositMode(A2HighLevel, m_rawBlock);
            }
            set
            {
                Asap2ElementAccess.SetDepositMode(A2HighLevel, m_rawBlock, value);
            }
        }

        public long DepositValue
        {
            get
            {
                return Asap2ElementAccess.GetDepositModeValue(A2HighLevel, m_rawBlock);
            }
        }

        /// <summary>
        /// Annotations are listed and created through A2Annotation helpers working on this block.
        /// DeleteAnnotation removes the embedded ANNOTATION block at dwIndex, and DeleteAnnotations
        /// calls the form without an index.
        /// </summary>
        public List<A2Annotation> Annotations
        {
            get
            {
                return A2Annotation.GetAnnotations(A2HighLevel, m_rawBlock);
            }
        }
        public A2Annotation AddAnnotation(string sLabel, string sOrigin, List<string> listText)
        {
            return A2Annotation.CreateAnnotation(A2HighLevel, m_rawBlock, sLabel, sOrigin, listText);
        }
        public void DeleteAnnotation(uint dwIndex)
        {
            m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.ANNOTATION).DeleteEmbeddedBlock(dwIndex);
        }
        public void DeleteAnnotations()
        {
            m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.ANNOTATION).DeleteEmbeddedBlock();
        }

        /// <summary>
        /// The boolean comes straight from TryGetExtendedLimits; when it is false, the out values
        /// are whatever that helper assigned.
        /// </summary>
        public bool GetExtendedLimits(out double dLowerLimit, out double dUpperLimit)
        {
            return Asap2ElementAccess.TryGetExtendedLimits(A2HighLevel, m_rawBlock, out dLowerLimit, out dUpperLimit);
        }

        public void SetExtendedLimits(double dLowerLimit, double dUpperLimit)
        {
            Asap2ElementAccess.SetExtendedLimits(A2HighLevel, m_rawBlock, dLowerLimit, dUpperLimit);
        }

        public void DeleteExtendedLimits()
        {
            m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.EXTENDED_LIMITS).DeleteEmbeddedBlock();
        }

        /// <summary>
        /// Mirrors AxisPtsRefIdent for CURVE_AXIS_REF: it reads null when the block is absent,
        /// setting null deletes it, and any other string is written unchecked.
        /// </summary>
        public string CurveAxisRefIdent
        {
            get
            {
                Asap2Element elmAxis = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.CURVE_AXIS_REF);
                if (!elmAxis.IsNULL && elmAxis.IsExisting)
                {
                    Asap2Block blkAxis = elmAxis.GetEmbeddedBlock(0);
                    return blkAxis.GetElementByKey(base.A2HighLevel.RawAsap2.CurveAxis).GetIdent(0).String;
                }
                return null;
            }
            set
            {
                Asap2Element elmAxis = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.CURVE_AXIS_REF);
                if (!elmAxis.IsNULL)
                {
                    if (value == null)
                    {
                        elmAxis.DeleteEmbeddedBlock();
                    }
                    else
                    {
                        Asap2Block blkAxis = Asap2ElementAccess.EnsureEmbeddedBlock(elmAxis);
                        blkAxis.GetElementByKey(base.A2HighLevel.RawAsap2.CurveAxis).SetIdent(base.A2HighLevel.dataAccess, 0, value);
                    }
                }
            }
        }

        /// <summary>
        /// The setter stores the characteristic's name plus FormatIndices, the same kind of string
        /// that the get side and CheckReferences pass to GetCharacteristicRef. A NULL element
        /// handle makes the setter a silent no-op.
        /// </summary>
        public A2CharacteristicRef CurveAxisRef
        {
            get
            {
                Asap2Element elmAxis = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.CURVE_AXIS_REF);
                if (!elmAxis.IsNULL && elmAxis.IsExisting)
                {
                    Asap2Block blkAxis = elmAxis.GetEmbeddedBlock(0);
                    Asap2Element elmIdent = blkAxis.GetElementByKey(base.A2HighLevel.RawAsap2.CurveAxis);
                    Asap2Symbol sym = elmIdent.GetIdent(0);
                    string sIdent = sym.String;
                    return A2HighLevel.GetCharacteristicRef(sIdent);
                }
                return null;
            }
            set
            {
                Asap2Element elmAxis = base.m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.CURVE_AXIS_REF);
                if (!elmAxis.IsNULL)
                {
                    if (value == null)
                    {
                        elmAxis.DeleteEmbeddedBlock();
                    }
                    else
                    {
                        Asap2Block blkAxis = Asap2ElementAccess.EnsureEmbeddedBlock(elmAxis);
                        string sIdent = value.Characteristic.Name;
                        sIdent += value.FormatIndices();
                        blkAxis.GetElementByKey(base.A2HighLevel.RawAsap2.CurveAxis).SetIdent(base.A2HighLevel.dataAccess, 0, sIdent);
                    }
                }
            }
        }

        public string PhysUnit
        {
            get
            {
                return Asap2ElementAccess.GetPhysUnit(A2HighLevel, m_rawBlock);
            }
            set
            {
                Asap2ElementAccess.SetPhysUnit(A2HighLevel, m_rawBlock, value);
            }
        }

        /// <summary>
        /// StepSize delegates to the shared helpers like the other optional values; DeleteStepSize
        /// removes the STEP_SIZE sub-block directly.
        /// </summary>
        public double StepSize
        {
            get
            {
                return Asap2ElementAccess.GetStepSize(A2HighLevel, m_rawBlock);
            }
            set
            {
                Asap2ElementAccess.SetStepSize(A2HighLevel, m_rawBlock, value);
            }
        }
        public void DeleteStepSize()
        {
            m_rawBlock.GetElementByKey(base.A2HighLevel.RawAsap2.STEP_SIZE).DeleteEmbeddedBlock();
        }
    }
}
