/*
 * Holds an attribute as a base part plus an added part, both starting at zero; total returns their
 * sum, and ࢲ and ࣂ read and write the two parts directly.
 */
using Com.Cyvenex.H1.DbModel;
using UnityEngine;

namespace UI
{
    public class HeroAttr
    {
        public float baseValue;

        public float addValue;

        
        
        public HeroAttr()
        {
            baseValue = (0.0f);
            addValue = (0.0f);
        }

        public float total
        {
            get { return baseValue + addValue; }

        }

        public float ࢲ
        {
            get { return baseValue; }
            set { baseValue = value; }
        }

        public float ࣂ
        {
            get { return addValue; }
            set { addValue = value; }
        }
    }
}
