/*
 * Carries one brand entity as a parameter object, and the property is null until assigned.
 */
namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class CreateCommodityBrandParam
    {
        public base_brandEntity brand { get; set; }
    }
}
