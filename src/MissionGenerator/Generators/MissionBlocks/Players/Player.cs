/*
 * Renders the players section. A '#Players' list header carries PlayerCount, then come the
 * starting ship name, the fixed ship choices and the weapon pool, separated by blank lines.
 */
using System.Collections.Generic;
using MissionGenerator.Generators.Weapons;
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Players
{
    class Player : MissionBlock
    {
        private readonly WeaponsBlock WeaponsBlock;
        private readonly ShipLinkBlock ShipLink;
        private readonly ShipChoiceBlock ShipChoiceBlock;
        private readonly int PlayerCount;

        /// <summary>
        /// The constructor is protected, so only subclasses such as DefaultPlayer create players.
        /// </summary>
        protected Player(string shipName, WeaponsBlock weaponsBlock, int playerCount)
        {
            WeaponsBlock = weaponsBlock;
            ShipLink = new ShipLinkBlock(shipName);
            ShipChoiceBlock = new ShipChoiceBlock();
            PlayerCount = playerCount;
        }

        public override IEnumerable<string> Render()
        {
            // This argument order is the output order. The empty SingleLine entries produce the
            // blank separator lines.
            return RenderChilds(
                SingleLine.ListHeader("#", "Players", PlayerCount),                
                new SingleLine(""),                                
                ShipLink,
                ShipChoiceBlock,
                new SingleLine(""),                                              
                WeaponsBlock,                             
                new SingleLine(""));
        }        
    }
}
