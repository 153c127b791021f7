/*
 * Holds one class row of a region's settings: class name, confidence, active flag, class ID and
 * owning classifier key. Setting ClassName or an accepted Confidence marks the row as edited
 * through cellValueChanged. Confidence and Active raise change notifications for the grid, but
 * ClassName does not.
 */
using Ellevia.Components.WPF;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public class RoiParamsObjects : NotifyPropertyChangedBase
    {
        public delegate void RoiParamsChangedCB();

        public RoiParamsChangedCB NotifyRoiParamsChanged;

        private string _className;
        private double _confidence;

        private bool _active = true;
        /// <summary>
        /// Defaults to 1, the same fallback Roi uses for a class key that is not an integer.
        /// </summary>
        internal int ClassID { get; set; } = 1;

        /// <summary>
        /// The constructor's property sets also raise this flag, so a row built with values starts
        /// as changed.
        /// </summary>
        public bool cellValueChanged = false;
        public string ClassifierID;

        public RoiParamsObjects(string className, double confidence)
        {
            ClassName = className;
            Confidence = confidence;
        }

        public RoiParamsObjects()
        {
        }

        public string ClassName
        {
            get => _className;
            set
            {
                _className = value;
                cellValueChanged = true;
            }
        }

        public double Confidence
        {
            get => _confidence;
            set
            {
                // Values outside (0, 100] are dropped silently: 0 or 150 keeps the old value, and
                // cellValueChanged is not set.
                if (value > 0 && value <= 100)
                {
                    _confidence = value;
                    cellValueChanged = true;
                    ExecuteNotifyChanged("Confidence");
                }
            }
        }

        public bool Active
        {
            get => _active;
            set
            {
                _active = value;
                ExecuteNotifyChanged("Active");
            }
        }
    }
}
