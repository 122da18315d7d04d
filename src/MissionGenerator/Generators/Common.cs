/*
 * Shared en-US culture, so numbers formatted with it use a period decimal separator.
 */
using System.Globalization;

namespace MissionGenerator.Generators
{
    static class Common
    {
        public static readonly CultureInfo EnglishCulture = new CultureInfo("en-US");
    }
}
