// Stand-in for the Unity engine's Vector3, so the library builds and runs outside Unity.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
    }
}
