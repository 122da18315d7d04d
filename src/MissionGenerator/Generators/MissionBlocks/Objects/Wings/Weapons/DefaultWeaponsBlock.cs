/*
 * Fills the weaponry pool with a fixed list of weapon names and counts, including a '<None>'
 * entry. WeaponsBlock renders them in this order.
 */
namespace MissionGenerator.Generators.Weapons
{
    internal class DefaultWeaponsBlock : WeaponsBlock
    {
        public DefaultWeaponsBlock()
        {
            Weapons.AddRange(new []{
                new WeaponItem("MEC-A6", 26),
                new WeaponItem("MRC-B3", 16),
                new WeaponItem("DET-21", 16),
                new WeaponItem("Cylon KEW", 16),
                new WeaponItem("HD-70", 580),
                new WeaponItem("TM-22E", 500),
                new WeaponItem("Cylon Missile", 500),
                new WeaponItem("Cylon Bomb", 500),
                new WeaponItem("<None>", 500)});
        }
    }
}
