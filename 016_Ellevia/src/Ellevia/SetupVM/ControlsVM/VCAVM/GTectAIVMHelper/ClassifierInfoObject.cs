/*
 * Carries descriptive data about one classifier model for display: name, info text, version,
 * creation date, class count, model height and width, training set size, capability text, and
 * flags for presence, absence and count. The full constructor copies each argument into its
 * matching property.
 */
namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public class ClassifierInfoObject
    {
        public ClassifierInfoObject(string networkName, string info, string version, string creationDate, int classes, double modelHeight, double modelWidth, int sizeOfTrainingSet, string capabilities, bool presence, bool absence, bool count)
        {
            NetworkName = networkName;
            Info = info;
            Version = version;
            CreationDate = creationDate;
            Classes = classes;
            ModelHeight = modelHeight;
            ModelWidth = modelWidth;
            SizeOfTrainingSet = sizeOfTrainingSet;
            Capabilities = capabilities;
            Presence = presence;
            Absence = absence;
            Count = count;
        }

        /// <summary>
        /// Roi fills the object through an initializer on this constructor; until then strings stay
        /// null and numbers and flags stay at zero or false.
        /// </summary>
        public ClassifierInfoObject()
        {

        }

        public string NetworkName { get; set; }
        public string Info { get; set; }
        public string Version { get; set; }
        public string CreationDate { get; set; }
        public int Classes { get; set; }
        public double ModelHeight { get; set; }
        public double ModelWidth { get; set; }
        public int SizeOfTrainingSet { get; set; }
        public string Capabilities { get; set; }
        public bool Presence { get; set; }
        public bool Absence { get; set; }
        public bool Count { get; set; }
    }
}
