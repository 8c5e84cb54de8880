// Stand-in for the Unity engine (EventSystems), which can't run here: GAME9.cs imports the
// namespace; no script calls it.
namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour
    {
    }
}
