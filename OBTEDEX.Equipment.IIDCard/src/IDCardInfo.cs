using System;

namespace OBTEDEX.Equipment.IIDCard
{
    /// <summary>
    /// 身份证信息
    /// </summary>
    public class IDCardInfo
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex_CName { get; set; }
        /// <summary>
        /// 性别代码
        /// </summary>
        public string Sex_Code { get; set; }
        /// <summary>
        /// 民族代码
        /// </summary>
        public string NATION_Code { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public string NATION_CName { get; set; }
        /// <summary>
        /// 出生年
        /// </summary>
        public string BrithYear { get; set; }
        /// <summary>
        /// 出生月
        /// </summary>
        public string BrithMonth { get; set; }
        /// <summary>
        /// 出生日
        /// </summary>
        public string BrithDay { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birth { get; set; }
        /// <summary>
        /// 住址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDC { get; set; }
        /// <summary>
        /// 签发机关
        /// </summary>
        public string REGORG { get; set; }
        /// <summary>
        /// 有效期起始日期
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// 有效期截止日期
        /// </summary>
        public DateTime Enddate { get; set; }
        /// <summary>
        /// 有效期限
        /// </summary>
        public string ValidDater { get; set; }
        /// <summary>
        /// 最新住址
        /// </summary>
        public string NewAppMsg { get; set; }
        /// <summary>
        /// 照片
        /// </summary>
        public System.Drawing.Image PIC_Image { get; set; }
    }
}
