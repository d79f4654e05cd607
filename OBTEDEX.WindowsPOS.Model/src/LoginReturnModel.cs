using System;
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// This is the login result returned to the client, not a table row. It keeps the session
    /// token, the user, organization, department, shop and stock, and the permission list for the
    /// session.
    /// </summary>
    public class LoginReturnModel
    {
        /// <summary>
        /// token
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 人员信息
        /// </summary>
        public long UserID { get; set; }

        public String UserCode { get; set; }

        public String UserName { get; set; }

        /// <summary>
        /// This holds the user's password as given in the login result. Keep it out of logs and out
        /// of any stored copy of this object.
        /// </summary>
        public String UserPassWord { get; set; }

        public long EmployeeID { get; set; }

        /// <summary>
        /// 企业ID
        /// </summary>
        public long OrganizationID { get; set; }

        public String OrganizationCode { get; set; }

        public String OrganizationName { get; set; }

        /// <summary>
        /// token过期时间
        /// </summary>
        public long expires_time { get; set; }

        /// <summary>
        /// token是否过期
        /// </summary>
        public bool IsOverdue { get; set; }

        /// <summary>
        /// token剩余时间/小时
        /// </summary>
        public double RemainingHours { get; set; }

        /// <summary>
        /// 部门信息
        /// </summary>
        public long DepartmentID { get; set; }

        public String DepartmentCode { get; set; }

        public String DepartmentName { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public long StockID { get; set; }

        /// <summary>
        /// 门店信息
        /// </summary>
        public long ShopID { get; set; }

        public String ShopCode { get; set; }

        public String ShopName { get; set; }

        /// <summary>
        /// These are ids for the cash, bank and member-pay accounts of the shop. Payment rows refer
        /// to them, as account_id does in the recharge payment rows.
        /// </summary>
        public long cash_id { get; set; }

        public long bank_id { get; set; }

        public long member_pay_id { get; set; }

        /// <summary>
        /// 门店手机号码
        /// </summary>
        public string shop_telphone { get; set; }

        /// <summary>
        /// 门店地址信息
        /// </summary>
        public string shop_address { get; set; }

        /// <summary>
        /// 门店省份
        /// </summary>
        public long province { get; set; }

        /// <summary>
        /// 门店城市
        /// </summary>
        public long city { get; set; }

        /// <summary>
        /// 门店区域
        /// </summary>
        public long district { get; set; }

        /// <summary>
        /// 门店负责人
        /// </summary>
        public string shop_linkMan { get; set; }

        /// <summary>
        /// This is the reward balance given at login. It is a separate copy of the bounty_value
        /// field on the member card.
        /// </summary>
        public decimal bounty_value { get; set; }

        /// <summary>
        /// 权限信息
        /// </summary>
        public List<string> Permissions { get; set; }

    }
}
