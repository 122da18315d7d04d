/*
 * Immutable pairing of a weapon name and a count, both fixed in the constructor.
 */
namespace MissionGenerator.Generators.Weapons
{
    internal sealed class WeaponItem
    {
        public readonly string Name;
        public readonly int Count;

        public WeaponItem(string name, int count)
        {
            Name = name;
            Count = count;
        }
    }
}
