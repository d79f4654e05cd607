/*
 * Contract with a single call that submits an other-outbound bill as three parts together: its
 * header, its detail lines and its state record.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Interface
{
    /// <summary>
    /// 其它出库
    /// </summary>
    public interface IOtherBackBusiness
    {
        /// <summary>
        /// IUpdateLocalDataBusiness.AddOtherBack takes the same header and detail types but no
        /// state entity, and it returns a bool instead of an OtherBackReturnParam.
        /// </summary>
        AjaxResult<OtherBackReturnParam> AddOtherBack(po_back_otherEntity main, List<po_back_other_detailEntity> detail, po_back_other_stateEntity status);
    }
}
