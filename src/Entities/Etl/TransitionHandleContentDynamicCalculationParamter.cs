/*
 * Holds a parameter's Name and Type as two free-form strings.
 */
using Newtonsoft.Json;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class TransitionHandleContentDynamicCalculationParamter
    {
        public string Name { get; set; }

        public string Type { get; set; }
    }
}
