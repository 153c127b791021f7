using System.Collections;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// The directions a MultiAngleSelector edits.
    /// </summary>
    public interface IAngleDataCollection : IEnumerable
    {
        int Count { get; }
        void Add(double AngleRad, double VarianceRad);
        void Remove(IAngleDataSet DataSet);
    }
}
