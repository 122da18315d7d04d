/*
 * Renders a header line followed by a 3×3 matrix of doubles, one row per line. Each value has six
 * decimals in en-US culture. The nine constructor arguments are grouped into rows once, and every
 * row but the last ends with a comma. A nested NUnit fixture checks the row formatting.
 */
using System.Collections.Generic;
using MissionGenerator.Generators.MissionBlocks;
using NUnit.Framework;

namespace MissionGenerator.Generators
{
    sealed class Orientation : MissionBlock
    {
        private readonly string Header;
        private readonly OrientationString S1;
        private readonly OrientationString S2;
        private readonly OrientationString S3;

        /// <summary>
        /// One matrix row. GetString and GetLastString differ only in the trailing comma.
        /// </summary>
        private struct OrientationString
        {
            private readonly double A1;
            private readonly double A2;
            private readonly double A3;

            public OrientationString(double a1, double a2, double a3)
            {
                A1 = a1;
                A2 = a2;
                A3 = a3;
            }

            public string GetString()
            {
                return GetString(false);
            }

            public string GetLastString()
            {
                return GetString(true);
            }

            private string GetString(bool last)
            {
                // {3} is ',' for a leading row and empty for the last. For example, (0, -0.5,
                // 0.866025) as the last row gives a tab then '0.000000, -0.500000, 0.866025'.
                return string.Format(Common.EnglishCulture, "\t{0:F6}, {1:F6}, {2:F6}{3}", A1, A2, A3, last ? "" : ",");
            }
        }       

        /// <summary>
        /// The fixture is nested so it can reach the private OrientationString struct.
        /// </summary>
        [TestFixture]
        public class Tests
        {
            [Test]
            public void Simple()
            {
                Assert.AreEqual("\t1.000000, 0.000000, 0.000000,",
                    new OrientationString(1, 0, 0).GetString());
            }

            [Test]
            public void Last()
            {
                Assert.AreEqual("\t0.000000, -0.500000, 0.866025",
                    new OrientationString(0, -0.5, 0.866025).GetLastString());
            }
        }

        /// <summary>
        /// a1–a3 become the first row, a4–a6 the second and a7–a9 the third.
        /// </summary>
        public Orientation(string header, double a1, double a2, double a3, double a4,
            double a5, double a6, double a7, double a8, double a9)
        {
            Header = header;

            S1 = new OrientationString(a1, a2, a3);
            S2 = new OrientationString(a4, a5, a6);
            S3 = new OrientationString(a7, a8, a9);
        }

        public override IEnumerable<string> Render()
        {           
            // The header is printed exactly as given, so callers include their own colon, unlike
            // LocationBlock, which adds ': '.
            return new List<string>
                {
                    Header,
                    S1.GetString(),
                    S2.GetString(),
                    S3.GetLastString()                    
                };
        }
    }
}
