// Stand-in for the Unity engine: the UI components, without drawing. Value events fire only when
// the value changes, as in Unity.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    /// <summary>
    /// Unity's TextAnchor starts with UpperLeft, so a Text whose alignment is never set reads
    /// UpperLeft there; this enum has no UpperLeft, and its first member, UpperCenter, is the
    /// default.
    /// </summary>
    public enum TextAnchor { UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;

        public RectTransform rectTransform { get { return transform as RectTransform; } }
    }

    public class Text : Graphic
    {
        string shown = string.Empty;

        public int fontSize = 14;
        public TextAnchor alignment;

        public string text { get { return shown; } set { shown = value ?? string.Empty; } }
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class RawImage : Graphic
    {
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;

        /// <summary>
        /// Whether a pointer can use it now: active, enabled and interactable.
        /// </summary>
        public bool IsInteractable() { return interactable && enabled && gameObject.activeInHierarchy; }

        /// <summary>
        /// This stub calls EventSystem.current without checking it, so with no current EventSystem
        /// it throws. Unity's Select returns without selecting when there is no current EventSystem
        /// or while it is already selecting.
        /// </summary>
        public void Select() { EventSystem.current.SetSelectedGameObject(gameObject); }

        /// <summary>
        /// A pointer's click, which the host makes; one that can't be used takes none.
        /// </summary>
        public virtual void Click() { }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public override void Click()
        {
            if (IsInteractable())
                onClick.Invoke();
        }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }

        public ToggleEvent onValueChanged = new ToggleEvent();
        bool on;

        public bool isOn
        {
            get { return on; }
            set
            {
                if (value == on)
                    return;
                on = value;
                onValueChanged.Invoke(on);
            }
        }

        public override void Click()
        {
            if (IsInteractable())
                isOn = !isOn;
        }
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }

        public SliderEvent onValueChanged = new SliderEvent();
        float current, max = 1f;
        bool whole;

        public float maxValue { get { return max; } set { max = value; Set(current); } }
        public bool wholeNumbers { get { return whole; } set { whole = value; Set(current); } }
        public float value { get { return current; } set { Set(value); } }

        // Clamped to 0..maxValue and rounded when wholeNumbers.
        void Set(float input)
        {
            // The lower bound is fixed at 0 because this stub has no minValue. Unity's Slider
            // clamps to its minValue instead.
            float next = Mathf.Clamp(input, 0f, max);
            if (whole)
                next = Mathf.Round(next);
            if (next == current)
                return;
            current = next;
            onValueChanged.Invoke(current);
        }
    }

    public class Scrollbar : Selectable
    {
        public class ScrollEvent : UnityEvent<float> { }

        public ScrollEvent onValueChanged = new ScrollEvent();
        public int numberOfSteps;
        float current, handleSize = 0.2f;

        public float size { get { return handleSize; } set { handleSize = Mathf.Clamp01(value); } }

        // Clamped to 0..1, and to a step where there are steps.
        public float value
        {
            get { return current; }
            set
            {
                float next = Mathf.Clamp01(value);
                if (numberOfSteps > 1)
                    next = Mathf.Round(next * (numberOfSteps - 1)) / (numberOfSteps - 1);
                if (next == current)
                    return;
                current = next;
                onValueChanged.Invoke(current);
            }
        }
    }

    public class Dropdown : Selectable
    {
        public class DropdownEvent : UnityEvent<int> { }

        public DropdownEvent onValueChanged = new DropdownEvent();
        List<string> options = new List<string>();
        int current;

        public void AddOptions(List<string> optionTexts) { options.AddRange(optionTexts); }

        // Kept within the options; with none there is nothing to choose.
        public int value
        {
            get { return current; }
            set
            {
                if (value == current || options.Count == 0)
                    return;
                current = Mathf.Clamp(value, 0, options.Count - 1);
                onValueChanged.Invoke(current);
            }
        }
    }
}
