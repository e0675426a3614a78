// A stand-in for the Unity engine: a component that shows a sprite.
namespace UnityEngine
{
    public sealed class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }
}
