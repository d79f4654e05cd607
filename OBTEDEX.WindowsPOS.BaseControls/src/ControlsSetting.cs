using System;

namespace OBTEDEX.WindowsPOS.BaseControls
{
    /// <summary>
    /// 控件库全局设置（品牌名称、新旧版本外观）
    /// </summary>
    public static class ControlsSetting
    {
        /// <summary>系统全称：窗体标题、退出提示</summary>
        public static string SystemFullName { get; set; } = "OBTEDEX 农资门店收银系统";
        /// <summary>系统简称（品牌）</summary>
        public static string SystemName { get; set; } = "OBTEDEX";
        /// <summary>是否旧版本界面（由客户端登录时写入）</summary>
        public static bool IsOldVersion { get; set; }
    }

    /// <summary>
    /// 窗体样式：决定标题栏、边框和背景的颜色
    /// </summary>
    public enum FormStyleEnum
    {
        Normal,
        Dialog,
        Child,
        SubForm,
        NoInfoBar,
        WhiteBordInSkyBlueBack,
        IDCard,
        AlphaForm,
        窗体类型1,
        AMain,
        N,
        SaleForm,
        Drawing,
        DoubleColorful,
        ChildFormMiddle,
        Setting
    }
}

// 客户端引用了以下命名空间（using），其中不需要任何类型；各放一个空的公开类型使命名空间存在
namespace OBTEDEX.WindowsPOS.BaseControls.Helper { public static class NamespaceHolder { } }
namespace OBTEDEX.WindowsPOS.BaseControls.Utils { public static class NamespaceHolder { } }
namespace OBTEDEX.WindowsPOS.BaseControls.Expands { public static class NamespaceHolder { } }
namespace OBTEDEX.WindowsPOS.BaseControls.Extention { public static class NamespaceHolder { } }
namespace OBTEDEX.WindowsPOS.BaseControls.Kernel { public static class NamespaceHolder { } }
namespace OBTEDEX.WindowsPOS.BaseControls.Kernel.Kernel { public static class NamespaceHolder { } }
namespace OBTEDEX.WindowsPOS.BaseControls.Grids { public static class NamespaceHolder { } }
namespace OBTEDEX.WindowsPOS.BaseControls.DataGrid { public static class NamespaceHolder { } }
namespace OBTEDEX.WindowsPOS.BaseControls.Enums { public static class NamespaceHolder { } }
namespace OBTEDEX.WindowsPOS.BaseControls.Controls.ColumnConfig { public static class NamespaceHolder { } }
