/*
 * A ListBlock of mission blocks named 'Objects'. The rendering itself comes from the ListBlock
 * base.
 */
using MissionGenerator.Generators.MissionBlocks;
using System.Collections.Generic;

namespace MissionGenerator.Generators.MissionBlocks.Objects
{
    class ObjectListBlock : ListBlock
    {        
        public ObjectListBlock(IList<MissionBlock> listItems) : base(listItems){}

        protected override string ObjectName
        {
            get { return "Objects"; }
        }
    }
}
