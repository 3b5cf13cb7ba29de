// Stand-in for the game engine's scene management namespace: imported by the scene logics, nothing in it is called.
namespace UnityEngine.SceneManagement
{
}
