// Stand-in for the commercial Crownwood DotNetMagic docking library, which no registry here
// serves. It holds only the type that src/View/IDockingService.cs uses; a host with the real
// library builds against that instead.
namespace Crownwood.DotNetMagic.Docking
{
    public enum State
    {
    }
}
