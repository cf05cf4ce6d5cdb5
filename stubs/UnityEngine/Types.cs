// Stand-in for the Unity engine (the host), values, sound, animation and UI part, with only the
// members the game's scripts call. Nothing is drawn or heard: each component keeps its state.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3 { x = v.x, y = v.y };
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;
    }

    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c)
        {
            return new Color { r = c.r / 255f, g = c.g / 255f, b = c.b / 255f, a = c.a / 255f };
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        /// <summary>Every clip this source played, in order.</summary>
        public readonly List<AudioClip> played = new List<AudioClip>();

        public AudioClip clip { get; set; }

        /// <summary>
        /// Unlike Unity, nothing is heard: Play adds the current clip to played.
        /// </summary>
        public void Play()
        {
            played.Add(clip);
        }

        public void PlayOneShot(AudioClip clip)
        {
            played.Add(clip);
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            played.Add(clip);
        }
    }

    /// <summary>
    /// SetFloat and SetTrigger have empty bodies here; in Unity they set the named parameter of the
    /// animator.
    /// </summary>
    public class Animator : Component
    {
        public void SetFloat(string name, float value)
        {
        }

        public void SetTrigger(string name)
        {
        }
    }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";
        public float characterSize { get; set; } = 1;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; }
    }

    public class Image : Component
    {
        public Color color { get; set; }
    }

    public class Button : Component
    {
        public bool interactable { get; set; } = true;
    }

    /// <summary>Keeps value within [minValue, maxValue] on every set and when the range changes.</summary>
    public class Slider : Component
    {
        float min;
        float max = 1;
        float current;

        public float minValue
        {
            get => min;
            set
            {
                min = value;
                this.value = current;
            }
        }

        public float maxValue
        {
            get => max;
            set
            {
                max = value;
                this.value = current;
            }
        }

        public float value
        {
            get => current;
            set => current = Math.Max(min, Math.Min(max, value));
        }
    }
}
