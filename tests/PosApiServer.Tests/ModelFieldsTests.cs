/*
 * Books data through the client business singletons and reads it back through ReportBusiness. A
 * receipt-in for a newly added product must come back as one head and one detail line with its
 * name, spec, quantities and prices. A cash retail sale must then raise today's reconciliation
 * figures. The reconciliation is compared as before/after deltas, because other tests in the
 * shared "server" collection also sell for the same shop on the same day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace PosApiServer.Tests
{
    /// <summary>
    /// 替身回答的字段经 WebBussiness 反序列化后落到报表界面读取的模型字段上
    /// </summary>
    [Collection("server")]
    public class ModelFieldsTests
    {
        /// <summary>
        /// xUnit injects the one ServerFixture that the "server" collection shares, so this class
        /// talks to the same server process as PosApiServerTests.
        /// </summary>
        readonly ServerFixture _fx;
        public ModelFieldsTests(ServerFixture fx) { _fx = fx; }

        /// <summary>
        /// Converts a local time to milliseconds since the Unix epoch, which is the form the search
        /// models' date fields take. For example, local midnight on a UTC+8 machine becomes 16:00
        /// UTC of the previous day.
        /// </summary>
        static long Ms(DateTime d) { return (long)(d.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds; }

        [Fact]
        public void ReceiptInDetail_AndReconciliation_CarryTheFieldsTheScreensRead()
        {
            var login = _fx.LoginPaid();
            // A random eight-hex-digit goods code avoids clashes with goods added by other tests.
            // Unit 1 is registered as the base unit with conversion rate 1, the unit that both the
            // receipt and the sale use.
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = login.OrganizationID, goods_name = "草甘膦", goods_code = "G" + Guid.NewGuid().ToString("N").Substring(0, 8), goods_spec = "200ml", base_unit_id = 1, store_unit_id_defult = 1, status = 1 },
                new List<GoodsMultiUnitsEntity> { new GoodsMultiUnitsEntity { unit_id = 1, org_id = login.OrganizationID, conversion_rate = 1, is_base_unit = 1 } }, new List<ShopGoodsPriceEntity>(), new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>());
            long goodsId = goods.resultdata.goods.goods_id;
            // Supplier 78 is used by no other test shown. Four units at 7.5 make 30, the amount
            // asserted on the detail line.
            var receipt = ReceiptInBusiness.Instance.AddReceipt(new po_in_receiptEntity { in_org_id = login.OrganizationID, in_offer_id = 78, stock_id = login.StockID, in_erased = 30, in_actucal_pay = 30, in_explain = "春播备货" },
                new List<po_in_receipt_detailEntity> { new po_in_receipt_detailEntity { goods_id = goodsId, unit_id = 1, qty = 4, price = 7.5m } }, new po_in_receipt_stateEntity(), null);
            Assert.True(receipt.type == ResultType.success, receipt.message);

            var single = ReportBusiness.Instance.GetSingleReceiptInData(receipt.resultdata.main.in_id.Value).resultdata;
            Assert.Equal(receipt.resultdata.main.in_code, single.receiptHead.in_code);
            Assert.Equal("春播备货", single.receiptHead.in_explain);
            var line = single.receiptDetailList.Single();
            // The expected line is qty 4, unit and discount price 7.5, and amount 4 × 7.5 = 30.
            // The decimal literals match decimal fields, because boxed 4m and 4 are not equal.
            Assert.Equal(new object[] { "草甘膦", "200ml", 4m, 7.5m, 7.5m, 30m }, new object[] { line.goods_name, line.goods_spec, line.qty, line.unit_price, line.discount_price, line.amount });

            // The window runs from today's local midnight to tomorrow's, so it covers the sale
            // booked below.
            var search = new ConsumeSearchModel { org_id = login.OrganizationID, user_shop_id = login.ShopID, date_start = Ms(DateTime.Today), date_end = Ms(DateTime.Today.AddDays(1)) };
            var before = ReportBusiness.Instance.GetReconciliationReport(search).resultdata;
            // Two units at 11 give 22, paid entirely to the cash account. The report should
            // therefore gain one retail bill and 22 in both cash and total income.
            var sale = RetailBusiness.Instance.SaveRetailBillCheck(new RetailEntity { org_id = login.OrganizationID, shop_id = login.ShopID, stock_id = login.StockID, salesman = login.UserID, discount_rate = 100 },
                new List<RetailDetailEntity> { new RetailDetailEntity { goods_id = goodsId, unit_id = 1, qty = 2, sale_price = 11, discount_price = 11, sale_amount = 22, cost_price = 7.5m } },
                new List<RetailAccountEntity> { new RetailAccountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 22 } }, null, null, 0, null, null, null);
            Assert.Equal(ResultType.success, sale.type);
            var after = ReportBusiness.Instance.GetReconciliationReport(search).resultdata;
            Assert.Equal(before.retail_num + 1, after.retail_num);
            Assert.Equal(before.cash_amount + 22, after.cash_amount);
            Assert.Equal(before.income_total + 22, after.income_total);
        }
    }
}
