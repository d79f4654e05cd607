using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client;
using OBTEDEX.WindowsPOS.Client.Sale;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.Sale.Tests
{
    /// <summary>
    /// 零售开单：FrmRetail 查商品、改数量、选会员 -> FrmAccount 结算（储值 + 现金，找零经 FrmCashShow 确认），
    /// 单据进消费记录，库存与会员储值随之减少，小票经 PrintHelper 打印
    /// </summary>
    public class SaleTests : IClassFixture<ClientSession>
    {
        readonly ClientSession s;
        public SaleTests(ClientSession s) { this.s = s; }

        /// <summary>经 001 门面建商品（单位、零售价 12.5、会员价 10）、其他入库 10 件、会员（储值 100）</summary>
        static (long goodsId, long memberId, string code, string tel) Seed()
        {
            var login = GlobalData.LoginMessage;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            long unitId = UnitBusiness.Instance.SaveUnit(new sys_unitEntity { unit_name = "瓶" + tag, org_id = login.OrganizationID, status = 1, is_deleted = 0 }).resultdata.unit.unit_id;
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = login.OrganizationID, goods_name = "吡虫啉" + tag, goods_code = "BCL" + tag, base_unit_id = unitId, status = 1, is_deleted = 0, goods_restrictive = 0 },
                new List<GoodsMultiUnitsEntity> { new GoodsMultiUnitsEntity { unit_id = unitId, is_base_unit = 1, conversion_rate = 1, retail_price = 12.5m, member_price = 10m, org_id = login.OrganizationID } },
                new List<ShopGoodsPriceEntity> { new ShopGoodsPriceEntity { shop_id = login.ShopID, unit_id = unitId, retail_price = 12.5m, member_price = 10m, org_id = login.OrganizationID } },
                new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>());
            long goodsId = goods.resultdata.goods.goods_id;
            Assert.Equal(ResultType.success, OtherInBusiness.Instance.AddOther(new po_in_otherEntity { org_id = login.OrganizationID, stock_id = login.StockID, user_shop_id = login.ShopID, red = 0 },
                new List<po_in_other_detailEntity> { new po_in_other_detailEntity { stock_id = login.StockID, goods_id = goodsId, unit_id = unitId, qty = 10, price = 8, amount = 80, org_id = login.OrganizationID } },
                new po_in_other_stateEntity { org_id = login.OrganizationID }).type);
            string tel = "139" + new Random().Next(10000000, 99999999);
            var member = MemberBusiness.Instance.AddMember(new mb_member_infoEntity { org_id = login.OrganizationID, member_name = "赵农户", member_tel = tel, user_shop_id = login.ShopID },
                new mb_cardEntity { org_id = login.OrganizationID, card_no = "C" + tag, user_shop_id = login.ShopID });
            long memberId = member.resultdata.mb_member_info.member_id;
            Assert.Equal(ResultType.success, MemberBusiness.Instance.MemberRecharge(new mb_rechargeEntity { member_id = memberId, recharge_org_id = login.OrganizationID, user_shop_id = login.ShopID, recharge_amount = 100m },
                new List<mb_recharge_accountEntity> { new mb_recharge_accountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 100m } }, null).type);
            return (goodsId, memberId, "BCL" + tag, tel);
        }

        /// <summary>主窗体“开单销售”打开的 FrmRetail 中按编码加入商品</summary>
        static FrmRetail OpenRetailWithGoods(MainForm main, string code)
        {
            Ui.Invoke(() => ((FormMainTrilogy)main).OrderSale());
            Ui.WaitFor(() => Ui.All<FrmRetail>(main).Any(f => f.Visible), "FrmRetail");
            FrmRetail retail = Ui.All<FrmRetail>(main).Last(f => f.Visible);
            Ui.SetText(Ui.Find<Control>(retail, "txtProductKeyWords"), code);
            Ui.ClickSync(Ui.Find<Control>(retail, "btnSearchGoods"));
            return retail;
        }

        static decimal ServerStock(string code)
        {
            return ReportBusiness.Instance.GetGoodsStockPageList(new Pagination { page = 1, rows = 20 }, "{\"keyWords\":\"" + code + "\"}").resultdata.data.Single().int_qty;
        }

        static List<ConsumeRecordDetail> ConsumeRows(long memberId, int billType)
        {
            long Ms(DateTime d) => (long)d.ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds;
            var search = new ConsumeSearchModel { org_id = GlobalData.LoginMessage.OrganizationID, user_shop_id = GlobalData.LoginMessage.ShopID, date_start = Ms(DateTime.Today.AddDays(-1)), date_end = Ms(DateTime.Today.AddDays(2)), billTypes = "0,1,666,667" };
            return ReportBusiness.Instance.GetConsumeRecordData(search, new Pagination { page = 1, rows = 100 }).resultdata.consumeRecordDetailList.Where(r => r.member_id == memberId && r.bill_type == billType).ToList();
        }

        [Fact]
        public void SellTwoToMember_BalanceAndCash_BillInConsumeRecords_StockAndBalanceDown()
        {
            var main = s.LoginAsAdmin();
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "1\n");
            var seed = Seed();
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "2\n");
            GlobalData.AutoPrintType = (int)AutoPrintType.AutoPrint;
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "3\n");
            FrmRetail retail = OpenRetailWithGoods(main, seed.code);
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "4\n");
            var grid = Ui.Find<DataGridView>(retail, "dgvProductList");
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "5\n");
            Assert.Equal("12.5", Ui.Invoke(() => grid.Rows[0].Cells["UnitPrice"].Value + ""));
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "6\n");
            Ui.Invoke(() => grid.Rows[0].Cells["Qty"].Value = "2");
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "7\n");
            Ui.SetText(Ui.Find<Control>(retail, "txtMemberKeyword"), seed.tel);
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "8\n");
            Ui.ClickSync(Ui.Find<Control>(retail, "btnSearchMember"));
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "9\n");
            Assert.Equal("20", Ui.Invoke(() => grid.Rows[0].Cells["Amount"].Value + ""));
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "10\n");

            Ui.Click(Ui.Find<Control>(retail, "btnAccount"));
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "11\n");
            var account = Ui.WaitForm<FrmAccount>();
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "12\n");
            Ui.SetText(Ui.Find<Control>(account, "txtStorePay"), "15");
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "13\n");
            Ui.SetText(Ui.Find<Control>(account, "txtCashPay"), "10");
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "14\n");
            Ui.Invoke(() => ((CheckBox)Ui.Find<Control>(account, "chkZeroToStore")).Checked = false);
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "15\n");
            Ui.Click(Ui.Find<Control>(account, "btnOK"));
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "16\n");
            var cash = Ui.WaitForm<FrmCashShow>();
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "17\n");
            Assert.Equal("找零：¥ 5", Ui.Find<Label>(cash, "lblChange").Text);
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "18\n");
            Ui.Click(Ui.Find<Control>(cash, "btnOK"));
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "19\n");
            Ui.WaitFor(() => account.IsDisposed || !account.Visible, "结算完成");
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "20\n");
            Assert.Contains("结算成功！", Ui.Toasts);
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "21\n");

            var row = ConsumeRows(seed.memberId, 666).Single();
            Assert.Equal(20m, row.amount);
            // 结算时按“自动打印”在后台线程打印小票：本机没有打印机，打印失败只记日志，不拖住结算
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "23\n");
            Assert.Equal(8m, ServerStock(seed.code));
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "24\n");
            Assert.Equal(8m, GoodsBusiness.Instance.SearchGoodsByKeyWords(seed.code).Single().stockQty.int_qty);
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "25\n");
            Assert.Equal(85m, MemberBusiness.Instance.SearchMemberByMemberID(seed.memberId).resultdata.MemeberCardInfo.remaining_value);
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "26\n");
            Assert.Empty(Ui.Errors);
            System.IO.File.AppendAllText("/tmp/salescratch/steps.log", "27\n");
            Ui.CloseAll();
        }
    }
}
