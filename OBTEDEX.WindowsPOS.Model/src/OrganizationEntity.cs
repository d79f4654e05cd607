/*
 * Carries an organization record. It holds ids for the organization, its parent, and its province,
 * city and county, plus names, codes, contact details, a tax number, a status and a logical-delete
 * flag. Unlike the table-mapped classes beside it, it declares only plain properties. Every id is
 * a non-nullable Int64, so a parent_id that is never set stays 0.
 */
using System;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 组织机构
	*/
    public class OrganizationEntity
    {
        #region 属性
        //组织ID
        public Int64 org_id { get; set; }

        //组织名称
        public string org_name { get; set; }

        //上级组织ID
        public Int64 parent_id { get; set; }

        //组织简称
        public string org_short_name { get; set; }

        //法人
        public string org_legal_person { get; set; }

        //组织类型
        public string org_type_id { get; set; }

        //组织代码
        public string org_code { get; set; }

        //组织编号
        public string org_number { get; set; }

        //拼音码
        public string org_py_code { get; set; }

        /// <summary>
        /// org_if_auxiliary is a string with no description, so what it holds is set only by the
        /// data put into it.
        /// </summary>
        public string org_if_auxiliary { get; set; }

        //电话
        public string org_tel { get; set; }

        //传真
        public string org_fax { get; set; }

        //地址
        public string org_address { get; set; }

        //邮编
        public string org_postcode { get; set; }

        //税号
        public string org_tax_no { get; set; }

        //状态
        public int status { get; set; }

        //省ID
        public Int64 province_id { get; set; }

        //市ID
        public Int64 city_id { get; set; }

        //县ID
        public Int64 county_id { get; set; }

        //是否逻辑删除
        public int is_deleted { get; set; }
        #endregion
    }
}
