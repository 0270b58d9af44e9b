/*
 * Holds an array value specification as four optional parts, each a plain get/set property over a
 * protected field that starts null and is stored without checks.
 */
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Constant Object Representing Array Data
    /// </summary>
    public partial class ARRAY_VALUE_SPECIFICATION : ARObjectBase
    {
        /// <summary>
        /// The fields are protected, so derived classes can read or set them directly without going
        /// through the properties.
        /// </summary>
        protected IDENTIFIER m_SHORT_LABEL = null;

        public IDENTIFIER SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set { m_SHORT_LABEL = value; }
        }

        protected VARIATION_POINT m_VARIATION_POINT = null;

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        protected ARRAY_VALUE_SPECIFICATIONELEMENTS m_ELEMENTS = null;

        public ARRAY_VALUE_SPECIFICATIONELEMENTS ELEMENTS
        {
            get { return m_ELEMENTS; }
            set { m_ELEMENTS = value; }
        }

        /// <summary>
        /// Null means no count was set; the setter stores whatever it is given, null included.
        /// </summary>
        protected POSITIVE_INTEGER m_INTENDED_PARTIAL_INITIALIZATION_COUNT = null;

        public POSITIVE_INTEGER INTENDED_PARTIAL_INITIALIZATION_COUNT
        {
            get { return m_INTENDED_PARTIAL_INITIALIZATION_COUNT; }
            set { m_INTENDED_PARTIAL_INITIALIZATION_COUNT = value; }
        }
    }
}
