/*
 * Gives custom FxCop rules a shared base bound to one rules resource and assembly.
 */
using Microsoft.Cci;
using Microsoft.FxCop.Sdk;

namespace CustomSecurityRule
{
    public abstract class BaseRule : BaseIntrospectionRule
    {
        protected BaseRule(string name) :
            base(name, "CustomSecurityRule.Rules", typeof(BaseRule).Assembly)
        { }
    }
}
