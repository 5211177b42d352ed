// Stand-in for UnityEngine.Sprite.
namespace UnityEngine;

public class Sprite : Object
{
}
