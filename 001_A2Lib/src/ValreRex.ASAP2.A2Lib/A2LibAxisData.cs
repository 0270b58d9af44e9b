/*
 * Presents one axis of a characteristic as data, building raw and physical views on every access
 * from the base context and layout plus this axis and its flag.
 */
using ValreRex.ASAP2;
using ValreRex.ASAP2.A2Lib;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
    public class A2LibAxisData : A2LibData
    {
        internal Axis Axis;
        /// <summary>
        /// Reported to the views as IsFixedAxis and HasFixedAxis; the constructor leaves it at its
        /// default of false.
        /// </summary>
        internal bool Flag;

        internal A2LibAxisData(CharacteristicInfo ctx, Axis axis)
            : base(ctx)
        {
            Axis = axis;
        }

        public override A2LibDataRaw Raw
        {
            get
            {
                return new A2LibAxisDataRaw() { Characteristic = Context, Layout = Definition, AxisNumber = Axis, IsFixedAxis = Flag };
            }
        }

        public override A2LibDataPhys Phys
        {
            get
            {
                // Each read returns new objects, and the physical view gets its own raw view built
                // from the same four values rather than the one returned by Raw.
                return new A2LibAxisDataPhys() { Characteristic = Context, Layout = Definition, AxisInfo = Axis, HasFixedAxis = Flag, RawData = new A2LibAxisDataRaw() { Characteristic = Context, Layout = Definition, AxisNumber = Axis, IsFixedAxis = Flag } };
            }
        }
    }
}
