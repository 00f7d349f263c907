/*
 * Stand-in for the Unity engine's UI types, holding only the members that this project's scripts,
 * the TextPic replacement and the example call. No renderer is rebuilt; text is measured by two
 * plain rules: every character is as wide as the font size, and preferredHeight is the number of
 * lines times the font size.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public enum VerticalWrapMode
    {
        Truncate,
        Overflow
    }

    public class Graphic : UIBehaviour
    {
        private UnityAction m_OnDirtyLayoutCallback;

        public Color color = Color.white;

        public bool raycastTarget = true;

        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }

        public virtual void SetVerticesDirty()
        {
        }

        public void SetLayoutDirty()
        {
            if (m_OnDirtyLayoutCallback != null)
            {
                m_OnDirtyLayoutCallback();
            }
        }

        public void RegisterDirtyLayoutCallback(UnityAction action)
        {
            m_OnDirtyLayoutCallback += action;
        }
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public struct TextGenerationSettings
    {
        public int fontSize;
    }

    public class TextGenerator
    {
        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            // Every character is counted as one font size wide, unlike Unity, which measures the
            // font's glyphs.
            return str.Length * settings.fontSize;
        }
    }

    public class Text : Graphic
    {
        private string m_Text = string.Empty;
        private TextGenerator m_TextCache;

        public Font font;

        public int fontSize = 14;

        public bool resizeTextForBestFit;

        public VerticalWrapMode verticalOverflow;

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (m_Text == value)
                {
                    return;
                }
                m_Text = value;
                SetVerticesDirty();
                SetLayoutDirty();
            }
        }

        public float pixelsPerUnit
        {
            // This is always 1 here, unlike Unity, which takes it from the canvas scale.
            get { return 1; }
        }

        public TextGenerator cachedTextGenerator
        {
            get { return m_TextCache ?? (m_TextCache = new TextGenerator()); }
        }

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            return new TextGenerationSettings { fontSize = fontSize };
        }

        public float preferredHeight
        {
            // The height is the number of newline-separated lines times the font size, unlike
            // Unity, which lays the text out using the font's line height.
            get { return m_Text.Split('\n').Length * fontSize; }
        }
    }

    public class Shadow : UIBehaviour
    {
        public Color effectColor;

        public Vector2 effectDistance;
    }

    public class Outline : Shadow
    {
    }

    public class Selectable : UIBehaviour
    {
        public enum Transition
        {
            None,
            ColorTint
        }

        public bool interactable = true;

        public Transition transition = Transition.ColorTint;

        public virtual void OnPointerDown(PointerEventData eventData)
        {
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
        }
    }

    public class Button : Selectable
    {
    }

    public class Toggle : Selectable
    {
    }

    public class Slider : Selectable
    {
    }

    public class InputField : Selectable
    {
    }

    public class ScrollRect : UIBehaviour
    {
    }
}
