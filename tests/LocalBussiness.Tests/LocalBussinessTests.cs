/*
 * Runs the local business layer against a new temporary SQLite file for each test. The constructor
 * sets Datainitializate.DataBaseFile and GlobalData.LoginMessage, with organisation 100, shop 200,
 * stock 300 and user 7, before CreateDataBase. The tests then save and query brands, retail bills,
 * supplier payments, receipt reversals, supplier status and member recharges through the business
 * properties of LocalBussiness.Instance. Results are checked on ResultType and on rows read back
 * through DbHelperFactory or the query methods. AddGoodsAndMember seeds the starting data that
 * several tests share: goods 11 with 10 in stock 300, and member 31 whose card holds 50.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.SqlLite;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace LocalData.Tests
{
    /// <summary>
    /// 本地(LocalBussiness)往返：经 Bussiness 的 LocalBussiness.Instance（按名称反射加载）读写临时SQLite文件
    /// </summary>
    public class LocalBussinessTests : IDisposable
    {
        /// <summary>
        /// A shortcut to the shared facade instance used by every test.
        /// </summary>
        private static LocalBussiness Local { get { return LocalBussiness.Instance; } }

        public LocalBussinessTests()
        {
            Datainitializate.DataBaseFile = Path.Combine(Path.GetTempPath(), "obtedex-local-" + Guid.NewGuid().ToString("N") + ".db");
            // The organisation, shop and stock ids set here are the same ones the test entities
            // use.
            GlobalData.LoginMessage = new LoginReturnModel { UserID = 7, OrganizationID = 100, ShopID = 200, StockID = 300 };
            Assert.True(Local.DataBaseInit.CreateDataBase());
        }

        public void Dispose()
        {
            File.Delete(Datainitializate.DataBaseFile);
        }

        [Fact]
        public void Facade_properties_load_local_classes_by_name()
        {
            // Checks the full type names, which shows the properties return the classes from the
            // OBTEDEX.WindowsPOS.LocalBussiness namespace.
            Assert.Equal("OBTEDEX.WindowsPOS.LocalBussiness.BrandBusiness", Local.BrandBusiness.GetType().FullName);
            Assert.Equal("OBTEDEX.WindowsPOS.LocalBussiness.UpdateLocalDataBusiness", Local.UpdateLocalDataBusiness.GetType().FullName);
        }

        [Fact]
        public void Brand_saved_is_found_in_page_list_then_removed()
        {
            Local.BrandBusiness.SaveBrand(new base_brandEntity { brand_id = 1, org_id = 100, brand_name = "丰收牌" });
            Local.BrandBusiness.SaveBrand(new base_brandEntity { brand_id = 2, org_id = 100, brand_name = "绿野" });
            // The keyword "丰收" matches "丰收牌" but not "绿野", so exactly one record comes back.
            var page = Local.BrandBusiness.BrandPageList(new Pagination { page = 1, rows = 10 }, "{\"keyword\":\"丰收\"}").resultdata;
            Assert.Equal(1, page.records);
            Assert.Equal(1, page.data.Single().brand_id);

            Local.BrandBusiness.RemoveBrand(1);
            Assert.Equal(0, Local.BrandBusiness.BrandPageList(new Pagination { page = 1, rows = 10 }, "{\"keyword\":\"丰收\"}").resultdata.records);
        }

        [Fact]
        public void InsertModel_inserts_the_entity()
        {
            Assert.True(new OBTEDEX.WindowsPOS.LocalBussiness.BaseBusiness().InsertModel(new base_brandEntity { brand_id = 3, org_id = 100, brand_name = "丰收牌" }));
            // ?. turns a missing row into a failed equality check instead of a
            // NullReferenceException.
            Assert.Equal("丰收牌", OBTEDEX.Data.DbHelperFactory.GetBaseManager().GetEntity<base_brandEntity>(3)?.brand_name);
        }

        /// <summary>
        /// Seeds stock_qty 10 for goods 11 in stock 300 and card balance 50 for member 31; later
        /// asserts count down from these values.
        /// </summary>
        private void AddGoodsAndMember()
        {
            var db = OBTEDEX.Data.DbHelperFactory.GetBaseManager();
            db.AddEntity(new GoodsEntity { goods_id = 11, org_id = 100, goods_code = "G11", goods_name = "除草剂", base_unit_id = 1, status = 1 });
            db.AddEntity(new StockQtyEntity { stock_qty_id = 21, goods_id = 11, org_id = 100, stock_id = 300, int_qty = 10 });
            db.AddEntity(new mb_member_infoEntity { member_id = 31, org_id = 100, member_name = "张三", status = 0 });
            db.AddEntity(new mb_cardEntity { card_id = 41, member_id = 31, card_no = "C41", remaining_value = 50, recharge_value = 50 });
        }

        [Fact]
        public void Retail_bill_with_details_is_saved_and_read_back()
        {
            AddGoodsAndMember();
            var retail = new RetailEntity { org_id = 100, shop_id = 200, stock_id = 300, member_id = 31, discount_rate = 100 };
            var details = new List<RetailDetailEntity>
            {
                new RetailDetailEntity { retail_detail_id = 51, goods_id = 11, unit_id = 1, qty = 3, sale_price = 20, cost_price = 12, discount_rate = 100 },
            };
            // The two payments, 40 with pay_method 1 and 20 with pay_method 0, add up to qty 3 ×
            // price 20 = 60.
            var accounts = new List<RetailAccountEntity> { new RetailAccountEntity { account_id = 1, pay_method = 1, pay_amount = 40 }, new RetailAccountEntity { account_id = 2, pay_method = 0, pay_amount = 20 } };

            var saved = Local.RetailBusiness.SaveRetailBillCheck(retail, details, accounts, null, null, 0, null, null, null);
            Assert.True(saved.type == ResultType.success, saved.message);

            // The save fills in retail_id on the returned bill, and that id is used to read the
            // bill back.
            var read = Local.RetailBusiness.RetailBillDataGet(saved.resultdata.retail.retail_id, false);
            Assert.True(read.type == ResultType.success, read.message);
            var bill = read.resultdata;
            Assert.Equal(60, bill.retail.paid_in);
            Assert.Equal(3, bill.listRetailDetail.Single().qty);
            Assert.Equal(60, bill.listRetailAccount.Sum(T => T.pay_amount));
            // 库存扣减，储值卡扣款
            Assert.Equal(7, Local.BaseDataBusiness.GetStockQtyList("goods_id=11").resultdata.Single().int_qty);
            Assert.Equal(10, Local.MemberBusiness.SearchMemberByMemberID(31).resultdata.MemeberCardInfo.remaining_value);
        }

        [Fact]
        public void Retail_over_stock_is_refused_and_stock_kept()
        {
            AddGoodsAndMember();
            // Asking for qty 20 exceeds the 10 in stock.
            var details = new List<RetailDetailEntity> { new RetailDetailEntity { retail_detail_id = 52, goods_id = 11, unit_id = 1, qty = 20, sale_price = 1, discount_rate = 100 } };
            var saved = Local.RetailBusiness.SaveRetailBillCheck(new RetailEntity { org_id = 100, shop_id = 200, stock_id = 300, discount_rate = 100 }, details, null, null, null, 0, null, null, null);
            Assert.Equal(ResultType.error, saved.type);
            Assert.Equal((int)ReturnCode.qtyNotEnouth, saved.code);
            // The refused bill leaves the stock at 10, so nothing was deducted.
            Assert.Equal(10, Local.BaseDataBusiness.GetStockQtyList("goods_id=11").resultdata.Single().int_qty);
        }

        [Fact]
        public void Payment_to_supplier_without_balance_row_is_saved()
        {
            // Supplier 71 has no balance row beforehand, and the save must still succeed.
            var saved = Local.ReceiptPayBusiness.SaveRecepitPayBillCheck(new po_pay_receiptEntity { offer_id = 71, pay_actucal_pay = 20, user_shop_id = 200 },
                new po_pay_receipt_accountEntity { account_id = 1, pay_amount = 20 }, 20, null);
            Assert.True(saved.type == ResultType.success, saved.message);
        }

        [Fact]
        public void Retail_bill_rate_zero_means_no_discount()
        {
            AddGoodsAndMember();
            var details = new List<RetailDetailEntity> { new RetailDetailEntity { retail_detail_id = 53, goods_id = 11, unit_id = 1, qty = 1, sale_price = 20, discount_rate = 100 } };
            var accounts = new List<RetailAccountEntity> { new RetailAccountEntity { account_id = 2, pay_method = 0, pay_amount = 20 } };
            // The bill-level discount_rate is 0, and paid_in 20 = 1 × 20 shows that 0 is treated
            // as no discount, not as 100% off.
            var saved = Local.RetailBusiness.SaveRetailBillCheck(new RetailEntity { org_id = 100, shop_id = 200, stock_id = 300, discount_rate = 0 }, details, accounts, null, null, 0, null, null, null);
            Assert.True(saved.type == ResultType.success, saved.message);
            Assert.Equal(20, saved.resultdata.retail.paid_in);
        }

        [Fact]
        public void Receipt_red_with_two_lines_of_one_goods_takes_both_off_stock()
        {
            AddGoodsAndMember();
            // A conversion rate of 1 for unit 1 lets the red receipt turn line quantities into
            // base units.
            OBTEDEX.Data.DbHelperFactory.GetBaseManager().AddEntity(new GoodsMultiUnitsEntity { multi_units_id = 61, goods_id = 11, unit_id = 1, conversion_rate = 1 });
            // Both lines are for goods 11, so 2 + 3 = 5 comes off the stock: 10 − 5 = 5. Counting
            // only one line would leave 7 or 8.
            var lines = new List<po_in_receipt_detailEntity> { new po_in_receipt_detailEntity { goods_id = 11, unit_id = 1, qty = 2, price = 5 }, new po_in_receipt_detailEntity { goods_id = 11, unit_id = 1, qty = 3, price = 5 } };
            Assert.Equal(ResultType.success, Local.UpdateLocalDataBusiness.ReceiptInRed(lines).type);
            Assert.Equal(5, Local.BaseDataBusiness.GetStockQtyList("goods_id=11").resultdata.Single().int_qty);
        }

        [Fact]
        public void Supplier_and_contact_stop_then_start_keep_rows_and_change_status()
        {
            var db = OBTEDEX.Data.DbHelperFactory.GetBaseManager();
            Local.SupplierBusiness.AddBaseSupplier(new base_supplierEntity { supplier_id = 81, org_id = 100, supplier_name = "青禾", status = 1 },
                new base_supplier_linkmanEntity { linkman_id = 82, supplier_id = 81, org_id = 100, linkman_name = "王青禾", status = 1 });

            Assert.Equal(ResultType.success, Local.SupplierBusiness.StopBaseSupplier(new List<long> { 81 }).type);
            Assert.Equal(ResultType.success, Local.SupplierLinkmanBusiness.StopBaseSupplierLinkman(new List<long> { 82 }).type);
            // The supplier status is compared as an int and the linkman status as a byte, matching
            // their different property types.
            Assert.Equal(0, db.GetEntity<base_supplierEntity>(81).status);
            Assert.Equal((byte)0, db.GetEntity<base_supplier_linkmanEntity>(82).status);

            Assert.Equal(ResultType.success, Local.SupplierBusiness.StartBaseSupplier(new List<long> { 81 }).type);
            Assert.Equal(ResultType.success, Local.SupplierLinkmanBusiness.StartBaseSupplierLinkman(new List<long> { 82 }).type);
            Assert.Equal(1, db.GetEntity<base_supplierEntity>(81).status);
            Assert.Equal((byte)1, db.GetEntity<base_supplier_linkmanEntity>(82).status);
            // The unchanged name shows that stop and start update status in place and keep the
            // row.
            Assert.Equal("王青禾", db.GetEntity<base_supplier_linkmanEntity>(82).linkman_name);
        }

        private decimal CardBalance()
        {
            return Local.MemberBusiness.SearchMemberByMemberID(31).resultdata.MemeberCardInfo.remaining_value;
        }

        [Fact]
        public void Member_recharge_raises_balance_and_red_takes_it_back_once()
        {
            AddGoodsAndMember();
            // A recharge of 30 raises the balance from 50 to 80.
            var recharge = new mb_rechargeEntity { member_id = 31, recharge_org_id = 100, user_shop_id = 200, recharge_amount = 30 };
            var accounts = new List<mb_recharge_accountEntity> { new mb_recharge_accountEntity { account_id = 1, pay_amount = 30 } };
            var saved = Local.MemberBusiness.MemberRecharge(recharge, accounts, null);
            Assert.True(saved.type == ResultType.success, saved.message);
            Assert.Equal(80, CardBalance());
            long rechargeId = saved.resultdata.rechargeEntity.recharge_id;
            // 离线单据按BillType.会员充值登记，上传时才能识别
            Assert.Equal((int)BillType.会员充值, Local.UpdateLocalDataBusiness.SearchOfflineUploadInfo("offline_bill_id=" + rechargeId).resultdata.Single().bill_type);

            Assert.Equal(ResultType.success, Local.MemberBusiness.MemberRechargeRed(rechargeId).type);
            Assert.Equal(50, CardBalance());
            // A second reversal of the same recharge is not successful, and the balance stays at
            // 50.
            Assert.NotEqual(ResultType.success, Local.MemberBusiness.MemberRechargeRed(rechargeId).type);
            Assert.Equal(50, CardBalance());
        }
    }
}
