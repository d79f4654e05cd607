/*
 * Carries an integral amount, a card number, a list of integral detail entities and a shop id. The
 * numbers default to zero and the reference members default to null.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class IntegralExchaneGetParam
    {
        public decimal integral { get; set; }
        public string card_no { get; set; }
        public List<mb_integral_detailEntity> MbIntegralDetailEntity { get; set; }
        public long shopID { get; set; }
    }
}
