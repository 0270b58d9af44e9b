/*
 * Two partial model classes: one holds a list of INTERPOLATION_ROUTINE items, and the other,
 * deriving from ARRefBase, pairs a DEST enum value with a string Value. Each property reads or
 * writes its protected field directly, with no checks.
 */
namespace ValreRex.ASLL {

   using System.Collections.Generic;

   /*«NAME "INTERPOLATION_ROUTINE_MAPPING.INTERPOLATION_ROUTINES", usage=node, category=composed, tag="INTERPOLATION-ROUTINES"»*/
   public partial class INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES {

      /// <summary>
      /// There is no initializer here, so the list is null until a caller assigns one.
      /// </summary>
      protected List<INTERPOLATION_ROUTINE> m_INTERPOLATION_ROUTINE;

      public List<INTERPOLATION_ROUTINE> INTERPOLATION_ROUTINE {
         get {
            return this.m_INTERPOLATION_ROUTINE;
         }
         set {
            // The caller's list reference is stored as given, so later changes to it show here.
            this.m_INTERPOLATION_ROUTINE = value;
         }
      }
   }
   /*END NAME*/

   /*«NAME "INTERPOLATION_ROUTINE_MAPPING.SW_RECORD_LAYOUT_REF_Var", usage=attribute, category=variable, tag="SW-RECORD-LAYOUT-REF"»*/
   public partial class INTERPOLATION_ROUTINE_MAPPINGSW_RECORD_LAYOUT_REF : ARRefBase {

      protected global::ValreRex.ASLL.SW_RECORD_LAYOUT__SUBTYPES_ENUM m_DEST;

      protected string m_Value;

      public global::ValreRex.ASLL.SW_RECORD_LAYOUT__SUBTYPES_ENUM DEST {
         get {
            return this.m_DEST;
         }
         set {
            this.m_DEST = value;
         }
      }

      /// <summary>
      /// Any string is accepted, including null or empty.
      /// </summary>
      public string Value {
         get {
            return this.m_Value;
         }
         set {
            this.m_Value = value;
         }
      }
   }
   /*END NAME*/
}
