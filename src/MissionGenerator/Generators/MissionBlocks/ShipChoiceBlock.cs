/*
 * A fixed three-line ship choice list offering one ship type with count 5.
 */
namespace MissionGenerator.Generators.MissionBlocks
{
    internal class ShipChoiceBlock : StringsBlock
    {
        public ShipChoiceBlock()
            : base(
                "$Ship Choices: (",
                "\t\"Colonial Viper Mark II\"\t5",
                ")")
        { }
    }
}
