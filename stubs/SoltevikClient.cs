// Stand-in for the client of the Soltevik online sign-in service.
namespace DeltaDash.Game.Online
{
    public class SoltevikClient
    {
        public void Exit() { }
    }
}
