/*
 * Gives each type T one shared instance, which the nested class's static initializer builds the
 * first time SP is read; the runtime runs that initializer once per T.
 */
namespace Logic
{
    /// <summary>
    /// 单态基类
    /// </summary>
    public abstract class XSingleton<T> where T : class, new()
    {
        protected XSingleton()
        {
        }

        private class SingleNested
        {
            static SingleNested()
            {
            }

            internal static readonly T _instance = new T();
        }

        public static T SP
        {
            get
            {
                return XSingleton<T>.SingleNested._instance;
            }
        }
    }
}
