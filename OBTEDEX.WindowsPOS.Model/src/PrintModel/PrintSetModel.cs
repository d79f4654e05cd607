namespace OBTEDEX.WindowsPOS.Model.PrintModel
{
    /// <summary>
    /// 小票打印设置（本地 JSON 保存）
    /// </summary>
    public class PrintSetModel
    {
        /// <summary>自动打印方式（AutoPrintType）</summary>
        public int IsAutoPrint { get; set; }
        /// <summary>每次打印份数</summary>
        public int PrintSizePerOneTimes { get; set; }
        /// <summary>打印纸宽</summary>
        public int PrintPageZize { get; set; }
        /// <summary>公司名称（小票抬头）</summary>
        public string CompanyName { get; set; }
        /// <summary>公司 Logo 路径</summary>
        public string CompanyLogoPath { get; set; }
        /// <summary>公司 Logo 文件名</summary>
        public string CompanyLogoFileName { get; set; }
        /// <summary>公司 Logo（Base64）</summary>
        public string CompanyLogoBytes { get; set; }
        /// <summary>是否打印宣传图</summary>
        public bool IsPrintPropagandaLogo { get; set; }
        /// <summary>宣传图路径</summary>
        public string PropagandaLogoPath { get; set; }
        /// <summary>宣传图文件名</summary>
        public string PropagandaLogoFileName { get; set; }
        /// <summary>宣传图（Base64）</summary>
        public string PropagandaLogoBytes { get; set; }
        /// <summary>是否打印宣传语</summary>
        public bool IsPrintPropagandaText { get; set; }
        /// <summary>宣传语</summary>
        public string PropagandaText { get; set; }
        /// <summary>是否打印毒性等级</summary>
        public bool IsPrintToxicityGrate { get; set; }
        /// <summary>是否打印商品规格</summary>
        public bool IsPrintGoodsSpec { get; set; }
        /// <summary>是否打印买单备注</summary>
        public bool IsPrintBillDesc { get; set; }
        /// <summary>是否打印门店电话</summary>
        public bool IsPrintMemberTel { get; set; }
    }
}
