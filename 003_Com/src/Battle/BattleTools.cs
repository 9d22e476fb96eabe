/*
 * Holds shared battle math: the gap between bodies on one axis, and picking distinct random
 * indices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Battle
{
    public static class BattleTools
    {
        public const float frameTime = 0.033333335f;//1/30

        /// <summary>
        /// Gap between two bodies' edges. For example, a=10, a_size=2, b=3, b_size=1 gives 7-3=4,
        /// and a negative result means they overlap.
        /// </summary>
        public static float GetDistance(float a, float a_size, float b, float b_size)
        {
            float distance = Mathf.Abs(a - b);
            return distance - (a_size + b_size);
        }

        /// <summary>
        /// When total&lt;=size this returns every index from 0 to total-1 in order. Otherwise it
        /// draws size distinct numbers, redrawing any number already in used.
        /// </summary>
        public static int[] MultiRandomFromRange(int total, int size)
        {
            if (total <= size)
            {
                int[] all = new int[total];
                for (int i = 0; i < total; i++)
                {
                    all[i] = i;
                }
                return all;
            }
            List<int> used = new List<int>(size);
            for (int i = 0; i < size; i++)
            {
                int num = BattleRandom.Range(0, total);
                while (used.IndexOf(num) != -1)
                {
                    num = BattleRandom.Range(0, total);
                }
                used.Add(num);
            }
            return used.ToArray();
        }
    }
}
