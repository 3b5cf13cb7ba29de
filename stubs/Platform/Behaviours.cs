// Stand-in for the VR platform's behaviours that the scene logics add to objects: use, motion and colour.
using System;
using System.Collections;
using UnityEngine;

namespace Varwin.Core.Behaviours.ConstructorLib
{
    public class InteractionBehaviour : MonoBehaviour
    {
        public event Action<object, Wrapper> OnObjectUsed;

        public void Use(object hand) => OnObjectUsed?.Invoke(hand, Collection.Of(gameObject));
    }

    public class MotionBehaviour : MonoBehaviour
    {
        public void SetPosition(Vector3 position) => gameObject.position = position;

        public IEnumerator MoveToCoordinatesAtSpeed(Vector3 position, float speed) => MoveAtSpeed(() => position, speed);

        public IEnumerator MoveToObjectAtSpeed(Wrapper target, float speed) => MoveAtSpeed(() => target.GetGameObject().position, speed);

        private IEnumerator MoveAtSpeed(Func<Vector3> target, float speed)
        {
            while (!gameObject.position.Equals(target()))
            {
                gameObject.position = Vector3.MoveTowards(gameObject.position, target(), speed * Engine.FrameTime);
                yield return null;
            }
        }
    }

    public class VisualizationBehaviour : MonoBehaviour
    {
        public IEnumerator SmoothlyChangeColor(Color color, float duration)
        {
            var from = gameObject.color;
            var frames = Math.Max(1, (int)Math.Round(duration * Engine.FramesPerSecond));
            for (var frame = 1; frame <= frames; frame++)
            {
                yield return null;
                gameObject.color = Color.Lerp(from, color, (float)frame / frames);
            }
        }
    }
}
