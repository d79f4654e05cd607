/*
 * Carries one rate entity as a parameter object, and the property is null until assigned.
 */
namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class CreateCommodityRateParam
    {
        public base_rateEntity rate { get; set; }
    }
}
