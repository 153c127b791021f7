/*
 * Describes one detection reported for a video channel: class name, confidence, bounding
 * rectangle, object count, global channel number and draw color, plus a ten-element path array.
 */
using System.Drawing;
using System.Linq;
using System.Windows;
using Color = System.Drawing.Color;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public class DetectedObject
    {
        public DetectedObject(string className, double confidence, int count, Rect rect, long channel)
        {
            ClassName = className;
            Confidence = confidence;
            Rect = rect;
            ChannelGlobalNumber = channel;
            ObjectCount = count;
            InitPath();
        }
        public DetectedObject()
        {
            InitPath();
        }

        internal double[] Path { get; set; }
        internal string ClassName { get; set; }
        internal double Confidence { get; set; }
        public int ObjectCount { get; set; }
        internal Rect Rect { get; set; }
        internal long ChannelGlobalNumber { get; set; }
        internal Color DrawColor { get; set; }

        /// <summary>
        /// Both constructors call this, so Path is never null; it always starts as ten zeros.
        /// </summary>
        private void InitPath()
        {
            Path = new double[10];
            Path = Enumerable.Repeat(0.0, 10).ToArray();
        }
    }
}
