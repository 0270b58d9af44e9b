namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// Implements a reference to a measurement.
    /// The reference may reference a element within an array. 
    /// </summary>
    public class A2MeasurementRef : A2ArrayRef
    {
        internal A2Measurement SourceMeasurement;

        /// <summary>
        /// Creates the measurement reference.
        /// </summary>
        /// <param name="m">Measurement.</param>
        /// <param name="nIdxX">X-Index.</param>
        /// <param name="nIdxY">Y-Index.</param>
        /// <param name="nIdxZ">Z-Index.</param>
        internal A2MeasurementRef(A2Measurement m, int nIdxX, int nIdxY, int nIdxZ)
        {
            SourceMeasurement = m;
            XIndex = nIdxX;
            YIndex = nIdxY;
            ZIndex = nIdxZ;
        }

        /// <summary>
        /// Measurement.
        /// </summary>
        public A2Measurement Measurement
        {
            get { return SourceMeasurement; }
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            return A2LibInternal.Asap2ElementAccess.CombineHashes(new int[]
            {
                base.GetHashCode(),
                Measurement.GetHashCode()
            });
        }
    }
}
