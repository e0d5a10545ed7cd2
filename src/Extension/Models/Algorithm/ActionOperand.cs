/*
 * Algorithm operand carrying an index action and its arguments as nested lists of JSON objects.
 */
using PRIRONOR.PACKAGE.DATA.Extension.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm
{
    public class ActionOperand : BaseOperand
    {
        public WdIndexEnums.IndexAction Action { get; set; }
        public List<List<JObject>> Args { get; set; }
    }
}
