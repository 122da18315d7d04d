/*
 * Hands out positions first to last, each once, from its own copy of the given sequence.
 */
using System.Collections.Generic;

namespace MissionGenerator.Generators.Locations
{
    public class LocationsList
    {
        private readonly IList<LocationInfo> LocationList;

        public LocationsList(IEnumerable<LocationInfo> locationList)
        {
            // Copying leaves the caller's sequence untouched as positions are removed.
            LocationList = new List<LocationInfo>(locationList);
        }

        public LocationInfo GetNext()
        {
            if (LocationList.Count == 0)
            {
                // Exhaustion is reported as GenerationException.
                throw new GenerationException("Out of locations");
            }
            var result = LocationList[0];
            LocationList.RemoveAt(0);
            return result;
        }
    }
}
