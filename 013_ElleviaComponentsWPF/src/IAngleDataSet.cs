namespace Ellevia.Components.WPF
{
    /// <summary>
    /// One direction of a MultiAngleSelector with its tolerance, both in radians.
    /// </summary>
    public interface IAngleDataSet
    {
        double AngleRad { get; set; }
        double VarianceRad { get; set; }
    }
}
