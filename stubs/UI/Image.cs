// Stand-in for the Unity engine: a UI image with a fill.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        private float fill = 1;

        /// <summary>
        /// Kept between 0 and 1.
        /// </summary>
        public float fillAmount
        {
            get { return fill; }
            set { fill = System.Math.Clamp(value, 0, 1); }
        }
    }
}
