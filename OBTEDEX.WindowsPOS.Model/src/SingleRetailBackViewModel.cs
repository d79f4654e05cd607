using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model
{
    //零售退货表身和账户查询返回实体 

    /// <summary>
    /// 查询视图实体bean
    /// </summary>
    public class SingleRetailBackViewModel
    {
        /// <summary>
        /// 退货单头表
        /// </summary>
        public RetailBackViewModel retailBackHead { get; set; }

        /// <summary>
        /// 退货单明细表
        /// </summary>
        public List<RetailBackDetailViewModel> retailBackDetailList { get; set; }

        /// <summary>
        /// 退货的账户表
        /// </summary>
        public RetailBackAccountViewModel retailBackAccountList { get; set; }


    }

}
