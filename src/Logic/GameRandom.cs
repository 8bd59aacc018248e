using UnityEngine;
using System;

namespace Logic
{
	public class GameRandom
    {
		/// <summary>
		/// 50%概率两个方向
		/// </summary>
		/// <returns></returns>
		public static bool TrueOrFlase()
        {
            // The range excludes max, so values run from 1 to 99. True covers 50 to 99, which is
            // 50 of 99 values, slightly above half.
            return (RandonMinAndMax(1, 100) >= 50);
        }

        /// <summary>
        /// 最小至最大概率
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static int RandonMinAndMax(int min, int max)
        {
            // Unity's integer Range excludes max, so (1, 100) yields 1 to 99, and equal bounds
            // return min.
            return UnityEngine.Random.Range(min,max);
        }

        /// <summary>
        /// 百分之几概率是否等于true
        /// </summary>
        /// <returns>The 100.</returns>
		/// <param name="percent">Percent.</param>
		public static bool Probability100(int percent)
		{
			int d = RandonMinAndMax(0, 100);
			Debug.Log (percent + "   , " + d);
			// d runs from 0 to 99, so this is exactly percent in 100: 0 is never true, and 100 or
			// more is always true.
			return (d < percent);
        }

        /// <summary>
        /// 千分之几概率是否等于true
        /// </summary>
        /// <returns>The 1000.</returns>
        /// <param name="percent">Percent.</param>
        public static bool Probability1000(int percent)
        {
            // d runs from 0 to 999, so this is exactly percent in 1000, as Probability100 is in 100.
            return ((RandonMinAndMax(0, 1000)) < percent);
        }

    }
}
