/*
 * Carries one supplier category entity as a parameter object, and it is null until assigned.
 */
namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class OpreateBaseSupplierCategoryParam
    {
        public base_supplier_categoryEntity BaseSupplierCategory { get; set; }
    }
}
