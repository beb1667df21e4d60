// Stand-in for Unity UI (UnityEngine.UI, UnityEngine.EventSystems, UnityEngine.Events) and
// TextMesh Pro (TMPro): the components hold their state; the host shows the texts.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        readonly List<Action> listeners = new List<Action>();
        public void AddListener(Action a) => listeners.Add(a);
        public void Invoke() { foreach (Action a in listeners.ToArray()) a(); }
    }

    public class UnityEvent<T>
    {
        readonly List<Action<T>> listeners = new List<Action<T>>();
        public void AddListener(Action<T> a) => listeners.Add(a);
        public void Invoke(T v) { foreach (Action<T> a in listeners.ToArray()) a(v); }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
        public bool raycastTarget = true;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
        Graphic target;
        /// <summary>The graphic the control tints; by default the Image on its own object.</summary>
        public Graphic targetGraphic { get => target ?? (target = gameObject.GetComponent<Image>()); set => target = value; }
    }

    /// <summary>
    /// Button has no onClick event here, unlike Unity's Button.
    /// </summary>
    public class Button : Selectable { }

    public class Scrollbar : Selectable
    {
        public float value;
    }
}

namespace UnityEngine.EventSystems
{
    public class BaseEventData { }

    public class EventSystem : Behaviour
    {
        static EventSystem current_;
        /// <summary>
        /// Created on first use here, while Unity's EventSystem.current is null when no EventSystem
        /// is in the scene.
        /// </summary>
        public static EventSystem current { get => current_ ?? (current_ = new EventSystem()); set => current_ = value; }
        public bool alreadySelecting;
        /// <summary>
        /// Both overloads do nothing: unlike Unity, the selection does not change and no select or
        /// deselect events are sent.
        /// </summary>
        public void SetSelectedGameObject(GameObject g) { }
        public void SetSelectedGameObject(GameObject g, BaseEventData data) { }
    }
}

namespace TMPro
{
    public class TMP_TextInfo
    {
        public int lineCount;
    }

    public class TMP_Text : UnityEngine.UI.Graphic
    {
        public string text = "";
        public float fontSize = 36f, fontSizeMax = 72f, lineSpacing;
        public void SetText(string t) => text = t;

        /// <summary>Lines of the text as given: the line breaks it holds (no layout here).</summary>
        public TMP_TextInfo GetTextInfo(string t)
        {
            int lines = 1;
            if (t != null)
                lines += t.Split(new[] { "<br>", "\n" }, StringSplitOptions.None).Length - 1;
            return new TMP_TextInfo { lineCount = string.IsNullOrEmpty(t) ? 0 : lines };
        }
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TextMeshPro : TMP_Text { }

    public class TMP_InputField : UnityEngine.UI.Selectable, UnityEngine.ICloneAware
    {
        public class SelectionEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }

        public SelectionEvent onSelect = new SelectionEvent();
        public SelectionEvent onDeselect = new SelectionEvent();
        public SubmitEvent onEndEdit = new SubmitEvent();
        bool isFocused;
        string value = "";

        public string text { get => value; set => this.value = value ?? ""; }

        void UnityEngine.ICloneAware.Cloned()
        {
            onSelect = new SelectionEvent(); onDeselect = new SelectionEvent(); onEndEdit = new SubmitEvent();
        }

        void Select()
        {
            if (isFocused) return;
            isFocused = true;
            onSelect.Invoke(value);
        }

        /// <summary>Selects the field on the next frame, as Unity does.</summary>
        public void ActivateInputField()
        {
            float asked = UnityEngine.Time.realtimeSinceStartup;
            Action next = null;
            next = () => { if (UnityEngine.Time.realtimeSinceStartup > asked) { UnityEngine.World.FrameTick -= next; Select(); } };
            UnityEngine.World.FrameTick += next;
        }

        public void DeactivateInputField()
        {
            if (!isFocused) return;
            isFocused = false;
            onEndEdit.Invoke(value);
            onDeselect.Invoke(value);
        }

        /// <summary>What a user does: select the field, type, and leave it.</summary>
        public void Type(string t)
        {
            Select();
            text = t;
            DeactivateInputField();
        }
    }
}
