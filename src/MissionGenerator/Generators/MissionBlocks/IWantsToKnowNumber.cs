/*
 * Contract for blocks that accept an ordinal number through SetOrdNumber.
 */
namespace MissionGenerator.Generators.MissionBlocks
{
    internal interface IWantsToKnowNumber
    {
        void SetOrdNumber(int number);
    }
}
