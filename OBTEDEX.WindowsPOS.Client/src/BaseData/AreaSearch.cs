using System;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 地区选择：从省开始逐级选择（省、市、区县……），每选一级即通知一次
    /// </summary>
    public partial class AreaSearch : UserControlBase
    {
        public delegate void delItemClick(OBTEDEXAreaEntity area);
        public event delItemClick ItemClick;

        /// <summary>
        /// 已选的各级地区（从省开始）
        /// </summary>
        private List<OBTEDEXAreaEntity> _SelectedPath = new List<OBTEDEXAreaEntity>();

        public AreaSearch()
        {
            InitializeComponent();
            areaPanel.ItemClick += AreaPanel_ItemClick;
            // The top level loads only if nothing is selected yet, so setting SelectedAreaID
            // before Load is not overwritten.
            Load += (s, e) => { if (_SelectedPath.Count == 0) ShowChildren(0); };
        }

        /// <summary>
        /// 选中的地区ID（最后一级），0 表示未选
        /// </summary>
        public long SelectedAreaID
        {
            get { return _SelectedPath.Count == 0 ? 0 : _SelectedPath.Last().area_id; }
            set
            {
                //按 parent_id 逐级向上找出完整路径
                var path = new List<OBTEDEXAreaEntity>();
                var area = GetArea(value);
                // The All check stops at a repeated area_id, so a cyclic parent chain cannot loop
                // forever. An unknown ID gives an empty path, which reads back as 0.
                while (area != null && path.All(T => T.area_id != area.area_id))
                {
                    path.Insert(0, area);
                    area = area.parent_id == 0 ? null : GetArea(area.parent_id);
                }
                _SelectedPath = path;
                lblPath.Text = AreaText;
                // If the chosen area has no children, the previous list stays on screen.
                ShowChildren(SelectedAreaID);
            }
        }

        /// <summary>
        /// 选中地区的全称（各级名称相连）
        /// </summary>
        public string AreaText
        {
            // Names are joined with no separator, e.g. "A" + "B" gives "AB".
            get { return string.Concat(_SelectedPath.Select(T => T.area_name)); }
        }

        private OBTEDEXAreaEntity GetArea(long areaID)
        {
            var result = LocalBussiness.Instance.BaseDataBusiness.GetAreaList(string.Format("area_id={0}", areaID));
            return result == null || result.resultdata == null ? null : result.resultdata.FirstOrDefault();
        }

        /// <summary>
        /// 显示下级地区；没有下级时保持当前列表
        /// </summary>
        private void ShowChildren(long parentID)
        {
            try
            {
                var result = LocalBussiness.Instance.BaseDataBusiness.GetAreaList(string.Format("parent_id='{0}'", parentID));
                if (result != null && result.resultdata != null && result.resultdata.Any())
                    areaPanel.AreaData = result.resultdata.ToList();
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }

        private void AreaPanel_ItemClick(OBTEDEXAreaEntity area)
        {
            //同级或上级重新选择时，去掉其后的各级
            int index = _SelectedPath.FindIndex(T => T.parent_id == area.parent_id);
            if (index >= 0)
                _SelectedPath.RemoveRange(index, _SelectedPath.Count - index);
            _SelectedPath.Add(area);
            lblPath.Text = AreaText;
            // This fires at every level, before the child list loads.
            if (ItemClick != null)
                ItemClick(area);
            ShowChildren(area.area_id);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (_SelectedPath.Count == 0)
                return;
            // Removing the last level lists its siblings again. When the path becomes empty,
            // ShowChildren(0) shows the top level.
            _SelectedPath.RemoveAt(_SelectedPath.Count - 1);
            lblPath.Text = AreaText;
            ShowChildren(SelectedAreaID);
        }
    }
}
