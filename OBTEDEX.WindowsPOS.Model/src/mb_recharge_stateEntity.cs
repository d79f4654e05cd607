/*
 * Maps a recharge state record to the mb_recharge_state table with retail_state_id as the key.
 * Unlike the other entities it has no Field… name constants, and every property except the key is
 * nullable.
 */
using System;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 充值状态。
	/// </summary>
	[global::OBTEDEX.SqlLite.Attributes.TableAttribute("mb_recharge_state", true, false)]
	public class mb_recharge_stateEntity
	{
        #region Model

        [global::OBTEDEX.SqlLite.Attributes.PrimaryKeyAttribute]
        public Int64 retail_state_id { get; set; }
        public Int64? recharge_id { get; set; }
        public Int64? state_id { get; set; }
        public Int64? org_id { get; set; }
        public Int64? modifier { get; set; }
        public Int64? modifiedtime { get; set; }
        public Int64? auditor { get; set; }
        public Int64? auditiedtime { get; set; }
        public Int64? reviewer { get; set; }
        public Int64? reviewedtime { get; set; }
        public Int64? creater { get; set; }
        public Int64? createtime { get; set; }
        #endregion
    }
}
