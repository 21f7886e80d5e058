using System.Drawing;

namespace PelsaRia
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class Constants
    {
        // Member button colours: microphone on, microphone off, and cue (asked to speak)
        public static Color gcOnColor = Color.Red;
        public static Color gcOffColor = Color.LightGray;
        public static Color gcCueColor = Color.Yellow;
    }
}
