/*
 * Carries one toxicity grade entity as a parameter object, and the property is null until
 * assigned.
 */
namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class CreateCommodityToxicityGradeParam
    {
        public base_toxicity_gradeEntity toxicity { get; set; }
    }
}
