/*
 * Evaluates a formula string with System.Linq.Dynamic.Core, turning each dictionary entry into a
 * lambda parameter named by its key and then parsing, compiling and invoking the lambda with the
 * entry values.
 */
using System;
using System.Collections.Generic;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;

namespace PRIRONOR.PACKAGE.DATA.Extension.Algorithm
{
    /// <summary>
    /// 算法和运算工具
    /// </summary>
    public static class AlgorithmExtension
    {
        /// <summary>
        /// 根据公式计算结果
        /// </summary>
        /// <typeparam name="T">返回的结果类型</typeparam>
        /// <param name="formula">运算公式，如1+a*b-c/d*(1+e)</param>
        /// <param name="keyValues">公式中占位符和值的键值对</param> 
        /// <returns>返回结果</returns>
        public static T Compute<T>(this string formula, Dictionary<string,object> keyValues)
        {
            // Both arrays take the same size and are filled in one pass, so parameter i always
            // matches argument i; a null dictionary leaves the formula only constants.
            ParameterExpression[] parameterExpressions = new ParameterExpression[keyValues?.Count ?? 0];
            object[] objects = new object[keyValues?.Count ?? 0];
            if (keyValues != null && keyValues.Count > 0)
            {
                int i = 0;
                foreach (KeyValuePair<string, object> keyValue in keyValues)
                {
                    // A null value has no runtime type, so its parameter is typed object.
                    Type t = typeof(object);
                    if (keyValue.Value != null)
                    {
                        t = keyValue.Value.GetType();
                    }
                    parameterExpressions[i] = Expression.Parameter(t, keyValue.Key);
                    objects[i] = keyValue.Value;
                    i++;
                }
            }
            // Passing typeof(T) asks the parser to produce a T result before the cast; the formula
            // is parsed and compiled again on every call.
            return (T)DynamicExpressionParser.ParseLambda(parameterExpressions, typeof(T), formula).Compile().DynamicInvoke(objects);
        }
    }
}
