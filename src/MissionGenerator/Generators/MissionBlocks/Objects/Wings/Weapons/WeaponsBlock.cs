/*
 * Renders a weaponry pool: a '+Weaponry Pool: (' line, one line per item such as tab, '"MEC-A6"',
 * tab, '26', then ')'. Subclasses fill Weapons.
 */
using System.Collections.Generic;
using System.Linq;
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.Weapons
{
    abstract class WeaponsBlock : MissionBlock
    {
        protected readonly List<WeaponItem> Weapons = new List<WeaponItem>();

        public override IEnumerable<string> Render()
        {
            var toReturn = new List<string>{"+Weaponry Pool: ("};

            toReturn.AddRange(Weapons.Select(weapon => "\t\"" + weapon.Name + "\"\t" + weapon.Count));

            toReturn.Add(")");

            return toReturn;
        }
    }
}
