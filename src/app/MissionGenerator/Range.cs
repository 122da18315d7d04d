/*
 * Draws random integers from a fixed range through the shared MGenerator.Rnd; Max is excluded, so
 * Range(5, 10) yields 5 to 9.
 */
namespace MissionGenerator
{
    internal class Range
    {
        private readonly int Min;
        private readonly int Max;

        public Range(int min, int max)
        {
            Min = min;
            Max = max;
        }

        public int GetRndFromRange()
        {
            return MGenerator.Rnd.Next(Min, Max);
        }
    }
}
