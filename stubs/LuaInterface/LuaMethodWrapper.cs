// Lua glue replacement (not the original library): calls one C# method by reflection from Lua.
using System;
using System.Reflection;

namespace LuaInterface
{
    public partial class LuaMethodWrapper
    {
        private readonly ObjectTranslator translator;
        private readonly object target;
        private readonly Type targetType;
        private readonly MethodBase method;

        public LuaMethodWrapper(ObjectTranslator translator, object target, Type targetType, MethodBase method)
        {
            this.translator = translator;
            this.target = target;
            this.targetType = targetType;
            this.method = method;
        }

        /// <summary>Lua arguments 1..n go to the parameters (converted to their types); the result (if any) is pushed.</summary>
        public int call(IntPtr L)
        {
            // Only this one method is called, with no choice among overloads, and the values of
            // out or ref parameters are not returned to Lua, unlike LuaInterface, which matches
            // overloads and pushes out values after the result.
            ParameterInfo[] ps = method.GetParameters();
            object[] args = new object[ps.Length];
            int top = LuaDLL.lua_gettop(L);
            for (int i = 0; i < ps.Length; i++)
            {
                if (i < top)
                {
                    args[i] = LuaScriptMgr.GetNetObject(L, i + 1, ps[i].ParameterType);
                }
                else if (ps[i].HasDefaultValue)
                {
                    args[i] = ps[i].DefaultValue;
                }
                else
                {
                    args[i] = ObjectTranslator.ConvertTo(null, ps[i].ParameterType);
                }
            }
            object result;
            try
            {
                if (method is ConstructorInfo)
                {
                    result = ((ConstructorInfo)method).Invoke(args);
                }
                else
                {
                    result = method.Invoke(method.IsStatic ? null : target, args);
                }
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException ?? e;
            }
            MethodInfo mi = method as MethodInfo;
            if (mi != null && mi.ReturnType == typeof(void))
            {
                return 0;
            }
            LuaScriptMgr.Push(L, result);
            return 1;
        }
    }
}
