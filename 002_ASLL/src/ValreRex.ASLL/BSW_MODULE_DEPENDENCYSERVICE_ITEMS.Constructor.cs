/*
 * Gives the partial class a public parameterless constructor that initializes nothing.
 */
namespace ValreRex.ASLL { 
 public partial class BSW_MODULE_DEPENDENCYSERVICE_ITEMS { 
public BSW_MODULE_DEPENDENCYSERVICE_ITEMS() {
 }
}
}
