namespace Battle
{
    /// <summary>
    /// A battle attribute: base value plus flat increments, scaled by the summed rates and capped
    /// at a maximum. For example, base 100, increment 20 and rate 0.1 give 132.
    /// </summary>
    public class DataAttribute
    {
        private float baseValue;
        private float maxValue;
        private float increment;
        private float rate;

        public DataAttribute(float value, float max)
        {
            baseValue = value;
            maxValue = max;
        }

        public float pValue
        {
            get
            {
                float value = (baseValue + increment) * (1 + rate);
                return value > maxValue ? maxValue : value;
            }
        }

        public void AddIncrement(float value)
        {
            increment += value;
        }

        public void AddRate(float value)
        {
            rate += value;
        }
    }
}
