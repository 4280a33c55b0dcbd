// Stand-in for the client of the Soltevik online sign-in service, which can't be had here.
namespace DeltaDash.Game.Online
{
    public class SoltevikClient
    {
        public void Exit() { }
    }
}
