// Lua glue replacement (not the original library): C# handles on Lua functions and tables (registry references).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace LuaInterface
{
    public partial class LuaFunction : IDisposable
    {
        internal LuaState interpreter;
        internal LuaCSFunction function;
        protected internal int _Reference;
        private bool disposed;

        /// <summary>Self pushed before the arguments (set for functions reached as "t:f", or by callers).</summary>
        public object parent_table;

        /// <summary>When set, the reference is released once C# no longer holds this object.</summary>
        public bool _AutoDispose;

        public LuaFunction(int reference, LuaState interpreter)
        {
            _Reference = reference;
            this.interpreter = interpreter;
        }

        public LuaFunction(LuaCSFunction function, LuaState interpreter)
        {
            _Reference = 0;
            this.function = function;
            this.interpreter = interpreter;
        }

        ~LuaFunction()
        {
            if (_AutoDispose && !disposed && _Reference > 0 && interpreter != null)
            {
                Global.AddGcObjRef(interpreter.L, _Reference);
            }
        }

        public int GetReference()
        {
            return _Reference;
        }

        /// <summary>Calls the function (with parent_table as self when set); returns its results, null on error
        /// (the error is reported through debug.logerror).</summary>
        public object[] Call(params object[] args)
        {
            return interpreter.callFunction(this, args ?? new object[0]);
        }

        public object[] Call(object[] args, Type[] returnTypes)
        {
            return interpreter.callFunction(this, args ?? new object[0], returnTypes);
        }

        public void push(IntPtr L)
        {
            if (function != null)
            {
                LuaDLL.lua_pushstdcallcfunction(L, function, 0);
            }
            else
            {
                LuaDLL.lua_getref(L, _Reference);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposeManagedResources is ignored here, so the reference is released even when the
        /// argument is false, unlike LuaInterface, which releases it only when the argument is
        /// true.
        /// </summary>
        public virtual void Dispose(bool disposeManagedResources)
        {
            if (!disposed)
            {
                if (_Reference > 0 && interpreter != null && !LuaDLL.IsClosed(interpreter.L))
                {
                    LuaDLL.lua_unref(interpreter.L, _Reference);
                }
                _Reference = 0;
                disposed = true;
            }
        }

        /// <summary>A delegate of type t that calls this function (its first result converted to t's return type).</summary>
        public Delegate ToDelegate(Type t)
        {
            MethodInfo invoke = t.GetMethod("Invoke");
            ParameterInfo[] ps = invoke.GetParameters();
            System.Linq.Expressions.ParameterExpression[] pe = new System.Linq.Expressions.ParameterExpression[ps.Length];
            System.Linq.Expressions.Expression[] boxed = new System.Linq.Expressions.Expression[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                pe[i] = System.Linq.Expressions.Expression.Parameter(ps[i].ParameterType, ps[i].Name);
                boxed[i] = System.Linq.Expressions.Expression.Convert(pe[i], typeof(object));
            }
            System.Linq.Expressions.Expression argArray = System.Linq.Expressions.Expression.NewArrayInit(typeof(object), boxed);
            System.Linq.Expressions.Expression call = System.Linq.Expressions.Expression.Call(
                System.Linq.Expressions.Expression.Constant(this), typeof(LuaFunction).GetMethod("CallForDelegate", BindingFlags.NonPublic | BindingFlags.Instance),
                argArray, System.Linq.Expressions.Expression.Constant(invoke.ReturnType, typeof(Type)));
            System.Linq.Expressions.Expression body = invoke.ReturnType == typeof(void)
                ? call
                : System.Linq.Expressions.Expression.Convert(call, invoke.ReturnType);
            return System.Linq.Expressions.Expression.Lambda(t, body, pe).Compile();
        }

        internal object CallForDelegate(object[] args, Type returnType)
        {
            object[] r = Call(args);
            if (returnType == typeof(void))
            {
                return null;
            }
            return ObjectTranslator.ConvertTo(r != null && r.Length > 0 ? r[0] : null, returnType);
        }

        public override bool Equals(object o)
        {
            LuaFunction f = o as LuaFunction;
            if (f == null)
            {
                return false;
            }
            if (function != null || f.function != null)
            {
                return function == f.function;
            }
            return interpreter.compareRef(f._Reference, _Reference);
        }

        public override int GetHashCode()
        {
            return _Reference != 0 ? _Reference : (function != null ? function.GetHashCode() : 0);
        }

        public override string ToString()
        {
            return "function";
        }
    }

    public partial class LuaTable : IDisposable
    {
        internal LuaState interpreter;
        protected internal int _Reference;

        public LuaTable(int reference, LuaState interpreter)
        {
            _Reference = reference;
            this.interpreter = interpreter;
        }

        /// <summary>Field by (dotted) name.</summary>
        public object this[string field]
        {
            get { return interpreter.getObject(_Reference, field); }
            set { interpreter.setObject(_Reference, field, value); }
        }

        /// <summary>Field by any key (numbers index the array part).</summary>
        public object this[object field]
        {
            get { return interpreter.getObject(_Reference, field); }
            set { interpreter.setObject(_Reference, field, value); }
        }

        public object rawget(string field)
        {
            return interpreter.rawGetObject(_Reference, field);
        }

        /// <summary>Items 1..#t.</summary>
        public object[] ToArray()
        {
            IntPtr L = interpreter.L;
            int oldTop = LuaDLL.lua_gettop(L);
            push(L);
            int n = LuaDLL.lua_objlen(L, -1);
            object[] items = new object[n];
            ObjectTranslator t = interpreter.translator;
            for (int i = 1; i <= n; i++)
            {
                LuaDLL.lua_rawgeti(L, oldTop + 1, i);
                items[i - 1] = t.getObject(L, -1);
                LuaDLL.lua_pop(L, 1);
            }
            LuaDLL.lua_settop(L, oldTop);
            return items;
        }

        public void push(IntPtr L)
        {
            LuaDLL.lua_getref(L, _Reference);
        }

        public void Dispose()
        {
            if (_Reference > 0 && interpreter != null && !LuaDLL.IsClosed(interpreter.L))
            {
                LuaDLL.lua_unref(interpreter.L, _Reference);
            }
            _Reference = 0;
        }

        public override bool Equals(object o)
        {
            LuaTable t = o as LuaTable;
            return t != null && interpreter.compareRef(t._Reference, _Reference);
        }

        public override int GetHashCode()
        {
            return _Reference;
        }

        public override string ToString()
        {
            return "table";
        }
    }
}
