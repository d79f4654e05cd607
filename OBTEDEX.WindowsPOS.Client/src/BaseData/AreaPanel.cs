/*
 * Shows a set of areas as clickable round buttons laid out left to right in wrapping rows, and
 * reports the clicked area through ItemClick. Data enters through AreaData, SetAreaData or a
 * SelectedItem whose level differs from the shown list; each path runs LoadData to make one
 * visible button per area, then ButtonLayout to place them. Buttons stay as child controls,
 * matched to areas by name and Tag, so hidden ones are reused for later lists instead of being
 * removed. Every child control is cast to CircularButton, so only such buttons may be added to the
 * panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 名称：地区添加面板
    /// </summary>
    public partial class AreaPanel : UserControlBase
    {

        public AreaPanel()
        {
            InitializeComponent();
            Load += AreaPanel_Load;
            // Layout depends on Width and Height, so it runs again on every resize as well as
            // after the first load.
            SizeChanged += AreaPanel_SizeChanged;
        }

        void AreaPanel_SizeChanged(object sender, EventArgs e)
        {
            //滚动条随着窗体自动变化
            ButtonLayout();
        }

        void AreaPanel_Load(object sender, EventArgs e)
        {
            LoadData();
            ButtonLayout();
        }

        /// <summary>
        /// 选中项
        /// </summary>
        private OBTEDEXAreaEntity _SelectedItem;

        /// <summary>
        /// 获取或设置 选中项
        /// </summary>
        public OBTEDEXAreaEntity SelectedItem
        {
            get { return _SelectedItem; }
            // Stores the value and, when the shown list is empty or holds a different level than
            // the new item, fetches the areas sharing the item's parent_id and shows them; an item
            // on the same level only changes the selection. A null value clears the selection and
            // leaves the buttons alone.
            set
            {
                _SelectedItem = value;
                if (_SelectedItem != null && value != null)
                {
                    if (_AreaData == null || _AreaData.Count == 0)
                    {
                        var result = LocalBussiness.Instance.BaseDataBusiness.GetAreaList(string.Format("parent_id='{0}'", value.parent_id));
                        if (result != null && result.resultdata != null)
                        {
                            _AreaData = result.resultdata.ToList();
                            LoadData();
                            ButtonLayout();
                        }
                    }
                    else
                    {
                        // Only the first entry's level is compared, so all shown areas are taken
                        // to share one level.
                        if (_AreaData[0].level != value.level)
                        {
                            var result = LocalBussiness.Instance.BaseDataBusiness.GetAreaList(string.Format("parent_id='{0}'", value.parent_id));
                            if (result != null && result.resultdata != null)
                            {
                                _AreaData = result.resultdata.ToList();
                                LoadData();
                                ButtonLayout();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 地区数据
        /// </summary>
        List<OBTEDEXAreaEntity> _AreaData = new List<OBTEDEXAreaEntity>();

        /// <summary>
        /// 获取或设置 地区数据
        /// </summary>
        public List<OBTEDEXAreaEntity> AreaData
        {
            get { return _AreaData; }
            // Selects the first area, or nothing for a null or empty list, and hides every button
            // before LoadData, so areas missing from the new list disappear while LoadData shows
            // or reuses buttons for the new ones.
            set
            {
                _AreaData = value;
                if (_AreaData == null || _AreaData.Count == 0)
                {
                    _SelectedItem = null;
                }
                else
                {
                    _SelectedItem = _AreaData[0];
                }
                foreach (CircularButton control in Controls)
                {
                    control.Visible = false;
                }
                LoadData();
                ButtonLayout();
            }
        }

        /// <summary>
        /// 获取内容高度
        /// </summary>
        [Description("内容高度")]
        public int PanelHeight
        {
            get { return _PanelHeight; }
            set { _PanelHeight = value; }
        }

        /// <summary>
        /// 内容高度
        /// </summary>
        int _PanelHeight = 0;

        /// <summary>
        /// 设置地区数据
        /// </summary>
        /// <param name="areaData"></param>
        public void SetAreaData(List<OBTEDEXAreaEntity> areaData)
        {
            // Unlike the AreaData setter, this leaves SelectedItem as it is and does not hide the
            // current buttons before loading.
            _AreaData = areaData;
            LoadData();
            ButtonLayout();
        }

        /// <summary>
        /// 加载地区数据
        /// </summary>
        private void LoadData()
        {
            // A null or empty list hides all buttons; otherwise each area gets a visible button
            // through CreateNewButton, which finds or reuses one before creating a new one.
            if(_AreaData==null || _AreaData.Count==0)
            {
                foreach (CircularButton control in Controls)
                {
                    control.Visible = false;
                }
            }
            else
            {
                foreach (var row in _AreaData)
                {   
                    //取数据显示数据
                    CreateNewButton(row);                    
                }
            }            
        }

        #region 根据界面的宽高，布局地区按钮
        /// <summary>
        /// 根据界面的宽高，布局地区按钮
        /// </summary>
        /// <param name="scrollWidth"></param>
        private void ButtonLayout(int scrollWidth = 0)
        {
            // Places buttons in rows of height 20 with 2 pixels between buttons and rows, skipping
            // buttons whose area is not in the current data, and wraps when the next button would
            // pass Width minus scrollWidth. For example, at width 300 with 50-pixel buttons, x
            // positions are 2, 54, 106, 158 and 210; the sixth would end at 312, past 300, so it
            // starts a new row at top 22.
            _PanelHeight = 0;
            var currentLocationX = 0;
            var visibleTop = 0;
            var space = 2;//间隔距离
            foreach (CircularButton control in Controls)
            {
                var areaid = control.Tag.ToLong();
                if (_AreaData == null || !_AreaData.Exists(T => T.area_id == areaid))
                {
                    continue;
                }
                if (currentLocationX == 0)
                {
                    control.Location = new Point(currentLocationX + space, visibleTop);
                    currentLocationX = currentLocationX + space + control.Width;
                }
                else
                {
                    // _PanelHeight is set only when a row wraps, so a layout that fits on one row
                    // leaves it at 0.
                    if (currentLocationX + space + control.Width > this.Width - scrollWidth)
                    {
                        visibleTop = visibleTop + 20 + space;
                        //会出现下方无法完全显示的情况
                        if (visibleTop + 20 > Height && scrollWidth == 0)
                        {
                            // When a new row would end below Height, layout restarts once with 8
                            // pixels reserved for the scroll bar; scrollWidth is then nonzero, so
                            // it cannot recurse again. At the designer size of 300 by 200, rows
                            // start at 0, 22 and so on up to 198, and the row at 198 triggers this
                            // because 218 exceeds 200.
                            ButtonLayout(8);
                            return;
                        }
                        //最后一个位置随后根据布局情况，进行最低变化更新。
                        _PanelHeight = visibleTop + 20;
                        currentLocationX = 0;
                        control.Location = new Point(currentLocationX + space, visibleTop);
                        currentLocationX = currentLocationX + space + control.Width;
                    }
                    else
                    {
                        control.Location = new Point(currentLocationX + space, visibleTop);
                        currentLocationX = currentLocationX + space + control.Width;
                    }
                }
            }
            Refresh();
        }
        #endregion

        /// <summary>
        /// 创建一个新的地区按钮
        /// </summary>
        /// <param name="areaData"></param>
        /// <returns></returns>
        private CircularButton CreateNewButton(OBTEDEXAreaEntity areaData)
        {
            // Lookup is by the name btn plus the area ID among direct children only; a match is
            // just made visible again.
            var item = Controls.Find("btn" + areaData.area_id, false);
            if (item != null && item.Length != 0)
            {
                item[0].Visible = true;
                return (CircularButton)item[0];
            }
            // Otherwise a hidden button whose Tag area is not in the current data is renamed and
            // retagged for this area, keeping the width it was given for its previous text.
            foreach (CircularButton control in Controls)
            {
                var areaid = control.Tag.ToLong();
                if (_AreaData.Exists(T => T.area_id == areaid))
                {
                    continue;
                }
                if (control.Visible == false)
                {
                    control.Name = "btn" + areaData.area_id;
                    control.Text = areaData.area_name;
                    control.Tag = areaData.area_id;
                    control.Visible = true;
                    return control;
                }
            }

            //未找到可复用的按钮
            var graphics = CreateGraphics();
            // New buttons take the measured width of the name in a 12-point font and a fixed
            // height of 20, the row height ButtonLayout assumes.
            var font = new Font("微软雅黑", 12);
            var crecular = graphics.MeasureString(areaData.area_name, font);
            var button = new CircularButton();
            button.Name = "btn" + areaData.area_id;
            button.Text = areaData.area_name;
            button.Height = 20;
            button.Width = (int)crecular.Width;

            button.BaseColor = Color.Transparent;
            button.MouseDownColor = Color.FromArgb(0, 165, 60);
            button.MouseMoveColor = Color.FromArgb(0, 165, 60);
            button.Visible = true;
            // The click handler is attached once, at creation, so reused buttons keep it.
            button.Click += Button_Click;
            button.Tag = areaData.area_id;
            Controls.Add(button);
            return button;
        }

        void Button_Click(object sender, EventArgs e)
        {
            var control = sender as CircularButton;
            if (control == null)
                return;
            var areaID = control.Tag.ToLong();
            var item = _AreaData.Find(T => T.area_id == areaID);
            // The selection is stored as a copy only when a handler is subscribed, and is written
            // to the field directly, so the SelectedItem setter's reload is skipped; handlers
            // receive the list's own entry, not the copy.
            if (_ItemClick != null)
            {
                _SelectedItem = item.Copy();
                if (_ItemClick != null)
                {
                    _ItemClick(item);
                }
            }
        }

        #region 事件
        /// <summary>
        /// 项点击
        /// </summary>
        private event delItemClick _ItemClick;

        /// <summary>
        /// 项点击
        /// </summary>
        public event delItemClick ItemClick
        {
            add { _ItemClick += value; }
            remove { _ItemClick -= value; }
        }

        /// <summary>
        /// 项点击
        /// </summary>
        /// <param name="area"></param>
        public delegate void delItemClick(OBTEDEXAreaEntity area);
        #endregion
    }
}
