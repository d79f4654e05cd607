using System.Collections.Generic;

namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 权限模型
    /// </summary>
    public class Permission
    {
        /// <summary>
        /// 权限ID
        /// </summary>
        public long id { set; get; }
        /// <summary>
        /// 权限名称
        /// </summary>
        public string name { set; get; }
        /// <summary>
        /// 系统类型
        /// </summary>
        public string sys_type { set; get; }
        /// <summary>
        /// 类型（menu菜单，function功能
        /// </summary>
        public int per_type { set; get; }
        /// <summary>
        /// url地址
        /// </summary>
        public string url { set; get; }
        /// <summary>
        /// 权限编码
        /// </summary>
        public string per_code { set; get; }
        /// <summary>
        /// 父权限id
        /// </summary>
        public long parent_id { set; get; }

        /// <summary>
        /// 父权限id集合
        /// </summary>
        public string parent_ids { set; get; }
        /// <summary>
        /// 根权限id
        /// </summary>
        public long root_id { set; get; }
        /// <summary>
        /// 权限树顶级为0,依次递增
        /// </summary>
        public int level { set; get; }
        /// <summary>
        /// 权限排序
        /// </summary>
        public int? sort { set; get; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public int del_flag { set; get; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long create_time { set; get; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public long update_time { set; get; }
        /// <summary>
        /// 权限数
        /// </summary>
        public List<Permission> permissions { set; get; }
        /// <summary>
        /// 子级权限
        /// </summary>
        public List<Permission> children { set; get; }
        /// <summary>
        /// 是否有效
        /// </summary>
        public bool valid { set; get; }
    }
}
