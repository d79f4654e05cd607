/*
 * Carries one unit entity as a parameter object, and the property is null until assigned.
 */
namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class CreateCommodityUnitParam
    {
        public sys_unitEntity unit { get; set; }
    }
}
