/*
 * Holds trading totals: a new-member count plus recharge, gift, sale, owing and bounty totals. All
 * are non-nullable, so unset values read 0.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 交易实体类
    /// </summary>
    public class TradeDataViewModel
    {
        public int NewMemberNum { get; set; }
        public decimal RechargeTotal { get; set; }
        public decimal GiveTotal { get; set; }
        public decimal SaleTotal { get; set; }
        public decimal OwingTotal { get; set; }
        public decimal bounty_value { get; set; }
    }

}
