namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Parameter a Wizard passes to its commands: Save after the changes were saved, Cancel when
    /// they were dropped, Unknown on a page change.
    /// </summary>
    public enum WizardResult
    {
        Unknown,
        Save,
        Cancel
    }
}
