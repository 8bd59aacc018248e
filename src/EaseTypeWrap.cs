/*
 * Registers EaseType with Lua as thirty-three easing curve names numbered 0 to 32, where each
 * value equals the entry's position in the array.
 */
using System;
using LuaInterface;

public class EaseTypeWrap
{
		public EaseTypeWrap()
		{
		}

		/// <summary>
		/// Curves come in In, Out and InOut triples per family, from Quad at 0 to 2 up to Circ at
		/// 18 to 20. linear 21 and spring 22 break the pattern, and Bounce, Back and Elastic resume
		/// it at 23, 26 and 29. punch closes the list at 32, with no count entry after it.
		/// </summary>
		private static LuaEnum[] enums = new LuaEnum[]{
			new LuaEnum("easeInQuad", 0),
			new LuaEnum("easeOutQuad", 1),
			new LuaEnum("easeInOutQuad", 2),
			new LuaEnum("easeInCubic", 3),
			new LuaEnum("easeOutCubic", 4),
			new LuaEnum("easeInOutCubic", 5),
			new LuaEnum("easeInQuart", 6),
			new LuaEnum("easeOutQuart", 7),
			new LuaEnum("easeInOutQuart", 8),
			new LuaEnum("easeInQuint", 9),
			new LuaEnum("easeOutQuint", 10),
			new LuaEnum("easeInOutQuint", 11),
			new LuaEnum("easeInSine", 12),
			new LuaEnum("easeOutSine", 13),
			new LuaEnum("easeInOutSine", 14),
			new LuaEnum("easeInExpo", 15),
			new LuaEnum("easeOutExpo", 16),
			new LuaEnum("easeInOutExpo", 17),
			new LuaEnum("easeInCirc", 18),
			new LuaEnum("easeOutCirc", 19),
			new LuaEnum("easeInOutCirc", 20),
			new LuaEnum("linear", 21),
			new LuaEnum("spring", 22),
			new LuaEnum("easeInBounce", 23),
			new LuaEnum("easeOutBounce", 24),
			new LuaEnum("easeInOutBounce", 25),
			new LuaEnum("easeInBack", 26),
			new LuaEnum("easeOutBack", 27),
			new LuaEnum("easeInOutBack", 28),
			new LuaEnum("easeInElastic", 29),
			new LuaEnum("easeOutElastic", 30),
			new LuaEnum("easeInOutElastic", 31),
			new LuaEnum("punch", 32),
};
	
		public static void __Register__(IntPtr L)
		{
		    LuaScriptMgr.RegisterLib(L, "EaseType", enums);
		}
}
