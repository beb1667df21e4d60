// Stand-ins for third-party Unity assets the scripts use: Beautiful Transitions (WipeScreen),
// MirzaBeig's MouseFollow, and the namespaces that are only imported (EasyMobile, Lean.Transition,
// Unity Analytics, Audio, Networking, SocialPlatforms).
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace BeautifulTransitions.Scripts.Transitions.Components
{
    /// <summary>A transition: in and out take Duration seconds; the out end raises OnTransitionOutComplete.</summary>
    public class TransitionBase : MonoBehaviour
    {
        public float Duration = 0.5f;
        public UnityEvent OnTransitionOutComplete = new UnityEvent();

        public void InitTransitionIn() { }
        public void TransitionIn() { }
        public void InitTransitionOut() { }
        public void TransitionOut() => StartCoroutine(Out());

        IEnumerator Out()
        {
            yield return new WaitForSeconds(Duration);
            OnTransitionOutComplete.Invoke();
        }
    }
}

namespace BeautifulTransitions.Scripts.Transitions.Components.Screen
{
    public class WipeScreen : BeautifulTransitions.Scripts.Transitions.Components.TransitionBase { }
}

namespace BeautifulTransitions.Scripts.Transitions
{
    using BeautifulTransitions.Scripts.Transitions.Components;

    public static class TransitionHelper
    {
        public static float GetTransitionOutTime(List<TransitionBase> transitions)
        {
            float t = 0;
            foreach (TransitionBase b in transitions) if (b.Duration > t) t = b.Duration;
            return t;
        }
    }
}

namespace MirzaBeig.ParticleSystems.Demos
{
    /// <summary>Follows the pointer (Input.mousePosition) while enabled.</summary>
    public class MouseFollow : MonoBehaviour
    {
        void Update() => transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
    }
}

namespace EasyMobile { internal static class Imported { } }
namespace Lean.Transition { internal static class Imported { } }
namespace Lean.Transition.Method { internal static class Imported { } }
namespace UnityEngine.Analytics { internal static class Imported { } }
namespace UnityEngine.Audio { internal static class Imported { } }
namespace UnityEngine.Networking { internal static class Imported { } }
namespace UnityEngine.SocialPlatforms.Impl { internal static class Imported { } }
