/*
 * Pairs a supplier entity with one linkman entity, and both are null until assigned.
 */
namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class OpreateBaseSupplierParam
    {
        public base_supplierEntity BaseSupplier { get; set; }
        public base_supplier_linkmanEntity SupplierLinkman { get; set; }
    }
}
