// Stand-in for Unity's Game Center platform (iOS): the local stand-in platform under Game Center's name.
namespace UnityEngine.SocialPlatforms.GameCenter
{
    public partial class GameCenterPlatform : Local
    {
        protected override string PlatformName { get { return "Game Center"; } }
    }
}
