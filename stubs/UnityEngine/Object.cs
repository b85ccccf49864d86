// Stands in for the Unity engine's Object, which a log call may name as its context.
namespace UnityEngine
{
    public class Object
    {
    }
}
