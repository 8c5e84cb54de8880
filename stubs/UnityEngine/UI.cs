// Stand-in for the Unity engine's UI (Text, Image), which can't run here: nothing is drawn, the
// values are kept for examples/Player to print.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = string.Empty;
    }

    public class Image : Behaviour
    {
        float fill = 1f;

        /// <summary>How much of the image shows, from 0 to 1.</summary>
        public float fillAmount
        {
            get { return fill; }
            set { fill = Math.Clamp(value, 0f, 1f); }
        }
    }
}
