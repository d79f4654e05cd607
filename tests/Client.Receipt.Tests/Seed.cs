/*
 * Seeds test data straight through the business layer for the logged-in organization: a supplier,
 * a goods item with one base unit and a purchase price, and a read of a supplier's payable
 * balance. Every call needs GlobalData.LoginMessage to be set, so these run only after login, and
 * any failed result throws with the business message.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace Client.Receipt.Tests
{
    /// <summary>测试数据：经 Bussiness 门面建供应商与商品；读供应商应付（FrmReceiptInManageAccount 所显示的余额）</summary>
    static class Seed
    {
        public static base_supplierEntity Supplier(string name)
        {
            // The name also serves as the supplier code, so seeding two suppliers with the same
            // name gives them the same code.
            var s = new base_supplierEntity { org_id = GlobalData.LoginMessage.OrganizationID, supplier_name = name, supplier_code = name, status = 1, is_deleted = 0 };
            // An empty linkman entity is passed along with the supplier.
            var r = SupplierBusiness.Instance.AddBaseSupplier(s, new base_supplier_linkmanEntity());
            if (r.type != ResultType.success) throw new Exception("供应商：" + r.message);
            // Falls back to the entity passed in when the result carries no supplier.
            return r.resultdata.BaseSupplier ?? s;
        }

        public static GoodsEntity Goods(string code, string name, decimal purchasePrice)
        {
            // One new ID serves as every unit field of the goods, so purchase, sale and stock all
            // use the same unit.
            long org = GlobalData.LoginMessage.OrganizationID, unit = IdWorker.Instance.CreateID();
            var g = new GoodsEntity { goods_id = IdWorker.Instance.CreateID(), org_id = org, goods_code = code, goods_name = name, goods_spec = "100ml", base_unit_id = unit, purchase_unit_id_defult = unit, sale_unit_id_defult = unit, store_unit_id_defult = unit, unit_id = unit, status = 1, is_deleted = 0 };
            // The only unit is the base unit with conversion rate 1, so quantities need no
            // conversion; the retail price is twice the purchase price, e.g. 5 becomes 10.
            var units = new List<GoodsMultiUnitsEntity> { new GoodsMultiUnitsEntity { multi_units_id = IdWorker.Instance.CreateID(), goods_id = g.goods_id, unit_id = unit, org_id = org, is_base_unit = 1, conversion_rate = 1, purchase_price = purchasePrice, retail_price = purchasePrice * 2, status = 1 } };
            var r = GoodsBusiness.Instance.AddGoods(g, units, new List<ShopGoodsPriceEntity>(), new List<GoodsImageEntity>(), new GoodsQrCodeEntity { goods_id = g.goods_id }, new List<GoodsMedicalinfo>());
            if (r.type != ResultType.success) throw new Exception("商品：" + r.message);
            return g;
        }

        public static decimal Payable(long supplierId)
        {
            var r = ReceiptBackBusiness.Instance.GetSupplierBalance(GlobalData.LoginMessage.OrganizationID, supplierId);
            if (r.type != ResultType.success) throw new Exception("余额：" + r.message);
            // A null payable total is read as 0, which the refused-receipt test depends on.
            return r.resultdata.payables_total ?? 0;
        }
    }
}
