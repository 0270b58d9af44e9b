/// <summary>
/// This module implements the global A2L types
/// </summary>

namespace ValreRex.ASAP2.A2Lib
{
    #region DEFINITION BLOCK internal and public types


    /// <summary>
    /// Implementation of A2 array indices reference
    /// </summary>
    public class A2ArrayRef
    {
        internal int XIndex; internal int YIndex; internal int ZIndex;

        /// <summary>
        /// Get X index reference into array of measurement/axis values
        /// </summary>
        public int IdxX { get { return XIndex; } }

        /// <summary>
        /// Get Y index reference into array of measurement/axis values
        /// </summary>
        public int IdxY { get { return YIndex; } }

        /// <summary>
        /// Get Z index reference into array of measurement/axis values
        /// </summary>
        public int IdxZ { get { return ZIndex; } }

        internal string FormatIndices()
        {
            string a = "";
            if (XIndex >= 0)
            { // valid array index X => valid references
                a = a + "[" + XIndex.ToString() + "]";
                if (YIndex >= 0)
                {
                    a = a + "[" + YIndex.ToString() + "]";
                    if (ZIndex >= 0)
                    {
                        a = a + "[" + ZIndex.ToString() + "]";
                    }
                }
            }
            return a;
        }

        /// <summary>
        /// Overidden GetHashCode base on backing members
        /// </summary>
        public override int GetHashCode()
        {
            return A2LibInternal.Asap2ElementAccess.CombineHashes(new int[]{IdxX.GetHashCode(),IdxY.GetHashCode(),IdxZ.GetHashCode()});
        }
    }
    /// <summary>
    /// Implementation of A2 characteristic reference
    /// </summary>
    public class A2CharacteristicRef : A2ArrayRef
    {
        internal A2Characteristic owner;

        internal A2CharacteristicRef(A2Characteristic c, int nIdxX, int nIdxY, int nIdxZ)
        {
            owner = c;
            XIndex = nIdxX;
            YIndex = nIdxY;
            ZIndex = nIdxZ;
        }

        /// <summary>
        /// Gets reference to characteristic
        /// </summary>
        public A2Characteristic Characteristic { get { return owner; } }

        /// <summary>
        /// Overidden GetHashCode base on backing members
        /// </summary>
        public override int GetHashCode()
        {
            return A2LibInternal.Asap2ElementAccess.CombineHashes(new int[]{base.GetHashCode(),Characteristic.GetHashCode()});
        }

    }
    /// <summary>
    /// Implementation of A2 axis descr mandatory attributes.
    /// </summary>
    public class A2AxisDescrMandatory
    {
        internal string attribute;
        internal A2MeasurementRef inputQuantity;
        internal A2Conversion conversion;
        internal ushort maxAxisPoints;
        internal double lowerLimit;
        internal double upperLimit;

        /// <summary>
        /// The constructor
        /// </summary>
        public A2AxisDescrMandatory(string sAttribute, A2MeasurementRef InputQuantity, A2Conversion conversion, ushort wMaxAxisPoints, double dLowerLimit, double dUpperLimit)
        {
            attribute = sAttribute;
            inputQuantity = InputQuantity;
            this.conversion = conversion;
            maxAxisPoints = wMaxAxisPoints;
            lowerLimit = dLowerLimit;
            upperLimit = dUpperLimit;
        }

        /// <summary>
        /// Overidden GetHashCode base on backing members
        /// </summary>
        public override int GetHashCode()
        {
            return A2LibInternal.Asap2ElementAccess.CombineHashes(A2LibInternal.Asap2ElementAccess.ToIntArray(new int?[]{attribute.GetHashCode(),inputQuantity?.GetHashCode(),conversion?.GetHashCode(),maxAxisPoints.GetHashCode(),lowerLimit.GetHashCode(),upperLimit.GetHashCode() }));
        }

    }
    #endregion
}
