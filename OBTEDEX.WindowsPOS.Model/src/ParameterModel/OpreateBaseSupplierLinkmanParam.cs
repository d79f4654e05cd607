/*
 * Carries one supplier linkman entity as a parameter object, and it is null until assigned.
 */
namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class OpreateBaseSupplierLinkmanParam
    {
        public base_supplier_linkmanEntity BaseSupplierLinkman { get; set; }

    }
}
