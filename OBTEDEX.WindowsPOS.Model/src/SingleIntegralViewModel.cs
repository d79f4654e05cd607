/*
 * Bundles one IntegralViewModel points-bill head with its list of IntegralDetailViewModel lines,
 * for a single-bill view.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    public class SingleIntegralViewModel
    {
        [Description("单头详情")]
        public IntegralViewModel integralHead { get; set; }
        public List<IntegralDetailViewModel> integralDetailList { get; set; }

    }

}
