/*
 * A Player with DefaultWeaponsBlock. The starting ship name is the given name with ' 1' appended.
 */
using MissionGenerator.Generators.Weapons;

namespace MissionGenerator.Generators.MissionBlocks.Players
{
    internal sealed class DefaultPlayer : Player
    {
        public DefaultPlayer(string name, int playerCount) : base(name + " 1", new DefaultWeaponsBlock(), playerCount){}
    }
}
