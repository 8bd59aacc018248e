/*
 * Shared random helpers backed by one System.Random created in the static constructor.
 */
using System;
using System.Collections.Generic;

public static class GameRandom
{
    private static Random _random;

    static GameRandom()
    {
        _random = new Random();
    }

    public static bool TrueOrFlase()
    {
        return _random.Next(2) > 0;
    }

    public static T Random<T>(List<T> list)
    {
        // The upper bound is exclusive, so any index from 0 to Count-1 can come back; an empty
        // list throws.
        return list[RandonMinAndMax(0, list.Count)];
    }

    public static int RandonMinAndMax(int min, int max)
    {
        return _random.Next(min, max);
    }

    public static T RandomArray<T>(T[] array)
    {
        return array[RandonMinAndMax(0, array.Length)];
    }


    public static bool Probability100(int probability)
    {
        if (probability >= 100)
        {
            return true;
        }
        if (probability <= 0)
        {
            return false;
        }
        // Draws from 1 to 100; with 30, the 30 values 1 to 30 return true.
        return RandonMinAndMax(1, 101) <= probability;
    }
}
