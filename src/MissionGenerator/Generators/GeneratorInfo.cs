/*
 * Pairs a display name with a factory delegate. ToString supplies the text shown in the template
 * dropdown, and Create invokes the delegate to build a new MGenerator on every call.
 */
namespace MissionGenerator
{
    class GeneratorInfo
    {
        private readonly CreateNewGenerator CreateDelegate;

        public delegate MGenerator CreateNewGenerator();

        private readonly string Name;

        public override string ToString()
        {
            return Name;
        }

        public GeneratorInfo(string name, CreateNewGenerator createDelegate)
        {
            Name = name;
            CreateDelegate = createDelegate;
        }

        public MGenerator Create()
        {
            return CreateDelegate.Invoke();
        }        
    }
}
